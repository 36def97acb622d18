/*
 * Lets the user select and move one layout object with the left mouse button, using the
 * GameManager found in Start for the camera, the menus and the shared slot arrays. On a press, a
 * ray picks the hit object. If slot 1 of tempmovableBool is already set, a drag starts. A hit on
 * the object named movable2 while no other slot is set selects slot 1, opens the edit menu and
 * disables the colliders of the other objects. While dragging, the object follows the cursor, its
 * local x and y go into slot 1 of tempmovableX and tempmovableY, and its height picks a draw depth
 * that is stored in tempmovableLY. Every frame the outline is coloured by the bounds fields, and a
 * release outside them closes the menu.
 */
using UnityEngine;

public class DragMove2 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the grabbed object at the press; only its z, the distance from the
    /// camera, is reused, so the cursor is projected onto the object's own plane while dragging.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the cursor at the press. It is added
    /// back each drag frame so the object keeps its grab point instead of jumping to centre on the
    /// cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Allowed area in this object's local coordinates. Outside it, Update colours the outline red
    /// and closes the edit menu on release. The yMin and yMax defaults equal the lowest and highest
    /// limits of the depth bands in the drag step.
    /// </summary>
    public float xMax = 330;
    public float xMin = -330;
    public float yMax = 1500;
    public float yMin = -220;
    /// <summary>
    /// Object hit by the press ray; it stays set until the next release and is what the drag moves,
    /// whichever collider the ray hit.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Update reads it on every path, so a GameManager must exist in the scene when Start runs.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// True from a press that begins a drag until the next release; Update moves target1 only while
    /// it is true.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth chosen from the height bands; it is written and read only inside the drag step.
    /// </summary>
    int tempLayerValue;
    // Start is called before the first frame update
    void Start()
    {
        // FindObjectOfType returns the first active GameManager it finds, or null when there is
        // none.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    private void OnEnable()
    {
        // GetMouseButtonUp is true only during the frame the button is released, so this clears
        // the drag state only when the object is enabled in that same frame.
        if (Input.GetMouseButtonUp(0))    // マウスドラッグ終了
        {
            isMouseDrag = false;
            target1 = null;
        }
    }
    /// <summary>
    /// Casts a ray from gm.mycamera through the mouse position and returns the GameObject of the
    /// first collider hit, or null when nothing is hit; hit carries the contact details.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        // No maximum distance is passed, so the ray reaches without limit; scaling the direction
        // by 10 does not change what it can hit.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    // Update is called once per frame
    void Update()
    {
        // マウスの左ボタンが押されたらRayを生成してマウスドラッグを開始する
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            // Each instance of this script raycasts on every press, whether or not the hit object
            // is its own.
            target1 = ReturnClickedObject(out hit);

            // Nothing happens on a press while the edit menu is open or when the ray hits nothing.
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
                // This check runs before the selection below, so the click that first sets slot 1
                // does not start a drag in that frame. Only a later press that passes these checks
                // with slot 1 still set starts one.
                if (gm.tempmovableBool[1])
                {
                    isMouseDrag = true;
                    // Keeps the object's screen depth so the cursor can be turned back into world
                    // space on the object's plane.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // For example, an object at world x 2, with the cursor mapping to x 1.5, gives
                    // an offset x of 0.5, which keeps that half unit between cursor and object for
                    // the whole drag.
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selection needs a hit on the object named movable2 and every other slot, 0 and 2
                // through 80, to be false. Slot 1 itself is not tested, so clicking this object
                // again while it is selected still passes.
                if (target1.name == "movable2" && gm.tempmovableBool[0] == false && gm.tempmovableBool[2] == false &&
                    gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false &&
                    gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false &&
                    gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false &&
                    gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false &&
                    gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false &&
                    gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false &&
                    gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false &&
                    gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false &&
                    gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false &&
                    gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false &&
                    gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false &&
                    gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false &&
                    gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false &&
                    gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false &&
                    gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false &&
                    gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false &&
                    gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false &&
                    gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false &&
                    gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false &&
                    gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false &&
                    gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false &&
                    gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false &&
                    gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false &&
                    gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false &&
                    gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false &&
                    gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clears all 81 slots before claiming slot 1, leaving this object as the only
                    // one selected.
                    for(int i = 0;i < 81;i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    // Set after the clearing loop, since the loop would otherwise reset it as
                    // well.
                    gm.tempmovableBool[1] = true;
                    gm.EditMenu.SetActive(true);
                    // Shows this object's stored level in the menu label before any drag changes
                    // it.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[1];
                    // Starts the three outline widgets green, the same in-bounds colour the bounds
                    // check uses.
                    gm.HiringManagerAnimU2D[0].color = new Color(0, 1, 0.09f);
                    gm.HiringManagerAnimU2D[1].color = new Color(0, 1, 0.09f);
                    gm.HiringManagerAnimU2D[2].color = new Color(0, 1, 0.09f);
                    // Disables the collider under ExitLayout and the six BGSUDSV and BGSBC pairs
                    // so clicks cannot reach them while the menu is open. The release branch
                    // re-enables the pairs while testonce is false.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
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

                    // Clearing testonce lets the next release re-enable the BGSUDSV and BGSBC
                    // pairs.
                    gm.testonce = false;
                    // Disables the colliders of all 81 objects and then re-enables index 1, so
                    // only this object can still be hit by the press ray.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[1].enabled = true;

                    // Of the numbered activateCommonobjects fields, only 1 stays enabled, matching
                    // the slot selected above.
                    gm.activateCommonobjects0.enabled = false;
                    gm.activateCommonobjects1.enabled = true;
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
        // マウスの左ボタンが離されたらマウスドラッグを終了する
        if (Input.GetMouseButtonUp(0))
        {
            // Turning weedpacket off and on makes Unity run OnDisable and OnEnable again for it
            // and its active children on every release.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            // The drag ends here, before the drag step below runs, so a release frame never moves
            // the object.
            isMouseDrag = false;
            target1 = null;
            // In this script testonce is only cleared, by the selection above, so the pairs are
            // re-enabled on each release until something else sets it true.
            if(gm.testonce == false)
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

        // マウスの左ボタンがドラッグされていたらそのオブジェクトをドラッグする
        if (isMouseDrag)
        {
            // Reuses the press's screen z so the cursor maps to the object's plane.
            // ScreenToWorldPoint then gives the world point, and adding offset keeps the grab
            // point under the cursor.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
            if (target1 != null)
            {
                // Sets the world position, but the values saved below are local coordinates
                // relative to the parent.
                target1.transform.position = currentPosition;
                if(gm.tempmovableBool[1])
                {
                    // Saves local x and y into slot 1 on every drag frame for as long as slot 1
                    // stays selected.
                    gm.tempmovableX[1] = target1.transform.localPosition.x;
                    gm.tempmovableY[1] = target1.transform.localPosition.y;
                }
                    

                //layer---------------
                gm.weedpacket.SetActive(false);
                // Toggling weedpacket here reruns its OnDisable and OnEnable on every frame of
                // movement, not only on release.
                gm.weedpacket.SetActive(true);

                // Depth follows the height of activateCommonobjects[1], not of target1. Above -220
                // the bands are: below 70 gives 7, below 360 gives 10, below 650 gives 15, below
                // 945 gives 22, below 1230 gives 28 and below 1500 gives 29. For example, a height
                // of 500 lies between 360 and 650, so it gives depth 15 and shows level 15 in the
                // label.
                if (gm.activateCommonobjects[1].transform.localPosition.y > -220)
                {
                    if (gm.activateCommonobjects[1].transform.localPosition.y < 70)
                    {
                        tempLayerValue = 7;
                        gm.HiringManagerAnimUW[0].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[1].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        // Writes the level to slot 1 of tempmovableLY, the value the label shows
                        // when the menu next opens.
                        gm.tempmovableLY[1] = tempLayerValue;
                    }
                }
                // The limits are strict, so a height of exactly 70, 360, 650, 945 or 1230, or one
                // outside -220 to 1500, matches no band. In that case the depth, the label and
                // tempmovableLY keep their previous values.
                if (gm.activateCommonobjects[1].transform.localPosition.y > 70)
                {
                    if (gm.activateCommonobjects[1].transform.localPosition.y < 360)
                    {
                        tempLayerValue = 10;
                        gm.HiringManagerAnimUW[0].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[1].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[1] = tempLayerValue;
                    }
                }
                // Higher bands get larger depths, and NGUI draws widgets with a larger depth over
                // those with a smaller one in the same panel.
                if (gm.activateCommonobjects[1].transform.localPosition.y > 360)
                {
                    if (gm.activateCommonobjects[1].transform.localPosition.y < 650)
                    {
                        tempLayerValue = 15;
                        gm.HiringManagerAnimUW[0].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[1].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[1] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[1].transform.localPosition.y > 650)
                {
                    if (gm.activateCommonobjects[1].transform.localPosition.y < 945)
                    {
                        tempLayerValue = 22;
                        gm.HiringManagerAnimUW[0].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[1].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[1] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[1].transform.localPosition.y > 945)
                {
                    if (gm.activateCommonobjects[1].transform.localPosition.y < 1230)
                    {
                        tempLayerValue = 28;
                        gm.HiringManagerAnimUW[0].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[1].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[1] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[1].transform.localPosition.y > 1230)
                {
                    if (gm.activateCommonobjects[1].transform.localPosition.y < 1500)
                    {
                        tempLayerValue = 29;
                        gm.HiringManagerAnimUW[0].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[1].depth = tempLayerValue;
                        gm.HiringManagerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[1] = tempLayerValue;
                    }
                }
            }
        }
        // Runs every frame while slot 1 is selected, whether dragging or not, and tests this
        // object's own local position rather than target1's.
        if (gm.tempmovableBool[1])
        {
            // The sides are tested in turn and the first match turns the outline red. For example,
            // a local x of 400 exceeds xMax 330, while x 0 with y 500 falls through to the green
            // branch.
            if (transform.localPosition.x > xMax)
            {
                gm.HiringManagerAnimU2D[0].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[1].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[2].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                gm.HiringManagerAnimU2D[0].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[1].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[2].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.HiringManagerAnimU2D[0].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[1].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[2].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.HiringManagerAnimU2D[0].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[1].color = new Color(1, 0, 0);
                gm.HiringManagerAnimU2D[2].color = new Color(1, 0, 0);
            }
            else
            {
                gm.HiringManagerAnimU2D[0].color = new Color(0, 1, 0.09f);
                gm.HiringManagerAnimU2D[1].color = new Color(0, 1, 0.09f);
                gm.HiringManagerAnimU2D[2].color = new Color(0, 1, 0.09f);
            }
        }
            


        //マウスからなくなる時
        if (transform.localPosition.x > xMax)
        {
            // Runs every frame whether or not slot 1 is selected, so a release while this object
            // sits outside the area closes the edit menu even if another object was being dragged.
            if (Input.GetMouseButtonUp(0))    //マウスドラッグ終了
            {
                gm.EditMenuCloseClick();
            }
        }
        // Each side is a separate if, so a position outside on two sides, such as x 400 with y
        // 1600, calls EditMenuCloseClick twice on the same release.
        if (transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))    //マウスドラッグ終了
            {
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))    //マウスドラッグ終了
            {
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))    //マウスドラッグ終了
            {
                gm.EditMenuCloseClick();
            }
        }
    }

}
