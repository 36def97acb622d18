/*
 * Lets a player select one placeable item (slot 37 in the scene's GameManager tables) with a tap,
 * drag it with the pointer, and check where it lands. Each frame, Update reads the pointer,
 * raycasts through the manager's camera to find what was pressed, and opens the edit menu for slot
 * 37 only when no other slot is selected. While dragging, it moves the hit object, copies its
 * local position into the manager's tables, and picks a drawing depth from its height. It tints
 * the item red outside the xMin..xMax and yMin..yMax box, and closes the edit menu if the button
 * is released there. All selection state lives in the manager's shared arrays, so other scripts
 * and this one must agree on slot indexes 0 to 80.
 */
using UnityEngine;

/// <summary>
/// Depends on gm, which Start fills in, so Update must not run before Start. Unity's lifecycle
/// ensures that order.
/// </summary>
public class DragMove38 : MonoBehaviour
{

    /// <summary>
    /// Screen-space position of the dragged object when the press began. Only its z (distance from
    /// the camera) is reused later, so the pointer is projected back to the object's own depth.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object's position and the pointer's projected point at press
    /// time. Adding it each frame keeps the grabbed spot under the finger instead of snapping the
    /// object's pivot to it.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// The object the last press hit. It may be any collider, not only this item. It is cleared on
    /// release.
    /// </summary>
    private GameObject target1;
	/// <summary>
	/// Scene GameManager found once in Start. Every table and UI element this script reads or
	/// writes is reached through it.
	/// </summary>
	private GameManager gm;

	/// <summary>
	/// Set only by a press while slot 37's flag is already true. Cleared on every release and in
	/// OnEnable.
	/// </summary>
	public bool isMouseDrag;   // 現在ドラッグ中かどうか

	/// <summary>
	/// Allowed box in local units, editable in the inspector. The y limits match the outer edges of
	/// the depth bands in Update, so a height inside the box always falls in some band or on a band
	/// edge.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 1490f;
	public float yMin = -265f;
	/// <summary>
	/// Scratch value for the chosen depth. It is written to the widget depth, the label and
	/// tempmovableLY[37] in the same step, so those three stay equal.
	/// </summary>
	private int tempLayerValue;

	// Use this for initialization
	void Start ()
	{
		// Searches the whole scene for the first active GameManager. If none exists, gm stays null
		// and every Update call throws.
		gm = (GameManager)GameObject.FindObjectOfType (typeof(GameManager));
		
	}
	/// <summary>
	/// Runs when the component is re-enabled. If that happens in the same frame the button is
	/// released, the drag state is reset so a stale target from before the disable is not moved.
	/// </summary>
	void OnEnable()
	{
		if (Input.GetMouseButtonUp (0) == true) {
			// ドラック終了
			isMouseDrag = false;
			target1 = null;
		}
	}
	/// <summary>
	/// Casts a ray from the manager's camera through the pointer and returns the first collider's
	/// GameObject, or null when nothing is hit. hit is always assigned because Raycast's out
	/// parameter is set in both cases.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		// ScreenPointToRay uses gm.mycamera, not Camera.main, so the pick matches the camera that
		// draws the items.
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		// Scaling the direction by 10 does not limit the cast. This overload normalises the
		// direction and uses its default maximum distance, so any collider along the ray can be
		// hit.
		if (Physics.Raycast(ray.origin, ray.direction * 10 , out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}




	/// <summary>
	/// Steps in each frame: handle a press (start a drag and/or select slot 37), handle a release
	/// (end the drag and restore controls), move the target while dragging, then tint and
	/// close-on-release checks from this object's position. A press and a release in the same frame
	/// both run, in that order.
	/// </summary>
	void Update()
	{

		// GetMouseButtonDown is true only in the frame the button goes down, so this block runs
		// once per press.
		if (Input.GetMouseButtonDown(0))
        {
			RaycastHit hit;
			// target1 is overwritten on every press, even when the press hits nothing, which
			// leaves it null and stops the move step below.
			target1 = ReturnClickedObject(out hit);
		 	if (target1 != null)
			{
				// Both starting a drag and selecting the item happen only while the edit menu is
				// hidden. Once selection opens the menu, later presses do nothing here until
				// something else hides it.
				if (!gm.EditMenu.activeSelf)
				{
      	    	  // This drag check runs before the selection block below. So the press that first
      	    	  // selects slot 37 does not start a drag; only a press made while the flag is
      	    	  // already true does.
      	    	  if(gm.tempmovableBool[37])
      	    	  	{
						isMouseDrag = true;  // ドラック開始
						// WorldToScreenPoint's z is the distance from the camera along its forward
						// axis. Feeding it back into ScreenToWorldPoint returns a point on the
						// plane at the object's depth.
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						// Example: object at world (1.0, 2.0, z), pointer projecting to (0.5, 2.2,
						// z), gives offset (0.5, -0.2, 0). Each drag frame then places the object
						// 0.5 right and 0.2 below the pointer's projection.
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					// ドラッグしているということなので、カメラの視点から見て、画面位置のZ成分に
					// 3Dオブジェクトが存在するとして、座標オフセットを計算しておく
      	    	  	}
						// Selection applies only when the hit object's name is exactly
						// "movable38". Any other hit can still be dragged if the check above
						// passed.
						if (target1.name == ("movable38"))
						{
							// The chain of checks requires every flag from 0 to 80 except 37 to be
							// false. Slot 37 itself is not tested, so tapping it again while it is
							// the only selection passes. Any other selected slot blocks it.
							if (!gm.tempmovableBool[1]) {
								if (!gm.tempmovableBool[2]) {
									if (!gm.tempmovableBool[3]) {
										if (!gm.tempmovableBool[4]) {
											if (!gm.tempmovableBool[5]) {
												if (!gm.tempmovableBool[6]) {
													if (!gm.tempmovableBool[7]) {
														if (!gm.tempmovableBool[8]) {
															if (!gm.tempmovableBool[9]) {
																if (!gm.tempmovableBool[10]) {
																	if (!gm.tempmovableBool[11]) {
																		if (!gm.tempmovableBool[12]) {
																			if (!gm.tempmovableBool[13]) {
																				if (!gm.tempmovableBool[14]) {
																					if (!gm.tempmovableBool[15]) {
																						if (!gm.tempmovableBool[16]) {
																							if (!gm.tempmovableBool[17]) {
																								if (!gm.tempmovableBool[18]) {
																									if (!gm.tempmovableBool[19]) {
																										if (!gm.tempmovableBool[20]) {
																											if (!gm.tempmovableBool[21]) {
																												if (!gm.tempmovableBool[22]) {
																													if (!gm.tempmovableBool[23]) {
																														if (!gm.tempmovableBool[24]) {
																															if (!gm.tempmovableBool[25]) {
																																if (!gm.tempmovableBool[26]) {
																																	if (!gm.tempmovableBool[27]) {
																																		if (!gm.tempmovableBool[28]) {
																																			if (!gm.tempmovableBool[29]) {
																																				if (!gm.tempmovableBool[30]) {
																																					if (!gm.tempmovableBool[31]) {
																																						if (!gm.tempmovableBool[32]) {
																																							if (!gm.tempmovableBool[33]) {
																																								if (!gm.tempmovableBool[34]) {
																																									if (!gm.tempmovableBool[35]) {
																																										if (!gm.tempmovableBool[36]) {
																																											if (!gm.tempmovableBool[0]) {
																																												if (!gm.tempmovableBool[38]) {
																																													if (!gm.tempmovableBool[39]) {
																																														if (!gm.tempmovableBool[40]) {
																																															if (!gm.tempmovableBool[41]) {
																																																if (!gm.tempmovableBool[42]) {
																																																	if (!gm.tempmovableBool[43]) {
																																																		if (!gm.tempmovableBool[44]) {
																																																			if (!gm.tempmovableBool[45]) {
																																																				if (!gm.tempmovableBool[46]) {
																																																					if (!gm.tempmovableBool[47]) {
																																																						if (!gm.tempmovableBool[48]) {
																																																							if (!gm.tempmovableBool[49]) {
																																																								if (!gm.tempmovableBool[50]) {
																																																									if (!gm.tempmovableBool[51]) {
																																																										if (!gm.tempmovableBool[52]) {
																																																											if (!gm.tempmovableBool[53]) {
																																																												if (!gm.tempmovableBool[54]) {
																																																													if (!gm.tempmovableBool[55]) {
																																																														if (!gm.tempmovableBool[56]) {
																																																															if (!gm.tempmovableBool[57]) {
																																																																if (!gm.tempmovableBool[58]) {
																																																																	if (!gm.tempmovableBool[59]) {
																																																																		if (!gm.tempmovableBool[60]) {
																																																																			if (!gm.tempmovableBool[61]) {
																																																																				if (!gm.tempmovableBool[62]) {
																																																																					if (!gm.tempmovableBool[63]) {
																																																																						if (!gm.tempmovableBool[64]) {
																																																																							if (!gm.tempmovableBool[65]) {
																																																																								if (!gm.tempmovableBool[66]) {
																																																																									if (!gm.tempmovableBool[67]) {
																																																																										if (!gm.tempmovableBool[68]) {
																																																																											if (!gm.tempmovableBool[69]) {
																																																																												if (!gm.tempmovableBool[70]) {
																																																																													if (!gm.tempmovableBool[71]) {
																																																																														if (!gm.tempmovableBool[72]) {
																																																																															if (!gm.tempmovableBool[73]) {
																																																																																if (!gm.tempmovableBool[74]) {
																																																																																	if (!gm.tempmovableBool[75]) {
																																																																																		if (!gm.tempmovableBool[76]) {
																																																																																			if (!gm.tempmovableBool[77]) {
																																																																																				if (!gm.tempmovableBool[78]) {
																																																																																					if (!gm.tempmovableBool[79]) {
																																																																																						if (!gm.tempmovableBool[80]) {
																																																																																							// Clears all 81 flags before setting slot 37,
																																																																																							// leaving exactly one selected slot. The loop bound
																																																																																							// assumes tempmovableBool has at least 81 entries,
																																																																																							// or it throws.
																																																																																							for (int i = 0; i < 81; i++) {
																																																																																								gm.tempmovableBool [i] = false;
																																																																																							}
																																																																																							// From here on the drag check, the position copy and
																																																																																							// the tinting for slot 37 are all active.
																																																																																							gm.tempmovableBool [37] = true;
																																																																																							// Opening the menu also blocks further presses
																																																																																							// through the activeSelf check above.
																																																																																							gm.EditMenu.SetActive (true);
																																																																																							// Shows the slot's stored depth, which the drag code
																																																																																							// updates as the item moves between height bands.
																																																																																							gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[37];
																																																																																							// The green used whenever the item sits inside the
																																																																																							// allowed box. The tint check below repaints it
																																																																																							// every frame while the slot is selected.
																																																																																							gm.activateCommonobjectsU2D[37].color = new Color(0,1.0f,0.09f);


																																																																																							// Turns off the first BoxCollider found under
																																																																																							// ExitLayout, so taps there are not picked up by
																																																																																							// raycasts while the menu is open.
																																																																																							gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
																																																																																							// Disables the six BGSUDSV and BGSBC entries,
																																																																																							// indexes 0 to 5. The release block re-enables them
																																																																																							// while testonce is false.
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
																																																																																							// Because testonce is set false here, the release at
																																																																																							// the end of this same tap sees it false and
																																																																																							// re-enables the six pairs disabled above, unless
																																																																																							// another script sets testonce first.
																																																																																							gm.testonce = false;
																																																																																							// Disables every BoxCollider in
																																																																																							// activateCommonobjectsBC, so no other item can be
																																																																																							// hit by the press raycast while this one is
																																																																																							// selected.
																																																																																							for(int j=0;j<81;j++)
																																																																																							{
																																																																																								gm.activateCommonobjectsBC[j].enabled = false;
																																																																																							}

																																																																																							// Re-enabled after the loop so slot 37 stays
																																																																																							// pickable for the next press. Reversing the order
																																																																																							// would leave it disabled too.
																																																																																							gm.activateCommonobjectsBC[37].enabled = true;
																																																																																							// The same disable-all-but-37 rule, applied to the
																																																																																							// separate numbered fields 0 to 80 one by one.
																																																																																							gm.activateCommonobjects0.enabled=false;
																																																																																							gm.activateCommonobjects1.enabled=false;
																																																																																							gm.activateCommonobjects2.enabled=false;
																																																																																							gm.activateCommonobjects3.enabled=false;
																																																																																							gm.activateCommonobjects4.enabled=false;
																																																																																							gm.activateCommonobjects5.enabled=false;
																																																																																							gm.activateCommonobjects6.enabled=false;
																																																																																							gm.activateCommonobjects7.enabled=false;
																																																																																							gm.activateCommonobjects8.enabled=false;
																																																																																							gm.activateCommonobjects9.enabled=false;
																																																																																							gm.activateCommonobjects10.enabled=false;
																																																																																							gm.activateCommonobjects11.enabled=false;
																																																																																							gm.activateCommonobjects12.enabled=false;
																																																																																							gm.activateCommonobjects13.enabled=false;
																																																																																							gm.activateCommonobjects14.enabled=false;
																																																																																							gm.activateCommonobjects15.enabled=false;
																																																																																							gm.activateCommonobjects16.enabled=false;
																																																																																							gm.activateCommonobjects17.enabled=false;
																																																																																							gm.activateCommonobjects18.enabled=false;
																																																																																							gm.activateCommonobjects19.enabled=false;
																																																																																							gm.activateCommonobjects20.enabled=false;
																																																																																							gm.activateCommonobjects21.enabled=false;
																																																																																							gm.activateCommonobjects22.enabled=false;
																																																																																							gm.activateCommonobjects23.enabled=false;
																																																																																							gm.activateCommonobjects24.enabled=false;
																																																																																							gm.activateCommonobjects25.enabled=false;
																																																																																							gm.activateCommonobjects26.enabled=false;
																																																																																							gm.activateCommonobjects27.enabled=false;
																																																																																							gm.activateCommonobjects28.enabled=false;
																																																																																							gm.activateCommonobjects29.enabled=false;
																																																																																							gm.activateCommonobjects30.enabled=false;
																																																																																							gm.activateCommonobjects31.enabled=false;
																																																																																							gm.activateCommonobjects32.enabled=false;
																																																																																							gm.activateCommonobjects33.enabled=false;
																																																																																							gm.activateCommonobjects34.enabled=false;
																																																																																							gm.activateCommonobjects35.enabled=false;
																																																																																							gm.activateCommonobjects36.enabled=false;
																																																																																							// Slot 37 is the only one left enabled, matching the
																																																																																							// collider table above.
																																																																																							gm.activateCommonobjects37.enabled=true;
																																																																																							gm.activateCommonobjects38.enabled=false;
																																																																																							gm.activateCommonobjects39.enabled=false;
																																																																																							gm.activateCommonobjects40.enabled=false;
																																																																																							gm.activateCommonobjects41.enabled=false;
																																																																																							gm.activateCommonobjects42.enabled=false;
																																																																																							gm.activateCommonobjects43.enabled=false;
																																																																																							gm.activateCommonobjects44.enabled=false;
																																																																																							gm.activateCommonobjects45.enabled=false;
																																																																																							gm.activateCommonobjects46.enabled=false;
																																																																																							gm.activateCommonobjects47.enabled=false;
																																																																																							gm.activateCommonobjects48.enabled=false;
																																																																																							gm.activateCommonobjects49.enabled=false;
																																																																																							gm.activateCommonobjects50.enabled=false;
																																																																																							gm.activateCommonobjects51.enabled=false;
																																																																																							gm.activateCommonobjects52.enabled=false;
																																																																																							gm.activateCommonobjects53.enabled=false;
																																																																																							gm.activateCommonobjects54.enabled=false;
																																																																																							gm.activateCommonobjects55.enabled=false;
																																																																																							gm.activateCommonobjects56.enabled=false;
																																																																																							gm.activateCommonobjects57.enabled=false;
																																																																																							gm.activateCommonobjects58.enabled=false;
																																																																																							gm.activateCommonobjects59.enabled=false;
																																																																																							gm.activateCommonobjects60.enabled=false;
																																																																																							gm.activateCommonobjects61.enabled=false;
																																																																																							gm.activateCommonobjects62.enabled=false;
																																																																																							gm.activateCommonobjects63.enabled=false;
																																																																																							gm.activateCommonobjects64.enabled=false;
																																																																																							gm.activateCommonobjects65.enabled=false;
																																																																																							gm.activateCommonobjects66.enabled=false;
																																																																																							gm.activateCommonobjects67.enabled=false;
																																																																																							gm.activateCommonobjects68.enabled=false;
																																																																																							gm.activateCommonobjects69.enabled=false;
																																																																																							gm.activateCommonobjects70.enabled=false;
																																																																																							gm.activateCommonobjects71.enabled=false;
																																																																																							gm.activateCommonobjects72.enabled=false;
																																																																																							gm.activateCommonobjects73.enabled=false;
																																																																																							gm.activateCommonobjects74.enabled=false;
																																																																																							gm.activateCommonobjects75.enabled=false;
																																																																																							gm.activateCommonobjects76.enabled=false;
																																																																																							gm.activateCommonobjects77.enabled=false;
																																																																																							gm.activateCommonobjects78.enabled=false;
																																																																																							gm.activateCommonobjects79.enabled=false;
																																																																																							gm.activateCommonobjects80.enabled=false;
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
		}
		// GetMouseButtonUp is true only in the release frame, so this cleanup runs once per
		// release even when no drag was active.
		if (Input.GetMouseButtonUp (0) == true) {
			// ドラック終了

			gm.weedpacket.SetActive(false);
			// Turning weedpacket off then on in one frame runs OnDisable and then OnEnable on its
			// scripts. The drag block does the same every frame while the item moves.
			gm.weedpacket.SetActive(true);

			// Clearing both fields stops the move step below this frame, so the item stays where
			// it was at the last drag frame.
			isMouseDrag = false;
			target1 = null;
			// These six pairs are restored only while testonce is false. A script that sets
			// testonce true keeps them disabled past the release.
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
		// ドラック情報計算
		if (isMouseDrag ==  true)
		{// オブジェクトをドラック中
			// マウスのスクリーン座標をx=2d(画面左下0,0 右上1280,1920)、z=カメラからオブジェクトまでの距離、としてベクトル化
			Vector3 screenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// 算出した3次元座標に変換して、さらにオブジェクトとクリック地点の位置オフセットを足して、オブジェクトの移動先の座標を計算してる
			Vector3 worldPos = gm.mycamera.ScreenToWorldPoint(screenSpace) + offset;
			// target1 can be null when the last press hit nothing but isMouseDrag stayed true from
			// an earlier press. This check keeps the move from throwing then.
			if(target1!=null)
			{
				// This sets a world position. The copy below reads localPosition, so the stored
				// values are relative to the item's parent.
				target1.transform.position = worldPos;
      	    	  	// The position is stored in the manager's tables only while slot 37 is
      	    	  	// selected. Otherwise the object moves but nothing is recorded.
      	    	  	if(gm.tempmovableBool[37])
      	    	  	{
					gm.tempmovableX [37] = target1.transform.localPosition.x;
					gm.tempmovableY [37] = target1.transform.localPosition.y;
      	    	  	}
				// The same off-then-on toggle as on release, repeated every drag frame.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

				// Depth bands by local y, each with both edges excluded: (-265, 25) gives 7, (25,
				// 315) gives 10, (315, 610) gives 15, (610, 895) gives 22, (895, 1185) gives 28,
				// and (1185, 1490) gives 29. The height is read from activateCommonobjects[37],
				// not from target1.
				if (gm.activateCommonobjects [37].transform.localPosition.y > -265) {
					if (gm.activateCommonobjects [37].transform.localPosition.y < 25) {
						tempLayerValue = 7;
						gm.activateCommonobjectsUW[37].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [37] = tempLayerValue;
					}
				}
				// Example: y = 400 fails the first band (400 is not below 25) and this one (not
				// below 315), then matches the next, so depth 15 is written. At exactly 25, or
				// above 1490, no band matches and the previous depth stays.
				if (gm.activateCommonobjects [37].transform.localPosition.y > 25) {
					if (gm.activateCommonobjects [37].transform.localPosition.y < 315) {
						tempLayerValue = 10;
						gm.activateCommonobjectsUW[37].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [37] = tempLayerValue;
					}
				}
				// Higher y means a larger depth, so the widget draws in front of anything lower on
				// the screen, per NGUI widget depth ordering.
				if (gm.activateCommonobjects [37].transform.localPosition.y > 315) {
					if (gm.activateCommonobjects [37].transform.localPosition.y < 610) {
						tempLayerValue = 15;
						gm.activateCommonobjectsUW[37].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [37] = tempLayerValue;
					}
				}
				// Each band rewrites the widget depth, the label text and tempmovableLY[37]
				// together, so the menu's level display never lags the drawn order.
				if (gm.activateCommonobjects [37].transform.localPosition.y > 610) {
					if (gm.activateCommonobjects [37].transform.localPosition.y < 895) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW[37].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [37] = tempLayerValue;
					}
				}
				// Bands are tested one after another without else. Since their ranges do not
				// overlap, at most one matches per frame.
				if (gm.activateCommonobjects [37].transform.localPosition.y > 895) {
					if (gm.activateCommonobjects [37].transform.localPosition.y < 1185) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW[37].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [37] = tempLayerValue;
					}
				}
				// The top band's upper edge equals yMax, so a height above 1490 keeps depth 29
				// from the last frame and is tinted red by the check below.
				if (gm.activateCommonobjects [37].transform.localPosition.y > 1185) {
					if (gm.activateCommonobjects [37].transform.localPosition.y < 1490) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW[37].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [37] = tempLayerValue;
					}
				}
			}
		}

		// Runs every frame while slot 37 is selected, whether or not a drag is active. It reads
		// this component's own transform, not target1.
		if (gm.tempmovableBool [37]) {
			// Example: x = 350 exceeds xMax (330) and turns the item red. x = 330 exactly counts
			// as inside, because the tests are strict.
			if (this.transform.localPosition.x > xMax) {
				gm.activateCommonobjectsU2D[37].color = new Color( 1 , 0 , 0 );
			} else if (this.transform.localPosition.x < xMin) {
				gm.activateCommonobjectsU2D[37].color = new Color( 1 , 0 , 0 );
			} else if (this.transform.localPosition.y > yMax) {
				gm.activateCommonobjectsU2D[37].color = new Color( 1 , 0 , 0 );
			} else if (this.transform.localPosition.y < yMin) {
				gm.activateCommonobjectsU2D[37].color = new Color( 1 , 0 , 0 );
			} else {
				// The tint returns to the selection green as soon as the item is back inside all
				// four limits.
				gm.activateCommonobjectsU2D[37].color = new Color(0,1.0f,0.09f);
			}
		}
		// Releasing outside any of the four limits closes the edit menu, and this does not depend
		// on slot 37 being selected. The four tests are separate, so a point past two limits at
		// once (for example x = 400 and y = 1600) runs two of them, and EditMenuCloseClick is
		// called twice in that frame.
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
