/*
 * Lets the player select and drag one layout piece, the object named "movable66", whose entries
 * sit at index 65 in the GameManager's parallel arrays. Update handles the whole flow in one pass
 * each frame: a press raycasts, then starts a drag or selects the piece. A release ends the drag
 * and restores background colliders. While dragging, the piece follows the cursor and its depth is
 * set from its height band. Every frame, selection colour and the out-of-bounds close are checked
 * against the public limits.
 */
using UnityEngine;

public class DragMove66 : MonoBehaviour {

	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z is reused, so the
	/// cursor is unprojected at the object's own depth.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World offset from the cursor point to the object's position at press time, so the grab point
	/// stays under the cursor instead of the centre snapping to it.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object hit by the press raycast; cleared on release and on OnEnable during a release.
	/// </summary>
	GameObject target1;
	GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth band chosen while dragging; 7, 10, 15, 22, 28 or 29.
	/// </summary>
	int tempLayerValue;


	/// <summary>
	/// Bounds are compared with this object's localPosition and are inclusive: x equal to 330 still
	/// counts as inside. Being public, Inspector values replace these defaults.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 575;
	public float yMin = -1190;


	// Use this for initialization
	void Start () {
		// Every other method dereferences gm, so they throw if no GameManager exists in the scene.
		gm = FindObjectOfType (typeof(GameManager)) as GameManager;
	}


	void OnEnable(){
		// If the component is re-enabled on the frame the button comes up, stale drag state is
		// dropped, because Update will not see this release.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}





	/// <summary>
	/// Casts from gm.mycamera through the cursor and returns the first collider's GameObject, or
	/// null when nothing is hit; hit is filled by Physics.Raycast.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit){
		GameObject target;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);

		if(Physics.Raycast(ray.origin, ray.direction * 10, out hit)){
			target = hit.collider.gameObject;
		} else {
			target = null;
		}
		return target;
	}





	// Update is called once per frame
	void Update () {
			

		// Drag start is checked before selection, so the press that selects the piece never also
		// starts a drag on that frame.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);

			if (target1 != null) {
				
				// Dragging needs the edit menu closed and flag 65 already set, and it applies to
				// whatever object the ray hit.
				if (!gm.EditMenu.activeSelf) {
					if (gm.tempmovableBool [65]) {
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
				}

				if (target1.name == "movable66") {
					
					if (!gm.EditMenu.activeSelf) {
						// Selection proceeds only when every flag from 0 to 80 except 65 is false,
						// so a tap is ignored while any other piece is selected; flag 65 itself is
						// not tested.
						if (!gm.tempmovableBool [1] && !gm.tempmovableBool [2] && !gm.tempmovableBool [3] && !gm.tempmovableBool [4] && !gm.tempmovableBool [5] && !gm.tempmovableBool [6] && !gm.tempmovableBool [7] && !gm.tempmovableBool [8] && !gm.tempmovableBool [9] && !gm.tempmovableBool [10] && !gm.tempmovableBool [11] && !gm.tempmovableBool [12] && !gm.tempmovableBool [13] && !gm.tempmovableBool [14] && !gm.tempmovableBool [15] && !gm.tempmovableBool [16] && !gm.tempmovableBool [17] && !gm.tempmovableBool [18] && !gm.tempmovableBool [19] && !gm.tempmovableBool [20] && !gm.tempmovableBool [21] && !gm.tempmovableBool [22] && !gm.tempmovableBool [23] && !gm.tempmovableBool [24] && !gm.tempmovableBool [25] && !gm.tempmovableBool [26] && !gm.tempmovableBool [27] && !gm.tempmovableBool [28] && !gm.tempmovableBool [29] && !gm.tempmovableBool [30] && !gm.tempmovableBool [31] && !gm.tempmovableBool [32] && !gm.tempmovableBool [33] && !gm.tempmovableBool [34] && !gm.tempmovableBool [35] && !gm.tempmovableBool [36] && !gm.tempmovableBool [37] && !gm.tempmovableBool [38] && !gm.tempmovableBool [39] && !gm.tempmovableBool [40] && !gm.tempmovableBool [41] && !gm.tempmovableBool [42] && !gm.tempmovableBool [43] && !gm.tempmovableBool [44] && !gm.tempmovableBool [45] && !gm.tempmovableBool [46] && !gm.tempmovableBool [47] && !gm.tempmovableBool [48] && !gm.tempmovableBool [49] && !gm.tempmovableBool [50] && !gm.tempmovableBool [51] && !gm.tempmovableBool [52] && !gm.tempmovableBool [53] && !gm.tempmovableBool [54] && !gm.tempmovableBool [55] && !gm.tempmovableBool [56] && !gm.tempmovableBool [57] && !gm.tempmovableBool [58] && !gm.tempmovableBool [59] && !gm.tempmovableBool [60] && !gm.tempmovableBool [61] && !gm.tempmovableBool [62] && !gm.tempmovableBool [63] && !gm.tempmovableBool [64] && !gm.tempmovableBool [0] && !gm.tempmovableBool [66] && !gm.tempmovableBool [67] && !gm.tempmovableBool [68] && !gm.tempmovableBool [69] && !gm.tempmovableBool [70] && !gm.tempmovableBool [71] && !gm.tempmovableBool [72] && !gm.tempmovableBool [73] && !gm.tempmovableBool [74] && !gm.tempmovableBool [75] && !gm.tempmovableBool [76] && !gm.tempmovableBool [77] && !gm.tempmovableBool [78] && !gm.tempmovableBool [79] && !gm.tempmovableBool [80]) {

							// Clears all 81 flags, then marks only index 65, leaving exactly one
							// selected piece.
							for (int M = 0; M < 81; M++) {
								gm.tempmovableBool [M] = false;
							}
							gm.tempmovableBool [65] = true;


							gm.EditMenu.SetActive (true);

							// Shows the depth value last stored for this piece, which dragging
							// keeps in tempmovableLY[65].
							gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [65];


							gm.activateCommonobjectsU2D [65].color = new Color (0.0f, 1f, 0.09f);
							gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;

							// Turns off the six background entries in both arrays. Setting
							// testonce false means the next release turns them back on.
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
							gm.testonce = false;

							// Disables every collider in the array, then re-enables index 65, so
							// only this piece can be hit while the menu is open.
							for (int bgci = 0; bgci < 81; bgci++) {
								gm.activateCommonobjectsBC [bgci].enabled = false;
							}
							gm.activateCommonobjectsBC [65].enabled = true;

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
							// Index 65 is the only numbered field left enabled, mirroring the
							// collider array above.
							gm.activateCommonobjects65.enabled = true;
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

		}









		if (Input.GetMouseButtonUp (0)) {
			// Deactivating and reactivating in the same frame makes Unity run OnDisable and then
			// OnEnable on the object's scripts.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);

			isMouseDrag = false;
			target1 = null;

			// Restores the six background entries disabled on selection, but only while testonce
			// is false.
			if (!gm.testonce) {gm.BGSUDSV [0].enabled = true;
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





		if (isMouseDrag) {
			// Keeps the press-time z so the unprojected point lies in the object's original depth
			// plane before the grab offset is added.
			Vector3 currentScreenSpace = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint (currentScreenSpace) + offset;
		

			if (target1 != null) {
				target1.transform.position = currentPosition;

				// Stores the local x and y for index 65, only while it is selected.
				if (gm.tempmovableBool [65]) {
					gm.tempmovableX [65] = target1.transform.localPosition.x;
					gm.tempmovableY [65] = target1.transform.localPosition.y;
				}

				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);

				// The depth band is read from activateCommonobjects[65], not from this transform.
				// Bands are open intervals: y in (-1190,-900) gives 7, up through (260,575) giving
				// 29. For example y = -450 falls in (-610,-320), which sets depth 15 and the label
				// number 15. Values exactly on a boundary such as -900, or outside -1190 to 575,
				// match no band, so the previous depth stays.
				if (gm.activateCommonobjects [65].transform.localPosition.y > -1190) {
				if (gm.activateCommonobjects [65].transform.localPosition.y < -900) {
						tempLayerValue = 7;
					gm.activateCommonobjectsUW [65].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [65] = tempLayerValue;
					}
				}

				// Second band, (-900,-610) gives 10; each band writes the widget depth, the menu
				// label and tempmovableLY[65] together.
				if (gm.activateCommonobjects [65].transform.localPosition.y > -900) {
				if (gm.activateCommonobjects [65].transform.localPosition.y < -610) {
						tempLayerValue = 10;
					gm.activateCommonobjectsUW [65].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [65] = tempLayerValue;
					}
				}

				// Third band, (-610,-320) gives 15.
				if (gm.activateCommonobjects [65].transform.localPosition.y > -610) {
				if (gm.activateCommonobjects [65].transform.localPosition.y < -320) {
						tempLayerValue = 15;
					gm.activateCommonobjectsUW [65].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [65] = tempLayerValue;
					}
				}

				// Fourth band, (-320,-30) gives 22.
				if (gm.activateCommonobjects [65].transform.localPosition.y > -320) {
				if (gm.activateCommonobjects [65].transform.localPosition.y < -30) {
						tempLayerValue = 22;
					gm.activateCommonobjectsUW [65].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [65] = tempLayerValue;
					}
				}

				// Fifth band, (-30,260) gives 28.
				if (gm.activateCommonobjects [65].transform.localPosition.y > -30) {
				if (gm.activateCommonobjects [65].transform.localPosition.y < 260) {
						tempLayerValue = 28;
					gm.activateCommonobjectsUW [65].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [65] = tempLayerValue;
					}
				}

				// Top band, (260,575) gives 29, the highest depth, so pieces placed higher draw
				// above lower ones.
				if (gm.activateCommonobjects [65].transform.localPosition.y > 260) { 
				if (gm.activateCommonobjects [65].transform.localPosition.y < 575) {
						tempLayerValue = 29;
					gm.activateCommonobjectsUW [65].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [65] = tempLayerValue;
					}
				}
			}

		}







		// While selected, the tint is red if any bound is exceeded and green otherwise. For
		// example x = 340 is greater than 330, so the piece turns red.
		if (gm.tempmovableBool [65]) {


			if (transform.localPosition.x > xMax) {
				gm.activateCommonobjectsU2D [65].color = new Color (1f, 0, 0);
			} else {
				if (transform.localPosition.x < xMin) {
					gm.activateCommonobjectsU2D [65].color = new Color (1f, 0, 0);
				} else {
					if (transform.localPosition.y > yMax) {
						gm.activateCommonobjectsU2D [65].color = new Color (1f, 0, 0);
					} else {
						if (transform.localPosition.y < yMin) {
							gm.activateCommonobjectsU2D [65].color = new Color (1f, 0, 0);
						} else {
							gm.activateCommonobjectsU2D [65].color = new Color (0, 1f, 0.09f);
						}
					}
				}
			}

		}


		// These four release checks do not depend on selection and are independent ifs. A piece
		// past both an x and a y bound, such as x = 340 and y = 600, calls EditMenuCloseClick
		// twice on that frame.
		if (transform.localPosition.x > xMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}


		// Left edge: releasing with local x below xMin closes the edit menu.
		if (transform.localPosition.x < xMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}


		// Top edge: releasing with local y above yMax closes the edit menu.
		if (transform.localPosition.y > yMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}


		// Bottom edge: releasing with local y below yMin closes the edit menu.
		if (transform.localPosition.y < yMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}





	}


}
