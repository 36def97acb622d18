using System;
using UnityEngine;

public class DragMove59 : MonoBehaviour
{
    /// <summary>
    /// Set on a press only when flag 58 is already set, and cleared on release; while it stays
    /// true, Update moves target1 to follow the cursor every frame.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// These four bounds are tested against this component's own local position, not target1's;
    /// outside them the tint turns red and a release calls EditMenuCloseClick.
    /// </summary>
    public float xMax;
    public float xMin;
    public float yMax;
    public float yMin;
    /// <summary>
    /// Only the z component is reused: it is the target's depth from the camera at the press, so
    /// the dragged object stays at that same depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the target and the point under the cursor at the press, so the
    /// object keeps its grip point instead of jumping; for example, target x = 5 and cursor world x
    /// = 3 give an offset of 2, so a cursor at 4 moves the target to 6.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// The object hit by the last press, or null when nothing was hit; it is cleared on every
    /// release.
    /// </summary>
    private GameObject target1;
    /// <summary>
    /// Looked up once in Start and used by every other method here, so none of them can run before
    /// it is found.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// Holds the depth picked by the last matching height band during a drag.
    /// </summary>
    private int tempLayerValue;

    /// <summary>
    /// These are the default bounds; Unity applies serialized inspector values after construction,
    /// so a scene can replace them.
    /// </summary>
    public DragMove59()
    {
        xMax = 330f;
        xMin = -330f;
        yMax = 885f;
        yMin = -885f;
    }

    private void Start()
    {
        // FindObjectOfType returns the first active GameManager it finds, and the result is reused
        // for the life of the component.
        gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
    }

    private void OnEnable()
    {
        // Clears drag state when the component is enabled in the same frame the left button is
        // released, so a drag does not carry over.
        if (UnityEngine.Input.GetMouseButtonUp(0))
        {
            this.isMouseDrag = false;
            this.target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from gm.mycamera through the mouse position and returns the GameObject of the
    /// first collider hit, or null; hit is filled by the raycast either way.
    /// </summary>
    private UnityEngine.GameObject ReturnClickedObject(out UnityEngine.RaycastHit hit)
    {
        UnityEngine.GameObject result = null;
        UnityEngine.Ray ray = this.gm.mycamera.ScreenPointToRay(UnityEngine.Input.mousePosition);
        if (UnityEngine.Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
        {
            result = ((UnityEngine.Component)hit.collider).gameObject;
        }
        return result;
    }

    private void Update()
    {
        // A press runs both paths: it can start a drag, and it can select this object and open the
        // edit menu.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Presses that hit nothing, or land while the edit menu is already open, start
            // nothing.
            if (target1 != null && !gm.EditMenu.activeSelf)
            {
                // The drag check runs before the selection block, so the press that first sets
                // flag 58 does not itself start a drag.
                if (gm.tempmovableBool[58])
                {
                    this.isMouseDrag = true;
                    this.screenPosition = this.gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // The cursor is converted to world space at the target's saved depth, so the
                    // offset measures only the in-plane difference.
                    this.offset = target1.transform.position - this.gm.mycamera.ScreenToWorldPoint(new UnityEngine.Vector3(UnityEngine.Input.mousePosition.x, UnityEngine.Input.mousePosition.y, this.screenPosition.z));
                }
                // Selects only when the hit object has this exact name and every flag from 0 to 80
                // except 58 is false, so nothing else is selected at the time.
                if (target1.name == "movable59" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[0] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
                {
                    // Clearing all 81 flags and then setting 58 leaves exactly one flag set.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[58] = true;
                    gm.EditMenu.SetActive(true);
                    // The label shows the layer value stored for slot 58 before any drag changes
                    // it.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[58];
                    // Green marks a selected object inside its bounds; the bounds check below uses
                    // the same color.
                    gm.activateCommonobjectsU2D[58].color = new Color(0f, 1f, 0.09f);
                    // The exit layout collider and the six background pairs, indexes 0 to 5, are
                    // switched off so clicks do not reach them while this object is being edited.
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
                    // With testonce false, the release branch below turns the six background pairs
                    // back on.
                    gm.testonce = false;
                    // All 81 colliders are switched off and then only 58 is switched back on, so
                    // later raycasts can hit only this object.
                    for (int j = 0; j < 81; j++)
                    {
                        gm.activateCommonobjectsBC[j].enabled = false;
                    }
                    gm.activateCommonobjectsBC[58].enabled = true;
                    // The same on/off pattern is applied to the individually named fields: every
                    // one is disabled except number 58.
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
                    gm.activateCommonobjects58.enabled = true;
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
        // A release ends any drag whether or not one was running.
        if (UnityEngine.Input.GetMouseButtonUp(0))
        {
            // Turning weedpacket off and then on makes Unity run OnDisable and then OnEnable on
            // its components.
            this.gm.weedpacket.SetActive(false);
            this.gm.weedpacket.SetActive(true);
            this.isMouseDrag = false;
            this.target1 = null;
            // Restores the six background pairs turned off at selection, but only while testonce
            // is still false.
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
        // Runs every frame between a press that started a drag and the next release.
        if (this.isMouseDrag)
        {
            UnityEngine.Vector3 value = new UnityEngine.Vector3(UnityEngine.Input.mousePosition.x, UnityEngine.Input.mousePosition.y, this.screenPosition.z);
            // The cursor is projected at the saved depth and the grip offset is added back; for
            // example, a cursor at world (4, 2) with offset (2, 0) puts the target at (6, 2).
            UnityEngine.Vector3 worldPosition = this.gm.mycamera.ScreenToWorldPoint(value) + this.offset;
            if (this.target1 != null)
            {
                this.target1.transform.position = worldPosition;
                // The position is stored in local coordinates, and only while slot 58 is selected.
                if (this.gm.tempmovableBool[58])
                {
                    this.gm.tempmovableX[58] = this.target1.transform.localPosition.x;
                    this.gm.tempmovableY[58] = this.target1.transform.localPosition.y;
                }
                this.gm.weedpacket.SetActive(false);
                this.gm.weedpacket.SetActive(true);
                // These six bands use activateCommonobjects[58]'s local y, not target1's, and map
                // the open ranges (-885,-600), (-600,-310), (-310,-20), (-20,270), (270,560) and
                // (560,855) to depths 7, 10, 15, 22, 28 and 29. For example, y = 100 falls in the
                // fourth band and gives depth 22. A y exactly on a boundary, or at or above 855,
                // matches no band and keeps the previous depth. Each match also updates the label
                // and tempmovableLY[58].
                if (this.gm.activateCommonobjects[58].transform.localPosition.y > -885f && this.gm.activateCommonobjects[58].transform.localPosition.y < -600f)
                {
                    this.tempLayerValue = 7;
                    this.gm.activateCommonobjectsUW[58].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[58] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[58].transform.localPosition.y > -600f && this.gm.activateCommonobjects[58].transform.localPosition.y < -310f)
                {
                    this.tempLayerValue = 10;
                    this.gm.activateCommonobjectsUW[58].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[58] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[58].transform.localPosition.y > -310f && this.gm.activateCommonobjects[58].transform.localPosition.y < -20f)
                {
                    this.tempLayerValue = 15;
                    this.gm.activateCommonobjectsUW[58].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[58] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[58].transform.localPosition.y > -20f && this.gm.activateCommonobjects[58].transform.localPosition.y < 270f)
                {
                    this.tempLayerValue = 22;
                    this.gm.activateCommonobjectsUW[58].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[58] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[58].transform.localPosition.y > 270f && this.gm.activateCommonobjects[58].transform.localPosition.y < 560f)
                {
                    this.tempLayerValue = 28;
                    this.gm.activateCommonobjectsUW[58].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[58] = this.tempLayerValue;
                }
                if (this.gm.activateCommonobjects[58].transform.localPosition.y > 560f && this.gm.activateCommonobjects[58].transform.localPosition.y < 855f)
                {
                    this.tempLayerValue = 29;
                    this.gm.activateCommonobjectsUW[58].depth = this.tempLayerValue;
                    this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
                    this.gm.tempmovableLY[58] = this.tempLayerValue;
                }
            }
        }
        // Runs every frame while slot 58 is selected: red if any of the four bounds is exceeded,
        // otherwise green. For example, a local x of 400 is greater than 330 and gives red.
        if (this.gm.tempmovableBool[58])
        {
            if (this.transform.localPosition.x > this.xMax)
            {
                this.gm.activateCommonobjectsU2D[58].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < this.xMin)
            {
                this.gm.activateCommonobjectsU2D[58].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > this.yMax)
            {
                this.gm.activateCommonobjectsU2D[58].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < this.yMin)
            {
                this.gm.activateCommonobjectsU2D[58].color = new Color(1f, 0f, 0f);
            }
            else
            {
                this.gm.activateCommonobjectsU2D[58].color = new Color(0f, 1f, 0.09f);
            }
        }
        // Each of these four checks calls EditMenuCloseClick on its own, so a release with the
        // object past both an x bound and a y bound calls it twice.
        if (this.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
        // Like the three checks above, this runs on a release whether or not slot 58 is selected.
        if (this.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
        {
            this.gm.EditMenuCloseClick();
        }
    }
}
