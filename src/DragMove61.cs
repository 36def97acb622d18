/*
 * Lets the player select one decoration item, slot 60 in GameManager's shared per-item arrays, by
 * tapping it, then drag it while that slot's flag is set. A press may first start a drag, using
 * the camera depth and grab offset taken at that moment. It may then select the item if the hit
 * object is named "movable61" and no other slot's flag is set. Selection clears every flag, sets
 * slot 60, opens the edit menu and disables the colliders of the other items and background
 * controls. While dragging, the item follows the pointer, its local position is saved and its draw
 * depth is picked from its height. Release stops the drag and closes the edit menu if the item
 * lies outside the xMin..xMax, yMin..yMax box; while outside that box it is tinted red.
 */
using UnityEngine;

public class DragMove61 : MonoBehaviour {
/// <summary>
/// True from a press that starts a drag until the next release; the drag block in Update moves
/// target1 only while this is set.
/// </summary>
public bool isMouseDrag;
 
// マウスドラッグで当たり判定が取れているオブジェクトの座標を格納する
private Vector3 screenPosition;
/// <summary>
/// World-space vector from the pointer's projected point to the object's position at press time;
/// adding it back every drag frame keeps the grab point under the finger instead of snapping the
/// object's origin to the pointer.
/// </summary>
private Vector3 offset;

/// <summary>
/// The object hit by the most recent press, which can be any collider under the pointer, not only
/// this item; cleared on release.
/// </summary>
GameObject target1;
GameManager gm;

/// <summary>
/// Depth of the last band matched; keeps its previous value on frames where the height falls in no
/// band.
/// </summary>
int tempLayerValue;
/// <summary>
/// Bounds for this object's local position. Comparisons below are strict, so a value exactly on a
/// bound counts as inside: x = 330 is inside, x = 330.1 is outside and turns the item red.
/// </summary>
public float xMax = 330f;
public float xMin = -330f;
public float yMax = 580f; 
public float yMin = -1200f; 

//layer
//-40 ... < 245    28
//245 ... < 580   29

void Start () {
					// Every other method dereferences gm, so the scene must contain a GameManager
					// before this object updates or is clicked.
					gm = (GameManager )FindObjectOfType(typeof(GameManager));
}

		/// <summary>
		/// Update does not run while the object is disabled, so a release during that time is never
		/// seen; this clears the drag state only when the release happens in the same frame the
		/// object is re-enabled.
		/// </summary>
		void OnEnable() {
			if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
			}
		}
		
		/// <summary>
		/// Casts from gm.mycamera through the pointer and returns the first hit collider's
		/// GameObject, or null on a miss. Scaling the direction by 10 does not bound the range,
		/// because no maximum distance is passed.
		/// </summary>
		GameObject ReturnClickedObject (out RaycastHit hit)
		{
			GameObject target = null;
			Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray.origin, ray.direction * 10,out hit)) {
					target = hit.collider.gameObject;
			}
			return target;
		}
	
	void Update () {
		if(Input.GetMouseButtonDown(0)) // マウスの左ボタンが押されたか？
        {
			//図形をクリックすると枠線が出る
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			// While the edit menu is open, a press does nothing here: no drag starts and no
			// selection happens.
			if (target1 != null && !gm.EditMenu.activeSelf) {
				// A drag starts only if slot 60 was already selected before this press. The
				// selection logic below runs after this check, so the press that selects the item
				// never starts a drag in the same frame.
				if (gm.tempmovableBool [60]) {
					// カメラから見たオブジェクトの位置を算出
					isMouseDrag = true;
					// The object's screen z is its depth from the camera; it is kept so the
					// pointer can be converted back to world space at that same depth every drag
					// frame.
					screenPosition = gm.mycamera .WorldToScreenPoint (target1.transform.position);
					// オブジェクトの位置 - スクリーン上のマウス位置
					offset = target1.transform.position - gm.mycamera .ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs the hit name "movable61" and every other slot's flag, 0 to 80,
				// to be false. Slot 60's own flag is not checked, so tapping an already selected
				// item selects it again, while a tap with any other item selected is ignored.
				if (target1.name == "movable61") {				
				if (!gm.tempmovableBool [1]) {
					if (!gm.tempmovableBool [2]) {
						if (!gm.tempmovableBool [3]) {
							if (!gm.tempmovableBool [4]) {
								if (!gm.tempmovableBool [5]) {
									if (!gm.tempmovableBool [6]) {
										if (!gm.tempmovableBool [7]) {
											if (!gm.tempmovableBool [8]) {
												if (!gm.tempmovableBool [9]) {
													if (!gm.tempmovableBool [10]) {
														if (!gm.tempmovableBool [11]) {
															if (!gm.tempmovableBool [12]) {
																if (!gm.tempmovableBool [13]) {
																	if (!gm.tempmovableBool [14]) {
																		if (!gm.tempmovableBool [15]) {
																			if (!gm.tempmovableBool [16]) {
																				if (!gm.tempmovableBool [17]) {
																					if (!gm.tempmovableBool [18]) {
																						if (!gm.tempmovableBool [19]) {
																							if (!gm.tempmovableBool [20]) {
																								if (!gm.tempmovableBool [21]) {
																									if (!gm.tempmovableBool [22]) {
																										if (!gm.tempmovableBool [23]) {
																											if (!gm.tempmovableBool [24]) {
																												if (!gm.tempmovableBool [25]) {
																													if (!gm.tempmovableBool [26]) {
																														if (!gm.tempmovableBool [27]) {
																															if (!gm.tempmovableBool [28]) {
																																if (!gm.tempmovableBool [29]) {
																																	if (!gm.tempmovableBool [30]) {
																																		if (!gm.tempmovableBool [31]) {
																																			if (!gm.tempmovableBool [32]) {
																																				if (!gm.tempmovableBool [33]) {
																																					if (!gm.tempmovableBool [34]) {
																																						if (!gm.tempmovableBool [35]) {
																																							if (!gm.tempmovableBool [36]) {
																																								if (!gm.tempmovableBool [37]) {
																																									if (!gm.tempmovableBool [38]) {
																																										if (!gm.tempmovableBool [39]) {
																																											if (!gm.tempmovableBool [40]) {
																																												if (!gm.tempmovableBool [41]) {
																																													if (!gm.tempmovableBool [42]) {
																																														if (!gm.tempmovableBool [43]) {
																																															if (!gm.tempmovableBool [44]) {
																																																if (!gm.tempmovableBool [45]) {
																																																	if (!gm.tempmovableBool [46]) {
																																																		if (!gm.tempmovableBool [47]) {
																																																			if (!gm.tempmovableBool [48]) {
																																																				if (!gm.tempmovableBool [49]) {
																																																					if (!gm.tempmovableBool [50]) {
																																																						if (!gm.tempmovableBool [51]) {
																																																							if (!gm.tempmovableBool [52]) {
																																																								if (!gm.tempmovableBool [53]) {
																																																									if (!gm.tempmovableBool [54]) {
																																																										if (!gm.tempmovableBool [55]) {
																																																											if (!gm.tempmovableBool [56]) {
																																																												if (!gm.tempmovableBool [57]) {
																																																													if (!gm.tempmovableBool [58]) {
																																																														if (!gm.tempmovableBool [59]) {
																																																															if (!gm.tempmovableBool [0]) {
																																																																if (!gm.tempmovableBool [61]) {
																																																																	if (!gm.tempmovableBool [62]) {
																																																																		if (!gm.tempmovableBool [63]) {
																																																																			if (!gm.tempmovableBool [64]) {
																																																																				if (!gm.tempmovableBool [65]) {
																																																																					if (!gm.tempmovableBool [66]) {
																																																																						if (!gm.tempmovableBool [67]) {
																																																																							if (!gm.tempmovableBool [68]) {
																																																																								if (!gm.tempmovableBool [69]) {
																																																																									if (!gm.tempmovableBool [70]) {
																																																																										if (!gm.tempmovableBool [71]) {
																																																																											if (!gm.tempmovableBool [72]) {
																																																																												if (!gm.tempmovableBool [73]) {
																																																																													if (!gm.tempmovableBool [74]) {
																																																																														if (!gm.tempmovableBool [75]) {
																																																																															if (!gm.tempmovableBool [76]) {
																																																																																if (!gm.tempmovableBool [77]) {
																																																																																	if (!gm.tempmovableBool [78]) {
																																																																																		if (!gm.tempmovableBool [79]) {
																																																																																			if (!gm.tempmovableBool [80]) {
						// Clearing all 81 flags before setting slot 60 leaves exactly one flag
						// set. The array must have at least 81 entries.
						for (int i = 0; i < 81; i++) {
															gm.tempmovableBool [i] = false;
														} 

														gm.tempmovableBool [60] = true;
				gm.EditMenu.SetActive(true);
					// Shows the layer stored for slot 60, which the drag block keeps up to date.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [60];
		// Green marks the item as inside the bounds; the bounds check below repaints it on every
		// frame while slot 60 is selected.
		gm.activateCommonobjectsU2D [60].color = new Color (0f,1f,0.09f);
																		// Turns off the exit layout's collider and the six
																		// BGSUDSV/BGSBC pairs so taps do not reach them
																		// while editing; the release branch turns the six
																		// pairs back on.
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
						// With testonce false, the release branch re-enables the six background
						// pairs. So they stay disabled only until the selecting press ends, unless
						// other code sets testonce to true first.
						gm.testonce = false;
		// Disables all 81 item colliders, then turns slot 60's back on, so later presses can hit
		// only this item among them.
		for (int i = 0; i < 81; i++) {
				gm.activateCommonobjectsBC [i].enabled = false;
		}
				gm.activateCommonobjectsBC [60].enabled = true;

				// The same lock-out for the per-slot components held in separately named fields:
				// only slot 60's stays enabled.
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
							gm.activateCommonobjects60.enabled = true;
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
		// Runs before the drag block in the same frame, so the frame that releases clears
		// isMouseDrag and the item does not move on that frame.
		if(Input.GetMouseButtonUp(0)) {
						// Turning weedpacket off and on makes Unity run OnDisable and then
						// OnEnable on its components; the drag block repeats this on every drag
						// frame.
						gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null;
			// testonce is false after a selection, so this re-enables the background controls that
			// the selection disabled.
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
		// ドラッグ中でなければ何もしない
        if(isMouseDrag)
        {
		

            // マウスの現在位置座標をワールド座標に変換
            Vector3 currentPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // ドラッグの軌跡をオブジェクトに与える
			Vector3 newPosition = gm.mycamera.ScreenToWorldPoint(currentPosition) + offset;            
			// target1 can be null if a drag was cleared by OnEnable or by release; the position
			// update is skipped then.
			if (target1 != null) {
				target1.transform.position = newPosition;
				// Saves target1's local coordinates into slot 60 while that slot is selected, as it
				// always is during a drag; edit mode leaves only this item's collider on to be hit.
				if (gm.tempmovableBool [60]) {
					gm.tempmovableX [60] = target1.transform.localPosition.x;
					gm.tempmovableY [60] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);

								// The depth band is chosen from the local y of
								// activateCommonobjects[60], not from target1. Bands: -1200 to
								// -915 gives 7, to -625 gives 10, to -330 gives 15, to -40 gives
								// 22, to 245 gives 28, to 580 gives 29. All bounds are strict, so
								// y exactly on a boundary, such as -915, or outside -1200..580
								// matches no band and leaves the depth, label and stored layer
								// unchanged. Example: y = 100 lies between -40 and 245, so the
								// depth becomes 28.
								if (gm.activateCommonobjects [60].transform.localPosition.y > -1200f) {
					if (gm.activateCommonobjects [60].transform.localPosition.y < -915f) {
						tempLayerValue = 7;
						// Each band writes the same value to the widget depth, the edit-menu label
						// and tempmovableLY[60], so the drawn order, the label and the saved layer
						// match.
						gm.activateCommonobjectsUW [60].depth = tempLayerValue;
						gm.editMenuLayerLabel.text	= "レベル  : " + tempLayerValue;
								gm.tempmovableLY [60] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [60].transform.localPosition.y > -915f) {
					if (gm.activateCommonobjects [60].transform.localPosition.y < -625f) {
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [60].depth = tempLayerValue;
						gm.editMenuLayerLabel.text	= "レベル  : " + tempLayerValue;
								gm.tempmovableLY [60] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [60].transform.localPosition.y > -625f) {
					if (gm.activateCommonobjects [60].transform.localPosition.y < -330f) {
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [60].depth = tempLayerValue;
						gm.editMenuLayerLabel.text	= "レベル  : " + tempLayerValue;
								gm.tempmovableLY [60] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [60].transform.localPosition.y > -330f) {
					if (gm.activateCommonobjects [60].transform.localPosition.y < -40f) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [60].depth = tempLayerValue;
						gm.editMenuLayerLabel.text	= "レベル  : " + tempLayerValue;
								gm.tempmovableLY [60] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [60].transform.localPosition.y > -40f) {
					if (gm.activateCommonobjects [60].transform.localPosition.y < 245f) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [60].depth = tempLayerValue;
						gm.editMenuLayerLabel.text	= "レベル  : " + tempLayerValue;
								gm.tempmovableLY [60] = tempLayerValue;
						}
					}
				// The top band ends at 580, the same value as the default yMax.
				if (gm.activateCommonobjects [60].transform.localPosition.y > 245f) {
					if (gm.activateCommonobjects [60].transform.localPosition.y < 580f) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [60].depth = tempLayerValue;
						gm.editMenuLayerLabel.text	= "レベル  : " + tempLayerValue;
								gm.tempmovableLY [60] = tempLayerValue;
					}
				}
					}


							}

						// Runs every frame, dragging or not, and reads this object's own local
						// position. The else-if chain tints the item red as soon as one bound is
						// exceeded and green only when all four bounds hold.
						if (gm.tempmovableBool [60]) {
								if (this.transform.localPosition.x > xMax) {
										gm.activateCommonobjectsU2D [60].color = new Color (1f, 0f, 0f);
				}
								else if (this.transform.localPosition.x < xMin) {
									gm.activateCommonobjectsU2D [60].color = new Color (1f, 0f, 0f);
								} 
								else if (this.transform.localPosition.y > yMax) {
									gm.activateCommonobjectsU2D [60].color = new Color (1f, 0f, 0f);
								} 
								else if (this.transform.localPosition.y < yMin) {
									gm.activateCommonobjectsU2D [60].color = new Color (1f, 0f, 0f);
								} 
								else {
										gm.activateCommonobjectsU2D [60].color = new Color (0f,1f,0.09f);
								}
						}
// These four checks are independent and do not depend on the selection flag. On the release frame,
// EditMenuCloseClick is called once for each bound that is exceeded: x = 400 with y = 700 calls it
// twice.
if (this.transform.localPosition.x > xMax) {
							if (Input.GetMouseButtonUp(0)) {
		gm.EditMenuCloseClick();
}
		}   
		// Same release check against the left bound.
		if (this.transform.localPosition.x < xMin) {
							if (Input.GetMouseButtonUp(0)) {
		       gm.EditMenuCloseClick();
		}
		}   
		// Same release check against the upper bound.
		if (this.transform.localPosition.y > yMax) {
							if (Input.GetMouseButtonUp(0)) {
		       gm.EditMenuCloseClick();
		}
		}   
		// Same release check against the lower bound; yMin defaults to -1200, which is also the
		// bottom of the lowest depth band.
		if (this.transform.localPosition.y < yMin) {
							if (Input.GetMouseButtonUp(0)) {
		       gm.EditMenuCloseClick();
		}
		}  
}
}
