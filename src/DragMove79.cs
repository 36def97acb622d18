/*
 * Lets the player select, drag and re-layer one placed item, slot 78 in GameManager's parallel
 * arrays. A press raycasts into the scene. If slot 78 is already selected, the press starts a
 * drag. A tap on movable79 with no slot selected claims slot 78, opens the edit menu and turns off
 * input for every other slot and the background scroll views. While dragging, the object follows
 * the cursor, its local position is saved to GameManager and its draw depth is picked from six
 * height bands. A release ends the drag, restores the scroll views and closes the menu if this
 * object sits outside the xMin..xMax, yMin..yMax box.
 */
using UnityEngine;

public class DragMove79 : MonoBehaviour {

    /// <summary>
    /// Screen-space position of the object at the press; only its z, the distance from the camera,
    /// is reused so the drag stays at the same depth.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at the press, added back each frame so the
    /// object keeps its grip point instead of snapping its pivot to the cursor.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Object hit by the latest press; cleared on release, so it is non-null only between a press
    /// and the next release.
    /// </summary>
    GameObject target1;
    GameManager gm;
    /// <summary>
    /// True from a press that starts a drag until the next release; both OnEnable and the release
    /// branch reset it.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth chosen by the height bands during a drag.
    /// </summary>
    int tempLayerValue;

    /// <summary>
    /// Local-space box for this object; outside it the selected item is tinted red and a release
    /// closes the edit menu. yMin and yMax equal the outer edges of the height bands below.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax =  310f;
    public float yMin = -1510f;

    /// <summary>
    /// Finds the scene's GameManager once; every other method dereferences gm, so a scene without
    /// one fails on the first frame.
    /// </summary>
    void Start () {
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }
    /// <summary>
    /// Clears a drag left over from before the component was disabled, but only when the button is
    /// released in the very frame it is re-enabled.
    /// </summary>
    void OnEnable() {
        if (Input.GetMouseButtonUp(0)) {
            isMouseDrag = false;
            target1 = null;
        }
    }
    /// <summary>
    /// Casts a ray from gm.mycamera through the cursor and returns the first collider's GameObject,
    /// or null on a miss; hit is only meaningful when the result is non-null. No maximum distance
    /// is passed, so scaling the direction by 10 does not shorten the ray.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit) {
        GameObject target = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)) {
            target = hit.collider.gameObject;
        }
        return target;
    }
    //---------------------------------
    // Update is called once per frame
    void Update () {
        //====================================ドラッグ編集機能
        if (Input.GetMouseButtonDown(0)) {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            // Presses are ignored while the edit menu is open, so neither a new drag nor a new
            // selection can start until it is closed.
            if (target1 != null&&!gm.EditMenu.activeSelf) {

                // A drag starts only when slot 78 is already selected, and it moves whatever
                // object was hit. This runs before the selection below, so the press that first
                // selects the item does not also drag it.
                if (gm.tempmovableBool[78]) {
                    isMouseDrag = true;
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Unprojects the cursor at the object's own screen depth; e.g. object at world
                    // (0, 0, 5) and cursor unprojecting to (0.2, -0.1, 5) give offset (-0.2, 0.1,
                    // 0).
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                //タッチクリック=================================================
                if (target1.name == "movable79") {
                    //EditMenuOn===================
                    if (!gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[0] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80]) {
                        // Reached only when the tapped object is movable79 and every selection
                        // flag from 0 to 80 except 78 is false. All 81 flags are cleared before 78
                        // is set, so tempmovableBool must hold at least 81 entries.
                        for (int i = 0; i <= 80; i++) {
                            gm.tempmovableBool[i] = false;
                        }

                        gm.tempmovableBool[78] = true;
                        gm.EditMenu.SetActive(true);
                        // Shows the level stored by the last drag, so the label matches what the
                        // height bands wrote.
                        gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[78];
                        // Same green as the in-bounds tint below, which overwrites this every
                        // frame while slot 78 stays selected.
                        gm.activateCommonobjectsU2D[78].color = new Color(0.0f, 1.0f, 0.09f);
                        // Stops the exit layout from taking taps while the menu is open.
                        gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                        //---スクロールビュー消さないからエラーでてる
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
                        // False marks that the six background scroll views and colliders switched
                        // off above must be turned back on; the release branch checks it.
                        gm.testonce = false;
                        //-------------------
                        for (int j = 0; j <= 80; j++) {
                            gm.activateCommonobjectsBC[j].enabled = false;
                        }
                        gm.activateCommonobjectsBC[78].enabled = true;
                        // Same pattern for the individually named components: every one from 0 to
                        // 80 is disabled except activateCommonobjects78.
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
                        gm.activateCommonobjects78.enabled = true;
                        gm.activateCommonobjects79.enabled = false;
                        gm.activateCommonobjects80.enabled = false;
                    }
                }

            }
        }


        // Runs on every release, whether or not a drag or selection happened this time.
        if (Input.GetMouseButtonUp(0)) {
            // Switching weedpacket off and on in one frame makes Unity run OnDisable and then
            // OnEnable on its components; the drag branch repeats this every frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            //======================
            if (gm.testonce == false) {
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

        // Runs after the release branch, so in the release frame isMouseDrag is already false and
        // the object is not moved again.
        if (isMouseDrag) {
            // Reuses the press-time z so the cursor is unprojected onto the plane the object
            // started on.
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;

            if (target1 != null) {
                target1.transform.position = curPosition;

                // Saved as local coordinates, the same space the bounds and height bands use.
                if (gm.tempmovableBool[78]) {
                    gm.tempmovableX[78] = target1.transform.localPosition.x;
                    gm.tempmovableY[78] = target1.transform.localPosition.y;
                }

                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                //重複率開投げて安定させる
                //ドラッグ中のみのレイヤー付け替え
                if (gm.activateCommonobjects[78].transform.localPosition.y > -1510) {
                    if (gm.activateCommonobjects[78].transform.localPosition.y < -1220) {
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[78].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[78] = tempLayerValue;
                    }
                }
                // Exactly on a border such as y = -1220, neither neighbouring band matches and the
                // previous depth is kept. The same happens below -1510.
                if (gm.activateCommonobjects[78].transform.localPosition.y > -1220) {
                    if (gm.activateCommonobjects[78].transform.localPosition.y < -930) {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[78].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[78] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[78].transform.localPosition.y > -930) {
                    if (gm.activateCommonobjects[78].transform.localPosition.y < -640) {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[78].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[78] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[78].transform.localPosition.y > -640) {
                    if (gm.activateCommonobjects[78].transform.localPosition.y < -345) {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[78].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[78] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[78].transform.localPosition.y > -345) {
                    if (gm.activateCommonobjects[78].transform.localPosition.y < -60) {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[78].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[78] = tempLayerValue;
                    }
                }
                // The top band ends at 310, the same value as yMax, so an item dragged above the
                // allowed box keeps whatever depth it last had, normally 29.
                if (gm.activateCommonobjects[78].transform.localPosition.y > -60) {
                    if (gm.activateCommonobjects[78].transform.localPosition.y < 310) {
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[78].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[78] = tempLayerValue;
                    }
                }
                //-------------------------
            }

        }
        // Runs every frame while slot 78 is selected and uses this object's own local position;
        // any one side out of range gives red.
        if (gm.tempmovableBool[78]) {
            if (this.transform.localPosition.x > xMax) {
                gm.activateCommonobjectsU2D[78].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin) {
                gm.activateCommonobjectsU2D[78].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax) {
                gm.activateCommonobjectsU2D[78].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin) {
                gm.activateCommonobjectsU2D[78].color = new Color(1f, 0f, 0f);
            }
            else {
                gm.activateCommonobjectsU2D[78].color = new Color(0.0f, 1.0f, 0.09f);
            }
        }

        // These checks run whether or not slot 78 is selected. They are separate ifs, so a release
        // past a corner, e.g. x = 400 and y = 350, calls EditMenuCloseClick twice.
        if(this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }
    }

}
