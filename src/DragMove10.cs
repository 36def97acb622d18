/*
 * Lets the player select one stage item (slot 9 in the GameManager's arrays), drag it, and have
 * its height pick a drawing depth. A press casts a ray through the manager's camera. If the press
 * lands on the object named movable10 while no other of the 81 selection flags is set, slot 9
 * becomes the only selection, the edit menu opens and the colliders of the other items are turned
 * off. While a drag is active, the hit object follows the pointer, its position is copied into the
 * slot 9 arrays, and one of six depth values is chosen from its height. On release the drag ends,
 * and if this object's own position is outside the xMin..xMax, yMin..yMax box, the menu is closed.
 */
using UnityEngine;

public class DragMove10 : MonoBehaviour {
	/// <summary>
	/// Screen position of the item when the drag starts; only its z, the distance from the camera,
	/// is used later so that pointer positions map back to world points at the item's depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the item and the pointer at press time, so the item keeps the grab
	/// point instead of jumping its pivot to the cursor; for example, an item at (2,1,0) grabbed at
	/// (2.5,1,0) gives (-0.5,0,0).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the latest press, or null on a miss; it is also cleared on every release, and
	/// the drag step moves nothing while it is null.
	/// </summary>
	private GameObject target1;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth picked from the height bands; it keeps its value when the item sits on an exact
	/// band edge.
	/// </summary>
	private int tempLayerValue;
	private GameManager gm;
	/// <summary>
	/// Bounds of the allowed box in this object's local coordinates; they can be set in the
	/// Inspector, and the vertical defaults match the outer edges of the depth bands, -1165 and
	/// 575.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 575f;
	public float yMin = -1165f;

	void Start () {
			// Found once and used by every other method, so the scene must contain a GameManager,
			// or each later call through gm fails.
			gm = (GameManager) FindObjectOfType (typeof(GameManager));
	}
		
	void OnEnable () {
		// GetMouseButtonUp is true only in the release frame, so this clears the drag only if the
		// component is enabled in that same frame.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}
		
	/// <summary>
	/// Returns the GameObject of the first collider under the pointer, or null when nothing is hit;
	/// hit is filled by Physics.Raycast in both cases.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit){
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}
		
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			// Any collider can be hit here, not only this item, and that object is what the drag
			// step moves.
			target1 = ReturnClickedObject (out hit);

//マウスをクリックしたらメニューを表示
			if (target1 != null && !gm.EditMenu.activeSelf) {
//もう一度クリックしないとドラッグ出来ない
				if (gm.tempmovableBool [9]) {
					// Drag starts only while the menu is closed and slot 9 is already selected, so
					// the click that opens the menu does not start a drag.
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// Example: the pointer at (400,300) converted at the item's screen z is
					// subtracted from the item's world position, and that difference is added back
					// every frame.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
//クリックして当たったオブジェクトがmovable10ならばメニュー表示
				if (target1.name == "movable10") {
					// These nested checks together require flags 0 to 80, except 9, to be false,
					// so the menu opens only when no other item is selected; flag 9 itself may
					// already be true.
					if (!gm.tempmovableBool [1] && !gm.tempmovableBool [2] && !gm.tempmovableBool [3] && !gm.tempmovableBool [4] && !gm.tempmovableBool [5] && !gm.tempmovableBool [6] && !gm.tempmovableBool [7] && !gm.tempmovableBool [8]) {
						if (!gm.tempmovableBool [0] && !gm.tempmovableBool [10] && !gm.tempmovableBool [11] && !gm.tempmovableBool [12] && !gm.tempmovableBool [13] && !gm.tempmovableBool [14] && !gm.tempmovableBool [15] && !gm.tempmovableBool [16] && !gm.tempmovableBool [17]) {
							if (!gm.tempmovableBool [18] && !gm.tempmovableBool [19] && !gm.tempmovableBool [20] && !gm.tempmovableBool [21] && !gm.tempmovableBool [22] && !gm.tempmovableBool [23] && !gm.tempmovableBool [24] && !gm.tempmovableBool [25] && !gm.tempmovableBool [26]) {
								if (!gm.tempmovableBool [27] && !gm.tempmovableBool [28] && !gm.tempmovableBool [29] && !gm.tempmovableBool [30] && !gm.tempmovableBool [31] && !gm.tempmovableBool [32] && !gm.tempmovableBool [33] && !gm.tempmovableBool [34] && !gm.tempmovableBool [35]) {
									if (!gm.tempmovableBool [36] && !gm.tempmovableBool [37] && !gm.tempmovableBool [38] && !gm.tempmovableBool [39] && !gm.tempmovableBool [40] && !gm.tempmovableBool [41] && !gm.tempmovableBool [42] && !gm.tempmovableBool [43] && !gm.tempmovableBool [44]) {
										if (!gm.tempmovableBool [45] && !gm.tempmovableBool [46] && !gm.tempmovableBool [47] && !gm.tempmovableBool [48] && !gm.tempmovableBool [49] && !gm.tempmovableBool [50] && !gm.tempmovableBool [51] && !gm.tempmovableBool [52] && !gm.tempmovableBool [53]) {
											if (!gm.tempmovableBool [54] && !gm.tempmovableBool [55] && !gm.tempmovableBool [56] && !gm.tempmovableBool [57] && !gm.tempmovableBool [58] && !gm.tempmovableBool [59] && !gm.tempmovableBool [60] && !gm.tempmovableBool [61] && !gm.tempmovableBool [62]) {
												if (!gm.tempmovableBool [63] && !gm.tempmovableBool [64] && !gm.tempmovableBool [65] && !gm.tempmovableBool [66] && !gm.tempmovableBool [67] && !gm.tempmovableBool [68] && !gm.tempmovableBool [69] && !gm.tempmovableBool [70] && !gm.tempmovableBool [71]) {
													if (!gm.tempmovableBool [72] && !gm.tempmovableBool [73] && !gm.tempmovableBool [74] && !gm.tempmovableBool [75] && !gm.tempmovableBool [76] && !gm.tempmovableBool [77] && !gm.tempmovableBool [78] && !gm.tempmovableBool [79] && !gm.tempmovableBool [80]) {
														// Clears all 81 flags before setting slot 9, so
														// exactly one item is selected after this block.
														for (int count = 0; count < 81; count++) {
															gm.tempmovableBool [count] = false;
														}
															gm.tempmovableBool [9] = true;
															gm.EditMenu.SetActive (true);
															gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [9];
															// Green marks the item as inside the allowed box;
															// the check at the end of Update overwrites this
															// every frame while slot 9 is selected.
															gm.MusicianAnimU2D [0].color = new Color (0, 1, 0.09f);
															gm.MusicianAnimU2D [1].color = new Color (0, 1, 0.09f);
															gm.MusicianAnimU2D [2].color = new Color (0, 1, 0.09f);
															// Turns off the exit layout's collider and the six
															// BGSUDSV and BGSBC pairs, so further presses cannot
															// reach them while the menu is open.
															gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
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
															// In this file testonce is only ever cleared, so the
															// release of this same click turns the BGSUDSV and
															// BGSBC pairs back on.
															gm.testonce = false;
														// All 81 entries are turned off first and then slot
														// 9 is turned back on, so only this item's collider
														// still takes raycasts.
														for (int count = 0; count < 81; count++) {
															gm.activateCommonobjectsBC [count].enabled = false;
														}
														gm.activateCommonobjectsBC [9].enabled = true;
														// The same off-for-all, on-for-9 pattern is applied
														// to the separately named activateCommonobjects0 to
														// 80 fields.
														gm.activateCommonobjects0.enabled = false;
														gm.activateCommonobjects1.enabled = false;
														gm.activateCommonobjects2.enabled = false;
														gm.activateCommonobjects3.enabled = false;
														gm.activateCommonobjects4.enabled = false;
														gm.activateCommonobjects5.enabled = false;
														gm.activateCommonobjects6.enabled = false;
														gm.activateCommonobjects7.enabled = false;
														gm.activateCommonobjects8.enabled = false;
														gm.activateCommonobjects9.enabled = true;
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
														gm.activateCommonobjects78.enabled = false;
														gm.activateCommonobjects79.enabled = false;
														gm.activateCommonobjects80.enabled = false;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
		}
		}
		//リリース時の挙動
		if (Input.GetMouseButtonUp (0)) {
			// Turning it off and on again makes Unity run its OnDisable and OnEnable again; the
			// drag step does the same every frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive (true);
			// This runs before the drag step, so the release frame does not move the item.
			isMouseDrag = false;
			target1 = null;
			if (!gm.testonce) {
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
		if (isMouseDrag) {
			// Uses the z stored at press time so the converted point stays at the item's distance
			// from the camera.
			Vector3 currentPos = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentposition = gm.mycamera.ScreenToWorldPoint (currentPos) + offset;
			if (target1 != null) {
				target1.transform.position = currentposition;
				// Only when slot 9 is selected is the moved position written back to tempmovableX
				// and tempmovableY, as local rather than world coordinates.
				if (gm.tempmovableBool [9]) {
					gm.tempmovableX [9] = target1.transform.localPosition.x;
					gm.tempmovableY [9] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive (true);
				//金網のレイヤーへ
				if(gm.activateCommonobjects[9].transform.localPosition.y > -1165f){
					if(gm.activateCommonobjects[9].transform.localPosition.y < -875f){
						tempLayerValue = 7;
						// The same depth goes to all three MusicianAnimUW entries, to the menu
						// label and to tempmovableLY[9], so the label and the saved value always
						// match what is drawn.
						gm.MusicianAnimUW[0].depth = tempLayerValue;
						gm.MusicianAnimUW[1].depth = tempLayerValue;
						gm.MusicianAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[9] = tempLayerValue;
					}
				}				
				//ピアノのレイヤーへ
				if(gm.activateCommonobjects[9].transform.localPosition.y > -875f){
					if(gm.activateCommonobjects[9].transform.localPosition.y < -585f){
						tempLayerValue = 10;
						gm.MusicianAnimUW[0].depth = tempLayerValue;
						gm.MusicianAnimUW[1].depth = tempLayerValue;
						gm.MusicianAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[9] = tempLayerValue;
					}
				}				
				//ドラムのレイヤーへ
				if(gm.activateCommonobjects[9].transform.localPosition.y > -585f){
					if(gm.activateCommonobjects[9].transform.localPosition.y < -295f){
						tempLayerValue = 15;
						gm.MusicianAnimUW[0].depth = tempLayerValue;
						gm.MusicianAnimUW[1].depth = tempLayerValue;
						gm.MusicianAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[9] = tempLayerValue;
					}
				}				
				//ベースのレイヤーへ
				if(gm.activateCommonobjects[9].transform.localPosition.y > -295f){
					if(gm.activateCommonobjects[9].transform.localPosition.y < -5f){
						tempLayerValue = 22;
						gm.MusicianAnimUW[0].depth = tempLayerValue;
						gm.MusicianAnimUW[1].depth = tempLayerValue;
						gm.MusicianAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[9] = tempLayerValue;
					}
				}				
				//ギターのレイヤーへ
				if(gm.activateCommonobjects[9].transform.localPosition.y > -5f){
					if(gm.activateCommonobjects[9].transform.localPosition.y < 280f){
						tempLayerValue = 28;
						gm.MusicianAnimUW[0].depth = tempLayerValue;
						gm.MusicianAnimUW[1].depth = tempLayerValue;
						gm.MusicianAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[9] = tempLayerValue;
					}
				}				
				//歌手のレイヤーへ
				if(gm.activateCommonobjects[9].transform.localPosition.y > 280f){
					if(gm.activateCommonobjects[9].transform.localPosition.y < 575f){
						tempLayerValue = 29;
						gm.MusicianAnimUW[0].depth = tempLayerValue;
						gm.MusicianAnimUW[1].depth = tempLayerValue;
						gm.MusicianAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[9] = tempLayerValue;
					}
				}
			}
		}
		// Recolouring runs every frame, not only while dragging, but only while slot 9 is
		// selected: red if x or y is outside the box, green otherwise. The first failing test
		// wins, so the order of the checks does not change the result.
		if (gm.tempmovableBool [9]) {
			if (transform.localPosition.x > xMax) {
				gm.MusicianAnimU2D [0].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [1].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [2].color = new Color (1, 0, 0);
			} else if (transform.localPosition.x < xMin) {
				gm.MusicianAnimU2D [0].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [1].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [2].color = new Color (1, 0, 0);
			} else if (transform.localPosition.y > yMax) {
				gm.MusicianAnimU2D [0].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [1].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [2].color = new Color (1, 0, 0);
			} else if (transform.localPosition.y < yMin) {
				gm.MusicianAnimU2D [0].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [1].color = new Color (1, 0, 0);
				gm.MusicianAnimU2D [2].color = new Color (1, 0, 0);
			} else {
				gm.MusicianAnimU2D [0].color = new Color (0, 1, 0.09f);
				gm.MusicianAnimU2D [1].color = new Color (0, 1, 0.09f);
				gm.MusicianAnimU2D [2].color = new Color (0, 1, 0.09f);
			}
		}
		// These four checks use this object's transform, not target1, and run even when slot 9 is
		// not selected. Releasing with x = 340 and xMax = 330 closes the menu through the manager.
		if (transform.localPosition.x > xMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
	}
}
