/*
 * Lets the user select and drag the item whose shared state sits at slot 49 of the GameManager's
 * arrays, with all input polled in Update from the left mouse button. A press raycasts from
 * gm.mycamera. If slot 49 is already selected, the hit object starts dragging. If the hit object
 * is named movable50 and no other slot is selected, slot 49 becomes the only selection, the edit
 * menu opens and the other colliders and components are disabled. While dragging, the object
 * follows the cursor, gm stores its local x and y, and its height picks a depth. A release ends
 * the drag, re-enables the background components and closes the menu if this transform is outside
 * the bounds.
 */
using UnityEngine;

public class DragMove50 : MonoBehaviour {

	/// <summary>
	/// Screen-space position of the object when the drag began; only its z, the depth from the
	/// camera, is reused to turn later mouse positions back into world points.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor at press time, added back each frame so
	/// the object does not jump to the cursor. Example: an object at (2,3) with the cursor mapping
	/// to (1,1) gives offset (1,2), and moving the cursor to (4,1) then places the object at (5,3).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press; release clears it, so moves apply only between press and
	/// release.
	/// </summary>
	GameObject target1;
	
	/// <summary>
	/// Set on a press while slot 49 is selected and cleared on release; it gates the movement block
	/// in Update.
	/// </summary>
	public bool isMouseDrag;
    GameManager gm;
	/// <summary>
	/// Last depth chosen by the height bands, also written to gm.tempmovableLY[49].
	/// </summary>
	int tempLayerValue;

    /// <summary>
    /// Limits on this transform's local position; outside them the item is tinted red and a release
    /// closes the edit menu.
    /// </summary>
    public float xMax = 330;
    public float xMin = -330;
    public float yMax = 885;
    public float yMin = -915;

	void Start () {
		// Update reads gm every frame, so a GameManager must exist in the scene before the first
		// Update.
		gm = (GameManager)(FindObjectOfType(typeof(GameManager)));
	}

	 void OnEnable () 
	{
		// If the component is enabled on the same frame the left button is released, leftover drag
		// state is dropped so the item does not keep moving.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}

	}

	/// <summary>
	/// Casts a ray from gm.mycamera through the cursor and returns the first collider's GameObject,
	/// or null when nothing is hit; Physics.Raycast fills hit either way.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) 
		{
			target = hit.collider.gameObject;
		}
		return target;
	}

	/// <summary>
	/// The press block runs before the release block, and both run before the move block, so on a
	/// release frame isMouseDrag is already false and no final move happens.
	/// </summary>
	void Update(){
		//層オブジェクト
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);

			if (target1 != null)
			{
				if(!gm.EditMenu.activeSelf)
				{

					// Dragging starts only if slot 49 is already selected, so a first click
					// selects and a later click drags; target1 is whatever object was hit.
					if(gm.tempmovableBool[49])
					{
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// Reads the object and cursor at the same depth so that the offset has no jump
					// in it.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
						}


					if(target1.name == "movable50")
					{




					// Every slot from 0 to 80 except 49 must be unselected; 49 itself is left out,
					// so clicking the item again while it is selected runs this block again.
					if( !gm.tempmovableBool[ 1] && !gm.tempmovableBool[ 2] && !gm.tempmovableBool[ 3] && !gm.tempmovableBool[ 4] && !gm.tempmovableBool[ 5] && !gm.tempmovableBool[ 6] && !gm.tempmovableBool[ 7] && !gm.tempmovableBool[ 8] && !gm.tempmovableBool[ 9] && !gm.tempmovableBool[ 10] && !gm.tempmovableBool[ 11] && !gm.tempmovableBool[ 12] && !gm.tempmovableBool[ 13] && !gm.tempmovableBool[ 14] && !gm.tempmovableBool[ 15] && !gm.tempmovableBool[ 16] && !gm.tempmovableBool[ 17] && !gm.tempmovableBool[ 18] && !gm.tempmovableBool[ 19] && !gm.tempmovableBool[ 20] && !gm.tempmovableBool[ 21] && !gm.tempmovableBool[ 22] && !gm.tempmovableBool[ 23] && !gm.tempmovableBool[ 24] && !gm.tempmovableBool[ 25] && !gm.tempmovableBool[ 26] && !gm.tempmovableBool[ 27] && !gm.tempmovableBool[ 28] && !gm.tempmovableBool[ 29] && !gm.tempmovableBool[ 30] && !gm.tempmovableBool[ 31] && !gm.tempmovableBool[ 32] && !gm.tempmovableBool[ 33] && !gm.tempmovableBool[ 34] && !gm.tempmovableBool[ 35] && !gm.tempmovableBool[ 36] && !gm.tempmovableBool[ 37] && !gm.tempmovableBool[ 38] && !gm.tempmovableBool[ 39] && !gm.tempmovableBool[ 40] && !gm.tempmovableBool[ 41] && !gm.tempmovableBool[ 42] && !gm.tempmovableBool[ 43] && !gm.tempmovableBool[ 44] && !gm.tempmovableBool[ 45] && !gm.tempmovableBool[ 46] && !gm.tempmovableBool[ 47] && !gm.tempmovableBool[ 48] && !gm.tempmovableBool[ 0]  && !gm.tempmovableBool[ 50] && !gm.tempmovableBool[ 51] && !gm.tempmovableBool[ 52] && !gm.tempmovableBool[ 53] && !gm.tempmovableBool[ 54] && !gm.tempmovableBool[ 55] && !gm.tempmovableBool[ 56] && !gm.tempmovableBool[ 57] && !gm.tempmovableBool[ 58] && !gm.tempmovableBool[ 59] && !gm.tempmovableBool[ 60] && !gm.tempmovableBool[ 61] && !gm.tempmovableBool[ 62] && !gm.tempmovableBool[ 63] && !gm.tempmovableBool[ 64] && !gm.tempmovableBool[ 65] && !gm.tempmovableBool[ 66] && !gm.tempmovableBool[ 67] && !gm.tempmovableBool[ 68] && !gm.tempmovableBool[ 69] && !gm.tempmovableBool[ 70] && !gm.tempmovableBool[ 71] && !gm.tempmovableBool[ 72] && !gm.tempmovableBool[ 73] && !gm.tempmovableBool[ 74] && !gm.tempmovableBool[ 75] && !gm.tempmovableBool[ 76] && !gm.tempmovableBool[ 77] && !gm.tempmovableBool[ 78] && !gm.tempmovableBool[ 79] && !gm.tempmovableBool[ 80] 
						)
					{

							// Clears all 81 slots, then marks only slot 49, which keeps the
							// selection exclusive; the arrays need at least 81 entries.
							for(int i = 0 ; i <81; i++)
							{
								gm.tempmovableBool[i] = false;
							}

							gm.tempmovableBool[49] = true;

						gm.EditMenu.SetActive(true);
						// The menu label shows the stored depth for slot 49 after the fixed label
						// text.
						gm.editMenuLayerLabel.text =  "レベル  : " + gm.tempmovableLY[49];
							// Green marks the selected, in-bounds state; the per-frame bounds
							// check below may switch it to red.
							gm.activateCommonobjectsU2D[49].color = new Color(0,1,0.09f);

							// Disables the first BoxCollider under ExitLayout while editing.
							gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
							
							// The six BGSUDSV and BGSBC pairs are disabled here and re-enabled on
							// release only while gm.testonce stays false.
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
							
							// Clearing testonce is what lets the release block re-enable the
							// background components.
							gm.testonce = false;


							// Only slot 49 keeps its collider, so later raycasts can hit this item
							// and none of the others.
							for(int i = 0 ; i <81; i++)
							{
								gm.activateCommonobjectsBC[i].enabled = false;
							}

							gm.activateCommonobjectsBC[49].enabled = true;


// Of the numbered fields 0 to 80, only activateCommonobjects49 stays enabled.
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

														gm.activateCommonobjects49.enabled = true;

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

		//マウス離す
		if(Input.GetMouseButtonUp(0) )
		{

			// Disabling and then enabling weedpacket runs its OnDisable and OnEnable callbacks
			// within one frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;

			target1 = null;

			// Any release re-enables the background pairs once a selection has cleared testonce,
			// even if the press hit nothing.
			if(!gm.testonce)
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

			//オブジェクトを移動する部分
			if (isMouseDrag)
			{
				// Uses the depth captured at press time, so the cursor maps onto the plane the
				// object started in.
				Vector3 curScreenPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 
				                                   screenPosition.z);
				Vector3 curPosition =  gm.mycamera.ScreenToWorldPoint(curScreenPos) + offset;
				
				if (target1 != null)
				{
					
					target1.transform.position = curPosition;


					// gm stores local coordinates for slot 49, not world ones.
					if(gm.tempmovableBool[49])
					{
						gm.tempmovableX[49] = target1.transform.localPosition.x;
						gm.tempmovableY[49] = target1.transform.localPosition.y;

					}

                    // The same off-and-on toggle as on release, repeated on every dragged frame.
                    gm.weedpacket.SetActive(false);
                    gm.weedpacket.SetActive(true);


					//レベル判定
					if(gm.activateCommonobjects[49].transform.localPosition.y > -915)
					{

						// Height bands on the local y of gm.activateCommonobjects[49] choose the
						// depth: -915 to -630 gives 7, -630 to -345 gives 10, -345 to -50 gives
						// 15, -50 to 240 gives 22, 240 to 530 gives 28, and 530 to 885 gives 29.
						// All bounds are strict, so a y exactly on a boundary such as -630, or
						// outside -915 to 885, matches no band and the previous depth stays.
						// Example: y = -400 passes only the second band and sets depth 10.
						if(gm.activateCommonobjects[49].transform.localPosition.y < -630)
						{

							
							tempLayerValue = 7;
							// Depth, label and stored level are set together so the menu and the
							// saved layer agree.
							gm.activateCommonobjectsUW[49].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY[49] = tempLayerValue;
							
						}
						
						
					}
					
					if(gm.activateCommonobjects[49].transform.localPosition.y > -630)
					{
						if(gm.activateCommonobjects[49].transform.localPosition.y < -345)
						{
							
							
							tempLayerValue = 10;
							gm.activateCommonobjectsUW[49].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY[49] = tempLayerValue;
							
						}
						
						
					}
					
					
					
					if(gm.activateCommonobjects[49].transform.localPosition.y > -345)
					{
						if(gm.activateCommonobjects[49].transform.localPosition.y < -50)
						{
							
							tempLayerValue = 15;
							gm.activateCommonobjectsUW[49].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY[49] = tempLayerValue;
							
						}
						
						
					}
					
					if(gm.activateCommonobjects[49].transform.localPosition.y > -50)
					{
						if(gm.activateCommonobjects[49].transform.localPosition.y < 240)
						{
							
							tempLayerValue = 22;
							gm.activateCommonobjectsUW[49].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY[49] = tempLayerValue;
							
						}
						
						
					}
					
					if(gm.activateCommonobjects[49].transform.localPosition.y > 240)
					{
						if(gm.activateCommonobjects[49].transform.localPosition.y < 530)
						{
							
							tempLayerValue = 28;
							gm.activateCommonobjectsUW[49].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY[49] = tempLayerValue;
							
						}
						
						
					}
					
					if(gm.activateCommonobjects[49].transform.localPosition.y > 530)
					{
						if(gm.activateCommonobjects[49].transform.localPosition.y < 885)
						{
							
							tempLayerValue = 29;
							gm.activateCommonobjectsUW[49].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY[49] = tempLayerValue;
							
						}
						
						
					}

				}
			}

		// The tint is refreshed every frame while slot 49 is selected: red beyond any bound, green
		// otherwise. Example: a local x of 340 exceeds xMax 330 and turns it red.
		if(gm.tempmovableBool[49])
		{
			if(transform.localPosition.x  > xMax)
			{
				gm.activateCommonobjectsU2D[49].color = new Color(1,0,0);
			}

			else if(transform.localPosition.x < xMin)
			{
				gm.activateCommonobjectsU2D[49].color = new Color(1,0,0);
			}


			else if(transform.localPosition.y  > yMax)
			{
				gm.activateCommonobjectsU2D[49].color = new Color(1,0,0);
			}

			else if(transform.localPosition.y < yMin)
			{
				gm.activateCommonobjectsU2D[49].color = new Color(1,0,0);
			}

			else
			{
				gm.activateCommonobjectsU2D[49].color = new Color(0,1,0.09f);
				
			}
		}

		// Each exceeded bound calls EditMenuCloseClick on its own, so a release at a corner, with
		// x above xMax and y above yMax, calls it twice.
		if(transform.localPosition.x > xMax)
		{
			if(Input.GetMouseButtonUp(0) )
			{
				gm.EditMenuCloseClick();
			}
		}

		if(transform.localPosition.x < xMin)
		{
			if(Input.GetMouseButtonUp(0) )
			{
				gm.EditMenuCloseClick();
			}
		}

		if(transform.localPosition.y > yMax)
		{
			if(Input.GetMouseButtonUp(0) )
			{
				gm.EditMenuCloseClick();
			}
		}

		// These checks run whether or not slot 49 is selected.
		if(transform.localPosition.y < yMin)
		{
			if(Input.GetMouseButtonUp(0) )
			{
				gm.EditMenuCloseClick();
			}
		}


	
	}// update
	

	
}
