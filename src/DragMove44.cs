/*
 * Lets the player pick the item named movable44 with the left mouse button and drag it. All shared
 * edit state lives in the scene's GameManager. When the edit menu is hidden, a press does one of
 * two things. If flag 43 of tempmovableBool is already set, it starts a drag. If no flag is set,
 * it selects the item: flag 43 is raised, the menu opens and the other items' components are
 * switched off. While dragging, each frame moves the item, stores its local x and y, and picks a
 * draw depth from its height. While flag 43 is set, the item is tinted red outside the xMin–xMax,
 * yMin–yMax box, and a release outside that box closes the menu.
 */
using UnityEngine;

public class DragMove44 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the grabbed object, taken at press time. Only its z, the distance
    /// from the camera, is reused, so every drag frame projects the pointer back at that same
    /// depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the pointer at press time. Example: an object at (2,
    /// 0, 5) with the pointer mapping to (1.5, 0, 5) gives (0.5, 0, 0), so the object stays half a
    /// unit right of the pointer instead of snapping its pivot under it.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// The GameObject the press ray hit. It is cleared on every release, so a drag never outlives
    /// the button hold.
    /// </summary>
    private GameObject target1;
    /// <summary>
    /// Scene GameManager found in Start; it holds the flags, positions, depths, menus and
    /// components that this script reads and writes.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// True from a press that starts a drag until the next release; while true, Update moves
    /// target1 every frame.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth picked from the height bands; it is written to the item's depth, the menu label
    /// and tempmovableLY[43] together.
    /// </summary>
    private int tempLayerValue;
    
    /// <summary>
    /// Bounds box in local coordinates, editable in the Inspector; yMax and yMin match the top and
    /// bottom limits of the depth bands in Update.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 1130f;
    public float yMin = -585f;

    /// <summary>
    /// Runs before the first Update, so gm is set before any method below uses it. If the scene has
    /// no GameManager, gm stays null and every Update throws.
    /// </summary>
    void Start()
    {

        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));

    }

    /// <summary>
    /// If the component is enabled in a frame where the button is released, clears any leftover
    /// drag so the item does not move on the next frame. It reads only input, not gm, which matters
    /// because OnEnable runs before Start.
    /// </summary>
    void OnEnable()
    { if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;

        }
    }

    /// <summary>
    /// Casts a ray from the camera through the pointer and returns the GameObject owning the first
    /// collider hit, or null with a default hit on a miss. This overload has no distance limit, so
    /// the length of the direction vector does not shorten the ray.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    void Update()
    {


        // Both the drag start and the selection below are skipped while the edit menu is active.
        if (Input.GetMouseButtonDown(0))
        {

            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            if (target1 != null && !gm.EditMenu.activeSelf)
            {

                // Checked before the selection block, so the press that selects the item does not
                // also start a drag; a drag begins only on a later press, once flag 43 is set.
                // target1 here is whatever the ray hit, and its name is not checked.
                if (gm.tempmovableBool[43])
                {
                    isMouseDrag = true;
                    // Keep the object's screen depth and the grab offset for the drag frames.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Selection needs the hit object to be named movable44 and every other flag from 0
                // to 80, except 43, to be false, so only one item is selected at a time. If flag
                // 43 itself is already set, this check still passes.
                if (target1.name == "movable44" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[0]
                    && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63]
                    && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79]
                    && !gm.tempmovableBool[80])
                {

                    // Clear all 81 flags, then raise only 43, which leaves exactly one flag set;
                    // the array must have indices 0 to 80.
                    for (int i = 0; i <= 80; i++)
                    {

                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[43] = true;
                    gm.EditMenu.SetActive(true);
                    // Show this item's stored depth in the menu label before any drag recomputes
                    // it.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[43];
                    // The green tint marks the selected item; the bounds check further down swaps
                    // it to red and back.
                    gm.activateCommonobjectsU2D[43].color = new Color(0f, 1, 0.09f);
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // Turn off the six BGSUDSV and BGSBC pairs. On release they come back on only
                    // while testonce is still false.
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



                    // Lowered here so the next release restores the six pairs.
                    gm.testonce = false;

                    // Disable every activateCommonobjectsBC entry, then re-enable only 43, so of
                    // these components only this item's stays on.
                    for (int i = 0; i <= 80; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[43].enabled = true;

                    // Same pattern on the numbered fields: all off except activateCommonobjects43.
                    // Each item index needs its own line here.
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
                    gm.activateCommonobjects43.enabled = true;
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
                    gm.activateCommonobjects59.enabled = false;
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


        // This block runs on every release, whether or not a drag or a selection happened.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and then reactivating weedpacket in one frame makes Unity run its
            // disable and enable callbacks again. The same toggle repeats on every drag frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // Restores the six pairs turned off at selection; while testonce is true they stay
            // off.
            if (!gm.testonce)
            {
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

        if (isMouseDrag)
        {

            // Reuse the press-time depth so the pointer maps onto the plane where the object was
            // grabbed, then add the grab offset.
            Vector3 mousePositionOnScreen = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 objPos = gm.mycamera.ScreenToWorldPoint(mousePositionOnScreen) + offset;

            if (target1 != null)
            {
                // This sets the world position, but the values stored below are local coordinates,
                // the same space used by the depth bands and the bounds.
                target1.transform.position = objPos;

                if (gm.tempmovableBool[43])
                {
                    gm.tempmovableX[43] = target1.transform.localPosition.x;
                    gm.tempmovableY[43] = target1.transform.localPosition.y;

                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // The height of gm.activateCommonobjects[43], not of target1, picks the depth.
                // Each band is open at both ends: (-585, -300) gives 7, (-300, -10) gives 10,
                // (-10, 285) gives 15, (285, 575) gives 22, (575, 860) gives 28, (860, 1130) gives
                // 29. Example: y = 100 falls in the third band and gives 15. A y exactly on an
                // edge, such as -300, or outside -585 to 1130 matches no band, so the depth, label
                // and tempmovableLY[43] keep their last values.
                if (gm.activateCommonobjects[43].transform.localPosition.y > -585)
                {
                    if (gm.activateCommonobjects[43].transform.localPosition.y < -300)
                    {
                        tempLayerValue = 7;
                        // Depth, label and stored layer are set in the same branch so the three
                        // never disagree.
                        gm.activateCommonobjectsUW[43].depth = tempLayerValue;

                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;


                        gm.tempmovableLY[43] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[43].transform.localPosition.y > -300)
                {
                    if (gm.activateCommonobjects[43].transform.localPosition.y < -10)
                    {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[43].depth = tempLayerValue;

                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;


                        gm.tempmovableLY[43] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[43].transform.localPosition.y > -10)
                {
                    if (gm.activateCommonobjects[43].transform.localPosition.y < 285)
                    {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[43].depth = tempLayerValue;

                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;


                        gm.tempmovableLY[43] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[43].transform.localPosition.y > 285)
                {
                    if (gm.activateCommonobjects[43].transform.localPosition.y < 575)
                    {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[43].depth = tempLayerValue;

                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;


                        gm.tempmovableLY[43] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[43].transform.localPosition.y > 575)
                {
                    if (gm.activateCommonobjects[43].transform.localPosition.y < 860)
                    {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[43].depth = tempLayerValue;

                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;


                        gm.tempmovableLY[43] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[43].transform.localPosition.y > 860)
                {
                    if (gm.activateCommonobjects[43].transform.localPosition.y < 1130)
                    {
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[43].depth = tempLayerValue;

                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;


                        gm.tempmovableLY[43] = tempLayerValue;
                    }
                }

            }

        }

        // Runs every frame, dragging or not, and tests the local position of the object this
        // script is attached to. Crossing any one of the four limits gives the same red.
        if (gm.tempmovableBool[43])
        {
            if (transform.localPosition.x > (xMax))
            {

                //editボタンが押されているオブジェクトが右部境界線を超えたら　色を赤に変える


                gm.activateCommonobjectsU2D[43].color = new Color(1f, 0, 0);
            }

            else if (transform.localPosition.x < (xMin))
            {

                //editボタンが押されているオブジェクトが左部境界線を超えたら　色を赤に変える


                gm.activateCommonobjectsU2D[43].color = new Color(1f, 0, 0);
            }

            else if (transform.localPosition.y > (yMax))
            {

                //editボタンが押されているオブジェクトが上部境界線を超えたら　色を赤に変える


                gm.activateCommonobjectsU2D[43].color = new Color(1f, 0, 0);
            }

            else if (transform.localPosition.y < (yMin))
            {

                //editボタンが押されているオブジェクトが下部境界線を超えたら　色を赤に変える


                gm.activateCommonobjectsU2D[43].color = new Color(1f, 0, 0);
            }

            else
            {
                // Back inside all four limits, the item returns to the green selection tint.
                gm.activateCommonobjectsU2D[43].color = new Color(0, 1f, 0.09f);

            }

        }



        // Each limit is tested on its own on the release frame, and flag 43 is not checked. A
        // release with the item past both an x limit and a y limit calls EditMenuCloseClick twice
        // in that frame.
        if (transform.localPosition.x > (xMax) && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }

        if (transform.localPosition.x < (xMin) && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }

        if (transform.localPosition.y > (yMax) && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();

        }

        if (transform.localPosition.y < (yMin) && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }




    }
}
