/*
 * Each frame, this script turns mouse input into selecting, dragging and bounds-checking placeable
 * item 29 in the shared GameManager. On a press, a camera raycast picks an object. If item 29 is
 * already flagged, the press starts a drag. If the hit object is named movable30 and no other slot
 * is flagged, the press flags item 29, opens the edit menu and disables the colliders and
 * components of every other item. While dragging, the object follows the cursor, slot 29's stored
 * coordinates are updated, and its depth and level are set from its height. Release ends the drag,
 * and releasing outside the bounds closes the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;

public class DragMove30 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z is reused, so the
	/// cursor is unprojected at the object's original depth for the whole drag.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor point at press time, added back every drag
	/// frame so the object keeps its grab point instead of snapping its pivot to the cursor.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Set only on a press while slot 29 is flagged, and cleared on any release; Update moves
	/// target1 only while this is true.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Object hit by the last press, cleared on release; it can be any collider the ray hit, not
	/// necessarily this object.
	/// </summary>
	GameObject target1;
	GameManager gm;

	/// <summary>
	/// Local-position bounds checked against this object's own transform; yMin and yMax match the
	/// outer edges of the height bands used for depth below.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 1490f;
	public float yMin = -260f;
	/// <summary>
	/// Holds only the most recently chosen band value; it is written to the depth, the label and
	/// gm.tempmovableLY[29] in the same step.
	/// </summary>
	int tempLayerValue;

	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}
	/// <summary>
	/// Clears the drag state if the script is enabled in the same frame the mouse button is
	/// released, so a drag is not left running.
	/// </summary>
	void OnEnable() {
		
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null; // レイのあたったオブジェクトを入れる箱
		}

	}
	/// <summary>
	/// Returns the object under the cursor, or null when the ray hits nothing; hit is always
	/// assigned by Physics.Raycast.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
	
		Ray ray;
	
		ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
	
		// No max distance is passed, so the ray is unlimited; the factor of 10 only scales the
		// direction vector.
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
	
		return target;
	}
		
	void Update ()
	{
		if (Input.GetMouseButtonDown (0)) {
			//レイが当たったオブジェクトの情報を入れる箱
			RaycastHit hit;
			//マウスが当たったオブジェクトを代入
			target1 = ReturnClickedObject (out hit);
			// Nothing is started while the edit menu is already open, so a press on another item
			// cannot take over an active edit.
			if (target1 != null && !gm.EditMenu.activeSelf) {
				// Dragging depends only on slot 29 being flagged, which the block below sets on an
				// earlier press; the first tap selects, a later press drags.
				if (gm.tempmovableBool [29]) {
					isMouseDrag = true;
					//ドラッグしているオブジェクトを選択する

					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);

					// Example: object at world (2,5), cursor unprojecting to (1.5,4.8) gives an
					// offset of (0.5,0.2), which keeps that gap while dragging.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}



				// Selection requires this exact name and every other slot from 0 to 80 to be
				// unflagged; slot 29 itself is not tested, so tapping an already selected item
				// reopens the menu.
				if (target1.name == "movable30" && !gm.tempmovableBool [1] && !gm.tempmovableBool [2] &&
				    !gm.tempmovableBool [3] && !gm.tempmovableBool [4] && !gm.tempmovableBool [5] &&
				    !gm.tempmovableBool [6] && !gm.tempmovableBool [7] && !gm.tempmovableBool [8] &&
				    !gm.tempmovableBool [9] && !gm.tempmovableBool [10] && !gm.tempmovableBool [11] &&
				    !gm.tempmovableBool [12] && !gm.tempmovableBool [13] && !gm.tempmovableBool [14] &&
				    !gm.tempmovableBool [15] && !gm.tempmovableBool [16] && !gm.tempmovableBool [17] &&
				    !gm.tempmovableBool [18] && !gm.tempmovableBool [19] && !gm.tempmovableBool [20] && 
				    !gm.tempmovableBool [21] && !gm.tempmovableBool [22] && !gm.tempmovableBool [23] &&
				    !gm.tempmovableBool [24] && !gm.tempmovableBool [25] && !gm.tempmovableBool [26] &&
				    !gm.tempmovableBool [27] && !gm.tempmovableBool [28]&& !gm.tempmovableBool [0]&&
				    !gm.tempmovableBool [30] && !gm.tempmovableBool [31] && !gm.tempmovableBool [32] &&
				    !gm.tempmovableBool [33] && !gm.tempmovableBool [34] && !gm.tempmovableBool [35] &&
				    !gm.tempmovableBool [36] && !gm.tempmovableBool [37] && !gm.tempmovableBool [38] && 
				    !gm.tempmovableBool [39] && !gm.tempmovableBool [40] && !gm.tempmovableBool [41] &&
				    !gm.tempmovableBool [42] && !gm.tempmovableBool [43] && !gm.tempmovableBool [44] &&
				    !gm.tempmovableBool [45] && !gm.tempmovableBool [46] && !gm.tempmovableBool [47] &&
				    !gm.tempmovableBool [48] && !gm.tempmovableBool [49] && !gm.tempmovableBool [50] &&
				    !gm.tempmovableBool [51] && !gm.tempmovableBool [52] && !gm.tempmovableBool [53] &&
				    !gm.tempmovableBool [54] && !gm.tempmovableBool [55] && !gm.tempmovableBool [56] && 
				    !gm.tempmovableBool [57] && !gm.tempmovableBool [58] && !gm.tempmovableBool [59] &&
				    !gm.tempmovableBool [60] && !gm.tempmovableBool [61] && !gm.tempmovableBool [62] &&
				    !gm.tempmovableBool [63] && !gm.tempmovableBool [64] && !gm.tempmovableBool [65] &&
				    !gm.tempmovableBool [66] && !gm.tempmovableBool [67] && !gm.tempmovableBool [68] && 
				    !gm.tempmovableBool [69] && !gm.tempmovableBool [70] && !gm.tempmovableBool [71] &&
				    !gm.tempmovableBool [72] && !gm.tempmovableBool [73] && !gm.tempmovableBool [74] &&
				    !gm.tempmovableBool [75] && !gm.tempmovableBool [76] && !gm.tempmovableBool [77] &&
				    !gm.tempmovableBool [78] && !gm.tempmovableBool [79] && !gm.tempmovableBool [80]) {

					// All 81 flags are cleared before slot 29 is set, so exactly one slot stays
					// flagged afterwards.
					for (int i = 0; i < 81; i++) {
						gm.tempmovableBool [i] = false;
					}

					gm.tempmovableBool [29] = true;
					gm.EditMenu.SetActive (true);
					// Shows the level stored for slot 29, which the drag code below rewrites
					// whenever the height band changes.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [29];
					//Active&EditCommonObject
				
					gm.activateCommonobjectsU2D [29].color = new Color (0, 1, 0.09f);

					//EnableFalseCommonObject

					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;

					// The six paired BGSUDSV and BGSBC components are switched off here and
					// switched back on by the release branch when gm.testonce is false.
					gm.BGSUDSV [0].enabled = false;
					gm.BGSBC [0].enabled = false;
					gm.BGSUDSV [1].enabled = false;
					gm.BGSBC [1].enabled = false;
					gm.BGSUDSV [2].enabled = false;
					gm.BGSBC [2].enabled = false;
					gm.BGSUDSV [3].enabled = false;
					gm.BGSBC [3].enabled = false;
					gm.BGSUDSV [4].enabled = false;
					gm.BGSBC [4].enabled = false;
					gm.BGSUDSV [5].enabled = false;
					gm.BGSBC [5].enabled = false;
					// Clearing this makes the next release re-enable the BGSUDSV and BGSBC
					// components disabled above.
					gm.testonce = false;
					// Disables the BoxCollider of all 81 items so that later raycasts can only hit
					// item 29, which is re-enabled next.
					for (int i = 0; i < 81; i++) {
						gm.activateCommonobjectsBC [i].enabled = false;
					}

					gm.activateCommonobjectsBC [29].enabled = true;



					// The same exclusive pattern is applied to the individually named fields: only
					// activateCommonobjects29 remains enabled.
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
					gm.activateCommonobjects29.enabled = true;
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
		// Release is handled before the drag step, so no movement happens in the frame the button
		// goes up.
		if (Input.GetMouseButtonUp (0)) {
			// Deactivating and then reactivating in the same frame re-runs the object's OnDisable
			// and OnEnable handlers.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null; // レイのあたったオブジェクトを入れる箱
			if (!gm.testonce) {
				gm.BGSUDSV [0].enabled = true;
				gm.BGSBC [0].enabled = true;
				gm.BGSUDSV [1].enabled = true;
				gm.BGSBC [1].enabled = true;
				gm.BGSUDSV [2].enabled = true;
				gm.BGSBC [2].enabled = true;
				gm.BGSUDSV [3].enabled = true;
				gm.BGSBC [3].enabled = true;
				gm.BGSUDSV [4].enabled = true;
				gm.BGSBC [4].enabled = true;
				gm.BGSUDSV [5].enabled = true;
				gm.BGSBC [5].enabled = true;
			}
		}
		// Keeps the press-time depth in z so the point stays on the plane the object started in.
		if (isMouseDrag == true) { 
			Vector3 screenPositon = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint (screenPositon) + offset; 

            
			if (target1 != null) {
				target1.transform.position = currentPosition;

				// Stores local coordinates, not world coordinates, in the shared arrays, and only
				// while slot 29 is the selected slot.
				if (gm.tempmovableBool [29]) {
					gm.tempmovableX [29] = target1.transform.localPosition.x;
					gm.tempmovableY [29] = target1.transform.localPosition.y;
				}

				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);



				// Maps the height of activateCommonobjects[29] to a depth band: (-260,25)→7,
				// (25,315)→10, (315,605)→15, (605,895)→22, (895,1185)→28, (1185,1490)→29. For
				// example, y=400 gives 15. A height exactly on a boundary, or outside -260..1490,
				// matches no band and keeps the previous value.
				if (gm.activateCommonobjects [29].transform.localPosition.y > -260f) {
					if (gm.activateCommonobjects [29].transform.localPosition.y < 25f) {
						tempLayerValue = 7;
						gm.activateCommonobjectsUW [29].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [29] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [29].transform.localPosition.y > 25f) {
					if (gm.activateCommonobjects [29].transform.localPosition.y < 315f) {
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [29].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [29] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [29].transform.localPosition.y > 315f) {
					if (gm.activateCommonobjects [29].transform.localPosition.y < 605f) {
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [29].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [29] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [29].transform.localPosition.y > 605f) {
					if (gm.activateCommonobjects [29].transform.localPosition.y < 895f) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [29].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [29] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [29].transform.localPosition.y > 895f) {
					if (gm.activateCommonobjects [29].transform.localPosition.y < 1185f) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [29].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [29] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [29].transform.localPosition.y > 1185f) {
					if (gm.activateCommonobjects [29].transform.localPosition.y < 1490f) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [29].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [29] = tempLayerValue;
					}
				}
			}
		}
		// While slot 29 is selected, the item is tinted red when this object's local position is
		// past any bound and green otherwise, re-evaluated every frame.
		if (gm.tempmovableBool [29]) {
			if (this.transform.localPosition.x > xMax) {
				gm.activateCommonobjectsU2D [29].color = new Color (1, 0, 0);
			} else if (this.transform.localPosition.x < xMin) {
				gm.activateCommonobjectsU2D [29].color = new Color (1, 0, 0);
			} else if (this.transform.localPosition.y > yMax) {
				gm.activateCommonobjectsU2D [29].color = new Color (1, 0, 0);
			} else if (this.transform.localPosition.y < yMin) {
				gm.activateCommonobjectsU2D [29].color = new Color (1, 0, 0);
			} else {
				gm.activateCommonobjectsU2D [29].color = new Color (0, 1, 0.09f);
			}
		}
		// These checks run whether or not slot 29 is flagged: a release while this object is out
		// of bounds calls EditMenuCloseClick, once per bound exceeded.
		if (this.transform.localPosition.x > xMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}

		if (this.transform.localPosition.x < xMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}

		if (this.transform.localPosition.y > yMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}

		if (this.transform.localPosition.y < yMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}

		}

}
}
