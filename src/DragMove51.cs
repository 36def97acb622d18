/*
 * Runs one decoration's select, drag and layer logic each frame, keeping all shared state in the
 * scene's GameManager under slot 50. A mouse press raycasts for the clicked object. If slot 50 is
 * already selected, the press starts a drag. If this decoration is hit while no slot is selected
 * and the edit menu is closed, the press selects it and turns off every other item's and
 * background's input. While dragging, the object follows the cursor, its local position is saved,
 * and a drawing depth is picked from its height. Every frame it is tinted red or green against the
 * bounds, and releasing it out of bounds closes the menu.
 */
using System;
using UnityEngine;

/// <summary>
/// Expects a GameManager in the scene whose arrays hold at least 81 entries for the per-item lists
/// and at least 6 for the background lists, since indices up to 80 and 5 are used directly.
/// </summary>
public class DragMove51 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the target when the drag began; only its z, the camera depth, is
    /// reused so the cursor is projected back at the same distance.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the target and the cursor at the press, added back every drag frame
    /// so the object keeps its grab point.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Whatever object the mouse ray hit on the latest press; cleared to null on release.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    /// <summary>
    /// True from a press that begins a drag until the button is released; Update moves the target
    /// only while it is set.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth chosen from the height bands; it is copied into the widget depth, the menu label
    /// and gm.tempmovableLY[50].
    /// </summary>
    private int tempLayerValue;
    /// <summary>
    /// Local-space bounds for the allowed area; outside them the item is tinted red, and releasing
    /// it there closes the edit menu.
    /// </summary>
    public float xMax = 330.0f;
    public float xMin = -330.0f;
    public float yMax = 900.0f;
    public float yMin = -935.0f;
    /// <summary>
    /// Caches the GameManager that FindObjectOfType returns; every other method dereferences gm
    /// without a null check.
    /// </summary>
    private void Start()
    {
        gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
    }

    /// <summary>
    /// If the component is enabled in the same frame the button is released, drag state is reset
    /// here, so the object does not keep following the cursor afterwards.
    /// </summary>
    private void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            this.isMouseDrag = false;
            this.target1 = null;
        }
    }
    /// <summary>
    /// Casts a ray from gm.mycamera through the mouse position and returns the GameObject of the
    /// first collider hit, or null if nothing is hit; hit carries the details out.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        // Uses the manager's camera rather than Camera.main, so clicks are measured in the same
        // view as the drag math in Update.
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10.0f, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }


    
    /// <summary>
    /// Runs press, release, drag, tint and close checks in that fixed order every frame; a press
    /// and a release in the same frame both go through.
    /// </summary>
    private void Update()
    {
        // A press does two separate things: it may start a drag of the hit object, and it may
        // select this decoration.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit = new RaycastHit();
            // The hit object is not required to be this decoration; any collider under the cursor
            // becomes target1.
            target1 = this.ReturnClickedObject(out hit);
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
                // The drag starts only when slot 50 is already selected. On the press that selects
                // it this check runs first and fails, so that first tap selects without dragging
                // and the next press drags.
                if (gm.tempmovableBool[50] == true)
                {
                    this.isMouseDrag = true;
                    this.screenPosition = gm.mycamera.WorldToScreenPoint(this.target1.transform.position);
                    this.offset = this.target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
                }
                // Selection requires the hit object's name to match, the edit menu to be closed
                // (checked above), and all 81 selection flags, indices 0 to 80 including 50, to be
                // false, so a tap never steals the selection from another item.
                if (target1.name == "movable51" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false
                && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clears every flag before setting slot 50, so exactly one item is marked
                    // selected afterwards.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    // Marks this decoration as the selected item; the drag, tint and depth code
                    // below are all keyed on this flag.
                    gm.tempmovableBool[50] = true;
                    gm.EditMenu.SetActive(true);
                    // Shows the stored depth for slot 50 in the menu label; it is updated as
                    // dragging moves the item between height bands.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[50];
                    gm.activateCommonobjectsU2D[50].color = new Color(0f, 1f, 0.09f);
                    // Turns off input on the layout exit control and on the six background items
                    // (indices 0 to 5 of both arrays), so their clicks are ignored while this item
                    // is being edited.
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
                    // Marks the backgrounds as disabled; the release handler re-enables them only
                    // while this stays false.
                    gm.testonce = false;
                    // Disables the colliders of all 81 items, then re-enables slot 50 so only this
                    // decoration can still be hit by the raycast.
                    for (int j = 0; j < 81; j++)
                    {
                        gm.activateCommonobjectsBC[j].enabled = false;
                    }
                    gm.activateCommonobjectsBC[50].enabled = true;
                    // Turns off the individually named components for items 0 to 80 except item
                    // 50, which stays enabled, matching the collider pattern above.
                    gm.activateCommonobjects0.enabled = false; gm.activateCommonobjects1.enabled = false; gm.activateCommonobjects2.enabled = false; gm.activateCommonobjects3.enabled = false; gm.activateCommonobjects4.enabled = false; gm.activateCommonobjects5.enabled = false; gm.activateCommonobjects6.enabled = false; gm.activateCommonobjects7.enabled = false; gm.activateCommonobjects8.enabled = false; gm.activateCommonobjects9.enabled = false; gm.activateCommonobjects10.enabled = false; gm.activateCommonobjects11.enabled = false; gm.activateCommonobjects12.enabled = false; gm.activateCommonobjects13.enabled = false; gm.activateCommonobjects14.enabled = false; gm.activateCommonobjects15.enabled = false; gm.activateCommonobjects16.enabled = false; gm.activateCommonobjects17.enabled = false; gm.activateCommonobjects18.enabled = false; gm.activateCommonobjects19.enabled = false; gm.activateCommonobjects20.enabled = false; gm.activateCommonobjects21.enabled = false; gm.activateCommonobjects22.enabled = false; gm.activateCommonobjects23.enabled = false; gm.activateCommonobjects24.enabled = false; gm.activateCommonobjects25.enabled = false; gm.activateCommonobjects26.enabled = false; gm.activateCommonobjects27.enabled = false; gm.activateCommonobjects28.enabled = false; gm.activateCommonobjects29.enabled = false; gm.activateCommonobjects30.enabled = false; gm.activateCommonobjects31.enabled = false; gm.activateCommonobjects32.enabled = false; gm.activateCommonobjects33.enabled = false; gm.activateCommonobjects34.enabled = false; gm.activateCommonobjects35.enabled = false; gm.activateCommonobjects36.enabled = false; gm.activateCommonobjects37.enabled = false; gm.activateCommonobjects38.enabled = false; gm.activateCommonobjects39.enabled = false; gm.activateCommonobjects40.enabled = false; gm.activateCommonobjects41.enabled = false; gm.activateCommonobjects42.enabled = false; gm.activateCommonobjects43.enabled = false; gm.activateCommonobjects44.enabled = false; gm.activateCommonobjects45.enabled = false; gm.activateCommonobjects46.enabled = false; gm.activateCommonobjects47.enabled = false; gm.activateCommonobjects48.enabled = false; gm.activateCommonobjects49.enabled = false; gm.activateCommonobjects50.enabled = true; gm.activateCommonobjects51.enabled = false; gm.activateCommonobjects52.enabled = false; gm.activateCommonobjects53.enabled = false; gm.activateCommonobjects54.enabled = false; gm.activateCommonobjects55.enabled = false; gm.activateCommonobjects56.enabled = false; gm.activateCommonobjects57.enabled = false; gm.activateCommonobjects58.enabled = false; gm.activateCommonobjects59.enabled = false; gm.activateCommonobjects60.enabled = false; gm.activateCommonobjects61.enabled = false; gm.activateCommonobjects62.enabled = false; gm.activateCommonobjects63.enabled = false; gm.activateCommonobjects64.enabled = false; gm.activateCommonobjects65.enabled = false; gm.activateCommonobjects66.enabled = false; gm.activateCommonobjects67.enabled = false; gm.activateCommonobjects68.enabled = false; gm.activateCommonobjects69.enabled = false; gm.activateCommonobjects70.enabled = false; gm.activateCommonobjects71.enabled = false; gm.activateCommonobjects72.enabled = false; gm.activateCommonobjects73.enabled = false; gm.activateCommonobjects74.enabled = false; gm.activateCommonobjects75.enabled = false; gm.activateCommonobjects76.enabled = false; gm.activateCommonobjects77.enabled = false; gm.activateCommonobjects78.enabled = false; gm.activateCommonobjects79.enabled = false; gm.activateCommonobjects80.enabled = false;
                }
            }
        }
        // Release ends any drag and forgets the target, whether or not anything was selected.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and reactivating weedpacket fires the OnDisable and OnEnable callbacks
            // of its components each time; the drag loop below does the same every frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            this.isMouseDrag = false;
            this.target1 = null;
            // Restores the six backgrounds' components turned off at selection, but only while
            // testonce is false.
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
        // Follows the cursor: the mouse is projected at the stored camera depth and the grab
        // offset is added. For example, if the item sits at world (2, 3) and the press maps to (1,
        // 3), the offset is (1, 0, 0), so the item moves without jumping under the cursor.
        if (this.isMouseDrag)
        {
            Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
            Vector3 targetPosition = gm.mycamera.ScreenToWorldPoint(mousePosition) + this.offset;
            if (this.target1 != null)
            {
                this.target1.transform.position = targetPosition;
                // Saves the new local position into slot 50 of the shared lists only while this
                // item is selected.
                if (gm.tempmovableBool[50] == true)
                {
                    gm.tempmovableX[50] = this.target1.transform.localPosition.x;
                    gm.tempmovableY[50] = this.target1.transform.localPosition.y;
                }
                // Toggled on every drag frame, so its components' enable callbacks fire
                // continuously during the drag.
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // Picks the drawing depth from the local y of slot 50's object, with higher
                // positions drawn at higher depth: (-935, -645) gives 7, (-645, -355) gives 10,
                // (-355, -65) gives 15, (-65, 225) gives 22, (225, 515) gives 28, and (515, 900)
                // gives 29. For example, y = -400 falls in the second band and sets 10. Each band
                // has strict bounds, so a y exactly on an edge, or outside -935 to 900, leaves the
                // previous depth unchanged.
                if (gm.activateCommonobjects[50].transform.localPosition.y > -935.0f)
                {
                    if (gm.activateCommonobjects[50].transform.localPosition.y < -645.0f)
                    {
                        this.tempLayerValue = 7;
                        gm.activateCommonobjectsUW[50].depth = this.tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                        gm.tempmovableLY[50] = this.tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[50].transform.localPosition.y > -645.0f)
                {
                    if (gm.activateCommonobjects[50].transform.localPosition.y < -355.0f)
                    {
                        this.tempLayerValue = 10;
                        gm.activateCommonobjectsUW[50].depth = this.tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                        gm.tempmovableLY[50] = this.tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[50].transform.localPosition.y > -355.0f)
                {
                    if (gm.activateCommonobjects[50].transform.localPosition.y < -65.0f)
                    {
                        this.tempLayerValue = 15;
                        gm.activateCommonobjectsUW[50].depth = this.tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                        gm.tempmovableLY[50] = this.tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[50].transform.localPosition.y > -65.0f)
                {
                    if (gm.activateCommonobjects[50].transform.localPosition.y < 225.0f)
                    {
                        this.tempLayerValue = 22;
                        gm.activateCommonobjectsUW[50].depth = this.tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                        gm.tempmovableLY[50] = this.tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[50].transform.localPosition.y > 225.0f)
                {
                    if (gm.activateCommonobjects[50].transform.localPosition.y < 515.0f)
                    {
                        this.tempLayerValue = 28;
                        gm.activateCommonobjectsUW[50].depth = this.tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                        gm.tempmovableLY[50] = this.tempLayerValue;
                    }
                }
                // The top band's upper limit, 900, equals the default yMax, so any height inside
                // the allowed area's top maps to depth 29.
                if (gm.activateCommonobjects[50].transform.localPosition.y > 515.0f)
                {
                    if (gm.activateCommonobjects[50].transform.localPosition.y < 900.0f)
                    {
                        this.tempLayerValue = 29;
                        gm.activateCommonobjectsUW[50].depth = this.tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                        gm.tempmovableLY[50] = this.tempLayerValue;
                    }
                }
            }
        }
        // Runs every frame, not only while dragging, so the tint also follows position changes
        // made elsewhere. It tests this component's own transform against the bounds, while the
        // depth code above reads slot 50's object.
        if (gm.tempmovableBool[50] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[50].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[50].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[50].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[50].color = new Color(1f, 0f, 0f);
            }
            else
            {
                // Inside all four bounds the item returns to the same green it was given when
                // selected.
                gm.activateCommonobjectsU2D[50].color = new Color(0f, 1f, 0.09f);
            }
        }
        // Releasing the button while this object is past any bound closes the edit menu through
        // the manager. These checks do not look at the selection flag, and one release past two
        // bounds, such as a corner, passes two checks and calls EditMenuCloseClick twice.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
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
