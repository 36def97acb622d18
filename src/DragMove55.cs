/*
 * Lets the player drag one layout item around, using the slot at index 54 of the GameManager's
 * shared arrays. A press on the item named movable55 selects it only when every other slot flag is
 * false, opens the edit menu and disables the other items' colliders and components. A drag moves
 * the hit object, stores its local x and y and picks a depth level from its height band. Each
 * frame, while the slot is selected, the item turns red when it is outside the xMin/xMax/yMin/yMax
 * box and green inside it. Releasing outside the box calls EditMenuCloseClick.
 */
using UnityEngine;
 
public class DragMove55 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the hit object when the press started; only its z (distance from
    /// the camera) is reused, so that the pointer is projected back at the object's own depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the pointer at press time, so the grabbed point stays
    /// under the pointer instead of the object snapping its centre to it.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the current press; it is the object that gets moved, and it is set back to
    /// null on every release.
    /// </summary>
    private GameObject target1;
 
    private GameManager gm;
 
    public bool isMouseDrag;
 
    void Start() {  //初期化
	// Every later method dereferences gm without a null check, so a GameManager must exist in the
	// scene before the first Update.
	gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
 
    void OnEnable() {
        // The reset only happens when the button is released in the same frame this component is
        // enabled; at any other time, stale drag state set before it was disabled is kept.
        if(Input.GetMouseButtonUp(0)) {
            isMouseDrag = false;
            target1 = null;
        }
    }
 
    GameObject ReturnClickedObject(out RaycastHit hit) {
        // Stays null when the ray hits nothing, and callers treat null as "no object pressed".
        GameObject target = null;

        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
  
        // Uses the GameManager's camera rather than Camera.main, so the pointer is traced through
        // the view that draws the layout.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }

        return target;
    }

    /// <summary>
    /// Depth band chosen during the last drag frame; it keeps its value between frames and is only
    /// written when the height falls inside a band.
    /// </summary>
    int tempLayerValue;

    /// <summary>
    /// The four limits describe the allowed local-space box. They are public, so values set in the
    /// Inspector replace these defaults.
    /// </summary>
    public float xMax = 330.0f;
    public float xMin = -330.0f;
    public float yMax = 865.0f;
    public float yMin = -900.0f;
    void Update() {

        // Mouse Events
        if (Input.GetMouseButtonDown(0)) {
            RaycastHit hit;
            // The hit is taken on any press, whatever the object, so later checks decide whether
            // it is this item.
            target1 = ReturnClickedObject(out hit);
            // Nothing happens while the edit menu is already open, so a second item cannot be
            // picked until the menu is closed.
            if (target1 != null && !gm.EditMenu.activeSelf) {
                // Dragging only arms when slot 54 is already flagged as selected. The press that
                // first selects the item therefore does not move it, because the flag is set
                // further down.
                if (gm.tempmovableBool[54] == true) {
                    isMouseDrag = true;
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: object at world x 2.0 with the pointer mapping to 1.5 gives an
                    // offset of 0.5, so moving the pointer to 3.0 later places the object at 3.5.
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                
                // Checks slots 0–53 and 55–80 but not 54 itself, so the item can be selected again
                // while it is the current selection, and no other item can be selected while one
                // is.
                if (target1.name == ("movable55") && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false) {
                    // Clears all 81 flags and then sets slot 54, which leaves exactly one
                    // selection. Every array indexed up to 80 here must hold at least 81 entries.
                    for (int i = 0; i < 81; i++) {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[54] = true;
                    gm.EditMenu.SetActive(true);
                    // Shows the level stored for this slot from its last drag, not a freshly
                    // computed one.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[54];
                    gm.activateCommonobjectsU2D[54].color = new Color(0.0f, 1.0f, 0.09f);
                    // Turns off the exit button's collider while editing, so a press there is not
                    // hit by the raycast.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                   
                    // The six background pairs are switched off here and turned back on by the
                    // next release, because testonce is cleared just below.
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
                    gm.testonce = false;

                    // Disables every item collider and then re-enables slot 54, so later raycasts
                    // can hit only this item.
                    for (int i = 0; i < 81; i++) {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }

                    gm.activateCommonobjectsBC[54].enabled = true;
                    
                    // The same one-item rule is applied to the individually named components: only
                    // number 54 stays enabled.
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
                    gm.activateCommonobjects54.enabled = true;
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


        // Mouse Events
        // MouseUp
        if (Input.GetMouseButtonUp(0)) {
            // Deactivating and reactivating this object makes Unity run its OnDisable and OnEnable
            // handlers again on every release.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            // This runs before the drag block in the same Update, so a release always ends the
            // drag before any movement is applied that frame.
            isMouseDrag = false;
            target1 = null;

            // A release re-enables the background components only after a selection has cleared
            // testonce. They then stay enabled until the next selection.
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

        // Drag Events
        if (isMouseDrag) {
            // The pointer is given the object's original screen depth, so dragging moves the
            // object in a plane at that distance from the camera and does not pull it toward the
            // camera.
            Vector3 currentScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenPoint) + offset;
            if(target1 != null) {
                target1.transform.position = currentPosition; 

                if (gm.tempmovableBool[54] == true) {
                    // Local rather than world coordinates are stored, so the saved position is
                    // relative to the item's parent.
                    gm.tempmovableX[54] = target1.transform.localPosition.x;
                    gm.tempmovableY[54] = target1.transform.localPosition.y;
                }


                // The same off/on toggle as on release runs on every drag frame.
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // layer check

                if (gm.activateCommonobjects[54].transform.localPosition.y > -900.0f) {
                    if (gm.activateCommonobjects[54].transform.localPosition.y < -615.0f) {
                        tempLayerValue = 7;
                        // The depth, the menu label and the stored level are updated together, so
                        // the label always matches the level being saved.
                        gm.activateCommonobjectsUW[54].depth = tempLayerValue;
	     	        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[54] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[54].transform.localPosition.y > -615.0f) {
                    if (gm.activateCommonobjects[54].transform.localPosition.y < -325.0f) {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[54].depth = tempLayerValue;
	     	        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[54] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[54].transform.localPosition.y > -325.0f) {
                    if (gm.activateCommonobjects[54].transform.localPosition.y < -30.0f) {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[54].depth = tempLayerValue;
	     	        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[54] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[54].transform.localPosition.y > -30.0f) {
                    if (gm.activateCommonobjects[54].transform.localPosition.y < 255.0f) {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[54].depth = tempLayerValue;
	     	        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[54] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[54].transform.localPosition.y > 255.0f) {
                    if (gm.activateCommonobjects[54].transform.localPosition.y < 545.0f) {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[54].depth = tempLayerValue;
	     	        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[54] = tempLayerValue;
                    }
                }

                if (gm.activateCommonobjects[54].transform.localPosition.y > 545.0f) {
                    if (gm.activateCommonobjects[54].transform.localPosition.y < 865.0f) {
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[54].depth = tempLayerValue;
	     	        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[54] = tempLayerValue;
                    }
                }





            }
        }


        // The colour check runs every frame the slot is selected, dragging or not. It reads this
        // component's own transform, so it reflects the item the script is attached to.
        if (gm.tempmovableBool[54] == true) {
            // Each limit is strict, so a position exactly on a limit counts as inside and stays
            // green.
            if (transform.localPosition.x > xMax) {
                gm.activateCommonobjectsU2D[54].color = new Color(1.0f, 0.0f, 0.0f);
            } else if (transform.localPosition.x < xMin) {
                gm.activateCommonobjectsU2D[54].color = new Color(1.0f, 0.0f, 0.0f);
            } else if (transform.localPosition.y > yMax) {
                gm.activateCommonobjectsU2D[54].color = new Color(1.0f, 0.0f, 0.0f);
            } else if (transform.localPosition.y < yMin) {
                gm.activateCommonobjectsU2D[54].color = new Color(1.0f, 0.0f, 0.0f);
            } else {
                gm.activateCommonobjectsU2D[54].color = new Color(0.0f, 1.0f, 0.09f);
            }
        }




        // The four checks are independent. A release with both x and y out of range, such as x =
        // 400 and y = 900, calls EditMenuCloseClick twice in one frame.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) {
            // This runs regardless of whether slot 54 is selected, so releasing while this item
            // sits outside the box always closes the menu.
            gm.EditMenuCloseClick();
        }

        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }

        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }

        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)) {
            gm.EditMenuCloseClick();
        }
    }
}
