/*
 * Makes one placeable object, named movable49 and stored at index 48 of the GameManager's arrays,
 * selectable and draggable, all driven from Update. A press casts a ray from gm.mycamera. If the
 * ray hits movable49 and no other flag in tempmovableBool is set, the object takes the selection:
 * it sets flag 48, opens EditMenu and switches off other objects' colliders and components. While
 * flag 48 is set, a later press starts a drag that moves the hit object, writes its local x and y
 * back to the GameManager and picks a draw depth from its height. Release ends the drag, and a
 * release with this object outside the xMin..xMax, yMin..yMax box calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove49 : MonoBehaviour
{
    /// <summary>
    /// Only its z is reused, which is the target's depth from the camera in screen space. Every
    /// drag frame converts the touch at that same depth, so the object stays on the plane where it
    /// was grabbed.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// This is the world-space gap between the object and the touch point at press time, and it is
    /// added back each frame. Example: an object at x 2 and a touch at x 1.5 give 0.5, so a touch
    /// moved to x 3 places the object at 3.5.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// These bounds are for this object's own local position and can be edited in the Inspector.
    /// They drive the red tint and the close-on-release checks at the end of Update. The defaults
    /// for yMin and yMax equal the outer edges of the depth bands.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 880f;
    public float yMin = -910f;

    /// <summary>
    /// Holds the object hit by the latest press, possibly null. It is replaced on every press and
    /// cleared on release, so a drag lasts only from press to release.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Found once in Start and used for every camera, flag and UI access. Nothing here tests it for
    /// null, so a GameManager has to be in the scene.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// Set on a press that starts a drag and cleared on release; while it is true, Update
    /// repositions target1 every frame.
    /// </summary>
    public bool isMouseDrag = false;
    /// <summary>
    /// Holds the last depth chosen by the height bands (7, 10, 15, 22, 28 or 29). It keeps its old
    /// value when the height falls in no band.
    /// </summary>
    int tempLayerValue;

    void Start()
    {
        // FindObjectOfType returns the first active GameManager it finds in the scene, so exactly
        // one is expected.
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }
void OnEnable()
{
// If the component is enabled in the same frame that the button is released, any drag state is
// dropped here.
if(Input.GetMouseButtonUp(0))
{
isMouseDrag=false;
target1 = null;
}
}

    /// <summary>
    /// Casts a ray from gm.mycamera through the pointer and returns the GameObject of the first
    /// collider hit, or null when nothing is hit. The hit details come back through the out
    /// parameter.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        else
        {
            target = null;
        }
        return target;
    }

    // Update is called once per frame
    void Update()
    {
        // Press handling: find what was hit, then possibly start a drag and possibly take the
        // selection, in that order.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // A press does nothing while EditMenu is open or when the ray misses, so a drag can
            // only begin while the menu is closed.
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
                // This runs before the selection block below, so the tap that first selects
                // movable49 starts a drag only if flag 48 was already set. The hit object is not
                // checked by name here.
                if (gm.tempmovableBool[48])
                {
                    isMouseDrag = true;
                    // Records the target's screen depth and the grab offset that every drag frame
                    // uses.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selection needs the hit name to be movable49 and every flag from 0 to 80 except
                // 48 to be false, that is, no other index holds a set flag. Flag 48 itself may be
                // either value.
                if (
                    target1.name == "movable49"
                    //object I want to check are put above this line
                    && ( //this line is always same
                    gm.tempmovableBool[1] == false &&
                    gm.tempmovableBool[2] == false &&
                    gm.tempmovableBool[3] == false &&
                    gm.tempmovableBool[4] == false &&
                    gm.tempmovableBool[5] == false &&
                    gm.tempmovableBool[6] == false &&
                    gm.tempmovableBool[7] == false &&
                    gm.tempmovableBool[8] == false &&
                    gm.tempmovableBool[9] == false &&
                    gm.tempmovableBool[10] == false &&
                    gm.tempmovableBool[11] == false &&
                    gm.tempmovableBool[12] == false &&
                    gm.tempmovableBool[13] == false &&
                    gm.tempmovableBool[14] == false &&
                    gm.tempmovableBool[15] == false &&
                    gm.tempmovableBool[16] == false &&
                    gm.tempmovableBool[17] == false &&
                    gm.tempmovableBool[18] == false &&
                    gm.tempmovableBool[19] == false &&
                    gm.tempmovableBool[20] == false &&
                    gm.tempmovableBool[21] == false &&
                    gm.tempmovableBool[22] == false &&
                    gm.tempmovableBool[23] == false &&
                    gm.tempmovableBool[24] == false &&
                    gm.tempmovableBool[25] == false &&
                    gm.tempmovableBool[26] == false &&
                    gm.tempmovableBool[27] == false &&
                    gm.tempmovableBool[28] == false &&
                    gm.tempmovableBool[29] == false &&
                    gm.tempmovableBool[30] == false &&
                    gm.tempmovableBool[31] == false &&
                    gm.tempmovableBool[32] == false &&
                    gm.tempmovableBool[33] == false &&
                    gm.tempmovableBool[34] == false &&
                    gm.tempmovableBool[35] == false &&
                    gm.tempmovableBool[36] == false &&
                    gm.tempmovableBool[37] == false &&
                    gm.tempmovableBool[38] == false &&
                    gm.tempmovableBool[39] == false &&
                    gm.tempmovableBool[40] == false &&
                    gm.tempmovableBool[41] == false &&
                    gm.tempmovableBool[42] == false &&
                    gm.tempmovableBool[43] == false &&
                    gm.tempmovableBool[44] == false &&
                    gm.tempmovableBool[45] == false &&
                    gm.tempmovableBool[46] == false &&
                    gm.tempmovableBool[47] == false &&
                    gm.tempmovableBool[0] == false &&
                    gm.tempmovableBool[49] == false &&
                    gm.tempmovableBool[50] == false &&
                    gm.tempmovableBool[51] == false &&
                    gm.tempmovableBool[52] == false &&
                    gm.tempmovableBool[53] == false &&
                    gm.tempmovableBool[54] == false &&
                    gm.tempmovableBool[55] == false &&
                    gm.tempmovableBool[56] == false &&
                    gm.tempmovableBool[57] == false &&
                    gm.tempmovableBool[58] == false &&
                    gm.tempmovableBool[59] == false &&
                    gm.tempmovableBool[60] == false &&
                gm.tempmovableBool[61] == false &&
                    gm.tempmovableBool[62] == false &&
                    gm.tempmovableBool[63] == false &&
                    gm.tempmovableBool[64] == false &&
                    gm.tempmovableBool[65] == false &&
                    gm.tempmovableBool[66] == false &&
                    gm.tempmovableBool[67] == false &&
                    gm.tempmovableBool[68] == false &&
                    gm.tempmovableBool[69] == false &&
                    gm.tempmovableBool[70] == false &&
                    gm.tempmovableBool[71] == false &&
                    gm.tempmovableBool[72] == false &&
                    gm.tempmovableBool[73] == false &&
                    gm.tempmovableBool[74] == false &&
                    gm.tempmovableBool[75] == false &&
                    gm.tempmovableBool[76] == false &&
                gm.tempmovableBool[77] == false &&
                    gm.tempmovableBool[78] == false &&
                    gm.tempmovableBool[79] == false &&
                gm.tempmovableBool[80] == false
                    ))
                {//object I want to check are put below this line
                    // Clears all 81 flags and then sets only 48, so exactly one selection flag is
                    // on afterwards.
                    for (int k = 0; k < 81; k++)
                    {
                        gm.tempmovableBool[k] = false;
                    }
                    gm.tempmovableBool[48] = true;
                    gm.EditMenu.SetActive(true);
                    // Shows the layer already stored in tempmovableLY[48]; drags overwrite the
                    // label later.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[48];
                    // This is the same green used for the in-bounds tint near the end of Update.
                    gm.activateCommonobjectsU2D[48].color = new Color(0f, 1f, 0.09f, 1);
                    var tempexitmovableColli = gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>();
                    // GetComponentInChildren also searches ExitLayout itself, so the first
                    // BoxCollider found on it or its children is disabled. Nothing in this script
                    // turns it back on.
                    tempexitmovableColli.enabled = false;
                    for (int z = 0; z < 6; z++) //背景オブジェクトの取得
                    {
                        // These six background pairs stay off only until release: testonce is set
                        // false just below, and the release block turns all six back on when
                        // testonce is false.
                        gm.BGSUDSV[z].enabled = false;
                        gm.BGSBC[z].enabled = false;
                    }
                    gm.testonce = false;
                    for (int j = 0; j < 81; j++)
                    {
                        gm.activateCommonobjectsBC[j].enabled = false;
                    }
                    // Disabling every BoxCollider in the array and then re-enabling index 48
                    // leaves this object's collider as the only one among them that later presses
                    // can hit.
                    gm.activateCommonobjectsBC[48].enabled = true;
                    // Same pattern for the numbered fields: every one is disabled except
                    // activateCommonobjects48.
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
                    gm.activateCommonobjects48.enabled = true;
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
        // Release runs before the drag and bounds code further down. So in the release frame the
        // object is not moved again, and the bounds checks see its last dragged position.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and reactivating weedpacket in one frame makes Unity run OnDisable and
            // then OnEnable on its active components. The drag loop does the same thing every
            // frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // testonce is only ever cleared in this script, at selection. After a selection, every
            // release here therefore re-enables the six background pairs.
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

        // Each frame of a drag, the pointer is converted back to world space at the grabbed depth,
        // and the offset is added.
        if (isMouseDrag)
        {
            // track mouse position.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // convert screen position to world position with offset changes.
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
            // It will update target gameobject's current postion.
            if (target1 != null)
            {
                // Sets the world position, while the values saved below are local, relative to the
                // parent.
                target1.transform.position = currentPosition;
                //savepos処理
                if (gm.tempmovableBool[48])
                {
                    // Coordinates are stored only while flag 48 holds the selection, so dragging
                    // without it saves nothing.
                    gm.tempmovableX[48] = target1.transform.localPosition.x;
                    gm.tempmovableY[48] = target1.transform.localPosition.y;
                }
                // Same weedpacket off-then-on toggle as on release, repeated every drag frame.
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                //タップした高さから層を指定
                if (gm.activateCommonobjects[48].transform.localPosition.y > -910f)
                {
                    // The height bands read the local y of activateCommonobjects[48], not of
                    // target1. Each band sets the depth, the label and tempmovableLY[48] together:
                    // (-910,-625) gives 7, (-625,-335) gives 10, (-335,-45) gives 15, (-45,245)
                    // gives 22, (245,535) gives 28 and (535,880) gives 29. Every comparison is
                    // strict, so a y exactly on an edge such as -625, or outside -910..880,
                    // matches no band and the previous depth stays. Example: y 100 passes only the
                    // -45..245 test and gets 22.
                    if (gm.activateCommonobjects[48].transform.localPosition.y < -625)
                    {
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[48].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[48] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[48].transform.localPosition.y > -625)
                {
                    if (gm.activateCommonobjects[48].transform.localPosition.y < -335)
                    {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[48].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[48] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[48].transform.localPosition.y > -335)
                {
                    if (gm.activateCommonobjects[48].transform.localPosition.y < -45)
                    {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[48].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[48] = tempLayerValue;

                    }
                }
                if (gm.activateCommonobjects[48].transform.localPosition.y > -45)
                {
                    if (gm.activateCommonobjects[48].transform.localPosition.y < 245)
                    {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[48].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[48] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[48].transform.localPosition.y > 245)
                {
                    if (gm.activateCommonobjects[48].transform.localPosition.y < 535)
                    {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[48].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[48] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[48].transform.localPosition.y > 535)
                {
                    if (gm.activateCommonobjects[48].transform.localPosition.y < 880)
                    {
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[48].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[48] = tempLayerValue;
                    }
                }
            }
        }

        // This tint runs every frame while flag 48 is set, whether or not a drag is active, and it
        // reads this script's own transform. The checks form an else-if chain, so any single bound
        // exceeded gives red (1,0,0). Only a position inside all four bounds gets the green set at
        // selection.
        if (gm.tempmovableBool[48])//ここから最後まで
        {
            //右端超えたとき色染め
            if (transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[48].color = new Color(1f, 0f, 0f, 1);
            }
            //左端超えたとき色染め
            else if (transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[48].color = new Color(1f, 0f, 0f, 1);
            }
            //上部超えたとき色染め
            else if (transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[48].color = new Color(1f, 0f, 0f, 1);
            }
            //下部超えたとき色染め
            else if (transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[48].color = new Color(1f, 0f, 0f, 1);
            }
            else
            {
                gm.activateCommonobjectsU2D[48].color = new Color(0f, 1f, 0.09f, 1);
            }
        }
        //右端超えたとき移動じゃなくリフレッシュ
        if (transform.localPosition.x > xMax)
        {
            // When this object is past xMax, a release closes the edit menu instead of keeping the
            // drop. These four checks run whether or not flag 48 is set. They are separate ifs, so
            // a drop past a corner, such as x 400 and y 900 with the default bounds, calls
            // EditMenuCloseClick twice.
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        //左端超えたとき移動じゃなくリフレッシュ
        if (transform.localPosition.x < xMin)
        {
            // Same release-only close for a drop left of xMin, default -330.
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        //上端超えたとき移動じゃなくリフレッシュ
        if (transform.localPosition.y > yMax)
        {
            // Same release-only close for a drop above yMax, default 880, which is the top edge of
            // the highest depth band.
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        //下端超えたとき移動じゃなくリフレッシュ
        if (transform.localPosition.y < yMin)
        {
            // Last of the four checks: a release below yMin, default -910, the lower edge of the
            // deepest depth band, also closes the menu.
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
    }
}
