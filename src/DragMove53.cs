/*
 * Lets the player pick one layout item with a ray cast from the pointer, drag it while keeping the
 * point they grabbed under the pointer, and drop it. A press that hits a collider while no other
 * slot in gm.tempmovableBool (indices 0 to 80, not counting 52) is set claims slot 52. It opens
 * EditMenu and switches off the colliders of every other item and background, so only this item
 * answers. During a drag the item's local position is written to tempmovableX/Y[52], and its
 * height band sets the depth stored in tempmovableLY[52]. Each frame it is tinted by the
 * xMin..xMax / yMin..yMax bounds, and a release outside them calls EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class DragMove53: MonoBehaviour {

    /// <summary>
    /// Holds the screen-space z from the press; every drag frame reuses it so the item stays at the
    /// same distance from the camera.
    /// </summary>
    private Vector3 screenPosition;    // world position converted into screen space
    /// <summary>
    /// Item world position minus the pointer's world position at press time, added back each drag
    /// frame so the item does not jump to centre on the pointer.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Whatever the last press hit, not necessarily this item; cleared to null on every release.
    /// </summary>
    private GameObject target1;
    /// <summary>
    /// Filled once in Start; Update reads it on every path, so it must be found before the first
    /// frame.
    /// </summary>
    private GameManager gm;

    /// <summary>
    /// True from a press that passes both checks until the next release; the drag block runs only
    /// while it is set.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth chosen by the height bands, kept across frames when no band matches.
    /// </summary>
    private int tempLayerValue;
    /// <summary>
    /// Public, so the inspector may override these defaults. The y defaults equal the outer edges
    /// of the depth bands (-915 and 895).
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 895f;
    public float yMin = -915f;


    void Start()
    {
        // Takes the first GameManager found in the scene; if several exist, which one is used is
        // not controlled here.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void OnEnable()
    {
        // Resets the drag state only when the object is re-enabled in the same frame the button
        // goes up; otherwise the state from before survives.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }



    // function to return the gameobject that is currently
    // being clicked on by the player
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        // gm.mycamera converts the pointer's pixel position into a world ray.
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        // No maxDistance is passed, so the hit is the first collider anywhere along the ray; on a
        // miss the method returns null.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }




    // Update is called once per frame
    void Update() {

        if (Input.GetMouseButtonDown(0))
        {

            RaycastHit hit;
            // The result is kept in target1 so the drag and bounds logic in later frames can reach
            // the hit object.
            target1 = ReturnClickedObject(out hit);

            // Nothing starts while EditMenu is open. Selecting the item below opens it, so the
            // selecting press itself never starts a drag.
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
                // Dragging needs slot 52 to be set already, from an earlier selection; this check
                // runs before the selection below.
                if (gm.tempmovableBool[52])
                {
                    isMouseDrag = true;
                    // convert world position of gameobject into screen position
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // store offset = gameobject world pos - mouse world pos
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                   
                }

                // Slot 52 is the one index left out of this check, so an item already selected can
                // be selected again. Any other set slot blocks selection.
                if (target1.name == "movable53" &&
		            gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false &&
		            gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false &&
		            gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false &&
		            gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false &&
		            gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false &&
		            gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false &&
		            gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false &&
		            gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false &&
		            gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[53] == false &&
		            gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false &&
		            gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false &&
		            gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false &&
		            gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false &&
		            gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clears every slot so that afterwards exactly one, 52, is true; the editor
                    // uses that as the mark of the single selected item.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[52] = true;

                    gm.EditMenu.SetActive(true);
                    // The label shows the depth stored for this item, so reopening it shows the
                    // last depth the bands chose.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[52].ToString() + "";
                    // Same green as the in-bounds tint below, so a fresh selection starts green
                    // until the bounds check repaints it.
                    gm.activateCommonobjectsU2D[52].color = new Color(0.0f, 1f, 0.09f);

                    // The shown code never turns this collider back on; it stays off after
                    // selection.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // The six background pairs are switched off so presses on them do nothing
                    // while editing. They come back on release when testonce is false.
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
                    // Set false here and only read in this file; it is what lets the release
                    // branch re-enable the backgrounds.
                    gm.testonce = false;

                    // Every item collider is turned off, then 52 is turned back on, so later ray
                    // casts can hit only this item among the 81.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[52].enabled = true;
                    
                    // The separately named fields get the same treatment: all off except
                    // activateCommonobjects52.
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
                    gm.activateCommonobjects52.enabled = true;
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

        // Runs on every release whether or not this item was pressed, so each instance of this
        // script takes part.
        if (Input.GetMouseButtonUp(0))
        {
            // Turning it off and on in the same frame runs the disable and then enable callbacks
            // on its components.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);

            isMouseDrag = false;
            target1 = null;

            // testonce is only set false by a selection, so the backgrounds come back only after
            // one has happened.
            if (gm.testonce == false)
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

        // mouse position in pixel coordinations. z-axis = pixels from camera to object
        if (isMouseDrag)
        {
            // Keeps the z from the press, so ScreenToWorldPoint maps onto the same depth plane as
            // the item.
            Vector3 mouseScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            // Example: item at world (2, 3) and pointer at (1.5, 3.2) on press gives offset (0.5,
            // -0.2). A pointer later at (4, 1) puts the item at (4.5, 0.8).
            Vector3 objPosition = gm.mycamera.ScreenToWorldPoint(mouseScreenPosition) + offset;

            if (target1 != null)
            {
                // Moves the object the ray hit, which is target1 and not necessarily this
                // transform.
                target1.transform.position = objPosition;

                // Saves the local position, in the parent's space, only while slot 52 is selected.
                if (gm.tempmovableBool[52])
                {
                    gm.tempmovableX[52] = target1.transform.localPosition.x;
                    gm.tempmovableY[52] = target1.transform.localPosition.y;
                }

                // Toggled on every drag frame as well as on release.
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);

                // The bands are read from activateCommonobjects[52], not target1. Each bound is
                // strict, so y exactly on -630, -340, -45, 245 or 535 matches no band and the
                // previous depth stays.
                if (gm.activateCommonobjects[52].transform.localPosition.y > -915f && gm.activateCommonobjects[52].transform.localPosition.y < -630f)
                {
					// Bottom band; higher bands get larger depths. Example: y = -700 lies between
					// -915 and -630, so the depth is 7.
					tempLayerValue = 7;
					gm.activateCommonobjectsUW[52].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString() + "";
					gm.tempmovableLY[52] = tempLayerValue;
				}
                if (gm.activateCommonobjects[52].transform.localPosition.y > -630f && gm.activateCommonobjects[52].transform.localPosition.y < -340f)
                {
					tempLayerValue = 10;
					gm.activateCommonobjectsUW[52].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString() + "";
					gm.tempmovableLY[52] = tempLayerValue;
				}
                if (gm.activateCommonobjects[52].transform.localPosition.y > -340f && gm.activateCommonobjects[52].transform.localPosition.y < -45f)
                {
					tempLayerValue = 15;
					gm.activateCommonobjectsUW[52].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString() + "";
					gm.tempmovableLY[52] = tempLayerValue;
				}
                if (gm.activateCommonobjects[52].transform.localPosition.y > -45f && gm.activateCommonobjects[52].transform.localPosition.y < 245f)
                {
					// Example: y = 100 lies between -45 and 245, so the depth is 22. The widget
					// depth, the stored value and the label change together.
					tempLayerValue = 22;
					gm.activateCommonobjectsUW[52].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString() + "";
					gm.tempmovableLY[52] = tempLayerValue;
				}
                if (gm.activateCommonobjects[52].transform.localPosition.y > 245f && gm.activateCommonobjects[52].transform.localPosition.y < 535f)
                {
					tempLayerValue = 28;
					gm.activateCommonobjectsUW[52].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString() + "";
					gm.tempmovableLY[52] = tempLayerValue;
				}
                if (gm.activateCommonobjects[52].transform.localPosition.y > 535f && gm.activateCommonobjects[52].transform.localPosition.y < 895f)
                {
					// Top band, below yMax (895). At or above 895 no band applies.
					tempLayerValue = 29;
					gm.activateCommonobjectsUW[52].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString() + "";
					gm.tempmovableLY[52] = tempLayerValue;
				}
            }
        }


        // The tint is repainted every frame while this item is selected, not only while dragging,
        // so it follows any change of position.
        if (gm.tempmovableBool[52])
        {
            // The nested else chain makes red mean any single axis is out. Example: x = 340 > xMax
            // 330 gives red even when y is in range.
            if (this.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[52].color = new Color(1.0f, 0.0f, 0.0f);
            }
            else
            {
                if (this.transform.localPosition.x < xMin)
                {
                    gm.activateCommonobjectsU2D[52].color = new Color(1.0f, 0.0f, 0.0f);
                }
                else
                {
                    if (this.transform.localPosition.y > yMax)
                    {
                        gm.activateCommonobjectsU2D[52].color = new Color(1.0f, 0.0f, 0.0f);
                    }
                    else
                    {
                        if (this.transform.localPosition.y < yMin)
                        {
                            gm.activateCommonobjectsU2D[52].color = new Color(1.0f, 0.0f, 0.0f);
                        }
                        else
                        {
                            // Reached only when xMin ≤ x ≤ xMax and yMin ≤ y ≤ yMax; the
                            // comparisons are strict, so a value exactly on an edge is still
                            // green.
                            gm.activateCommonobjectsU2D[52].color = new Color(0.0f, 1f, 0.09f);
                        }
                    }
                }
            }
        }

        

        // Uses this transform and does not check slot 52, so a release with this object out of
        // bounds closes the menu whether or not it is selected.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        // The four checks are separate ifs. A release past a corner, such as x > xMax and y >
        // yMax, calls EditMenuCloseClick twice in one frame.
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
    }
} 
