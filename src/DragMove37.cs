/*
 * Handles pointer input each frame for one placeable item, which uses slot 36 in the GameManager's
 * shared arrays. A press casts a ray from the manager's camera. If the ray hits the object named
 * movable37 while no slot flag is set, slot 36 becomes the selected item, the edit menu opens, and
 * the colliders and components of every other slot and of the background parts are disabled. A
 * later press while slot 36 is flagged and the menu is hidden starts a drag. The drag moves the
 * hit object, saves its local position and sets its depth from its height. Every frame the item is
 * tinted by whether this object's local position is inside the public bounds, and a release
 * outside them asks the manager to close the edit menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class DragMove37 : MonoBehaviour
{
	/// <summary>
	/// Only the z value is reused while dragging, so the item keeps the camera depth it had when
	/// the drag began.
	/// </summary>
	private Vector3 screenPosition;           // スクリーン座標
	/// <summary>
	/// Keeps the grab point under the cursor. For example, an item at world x 2 pressed where the
	/// cursor maps to x 1.5 gets an offset of 0.5, so a cursor later at x 3 puts the item at 3.5.
	/// </summary>
	private Vector3 offset;                   // 中心とマウスクリック部分の差
	/// <summary>
	/// Object hit by the last press; cleared on every release.
	/// </summary>
	private GameObject target1;

	private GameManager gm;

	/// <summary>
	/// Last depth picked from the height bands; it is written to the manager's level array and the
	/// menu label.
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Local-space limits of the allowed area, editable in the inspector. The y limits match the
	/// lower edge of the first depth band and the upper edge of the last.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 1485;
	public float yMin = -260;

	void Start ()
	{
		// Looked up once, so a GameManager must exist in the scene before Update runs.
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}

	public bool isMouseDrag = false ;

	/// <summary>
	/// Clears drag state if the button comes up in the same frame this component is enabled, so a
	/// stale target is not carried over.
	/// </summary>
	void OnEnable ()
	{
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}

	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);

		// No maximum distance is passed, so the hit is the first collider along the ray at any
		// range.
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}

	void Update ()
	{
		//オブジェクトが押されたらオブジェクトの色を代える。離したらもとに戻す。

		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			// Null when the ray hits nothing; then nothing below in this press block runs.
			target1 = ReturnClickedObject (out hit);
			if (target1 != null) {
				if (gm.EditMenu.activeSelf == false) {
					// This drag check runs before the selection block, so the press that selects
					// the item sets flag 36 too late to start a drag in that same press.
					if (gm.tempmovableBool [36]) {
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
						// Maps the cursor to world space at the item's own screen depth before
						// taking the difference, so the offset has no depth component from the
						// cursor.
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
					// Index 36 is not tested here, so selection needs only every other slot to be
					// unflagged and the hit object to carry this exact name.
					if ((target1.name == "movable37") && (gm.tempmovableBool[1] == false) && (gm.tempmovableBool[2] == false) && (gm.tempmovableBool[3] == false) && (gm.tempmovableBool[4] == false) && (gm.tempmovableBool[5] == false) && (gm.tempmovableBool[6] == false) && (gm.tempmovableBool[7] == false) && (gm.tempmovableBool[8] == false) && (gm.tempmovableBool[9] == false) && (gm.tempmovableBool[10] == false) && (gm.tempmovableBool[11] == false) && (gm.tempmovableBool[12] == false) && (gm.tempmovableBool[13] == false) && (gm.tempmovableBool[14] == false) && (gm.tempmovableBool[15] == false) && (gm.tempmovableBool[16] == false) && (gm.tempmovableBool[17] == false) && (gm.tempmovableBool[18] == false) && (gm.tempmovableBool[19] == false) && (gm.tempmovableBool[20] == false) && (gm.tempmovableBool[21] == false) && (gm.tempmovableBool[22] == false) && (gm.tempmovableBool[23] == false) && (gm.tempmovableBool[24] == false) && (gm.tempmovableBool[25] == false) && (gm.tempmovableBool[26] == false) && (gm.tempmovableBool[27] == false) && (gm.tempmovableBool[28] == false) && (gm.tempmovableBool[29] == false) && (gm.tempmovableBool[30] == false) && (gm.tempmovableBool[31] == false) && (gm.tempmovableBool[32] == false) && (gm.tempmovableBool[33] == false) && (gm.tempmovableBool[34] == false) && (gm.tempmovableBool[35] == false) && (gm.tempmovableBool[0] == false) && (gm.tempmovableBool[37] == false) && (gm.tempmovableBool[38] == false) && (gm.tempmovableBool[39] == false) && (gm.tempmovableBool[40] == false) && (gm.tempmovableBool[41] == false) && (gm.tempmovableBool[42] == false) && (gm.tempmovableBool[43] == false) && (gm.tempmovableBool[44] == false) && (gm.tempmovableBool[45] == false) && (gm.tempmovableBool[46] == false) && (gm.tempmovableBool[47] == false) && (gm.tempmovableBool[48] == false) && (gm.tempmovableBool[49] == false) && (gm.tempmovableBool[50] == false) && (gm.tempmovableBool[51] == false) && (gm.tempmovableBool[52] == false) && (gm.tempmovableBool[53] == false) && (gm.tempmovableBool[54] == false) && (gm.tempmovableBool[55] == false) && (gm.tempmovableBool[56] == false) && (gm.tempmovableBool[57] == false) && (gm.tempmovableBool[58] == false) && (gm.tempmovableBool[59] == false) && (gm.tempmovableBool[60] == false) && (gm.tempmovableBool[61] == false) && (gm.tempmovableBool[62] == false) && (gm.tempmovableBool[63] == false) && (gm.tempmovableBool[64] == false) && (gm.tempmovableBool[65] == false) && (gm.tempmovableBool[66] == false) && (gm.tempmovableBool[67] == false) && (gm.tempmovableBool[68] == false) && (gm.tempmovableBool[69] == false) && (gm.tempmovableBool[70] == false) && (gm.tempmovableBool[71] == false) && (gm.tempmovableBool[72] == false) && (gm.tempmovableBool[73] == false) && (gm.tempmovableBool[74] == false) && (gm.tempmovableBool[75] == false) && (gm.tempmovableBool[76] == false) && (gm.tempmovableBool[77] == false) && (gm.tempmovableBool[78] == false) && (gm.tempmovableBool[79] == false) && (gm.tempmovableBool[80] == false)) {

						// Clears all 81 flags and then sets only 36, which leaves exactly one
						// selected slot.
						for (int i = 0; i < 81; i++) {
							gm.tempmovableBool [i] = false;
						}
						gm.tempmovableBool [36] = true;

						gm.EditMenu.SetActive (true);
						// Shows the level stored for this slot, not a freshly computed one.
						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [36];
						gm.activateCommonobjectsU2D [36].color = new Color (0f, 1f, 0.09f);
						//取り囲むシステムのためのActivateをfalse

						gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
						// Each of the six background slots has two components, and both are turned
						// off until the next release.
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
						// Marks the background parts as disabled so that the release block below
						// turns them back on.
						gm.testonce = false;

						//システムのActivateCommonObject をfalseにしEditMenu も

						for (int i = 0; i < 81; i++) {
							// Turns off all 81 item colliders, then turns 36 back on, so only this
							// item can be hit while it is being edited.
							gm.activateCommonobjectsBC [i].enabled = false;
						}

						gm.activateCommonobjectsBC [36].enabled = true;
						// The numbered components repeat the same pattern: all of them off except
						// 36.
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
						gm.activateCommonobjects36.enabled = true;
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
		}

		if (Input.GetMouseButtonUp (0)) {
			// Toggling the object off and on runs its disable and enable callbacks on every
			// release, whether or not anything was dragged.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null;
			// Restores the background components only if a selection turned them off.
			if (gm.testonce == false) {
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
			
		//ドラッグされていたら
		if (isMouseDrag) {
			Vector3 position2 = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// Adding the stored offset keeps the grabbed point under the cursor instead of
			// snapping the item's centre to it.
			Vector3 position4 = gm.mycamera.ScreenToWorldPoint (position2) + offset;
				
			if (target1 != null) {
				target1.transform.position = position4;
				if (gm.tempmovableBool [36]) {
					// Saves local coordinates, not world ones, into the manager's position arrays
					// for slot 36.
					gm.tempmovableX [36] = target1.transform.localPosition.x;
					gm.tempmovableY [36] = target1.transform.localPosition.y;
				}
				// Re-runs the same off/on toggle on every drag frame.
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);
				//画面内だったらレイヤーに対応
				if (gm.activateCommonobjects [36].transform.localPosition.y > -260f) {
					if (gm.activateCommonobjects [36].transform.localPosition.y < 30f) {
							
						// The bands are open intervals of the height: (-260,30) gives 7, (30,315)
						// 10, (315,610) 15, (610,900) 22, (900,1190) 28 and (1190,1485) 29. For
						// example, y 450 gives depth 15. A height exactly on an edge, or outside
						// all bands, leaves the depth unchanged.
						tempLayerValue = 7;
						// The height is read from the manager's slot-36 object, while the position
						// was written to target1.
						gm.activateCommonobjectsUW [36].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [36] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [36].transform.localPosition.y > 30f) {
					if (gm.activateCommonobjects [36].transform.localPosition.y < 315f) {
							
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [36].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [36] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [36].transform.localPosition.y > 315f) {
					if (gm.activateCommonobjects [36].transform.localPosition.y < 610f) {
							
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [36].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [36] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [36].transform.localPosition.y > 610f) {
					if (gm.activateCommonobjects [36].transform.localPosition.y < 900f) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [36].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [36] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [36].transform.localPosition.y > 900f) {
					if (gm.activateCommonobjects [36].transform.localPosition.y < 1190f) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [36].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [36] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [36].transform.localPosition.y > 1190f) {
					if (gm.activateCommonobjects [36].transform.localPosition.y < 1485f) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [36].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [36] = tempLayerValue;
					}
				}

			}
		}

		// Tinting uses this component's own transform, and it runs every frame while slot 36 is
		// flagged, dragging or not.
		if (gm.tempmovableBool [36]) {
			if (transform.localPosition.x > xMax) {
				
				// Any one limit that is crossed turns the tint red. For example, x 340 is above
				// xMax 330.
				gm.activateCommonobjectsU2D [36].color = new Color (1f, 0, 0);
			}

			if (transform.localPosition.x < xMin) {
				
				gm.activateCommonobjectsU2D [36].color = new Color (1f, 0, 0);
			}

			if (transform.localPosition.y > yMax) {
				
				gm.activateCommonobjectsU2D [36].color = new Color (1f, 0, 0);
			}

			if (transform.localPosition.y < yMin) {
				
				gm.activateCommonobjectsU2D [36].color = new Color (1f, 0, 0);
			}

			// Green only when all four limits hold, which is the same green the item gets when it
			// is selected.
			if (!(transform.localPosition.x > xMax) && !(transform.localPosition.x < xMin) && !(transform.localPosition.y > yMax) && !(transform.localPosition.y < yMin)) {

				gm.activateCommonobjectsU2D [36].color = new Color (0f, 1f, 0.09f);
			}
		}

		// These release checks run whether or not slot 36 is selected. Each crossed limit calls
		// the close method on its own, so a position past two limits, such as x 340 and y 1500,
		// calls it twice in one frame.
		if (transform.localPosition.x > xMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}

		if (transform.localPosition.x < xMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
		// A y above 1485 or below -260 also lies outside every depth band, so the last depth set
		// during the drag is kept.
		if (transform.localPosition.y > yMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
		if (transform.localPosition.y < yMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
	}
}
