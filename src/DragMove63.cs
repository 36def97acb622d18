/*
 * Runs each frame in Update to select and drag the decoration tracked at slot 62 of the shared gm
 * arrays. A press on the object named movable63, while no other slot flag in tempmovableBool is
 * set, claims slot 62: every flag is cleared, its own is set, EditMenu opens and the colliders and
 * components of all other slots and the BGS arrays are switched off. A later press, with slot 62
 * flagged and the menu inactive, starts a drag that writes the local x and y into tempmovableX/Y
 * and maps height to a depth kept in tempmovableLY. While flagged, the tint shows whether the
 * object lies inside xMin..xMax and yMin..yMax, and releasing outside that box calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove63 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the dragged object at press time; only its z (depth from the
    /// camera) is reused each drag frame so the cursor is turned back into a world point on the
    /// same plane.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor's world point at press time, added back
    /// each frame so the object keeps the spot where it was grabbed. Example: object at x 2.0 and
    /// cursor point at x 1.5 give an offset of 0.5, so the object stays 0.5 to the right of the
    /// cursor.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Object hit by the latest press; cleared on release, and the drag step does nothing while it
    /// is null.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Found once in Start; every method here reads and writes state through it, so it must exist
    /// in the scene before Update first runs.
    /// </summary>
    private GameManager gm;

    /// <summary>
    /// True from a press that starts a drag until the next button release; Update moves the object
    /// only while it is set.
    /// </summary>
    public bool isMouseDrag = false;
    /// <summary>
    /// Last depth picked by the height bands in Update, copied into the widget depth, the label and
    /// tempmovableLY.
    /// </summary>
    int tempLayerValue;

    // Use this for initialization
    void Start()
    {
        // Searches the loaded scene for the first GameManager; Update dereferences gm without a
        // null check.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    void OnEnable()
    {
        // Clears drag state if the component is re-enabled on the very frame the left button is
        // released, so a drag left over from before it was disabled does not resume.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from gm.mycamera through the cursor and returns the GameObject whose collider it
    /// hits first, or null if nothing is hit; the hit details come back through the out parameter.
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

    /// <summary>
    /// Allowed local-space box for the object; the tint check and the release check in Update both
    /// compare transform.localPosition against these four values.
    /// </summary>
    public float xMax = 330;
    public float xMin = -330;
    public float yMax = 565;
    public float yMin = -1185;

    void Update()
    {
        // A press does two separate things in order: it may start a drag, then it may claim slot
        // 62 and open the menu.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Nothing happens on a press that hits no collider or that comes while EditMenu is
            // open.
            if (target1 != null && !gm.EditMenu.activeSelf)
            {
                // A drag starts only if slot 62 was already flagged before this press; the click
                // that claims the slot leaves isMouseDrag false, because the flag is set further
                // down in this same block.
                if (gm.tempmovableBool[62] == true)
                {
                    isMouseDrag = true;
                    // Captures the object's depth from the camera so that the cursor position,
                    // which has no depth of its own, can be put back on the same plane while
                    // dragging.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selection needs the hit object named movable63 and every other flag from 0 to 80
                // clear; index 62 is left out, so a press while slot 62 is already flagged also
                // passes.
                if (target1.name == "movable63" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3]
                      && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7]
                      && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11]
                      && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15]
                      && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19]
                      && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23]
                      && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27]
                      && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31]
                      && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35]
                      && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39]
                      && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43]
                      && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47]
                      && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51]
                      && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55]
                      && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59]
                      && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[0] && !gm.tempmovableBool[63]
                      && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67]
                      && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71]
                      && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75]
                      && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79]
                      && !gm.tempmovableBool[80])
                {
                    // Clears all 81 flags, then sets only 62, so afterwards exactly one slot is
                    // marked as selected.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[62] = true;
                    gm.EditMenu.SetActive(true);
                    // Shows the stored depth of slot 62 in the edit menu label right away, before
                    // any drag recomputes it.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[62];
                    // Green tint marks the selected object as inside the allowed area; the bounds
                    // check further down repaints it each frame.
                    gm.activateCommonobjectsU2D[62].color = new Color(0.0f, 1f, 0.09f);

                    // Switches off the collider under ExitLayout and the first six entries of
                    // BGSUDSV and BGSBC while the menu is open; the BGS entries come back on the
                    // next release while testonce is false.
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
                    // Cleared here so the release branch re-enables the BGS components; the
                    // release that ends this click therefore already turns them back on.
                    gm.testonce = false;
                    // Turns off the collider on all 81 slots and then turns slot 62 back on, so
                    // later raycasts can hit only this decoration among the slots.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[62].enabled = true;

                    // Each numbered component is switched off one by one except number 62, which
                    // is the only one enabled.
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
                    gm.activateCommonobjects59.enabled = false;
                    gm.activateCommonobjects60.enabled = false;
                    gm.activateCommonobjects61.enabled = false;
                    gm.activateCommonobjects62.enabled = true;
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

        // Release handling runs before the drag step in the same Update, so on the release frame
        // isMouseDrag is already false and the object does not move.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and reactivating weedpacket makes Unity run its OnDisable and OnEnable
            // again; the drag step repeats this every frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // Restores the first six BGSUDSV and BGSBC components only while testonce is false,
            // which the selection step sets.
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
        if (isMouseDrag == true)
        {
            // Uses the press-time depth so the cursor maps to a point on the plane the object was
            // grabbed on, then adds offset to keep the grab point.
            Vector3 cursorPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 cursorPosition = (gm.mycamera.ScreenToWorldPoint(cursorPos) + offset);

            if (target1 != null)
            {
                target1.transform.position = cursorPosition;
                // The position is saved into slot 62 of tempmovableX/Y only while that slot is
                // flagged, and as local coordinates rather than the world position just assigned.
                if (gm.tempmovableBool[62] == true)
                {
                    gm.tempmovableX[62] = target1.transform.localPosition.x;
                    gm.tempmovableY[62] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // Height bands over activateCommonobjects[62]'s local y set its depth, deeper with
                // higher y: -1185..-895 gives 7, -895..-605 gives 10, -605..-315 gives 15,
                // -315..-25 gives 22, -25..265 gives 28, 265..565 gives 29. Example: y -700 passes
                // only the second test and gives 10. Both bounds are strict, so a y exactly on an
                // edge such as -895, or outside -1185..565, matches no band and the previous depth
                // stays.
                if (gm.activateCommonobjects[62].transform.localPosition.y > -1185)
                {
                    if (gm.activateCommonobjects[62].transform.localPosition.y < -895)
                    {
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[62].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[62] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[62].transform.localPosition.y > -895)
                {
                    if (gm.activateCommonobjects[62].transform.localPosition.y < -605)
                    {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[62].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[62] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[62].transform.localPosition.y > -605)
                {
                    if (gm.activateCommonobjects[62].transform.localPosition.y < -315)
                    {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[62].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[62] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[62].transform.localPosition.y > -315)
                {
                    if (gm.activateCommonobjects[62].transform.localPosition.y < -25)
                    {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[62].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[62] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[62].transform.localPosition.y > -25)
                {
                    if (gm.activateCommonobjects[62].transform.localPosition.y < 265)
                    {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[62].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[62] = tempLayerValue;
                    }
                }

                // The top band ends at 565 and the bottom starts at -1185, the same values as the
                // default yMax and yMin.
                if (gm.activateCommonobjects[62].transform.localPosition.y > 265)
                {
                    if (gm.activateCommonobjects[62].transform.localPosition.y < 565)
                    {
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[62].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[62] = tempLayerValue;
                    }
                }
            }
        }
        // Recolors every frame while slot 62 is flagged, whether or not a drag is active, and
        // checks this object's own transform rather than activateCommonobjects[62].
        if (gm.tempmovableBool[62] == true)
        {
            // Any single side out of range paints it red; the else-if chain stops at the first
            // failing side. Example: x 340 exceeds xMax 330 and gives red even if y is in range.
            if (transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[62].color = new Color(1f, 0.0f, 0.0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[62].color = new Color(1f, 0.0f, 0.0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[62].color = new Color(1f, 0.0f, 0.0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[62].color = new Color(1f, 0.0f, 0.0f);
            }
            else
            {
                // Reached only when x is within xMin..xMax and y within yMin..yMax, inclusive at
                // the edges.
                gm.activateCommonobjectsU2D[62].color = new Color(0.0f, 1f, 0.09f);
            }
        }


        // On a release frame, each side outside the box calls EditMenuCloseClick on its own, so a
        // corner outside both x and y limits triggers two calls in the same frame; this runs
        // whether or not slot 62 is flagged.
        if (transform.localPosition.x > xMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
    }
}
