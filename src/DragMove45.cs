/*
 * Handles one movable layout item, slot 44 of GameManager's shared per-slot arrays. A left click
 * on the object named movable45 selects it when no slot is flagged, opening the edit menu and
 * disabling the BGSUDSV and BGSBC entries and every other slot's collider. With the slot flagged,
 * a click while the edit menu is inactive starts a drag: the hit object follows the cursor, its
 * local position is written to tempmovableX and tempmovableY, and its widget depth is set from its
 * height. Every frame the flagged item is tinted red or green against the xMin..xMax, yMin..yMax
 * box, and releasing the button outside that box calls EditMenuCloseClick. All state shared with
 * other slots lives in GameManager, and tempmovableBool is the selection flag that ties the slots
 * together.
 */
using UnityEngine;

public class DragMove45 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the dragged object taken at mouse-down; only its z is reused, so
    /// the object stays at the same depth from the camera while dragging.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object's position and the point under the cursor at mouse-down,
    /// added back each frame so the object keeps the spot where it was grabbed instead of snapping
    /// its origin to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the latest mouse-down raycast, or null; cleared on every mouse-up, so a drag
    /// only lasts while the button is held.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    /// <summary>
    /// Public limits on this transform's local position, editable per instance. A position exactly
    /// on a limit counts as inside, because the checks below use strict greater-than and less-than.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 1150f;
    public float yMin = -600f;
    /// <summary>
    /// True from a mouse-down that starts a drag until the next mouse-up; Update moves target1 only
    /// while it is set.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Depth most recently picked from the height bands during a drag, copied into the widget
    /// depth, the label and tempmovableLY.
    /// </summary>
    private int tempLayerValue;

    private void Start()
    {
        // Every later use of gm assumes this lookup found a GameManager; Unity runs Start before
        // the first Update, so the reference is set before any input is read.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    private void OnEnable()
    {
        // GetMouseButtonUp is true only during the frame the button is released, so drag state is
        // cleared here only if the component is enabled in that frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from the game camera through the cursor and returns the hit collider's
    /// GameObject, or null when nothing is hit; hit is filled either way because it is an out
    /// parameter.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

        // Physics.Raycast treats the direction as a direction only, and no maximum distance is
        // passed, so scaling by 10 does not limit how far the ray reaches.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    private void Update()
    {
        // Mouse-down does one of two things: when slot 44 is already flagged it starts a drag, and
        // when no slot is flagged and the hit object is movable45 it selects the slot.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            // Both branches need an open edit menu to be closed. The selection branch opens the
            // menu, so the same click never starts a drag, and a drag only begins on a later click
            // after the menu has been hidden while slot 44 stays flagged.
            if (target1 != null && !gm.EditMenu.activeSelf)
            {
                // No name check here, so whatever collider the ray hits becomes the dragged
                // target1.
                if (gm.tempmovableBool[44])
                {
                    isMouseDrag = true;
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: object at world x 5, cursor maps to world x 3 at the same depth, so
                    // offset.x is 2 and the object keeps sitting 2 units right of the cursor.
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selection needs every flag from 0 to 80 other than 44 to be false, so clicking
                // movable45 while another slot is selected does nothing.
                if (target1.name == "movable45" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[0] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
                {
                    // Clears all 81 flags before setting slot 44, so slot 44 ends up as the only
                    // flagged slot.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[44] = true;
                    gm.EditMenu.SetActive(true);
                    // Fills the menu's layer label from the depth stored for this slot.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[44].ToString();
                    // Same green that Update uses for an in-bounds position, so the tint shows no
                    // jump when the first frame's bounds check runs.
                    gm.activateCommonobjectsU2D[44].color = new Color(0f, 1f, 0.09f);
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
                    // Cleared here so the next mouse-up turns the BGSUDSV and BGSBC entries back
                    // on.
                    gm.testonce = false;
                    // Turns off all 81 slot colliders and then turns 44 back on, so later raycasts
                    // can only hit this item among the slots.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[44].enabled = true;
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
                    gm.activateCommonobjects44.enabled = true;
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
        // Runs on every release, whether or not a drag or selection happened.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and reactivating weedpacket runs its OnDisable and OnEnable handlers
            // again.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // Re-enables the BGSUDSV and BGSBC entries disabled at selection while testonce is
            // false.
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
            // Keeps the z saved at mouse-down so ScreenToWorldPoint maps the cursor onto a plane
            // at the object's original depth.
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Positions are stored only while slot 44 is flagged. They are read back as local
                // coordinates after the world position is set, so they are relative to the parent.
                if (gm.tempmovableBool[44])
                {
                    gm.tempmovableX[44] = target1.transform.localPosition.x;
                    gm.tempmovableY[44] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // Six height bands, read from activateCommonobjects[44] rather than target1, set
                // the depth: -600..-310 gives 7, -310..-25 gives 10, -25..270 gives 15, 270..555
                // gives 22, 555..845 gives 28, and 845..1150 gives 29. Example: y 100 falls in the
                // third band, so depth becomes 15. A y exactly on a boundary, such as -310, or
                // outside -600..1150 matches no band, and the previous depth is kept.
                if (gm.activateCommonobjects[44].transform.localPosition.y > -600f && gm.activateCommonobjects[44].transform.localPosition.y < -310f)
                {
                    tempLayerValue = 7;
                    gm.activateCommonobjectsUW[44].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[44] = tempLayerValue;
                }
                if (gm.activateCommonobjects[44].transform.localPosition.y > -310f && gm.activateCommonobjects[44].transform.localPosition.y < -25f)
                {
                    tempLayerValue = 10;
                    gm.activateCommonobjectsUW[44].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[44] = tempLayerValue;
                }
                if (gm.activateCommonobjects[44].transform.localPosition.y > -25f && gm.activateCommonobjects[44].transform.localPosition.y < 270f)
                {
                    tempLayerValue = 15;
                    gm.activateCommonobjectsUW[44].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[44] = tempLayerValue;
                }
                if (gm.activateCommonobjects[44].transform.localPosition.y > 270f && gm.activateCommonobjects[44].transform.localPosition.y < 555f)
                {
                    tempLayerValue = 22;
                    gm.activateCommonobjectsUW[44].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[44] = tempLayerValue;
                }
                if (gm.activateCommonobjects[44].transform.localPosition.y > 555f && gm.activateCommonobjects[44].transform.localPosition.y < 845f)
                {
                    tempLayerValue = 28;
                    gm.activateCommonobjectsUW[44].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[44] = tempLayerValue;
                }
                if (gm.activateCommonobjects[44].transform.localPosition.y > 845f && gm.activateCommonobjects[44].transform.localPosition.y < 1150f)
                {
                    tempLayerValue = 29;
                    gm.activateCommonobjectsUW[44].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[44] = tempLayerValue;
                }
            }
        }
        // Runs every frame while slot 44 is flagged. It tests this component's own transform and
        // tints it red when any one limit is exceeded, else green.
        if (gm.tempmovableBool[44])
        {
            if (base.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[44].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[44].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[44].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[44].color = new Color(1f, 0f, 0f);
            }
            else
            {
                gm.activateCommonobjectsU2D[44].color = new Color(0f, 1f, 0.09f);
            }
        }
        // Closes the edit menu when the button is released with this transform outside the box.
        // The four tests are independent and run whether or not slot 44 is flagged, so a position
        // past both an x limit and a y limit calls EditMenuCloseClick twice in that frame.
        if (base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
    }
}
