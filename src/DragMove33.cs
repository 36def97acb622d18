/*
 * Handles the decoration kept in slot 32 of the GameManager's per-item arrays: clicking the object
 * named movable33, while no slot is flagged and the edit menu is hidden, flags slot 32, opens the
 * edit menu and disables every other item collider and the background controls. From then on, a
 * drag that has begun moves the clicked object with the cursor, stores its local x and y in slot
 * 32, and sets its draw depth from the height band it lies in. While slot 32 is flagged, the
 * sprite is tinted green inside the x/y limits and red outside them, and releasing the button
 * outside the limits calls the manager's close handler. All shared state lives on the GameManager
 * found in Start, which every later method dereferences.
 */
using UnityEngine;


public class DragMove33 : MonoBehaviour
{

    /// <summary>
    /// Screen-space position of the dragged object at the moment the drag began; only its z (depth
    /// from the camera) is reused while dragging, so the object stays at the same distance from the
    /// camera.
    /// </summary>
    private Vector3 screenPosition;

    /// <summary>
    /// World-space gap between the object's pivot and the point under the cursor at drag start,
    /// added back every frame so the object keeps its grip point instead of snapping its pivot to
    /// the cursor.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Whatever collider the last press hit, not necessarily movable33; cleared on every release.
    /// </summary>
    private GameObject target1;

    private GameManager gm;

    /// <summary>
    /// Public so other scripts can read it; true from a press that starts a drag until the next
    /// release.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Last depth chosen by the height bands in Update; it keeps its value when y falls in no band.
    /// </summary>
    private int tempLayerValue;

    /// <summary>
    /// Inspector-editable limits on this object's local position; outside them the sprite turns red
    /// and a release closes the edit menu. The layer bands in Update use their own literal -245 and
    /// 1465, so changing yMin or yMax does not move those bands.
    /// </summary>
    public float xMax = 330f;

    public float xMin = -330f;

    public float yMax = 1465f;

    public float yMin = -245f;


    void Start()
    {
        // Takes the first active GameManager in the scene; if there is none, gm stays null and
        // Update throws on its first access.
        this.gm = (GameManager)Object.FindObjectOfType(typeof(GameManager));
    }

    void OnEnable()
    {
        // If the component is re-enabled on the same frame the button is released, this clears any
        // leftover drag so the object does not follow the cursor without a press.
        if (Input.GetMouseButtonUp(0))
        {
            this.isMouseDrag = false;
            this.target1 = null;
        }
    }

    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject result = null;
        // No maxDistance is passed, so the cast uses Unity's default unlimited range; scaling the
        // direction by 10 changes only its length, not how far the ray reaches.
        Ray ray = this.gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
        {
            result = hit.collider.gameObject;
        }
        return result;
    }

    void Update()
    {
        // Press handling runs before release and drag handling in the same frame, so a press and a
        // release in one frame start and end a drag at once.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit raycastHit = default(RaycastHit);
            this.target1 = this.ReturnClickedObject(out raycastHit);
            // Nothing on a press is handled while the edit menu is open.
            if (this.target1 != null && !this.gm.EditMenu.activeSelf)
            {
                // A drag starts only if slot 32 was already flagged before this press; the
                // selection below sets the flag afterwards, so the press that selects the item
                // does not also start a drag.
                if (this.gm.tempmovableBool[32])
                {
                    this.isMouseDrag = true;
                    this.screenPosition = this.gm.mycamera.WorldToScreenPoint(this.target1.transform.position);
                    // Example: pivot at world (10, 5, 0), cursor maps to (8, 4, 0) at the pivot's
                    // depth, so offset is (2, 1, 0) and the pivot stays 2 right and 1 up from the
                    // cursor.
                    this.offset = this.target1.transform.position - this.gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
                }
                // Selection needs the hit object to be movable33 and every slot except 32 to be
                // unflagged; slot 32 itself is not tested, so clicking it again while flagged
                // passes this check as long as the edit menu is hidden.
                if (this.target1.name == "movable33" && !this.gm.tempmovableBool[1] && !this.gm.tempmovableBool[2] && !this.gm.tempmovableBool[3] && !this.gm.tempmovableBool[4] && !this.gm.tempmovableBool[5] && !this.gm.tempmovableBool[6] && !this.gm.tempmovableBool[7] && !this.gm.tempmovableBool[8] && !this.gm.tempmovableBool[9] && !this.gm.tempmovableBool[10] && !this.gm.tempmovableBool[11] && !this.gm.tempmovableBool[12] && !this.gm.tempmovableBool[13] && !this.gm.tempmovableBool[14] && !this.gm.tempmovableBool[15] && !this.gm.tempmovableBool[16] && !this.gm.tempmovableBool[17] && !this.gm.tempmovableBool[18] && !this.gm.tempmovableBool[19] && !this.gm.tempmovableBool[20] && !this.gm.tempmovableBool[21] && !this.gm.tempmovableBool[22] && !this.gm.tempmovableBool[23] && !this.gm.tempmovableBool[24] && !this.gm.tempmovableBool[25] && !this.gm.tempmovableBool[26] && !this.gm.tempmovableBool[27] && !this.gm.tempmovableBool[28] && !this.gm.tempmovableBool[29] && !this.gm.tempmovableBool[30] && !this.gm.tempmovableBool[31] && !this.gm.tempmovableBool[0] && !this.gm.tempmovableBool[33] && !this.gm.tempmovableBool[34] && !this.gm.tempmovableBool[35] && !this.gm.tempmovableBool[36] && !this.gm.tempmovableBool[37] && !this.gm.tempmovableBool[38] && !this.gm.tempmovableBool[39] && !this.gm.tempmovableBool[40] && !this.gm.tempmovableBool[41] && !this.gm.tempmovableBool[42] && !this.gm.tempmovableBool[43] && !this.gm.tempmovableBool[44] && !this.gm.tempmovableBool[45] && !this.gm.tempmovableBool[46] && !this.gm.tempmovableBool[47] && !this.gm.tempmovableBool[48] && !this.gm.tempmovableBool[49] && !this.gm.tempmovableBool[50] && !this.gm.tempmovableBool[51] && !this.gm.tempmovableBool[52] && !this.gm.tempmovableBool[53] && !this.gm.tempmovableBool[54] && !this.gm.tempmovableBool[55] && !this.gm.tempmovableBool[56] && !this.gm.tempmovableBool[57] && !this.gm.tempmovableBool[58] && !this.gm.tempmovableBool[59] && !this.gm.tempmovableBool[60] && !this.gm.tempmovableBool[61] && !this.gm.tempmovableBool[62] && !this.gm.tempmovableBool[63] && !this.gm.tempmovableBool[64] && !this.gm.tempmovableBool[65] && !this.gm.tempmovableBool[66] && !this.gm.tempmovableBool[67] && !this.gm.tempmovableBool[68] && !this.gm.tempmovableBool[69] && !this.gm.tempmovableBool[70] && !this.gm.tempmovableBool[71] && !this.gm.tempmovableBool[72] && !this.gm.tempmovableBool[73] && !this.gm.tempmovableBool[74] && !this.gm.tempmovableBool[75] && !this.gm.tempmovableBool[76] && !this.gm.tempmovableBool[77] && !this.gm.tempmovableBool[78] && !this.gm.tempmovableBool[79] && !this.gm.tempmovableBool[80])
                {
                    // Clears all 81 flags and then sets only 32, so exactly one slot is marked as
                    // being edited; the arrays must hold at least 81 entries.
                    for (int i = 0; i < 81; i++)
                    {
                        this.gm.tempmovableBool[i] = false;
                    }
                    this.gm.tempmovableBool[32] = true;
                    this.gm.EditMenu.SetActive(true);
                    // Shows the depth stored for slot 32 until a drag recomputes it.
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.gm.tempmovableLY[32];
                    this.gm.activateCommonobjectsU2D[32].color = new Color(0f, 1f, 0.09f);
                    // Only the first BoxCollider under ExitLayout is disabled, which blocks clicks
                    // on that control while editing.
                    this.gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    this.gm.BGSUDSV[0].enabled = false;
                    this.gm.BGSBC[0].enabled = false;
                    this.gm.BGSUDSV[1].enabled = false;
                    this.gm.BGSBC[1].enabled = false;
                    this.gm.BGSUDSV[2].enabled = false;
                    this.gm.BGSBC[2].enabled = false;
                    this.gm.BGSUDSV[3].enabled = false;
                    this.gm.BGSBC[3].enabled = false;
                    this.gm.BGSUDSV[4].enabled = false;
                    this.gm.BGSBC[4].enabled = false;
                    this.gm.BGSUDSV[5].enabled = false;
                    this.gm.BGSBC[5].enabled = false;
                    // Cleared here so that the next release, which checks this flag, switches the
                    // six background scroll views and colliders back on.
                    this.gm.testonce = false;
                    // Disables every item collider and then enables only slot 32's, so later
                    // raycasts can hit only this item.
                    for (int j = 0; j < 81; j++)
                    {
                        this.gm.activateCommonobjectsBC[j].enabled = false;
                    }
                    this.gm.activateCommonobjectsBC[32].enabled = true;
                    // The numbered fields are separate components from the arrays above and follow
                    // the same rule: all are disabled except number 32.
                    this.gm.activateCommonobjects0.enabled = false;
                    this.gm.activateCommonobjects1.enabled = false;
                    this.gm.activateCommonobjects2.enabled = false;
                    this.gm.activateCommonobjects3.enabled = false;
                    this.gm.activateCommonobjects4.enabled = false;
                    this.gm.activateCommonobjects5.enabled = false;
                    this.gm.activateCommonobjects6.enabled = false;
                    this.gm.activateCommonobjects7.enabled = false;
                    this.gm.activateCommonobjects8.enabled = false;
                    this.gm.activateCommonobjects9.enabled = false;
                    this.gm.activateCommonobjects10.enabled = false;
                    this.gm.activateCommonobjects11.enabled = false;
                    this.gm.activateCommonobjects12.enabled = false;
                    this.gm.activateCommonobjects13.enabled = false;
                    this.gm.activateCommonobjects14.enabled = false;
                    this.gm.activateCommonobjects15.enabled = false;
                    this.gm.activateCommonobjects16.enabled = false;
                    this.gm.activateCommonobjects17.enabled = false;
                    this.gm.activateCommonobjects18.enabled = false;
                    this.gm.activateCommonobjects19.enabled = false;
                    this.gm.activateCommonobjects20.enabled = false;
                    this.gm.activateCommonobjects21.enabled = false;
                    this.gm.activateCommonobjects22.enabled = false;
                    this.gm.activateCommonobjects23.enabled = false;
                    this.gm.activateCommonobjects24.enabled = false;
                    this.gm.activateCommonobjects25.enabled = false;
                    this.gm.activateCommonobjects26.enabled = false;
                    this.gm.activateCommonobjects27.enabled = false;
                    this.gm.activateCommonobjects28.enabled = false;
                    this.gm.activateCommonobjects29.enabled = false;
                    this.gm.activateCommonobjects30.enabled = false;
                    this.gm.activateCommonobjects31.enabled = false;
                    this.gm.activateCommonobjects32.enabled = true;
                    this.gm.activateCommonobjects33.enabled = false;
                    this.gm.activateCommonobjects34.enabled = false;
                    this.gm.activateCommonobjects35.enabled = false;
                    this.gm.activateCommonobjects36.enabled = false;
                    this.gm.activateCommonobjects37.enabled = false;
                    this.gm.activateCommonobjects38.enabled = false;
                    this.gm.activateCommonobjects39.enabled = false;
                    this.gm.activateCommonobjects40.enabled = false;
                    this.gm.activateCommonobjects41.enabled = false;
                    this.gm.activateCommonobjects42.enabled = false;
                    this.gm.activateCommonobjects43.enabled = false;
                    this.gm.activateCommonobjects44.enabled = false;
                    this.gm.activateCommonobjects45.enabled = false;
                    this.gm.activateCommonobjects46.enabled = false;
                    this.gm.activateCommonobjects47.enabled = false;
                    this.gm.activateCommonobjects48.enabled = false;
                    this.gm.activateCommonobjects49.enabled = false;
                    this.gm.activateCommonobjects50.enabled = false;
                    this.gm.activateCommonobjects51.enabled = false;
                    this.gm.activateCommonobjects52.enabled = false;
                    this.gm.activateCommonobjects53.enabled = false;
                    this.gm.activateCommonobjects54.enabled = false;
                    this.gm.activateCommonobjects55.enabled = false;
                    this.gm.activateCommonobjects56.enabled = false;
                    this.gm.activateCommonobjects57.enabled = false;
                    this.gm.activateCommonobjects58.enabled = false;
                    this.gm.activateCommonobjects59.enabled = false;
                    this.gm.activateCommonobjects60.enabled = false;
                    this.gm.activateCommonobjects61.enabled = false;
                    this.gm.activateCommonobjects62.enabled = false;
                    this.gm.activateCommonobjects63.enabled = false;
                    this.gm.activateCommonobjects64.enabled = false;
                    this.gm.activateCommonobjects65.enabled = false;
                    this.gm.activateCommonobjects66.enabled = false;
                    this.gm.activateCommonobjects67.enabled = false;
                    this.gm.activateCommonobjects68.enabled = false;
                    this.gm.activateCommonobjects69.enabled = false;
                    this.gm.activateCommonobjects70.enabled = false;
                    this.gm.activateCommonobjects71.enabled = false;
                    this.gm.activateCommonobjects72.enabled = false;
                    this.gm.activateCommonobjects73.enabled = false;
                    this.gm.activateCommonobjects74.enabled = false;
                    this.gm.activateCommonobjects75.enabled = false;
                    this.gm.activateCommonobjects76.enabled = false;
                    this.gm.activateCommonobjects77.enabled = false;
                    this.gm.activateCommonobjects78.enabled = false;
                    this.gm.activateCommonobjects79.enabled = false;
                    this.gm.activateCommonobjects80.enabled = false;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            // Turning weedpacket off and on again each release makes Unity run its OnDisable and
            // OnEnable callbacks once more.
            this.gm.weedpacket.SetActive(false);
            this.gm.weedpacket.SetActive(true);
            this.isMouseDrag = false;
            this.target1 = null;
            // testonce was set false by the selection above, so the background controls disabled
            // there are enabled again on the next release.
            if (!this.gm.testonce)
            {
                this.gm.BGSUDSV[0].enabled = true;
                this.gm.BGSBC[0].enabled = true;
                this.gm.BGSUDSV[1].enabled = true;
                this.gm.BGSBC[1].enabled = true;
                this.gm.BGSUDSV[2].enabled = true;
                this.gm.BGSBC[2].enabled = true;
                this.gm.BGSUDSV[3].enabled = true;
                this.gm.BGSBC[3].enabled = true;
                this.gm.BGSUDSV[4].enabled = true;
                this.gm.BGSBC[4].enabled = true;
                this.gm.BGSUDSV[5].enabled = true;
                this.gm.BGSBC[5].enabled = true;
            }
        }
        if (this.isMouseDrag)
        {
            // The cursor is projected at the depth saved at drag start; with a z of zero,
            // ScreenToWorldPoint would return the camera position for every cursor point.
            Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
            Vector3 position2 = this.gm.mycamera.ScreenToWorldPoint(position) + this.offset;
            if (this.target1 != null)
            {
                // The world position is set first, then read back as a local position, so the
                // stored X and Y are relative to the parent.
                this.target1.transform.position = position2;
                if (this.gm.tempmovableBool[32])
                {
                    // Values are stored only while slot 32 is flagged, so dragging another hit
                    // object does not overwrite this slot.
                    this.gm.tempmovableX[32] = this.target1.transform.localPosition.x;
                    this.gm.tempmovableY[32] = this.target1.transform.localPosition.y;
                }
                // Repeated every drag frame, so weedpacket's enable callbacks run once per frame
                // while dragging.
                this.gm.weedpacket.SetActive(false);
                this.gm.weedpacket.SetActive(true);
                // Bands are tested on slot 32's object, not on target1, and use strict bounds, so
                // y exactly at -245, 45, 335, 630, 920, 1210 or 1465, or outside that range,
                // matches no band and the previous depth is kept. Example: y = 500 lies between
                // 335 and 630, so depth becomes 15.
                if (this.gm.activateCommonobjects[32].transform.localPosition.y > -245f && this.gm.activateCommonobjects[32].transform.localPosition.y < 45f)
                {
                    this.tempLayerValue = 7;
                    // The depth, the label text and the stored layer for slot 32 are set together,
                    // so all three always show the same value.
                    this.gm.activateCommonobjectsUW[32].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[32] = this.tempLayerValue;
                }
                // y between 45 and 335 gives depth 10; for example, y = 100 ends here.
                if (this.gm.activateCommonobjects[32].transform.localPosition.y > 45f && this.gm.activateCommonobjects[32].transform.localPosition.y < 335f)
                {
                    this.tempLayerValue = 10;
                    this.gm.activateCommonobjectsUW[32].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[32] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[32].transform.localPosition.y > 335f && this.gm.activateCommonobjects[32].transform.localPosition.y < 630f)
                {
                    this.tempLayerValue = 15;
                    this.gm.activateCommonobjectsUW[32].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[32] = this.tempLayerValue;
                }
                // y between 630 and 920 gives depth 22; only one band can match, because the
                // ranges do not overlap.
                if (this.gm.activateCommonobjects[32].transform.localPosition.y > 630f && this.gm.activateCommonobjects[32].transform.localPosition.y < 920f)
                {
                    this.tempLayerValue = 22;
                    this.gm.activateCommonobjectsUW[32].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[32] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[32].transform.localPosition.y > 920f && this.gm.activateCommonobjects[32].transform.localPosition.y < 1210f)
                {
                    this.tempLayerValue = 28;
                    this.gm.activateCommonobjectsUW[32].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[32] = this.tempLayerValue;
                }
                // The top band, between 1210 and 1465, gives 29, only one more than the band
                // below.
                if (this.gm.activateCommonobjects[32].transform.localPosition.y > 1210f && this.gm.activateCommonobjects[32].transform.localPosition.y < 1465f)
                {
                    this.tempLayerValue = 29;
                    this.gm.activateCommonobjectsUW[32].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[32] = this.tempLayerValue;
                }
            }
        }
        // The tint is recomputed every frame only while slot 32 is flagged; once the flag is
        // cleared, the last colour stays.
        if (this.gm.tempmovableBool[32])
        {
            // Limits are read from this component's own transform, not from target1 or slot 32's
            // object. Example: x = 350 is above xMax = 330, so the sprite turns red; x = 0 with y
            // = 500 stays green.
            if (base.transform.localPosition.x > this.xMax)
            {
                this.gm.activateCommonobjectsU2D[32].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.x < this.xMin)
            {
                this.gm.activateCommonobjectsU2D[32].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y > this.yMax)
            {
                this.gm.activateCommonobjectsU2D[32].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y < this.yMin)
            {
                this.gm.activateCommonobjectsU2D[32].color = new Color(1f, 0f, 0f);
            }
            else
            {
                this.gm.activateCommonobjectsU2D[32].color = new Color(0f, 1f, 0.09f);
            }
        }
        // These release checks do not depend on slot 32 being flagged, and each is tested
        // separately, so a position past both an x and a y limit calls the close handler twice on
        // the same release.
        if (base.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
        if (base.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
        if (base.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
        if (base.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
    }
}
