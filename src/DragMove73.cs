/*
 * Turns a press on the collider named movable73 into selection of slot 72 in the GameManager's
 * per-item arrays, and a later press into a drag of whatever object the ray hit. Selection happens
 * only when no other slot among the 81 flags in gm.tempmovableBool is set. It then clears every
 * flag, sets flag 72, opens the edit menu and switches off the other slots and the background
 * pieces. While dragging, Update writes the position back into the slot-72 arrays and picks a
 * drawing depth from the height band of activateCommonobjects[72]. Every frame it also tints slot
 * 72 red or green by whether this object lies inside xMin..xMax and yMin..yMax, and a release
 * outside those limits calls gm.EditMenuCloseClick. All shared state lives in the GameManager
 * found in Start.
 */
using UnityEngine;
using System;

/// <summary>
/// Reads and writes only slot 72 of gm's per-item arrays. The limit fields are public, so each
/// instance can set its own, and they are compared with localPosition, so they are in the parent's
/// space.
/// </summary>
public class DragMove73 : MonoBehaviour {



	/// <summary>
	/// Screen-space position of the grabbed object at press time. Only its z, the distance from the
	/// camera, is reused, so the dragged object keeps that depth while the cursor moves.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's position and the point under the cursor at press time.
	/// Adding it back on each drag frame stops the object jumping to the cursor: a press 20 units
	/// right of centre gives an x offset of -20, so the centre stays 20 units left of the cursor.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object hit by the last press, cleared on release. It is not necessarily this object, since
	/// the drag moves whatever the ray hit.
	/// </summary>
	GameObject target1;
	/// <summary>
	/// Set once in Start and used by every method except OnEnable. If no GameManager is found it
	/// stays null, and every Update throws at its first use of gm.
	/// </summary>
	private GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release. While it is true, Update moves
	/// target1 each frame.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth chosen from the height bands in Update. It starts at 0 and keeps its value when
	/// the object sits exactly on a band edge or outside every band.
	/// </summary>
	int tempLayerValue = 0;
	/// <summary>
	/// Allowed area for the tint and the close-on-release checks. A position exactly on a limit
	/// still counts as inside, because every test is strict. The y defaults, 260 and -1460, equal
	/// the outer edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 260f;
	public float yMin = -1460f;

	// Use this for initialization
	void Start () {
		// Looks up the first active GameManager by type, once.
		gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// Runs before Start on the first enable, so gm may still be null here, and it is not used. If
	/// the component is enabled in the frame the button is released, the drag state is cleared, so
	/// a drag flag kept from before disabling does not resume.
	/// </summary>
	void OnEnable (){
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Casts a ray from gm.mycamera through the cursor and returns the GameObject of the nearest
	/// collider hit, or null when nothing is hit. Because hit is an out parameter, Physics.Raycast
	/// assigns it either way.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		// This local hides the field of the same name, so the field changes only where Update
		// assigns the return value.
		GameObject target1 = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

		// Uses the overload with no maximum distance, so any collider along the ray can be hit,
		// and the nearest one is reported.
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{

			target1 = hit.collider.gameObject;
		}
		return target1;
	}

	// Update is called once per frame
	void Update () {
		// A press first decides whether to start a drag and then whether to select this slot. The
		// order matters: flag 72 is read for the drag before the selection below sets it. So the
		// press that selects does not also start dragging. A later press, made while the edit menu
		// is inactive and flag 72 is still set, does.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// Nothing happens on a press that misses every collider or that comes while the edit
			// menu is open.
			if (target1 != null && gm.EditMenu.activeSelf !=true) {
				// Drag start: screenPosition keeps the object's camera depth and offset keeps the
				// grab point. Both are used on every drag frame below.
				if (gm.tempmovableBool [72]) {
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection path. Each level of this nesting requires one other slot's flag to be
				// false: 1 through 71, then 0, then 73 through 80. Flag 72 itself is not tested,
				// so pressing an already selected movable73 again passes. A press while any other
				// slot is selected does nothing.
				if (target1.name == "movable73") {
					if (gm.tempmovableBool [1] == false) {
						if (gm.tempmovableBool [2] == false) {
							if (gm.tempmovableBool [3] == false) {
								if (gm.tempmovableBool [4] == false) {
									if (gm.tempmovableBool [5] == false) {
										if (gm.tempmovableBool [6] == false) {
											if (gm.tempmovableBool [7] == false) {
												if (gm.tempmovableBool [8] == false) {
													if (gm.tempmovableBool [9] == false) {
														if (gm.tempmovableBool [10] == false) {
															if (gm.tempmovableBool [11] == false) {
																if (gm.tempmovableBool [12] == false) {
																	if (gm.tempmovableBool [13] == false) {
																		if (gm.tempmovableBool [14] == false) {
																			if (gm.tempmovableBool [15] == false) {
																				if (gm.tempmovableBool [16] == false) {
																					if (gm.tempmovableBool [17] == false) {
																						if (gm.tempmovableBool [18] == false) {
																							if (gm.tempmovableBool [19] == false) {
																								if (gm.tempmovableBool [20] == false) {
																									if (gm.tempmovableBool [21] == false) {
																										if (gm.tempmovableBool [22] == false) {
																											if (gm.tempmovableBool [23] == false) {
																												if (gm.tempmovableBool [24] == false) {
																													if (gm.tempmovableBool [25] == false) {
																														if (gm.tempmovableBool [26] == false) {
																															if (gm.tempmovableBool [27] == false) {
																																if (gm.tempmovableBool [28] == false) {
																																	if (gm.tempmovableBool [29] == false) {
																																		if (gm.tempmovableBool [30] == false) {
																																			if (gm.tempmovableBool [31] == false) {
																																				if (gm.tempmovableBool [32] == false) {
																																					if (gm.tempmovableBool [33] == false) {
																																						if (gm.tempmovableBool [34] == false) {
																																							if (gm.tempmovableBool [35] == false) {
																																								if (gm.tempmovableBool [36] == false) {
																																									if (gm.tempmovableBool [37] == false) {
																																										if (gm.tempmovableBool [38] == false) {
																																											if (gm.tempmovableBool [39] == false) {
																																												if (gm.tempmovableBool [40] == false) {
																																													if (gm.tempmovableBool [41] == false) {
																																														if (gm.tempmovableBool [42] == false) {
																																															if (gm.tempmovableBool [43] == false) {
																																																if (gm.tempmovableBool [44] == false) {
																																																	if (gm.tempmovableBool [45] == false) {
																																																		if (gm.tempmovableBool [46] == false) {
																																																			if (gm.tempmovableBool [47] == false) {
																																																				if (gm.tempmovableBool [48] == false) {
																																																					if (gm.tempmovableBool [49] == false) {
																																																						if (gm.tempmovableBool [50] == false) {
																																																							if (gm.tempmovableBool [51] == false) {
																																																								if (gm.tempmovableBool [52] == false) {
																																																									if (gm.tempmovableBool [53] == false) {
																																																										if (gm.tempmovableBool [54] == false) {
																																																											if (gm.tempmovableBool [55] == false) {
																																																												if (gm.tempmovableBool [56] == false) {
																																																													if (gm.tempmovableBool [57] == false) {
																																																														if (gm.tempmovableBool [58] == false) {
																																																															if (gm.tempmovableBool [59] == false) {
																																																																if (gm.tempmovableBool [60] == false) {
																																																																	if (gm.tempmovableBool [61] == false) {
																																																																		if (gm.tempmovableBool [62] == false) {
																																																																			if (gm.tempmovableBool [63] == false) {
																																																																				if (gm.tempmovableBool [64] == false) {
																																																																					if (gm.tempmovableBool [65] == false) {
																																																																						if (gm.tempmovableBool [66] == false) {
																																																																							if (gm.tempmovableBool [67] == false) {
																																																																								if (gm.tempmovableBool [68] == false) {
																																																																									if (gm.tempmovableBool [69] == false) {
																																																																										if (gm.tempmovableBool [70] == false) {
																																																																											if (gm.tempmovableBool [71] == false) {
																																																																												if (gm.tempmovableBool [0] == false) {
																																																																													if (gm.tempmovableBool [73] == false) {
																																																																														if (gm.tempmovableBool [74] == false) {
																																																																															if (gm.tempmovableBool [75] == false) {
																																																																																if (gm.tempmovableBool [76] == false) {
																																																																																	if (gm.tempmovableBool [77] == false) {
																																																																																		if (gm.tempmovableBool [78] == false) {
																																																																																			if (gm.tempmovableBool [79] == false) {
																																																																																				if (gm.tempmovableBool [80] == false) {
																																																																																					// Clears all 81 flags and then sets only 72, so
																																																																																					// exactly one slot is marked selected. The array
																																																																																					// must hold at least 81 entries or this loop throws.
																																																																																					for (int i = 0; i < 81; i++) {
																																																																																						gm.tempmovableBool [i] = false;
																																																																																					}
																																																																																					gm.tempmovableBool [72] = true;
																																																																																					// Opens the edit menu. Because the press check above
																																																																																					// needs the menu to be inactive, later presses are
																																																																																					// ignored until the menu is closed, for example by
																																																																																					// gm.EditMenuCloseClick below.
																																																																																					gm.EditMenu.SetActive (true);
																																																																																					// The label shows the level stored for this slot,
																																																																																					// the same value the drag code writes into
																																																																																					// tempmovableLY[72].
																																																																																					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [72];
																																																																																					// Green tint for a selected item inside the area.
																																																																																					// The bounds check at the end of Update switches it
																																																																																					// between red and green every frame while flag 72 is
																																																																																					// set.
																																																																																					gm.activateCommonobjectsU2D [72].color = new Color (0f, (255f / 255f), 0.09f);
																																																																																					// Disables the BoxCollider under ExitLayout and
																																																																																					// entries 0 to 5 of BGSUDSV and BGSBC while this
																																																																																					// slot is edited. The release handler below
																																																																																					// re-enables the six pairs when testonce is still
																																																																																					// false, but not the ExitLayout collider.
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
																																																																																					// Cleared here so that the next release restores the
																																																																																					// six background pairs. If it is set to true before
																																																																																					// that release, they stay disabled.
																																																																																					gm.testonce = false;

																																																																																					// Disables every slot's entry in
																																																																																					// activateCommonobjectsBC and then re-enables entry
																																																																																					// 72, so only this slot's entry stays on.
																																																																																					for (int i = 0; i < 81; i++) {
																																																																																						gm.activateCommonobjectsBC [i].enabled = false;

																																																																																					}
																																																																																					gm.activateCommonobjectsBC [72].enabled = true;
																																																																																					// Same pattern for the numbered fields
																																																																																					// activateCommonobjects0 to 80: all are off except
																																																																																					// activateCommonobjects72.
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
																																																																																					gm.activateCommonobjects72.enabled = true;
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
		// Release handling runs before the drag block. So on the release frame isMouseDrag is
		// already false and the object is not moved again.
		if (Input.GetMouseButtonUp (0)) {
			// Turning weedpacket off and on in the same frame makes Unity run OnDisable and then
			// OnEnable on its active components and those of its children, and it ends the frame
			// active.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			// Ends any drag and forgets the pressed object on every release, whether or not this
			// slot is selected.
			isMouseDrag = false;
			target1 = null;
			// Restores the six background pairs disabled at selection. Because selection sets
			// testonce to false, the release of the tap that selected turns them back on.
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
		// On each drag frame, converts the cursor to world space at the press-time camera depth
		// and adds offset, so the object follows the cursor with the same grab point.
		if (isMouseDrag) {
			Vector3 mousePosition = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 worldPosition = gm.mycamera.ScreenToWorldPoint (mousePosition) + offset; 
			// A new press that misses every collider sets target1 to null while isMouseDrag may
			// still be true from an earlier press. This check skips the move then.
			if (target1 != null) {
				target1.transform.position = worldPosition;
				// Stores the dragged object's local x and y in slot 72, but only while that slot
				// is selected, so the saved position follows the drag.
				if (gm.tempmovableBool [72]) {
					gm.tempmovableX [72] = target1.transform.localPosition.x;
					gm.tempmovableY [72] = target1.transform.localPosition.y;
				}
				// Triggers weedpacket's OnDisable and OnEnable again on every drag frame, as on
				// release.
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);//and then reset it

				// Picks a drawing depth from the local y of activateCommonobjects[72] and writes
				// it to activateCommonobjectsUW[72].depth, the menu label and tempmovableLY[72].
				// The bands are: -1460 to -1170 gives 7, -1170 to -880 gives 10, -880 to -590
				// gives 15, -590 to -300 gives 22, -300 to -10 gives 28, and -10 to 260 gives 29.
				// The band is read from activateCommonobjects[72], not from target1, so it changes
				// with the drag only when target1 is that object.
				if (gm.activateCommonobjects [72].transform.localPosition.y > -1460) {
					if (gm.activateCommonobjects [72].transform.localPosition.y < -1170) {
						tempLayerValue = 7;
						gm.activateCommonobjectsUW [72].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [72] = tempLayerValue;
					}
				}
				// A y exactly on a band edge, such as -1170, matches neither neighbour. The depth,
				// label and stored level then keep their previous values. The same holds above 260
				// and below -1460.
				if (gm.activateCommonobjects [72].transform.localPosition.y > -1170) {
					if (gm.activateCommonobjects [72].transform.localPosition.y < -880) {
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [72].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [72] = tempLayerValue;
					}
				}
				// Example: y = -700 is not below -1170 or -880, so the first two bands fail. It is
				// above -880 and below -590, so depth 15 is chosen. The ranges do not overlap, so
				// at most one band matches.
				if (gm.activateCommonobjects [72].transform.localPosition.y > -880) {
					if (gm.activateCommonobjects [72].transform.localPosition.y < -590) {
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [72].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [72] = tempLayerValue;
					}
				}
				// Higher y always gives a larger depth. Each band is 290 units tall except the top
				// one, which is 270, from -10 to 260.
				if (gm.activateCommonobjects [72].transform.localPosition.y > -590) {
					if (gm.activateCommonobjects [72].transform.localPosition.y < -300) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [72].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [72] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [72].transform.localPosition.y > -300) {
					if (gm.activateCommonobjects [72].transform.localPosition.y < -10) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [72].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [72] = tempLayerValue;
					}
				}
				// The top band ends at 260, the default yMax. Positions above it keep the last
				// depth, while the bounds check below turns the tint red.
				if (gm.activateCommonobjects [72].transform.localPosition.y > -10) {
					if (gm.activateCommonobjects [72].transform.localPosition.y < 260) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [72].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [72] = tempLayerValue;
					}
				}
			}
		}

		// While slot 72 is selected, tints it red when this object's local position is past any
		// limit and green otherwise. This runs every frame, whether or not a drag is in progress,
		// and it reads this.transform, not target1. With the defaults, x = 340 is above 330 and
		// gives red; x = 330, y = -1460 is still inside and gives green.
		if (gm.tempmovableBool [72]) {
			if (this.transform.localPosition.x > xMax) {
				gm.activateCommonobjectsU2D [72].color = new Color (1, 0, 0);

			} else if (this.transform.localPosition.x < xMin) {
				gm.activateCommonobjectsU2D [72].color = new Color (1, 0, 0);

			} else if (this.transform.localPosition.y > yMax) {
				gm.activateCommonobjectsU2D [72].color = new Color (1, 0, 0);

			} else if (this.transform.localPosition.y < yMin) {
				gm.activateCommonobjectsU2D [72].color = new Color (1, 0, 0);

			} else {
				gm.activateCommonobjectsU2D [72].color = new Color (0f, (255f / 255f), 0.09f);

			}

		}
		// On the release frame, each limit this object is past calls gm.EditMenuCloseClick. The
		// position checked is the one left by the last drag frame, because the drag block does not
		// run on the release frame. The tests are separate ifs and do not look at flag 72. So a
		// corner position such as x = 340, y = -1500 calls it twice, and an instance outside its
		// limits calls it on every release even when unselected.
		if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
			}
		if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();

			}
		if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();

			}			
		if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();

			}

		}
}
