/*
 * Handles selecting and dragging one decoration, which GameManager tracks at index 59 of its
 * parallel arrays and whose collider object must be named movable60. On a press, Update casts a
 * ray. If no other index in gm.tempmovableBool is set, the tap selects this object: it opens the
 * edit menu and turns off the colliders and scroll views of every other object and background. A
 * later press, made once flag 59 is already set, starts a drag. While dragging, the object follows
 * the pointer, its local position is copied into gm.tempmovableX/Y[59], and its vertical band sets
 * its widget depth and gm.tempmovableLY[59]. On release, the background components come back, and
 * if this object sits outside xMin..xMax or yMin..yMax, gm.EditMenuCloseClick is called.
 */
using UnityEngine;

public class DragMove60 : MonoBehaviour
{

    /// <summary>
    /// Screen-space position of the target when the drag began. Only its z, the distance from the
    /// camera, is reused, so the pointer is projected back at the object's own depth each frame.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the pointer at press time, added back
    /// every drag frame so the grab point stays under the finger. Example: an object at x 100
    /// pressed at world x 80 gives offset 20, so with the pointer at 150 the object moves to 170.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// The GameObject hit by the last press, not necessarily this decoration. It is cleared on
    /// release and in OnEnable when the button comes up that frame.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Shared editor state found in Start. Index 59 in its arrays and the field
    /// activateCommonobjects59 belong to this object.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// True from a press that starts a drag until the button is released. It gates the per-frame
    /// move and depth update.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Allowed area in this object's local coordinates, and public so Inspector values replace
    /// these defaults. Outside it the sprite turns red, and releasing there closes the edit menu.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 575f;
    public float yMin = -1200f;

    /// <summary>
    /// Depth picked by the last matched band, kept only to write one number into the widget, the
    /// label and gm.tempmovableLY[59].
    /// </summary>
    int tempLayerValue;

    /// <summary>
    /// Every later use of gm depends on FindObjectOfType having found an active GameManager here
    /// before the first Update.
    /// </summary>
    void Start()
    {

        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }


    /// <summary>
    /// Clears drag state when the component is enabled in the same frame the button is released, so
    /// an old drag target does not carry over.
    /// </summary>
    void OnEnable()
    {

        if (Input.GetMouseButtonUp(0))
        {  
          isMouseDrag = false;
            target1 = null;
        }



    }

    /// <summary>
    /// Casts a ray from gm.mycamera through the pointer and returns the GameObject of the first
    /// collider hit, or null when nothing is hit. The caller only needs the object, not the hit
    /// data.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {

        GameObject target11 = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {

            target11 = hit.collider.gameObject;
        }


        return target11;

    }




    /// <summary>
    /// Runs in a fixed order each frame: press, release, drag movement and depth, colour check,
    /// then close-on-release checks. The last two read this object's own transform, not target1.
    /// </summary>
    void Update()
    {

        // This press branch is the only place target1 is set from a raycast.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            if (target1 != null)
            {

                    // Presses are ignored while the edit menu is showing, so neither selection nor
                    // dragging begins from such a press.
                    if(gm.EditMenu.activeSelf == false){

                        // A drag starts only if flag 59 was already set before this press. On the
                        // tap that selects the object, the flag is set further down, after this
                        // check, so that tap never starts a drag.
                        if(gm.tempmovableBool[59] == true){

                            isMouseDrag = true;
                            screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                            // The pointer is converted at the object's own screen z, so its world
                            // point lies at the object's distance from the camera.
                            offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));


                        }


                        // Selection needs this decoration's collider and every flag from 0 to 80
                        // except 59 to be clear, so only one decoration is selected at a time.
                        // Flag 59 itself is not tested, so tapping the already selected object
                        // passes again and reapplies the same setup.
                        if (target1.name == "movable60" &&
                         gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false
                         && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false
                         && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false
                         && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false
                         && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false
                         && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false
                         && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false
                         && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false
                         && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false
                         && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false
                         && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false
                         )
                        {
                            // Clears all 81 flags before marking index 59, so the array must hold
                            // at least 81 entries.
                            for (int i = 0; i < 81; i++)
                            {
                                gm.tempmovableBool[i] = false;
                            }

                            // Marks this decoration as selected. The drag check above and the
                            // colour check below both read this flag.
                            gm.tempmovableBool[59] = true;
                            gm.EditMenu.SetActive(true);
                            // The label shows its fixed prefix followed by the depth last stored
                            // for index 59.
                            gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[59];

                            // This green means the selection is inside the allowed area. The
                            // colour check later in Update switches between this green and red.
                            gm.activateCommonobjectsU2D[59].color = new Color(0f, 1f, 0.09f);

                            // Turns off the collider under the layout exit control so it cannot be
                            // tapped while editing.
                            gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;



                            // Turns off both component sets of all six backgrounds. They are
                            // turned back on at release only while gm.testonce is false, and the
                            // next step sets it false.
                            gm.BGSUDSV[0].enabled = false;
                            gm.BGSBC[0].enabled = false;

                            gm.BGSUDSV[1].enabled = false;
                            gm.BGSBC[1].enabled = false;

                            gm.BGSUDSV[2].enabled = false;
                            gm.BGSBC[2].enabled = false;

                            gm.BGSUDSV[3].enabled = false;
                            gm.BGSBC[3].enabled = false;

                            gm.BGSUDSV[4].enabled = false;
                            gm.BGSBC[4].enabled = false;

                            gm.BGSUDSV[5].enabled = false;
                            gm.BGSBC[5].enabled = false;

                            gm.testonce = false;


                            // Turns off every object's collider, then turns index 59 back on, so
                            // during editing raycasts can reach only this decoration among those
                            // objects.
                            for (int i = 0; i < 81; i++)
                            {
                                gm.activateCommonobjectsBC[i].enabled = false;
                            }

                            gm.activateCommonobjectsBC[59].enabled = true;


                            // Turns off the separately named component for each index 0 to 80,
                            // except activateCommonobjects59, which stays on. These fields mirror
                            // the indexes one by one, so a new index needs its own line here.
                            gm.activateCommonobjects0.enabled = false;
                            gm.activateCommonobjects1.enabled = false;
                            gm.activateCommonobjects2.enabled = false;
                            gm.activateCommonobjects3.enabled = false;
                            gm.activateCommonobjects4.enabled = false;
                            gm.activateCommonobjects5.enabled = false;
                            gm.activateCommonobjects6.enabled = false;
                            gm.activateCommonobjects7.enabled = false;
                            gm.activateCommonobjects8.enabled = false;
                            gm.activateCommonobjects9.enabled = false;
                            gm.activateCommonobjects10.enabled = false;
                            gm.activateCommonobjects11.enabled = false;
                            gm.activateCommonobjects12.enabled = false;
                            gm.activateCommonobjects13.enabled = false;
                            gm.activateCommonobjects14.enabled = false;
                            gm.activateCommonobjects15.enabled = false;
                            gm.activateCommonobjects16.enabled = false;
                            gm.activateCommonobjects17.enabled = false;
                            gm.activateCommonobjects18.enabled = false;
                            gm.activateCommonobjects19.enabled = false;
                            gm.activateCommonobjects20.enabled = false;
                            gm.activateCommonobjects21.enabled = false;
                            gm.activateCommonobjects22.enabled = false;
                            gm.activateCommonobjects23.enabled = false;


                            gm.activateCommonobjects24.enabled = false;
                            gm.activateCommonobjects25.enabled = false;
                            gm.activateCommonobjects26.enabled = false;
                            gm.activateCommonobjects27.enabled = false;
                            gm.activateCommonobjects28.enabled = false;
                            gm.activateCommonobjects29.enabled = false;
                            gm.activateCommonobjects30.enabled = false;
                            gm.activateCommonobjects31.enabled = false;
                            gm.activateCommonobjects32.enabled = false;
                            gm.activateCommonobjects33.enabled = false;
                            gm.activateCommonobjects34.enabled = false;
                            gm.activateCommonobjects35.enabled = false;
                            gm.activateCommonobjects36.enabled = false;
                            gm.activateCommonobjects37.enabled = false;
                            gm.activateCommonobjects38.enabled = false;
                            gm.activateCommonobjects39.enabled = false;
                            gm.activateCommonobjects40.enabled = false;
                            gm.activateCommonobjects41.enabled = false;
                            gm.activateCommonobjects42.enabled = false;
                            gm.activateCommonobjects43.enabled = false;
                            gm.activateCommonobjects44.enabled = false;
                            gm.activateCommonobjects45.enabled = false;
                            gm.activateCommonobjects46.enabled = false;

                            gm.activateCommonobjects47.enabled = false;
                            gm.activateCommonobjects48.enabled = false;
                            gm.activateCommonobjects49.enabled = false;
                            gm.activateCommonobjects50.enabled = false;
                            gm.activateCommonobjects51.enabled = false;
                            gm.activateCommonobjects52.enabled = false;
                            gm.activateCommonobjects53.enabled = false;
                            gm.activateCommonobjects54.enabled = false;
                            gm.activateCommonobjects55.enabled = false;
                            gm.activateCommonobjects56.enabled = false;
                            gm.activateCommonobjects57.enabled = false;
                            gm.activateCommonobjects58.enabled = false;
                            gm.activateCommonobjects59.enabled = true;
                            gm.activateCommonobjects60.enabled = false;
                            gm.activateCommonobjects61.enabled = false;
                            gm.activateCommonobjects62.enabled = false;
                            gm.activateCommonobjects63.enabled = false;
                            gm.activateCommonobjects64.enabled = false;
                            gm.activateCommonobjects65.enabled = false;
                            gm.activateCommonobjects66.enabled = false;
                            gm.activateCommonobjects67.enabled = false;
                            gm.activateCommonobjects68.enabled = false;
                            gm.activateCommonobjects69.enabled = false;
                            gm.activateCommonobjects70.enabled = false;
                            gm.activateCommonobjects71.enabled = false;
                            gm.activateCommonobjects72.enabled = false;

                            gm.activateCommonobjects73.enabled = false;
                            gm.activateCommonobjects74.enabled = false;
                            gm.activateCommonobjects75.enabled = false;
                            gm.activateCommonobjects76.enabled = false;
                            gm.activateCommonobjects77.enabled = false;
                            gm.activateCommonobjects78.enabled = false;
                            gm.activateCommonobjects79.enabled = false;
                            gm.activateCommonobjects80.enabled = false;


                        }

                    }

            }


        }



        // Release ends any drag, even outside the area. The close checks at the end of Update see
        // this same release frame.
        if (Input.GetMouseButtonUp(0))
        {
            // Turning weedpacket off and back on in one frame reruns the OnDisable and OnEnable
            // handlers of its components.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // Runs on every release while gm.testonce is false. So the backgrounds turned off at
            // selection come back when the selecting tap ends, not only after a drag.
            if(gm.testonce == false){


                     gm.BGSUDSV[0].enabled = true;
                     gm.BGSBC[0].enabled = true;

                     gm.BGSUDSV[1].enabled = true;
                     gm.BGSBC[1].enabled = true;

                     gm.BGSUDSV[2].enabled = true;
                     gm.BGSBC[2].enabled = true;

                     gm.BGSUDSV[3].enabled = true;
                     gm.BGSBC[3].enabled = true;

                     gm.BGSUDSV[4].enabled = true;
                     gm.BGSBC[4].enabled = true;

                     gm.BGSUDSV[5].enabled = true;
                     gm.BGSBC[5].enabled = true;

            }
        }

        // Because the release branch above has already cleared isMouseDrag, the object does not
        // move on the release frame.
        if (isMouseDrag == true)
        {

                // track mouse position.
                Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

                // convert screen position to world position with offset changes.
                Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

                // It will update target gameobject's current postion.
                if (target1 != null)
                {

                    // The position is set in world space, but the values saved and tested below
                    // are local to the parent.
                    target1.transform.position = currentPosition;


                    // Saves the local position only while this decoration is the selected one.
                    if(gm.tempmovableBool[59] == true){

                        gm.tempmovableX[59] = target1.transform.localPosition.x;
                        gm.tempmovableY[59] = target1.transform.localPosition.y;

                    }



                    gm.weedpacket.SetActive(false);
                    gm.weedpacket.SetActive(true);




                    // Maps local y to depth by band: -1200..-910 gives 7, -910..-615 gives 10,
                    // -615..-325 gives 15, -325..-35 gives 22, -35..255 gives 28, and 255..575
                    // gives 29. Example: y = -500 is above -615 and below -325, so 15 goes to the
                    // widget depth, the label and gm.tempmovableLY[59]. Bounds are strict, so a y
                    // exactly on an edge such as -910, or outside -1200..575, matches no band and
                    // the previous depth stays.
                    if (gm.activateCommonobjects[59].transform.localPosition.y > -1200f)
                    {
                        if (gm.activateCommonobjects[59].transform.localPosition.y < -910f)
                        {
                            tempLayerValue = 7;
                            gm.activateCommonobjectsUW[59].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[59] = tempLayerValue;
                        }
                    }

                    if (gm.activateCommonobjects[59].transform.localPosition.y > -910f)
                    {
                        if (gm.activateCommonobjects[59].transform.localPosition.y < -615f)
                        {
                            tempLayerValue = 10;
                            gm.activateCommonobjectsUW[59].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[59] = tempLayerValue;
                        }
                    }

                    if (gm.activateCommonobjects[59].transform.localPosition.y > -615f)
                    {
                        if (gm.activateCommonobjects[59].transform.localPosition.y < -325f)
                        {
                            tempLayerValue = 15;
                            gm.activateCommonobjectsUW[59].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[59] = tempLayerValue;
                        }
                    }


                    if (gm.activateCommonobjects[59].transform.localPosition.y > -325f)
                    {
                        if (gm.activateCommonobjects[59].transform.localPosition.y < -35f)
                        {
                            tempLayerValue = 22;
                            gm.activateCommonobjectsUW[59].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[59] = tempLayerValue;
                        }
                    }


                    if (gm.activateCommonobjects[59].transform.localPosition.y > -35f)
                    {
                        if (gm.activateCommonobjects[59].transform.localPosition.y < 255f)
                        {
                            tempLayerValue = 28;
                            gm.activateCommonobjectsUW[59].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[59] = tempLayerValue;
                        }
                    }

                    if (gm.activateCommonobjects[59].transform.localPosition.y > 255f)
                    {
                        if (gm.activateCommonobjects[59].transform.localPosition.y < 575f)
                        {
                            tempLayerValue = 29;
                            gm.activateCommonobjectsUW[59].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[59] = tempLayerValue;
                        }
                    }




                }
        }



        // Runs every frame while this object is selected, dragging or not. It tests x > xMax, x <
        // xMin, y > yMax and y < yMin in that order, turns red on the first match, and turns green
        // otherwise. A position exactly on a bound counts as inside.
        if(gm.tempmovableBool[59]){

               if (this.transform.localPosition.x > xMax)
               {
                   gm.activateCommonobjectsU2D[59].color = new Color(1f, 0, 0);
               }
               else if (this.transform.localPosition.x < xMin)
               {
                   gm.activateCommonobjectsU2D[59].color = new Color(1f, 0f, 0);
               }
               else if (this.transform.localPosition.y > yMax)
               {
                   gm.activateCommonobjectsU2D[59].color = new Color(1f, 0f, 0);
               }
               else if (this.transform.localPosition.y < yMin)
               {
                   gm.activateCommonobjectsU2D[59].color = new Color(1f, 0, 0);
               }

               else
               {
                   gm.activateCommonobjectsU2D[59].color = new Color(0f, 1f, 0.09f);
               }

        }


        // Each of these four tests fires only on the release frame, when this object's local
        // position is past that bound, and runs whether or not this object is the selected one.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)){


            gm.EditMenuCloseClick();



        }

        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)){

            gm.EditMenuCloseClick();


        }

        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)){


            gm.EditMenuCloseClick();


        }

        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)){

            gm.EditMenuCloseClick();

        }




    }



    }
