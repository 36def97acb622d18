/*
 * Lets the player select one layout item and drag it around the screen. A press over a collider
 * runs a raycast. If the hit object is named "movable74" and no other slot is selected, slot 73 in
 * the shared GameManager arrays is selected, the edit menu opens, and every other item collider
 * and background is switched off. A later press with slot 73 still selected starts a drag. The
 * drag moves the hit object, saves its local position into slot 73 and sets its depth from its
 * height band. Each frame the item is tinted red or green by bounds, and releasing it out of
 * bounds closes the edit menu.
 */
using UnityEngine;

/// <summary>
/// Every GameManager array access here uses index 73 for this item, and the loops cover slots 0 to
/// 80, so those arrays must hold at least 81 entries.
/// </summary>
public class DragMove74 : MonoBehaviour 
{
	/// <summary>
	/// Holds the screen-space depth of the dragged object, taken when the press starts, so cursor
	/// positions can be turned back into world points at that same depth.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// Holds the world-space gap between the object and the point under the cursor, so the object
	/// keeps the spot where it was grabbed instead of jumping to the cursor.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Holds whatever collider object the last press hit; it is cleared on release.
	/// </summary>
	GameObject target1;
	
	GameManager gm;

	/// <summary>
	/// Is true from a press that starts a drag until the next release; Update moves the object only
	/// while it is set.
	/// </summary>
	public bool isMouseDrag;
	
	/// <summary>
	/// Holds the last depth picked by the height bands, so it keeps its value between frames where
	/// no band matches.
	/// </summary>
	int tempLayerValue;

	/// <summary>
	/// These bounds are checked against this component's own local position. They are public, so
	/// values set in the Inspector override these defaults.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 300;
	public float yMin = -1500;

	void Start()
	{
		// Takes the first GameManager found in the scene. Every later step reads gm, so a scene
		// without one fails in Update.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	void OnEnable ()
	{
		// If the component is enabled on the same frame the button comes up, the drag state is
		// cleared here, because Update's release branch may not run for that frame.
		if (Input.GetMouseButtonUp(0)) 
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Returns the object whose collider the ray through the cursor hits first, or null on a miss;
	/// hit is only meaningful when the result is non-null.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)) 
		{
			target = hit.collider.gameObject;
		}
		return target;
	}


	// Update is called once per frame

	void Update () 
	{
		if (Input.GetMouseButtonDown(0)) 
		{
			RaycastHit hit ;
			target1 = ReturnClickedObject(out hit);
			// A press only counts while the edit menu is hidden.
			if (target1 != null && !gm.EditMenu.activeSelf) 
			{
				// On the press that selects the item, this branch runs before the selection below,
				// so the flag is still false and dragging starts only on a later press. The object
				// that moves is whatever the ray hit.
				if(gm.tempmovableBool[73]) 
				{
					isMouseDrag = true;
					//convert world position to screen position.
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: the object is at world x 2 and the cursor maps to x 1.5, so the
					// offset is 0.5. When the cursor later maps to 3, the object goes to 3.5.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPosition.z));
				}
				// Selection needs this exact object name and requires every other slot flag from 0
				// to 80 to be clear, so only one item can be selected at a time.
				if (target1.name == "movable74" 
				    && !gm.tempmovableBool[1] 
				    && !gm.tempmovableBool[2] 
				    && !gm.tempmovableBool[3] 
				    && !gm.tempmovableBool[4]
				    && !gm.tempmovableBool[5]
				    && !gm.tempmovableBool[6] 
				    && !gm.tempmovableBool[7] 
				    && !gm.tempmovableBool[8] 
				    && !gm.tempmovableBool[9]
				    && !gm.tempmovableBool[10]
				    && !gm.tempmovableBool[11] 
				    && !gm.tempmovableBool[12] 
				    && !gm.tempmovableBool[13] 
				    && !gm.tempmovableBool[14]
				    && !gm.tempmovableBool[15]
				    && !gm.tempmovableBool[16] 
				    && !gm.tempmovableBool[17] 
				    && !gm.tempmovableBool[18] 
				    && !gm.tempmovableBool[19]
				    && !gm.tempmovableBool[20]
				    && !gm.tempmovableBool[21] 
				    && !gm.tempmovableBool[22] 
				    && !gm.tempmovableBool[23] 
				    && !gm.tempmovableBool[24]
				    && !gm.tempmovableBool[25]
				    && !gm.tempmovableBool[26] 
				    && !gm.tempmovableBool[27] 
				    && !gm.tempmovableBool[28] 
				    && !gm.tempmovableBool[29]
				    && !gm.tempmovableBool[30]
				    && !gm.tempmovableBool[31] 
				    && !gm.tempmovableBool[32] 
				    && !gm.tempmovableBool[33] 
				    && !gm.tempmovableBool[34]
				    && !gm.tempmovableBool[35]
				    && !gm.tempmovableBool[36] 
				    && !gm.tempmovableBool[37] 
				    && !gm.tempmovableBool[38] 
				    && !gm.tempmovableBool[39]
				    && !gm.tempmovableBool[40]
				    && !gm.tempmovableBool[41] 
				    && !gm.tempmovableBool[42] 
				    && !gm.tempmovableBool[43] 
				    && !gm.tempmovableBool[44]
				    && !gm.tempmovableBool[45]
				    && !gm.tempmovableBool[46] 
				    && !gm.tempmovableBool[47] 
				    && !gm.tempmovableBool[48] 
				    && !gm.tempmovableBool[49]
				    && !gm.tempmovableBool[50]
				    && !gm.tempmovableBool[51] 
				    && !gm.tempmovableBool[52] 
				    && !gm.tempmovableBool[53] 
				    && !gm.tempmovableBool[54]
				    && !gm.tempmovableBool[55]
				    && !gm.tempmovableBool[56] 
				    && !gm.tempmovableBool[57] 
				    && !gm.tempmovableBool[58] 
				    && !gm.tempmovableBool[59]
				    && !gm.tempmovableBool[60]
				    && !gm.tempmovableBool[61] 
				    && !gm.tempmovableBool[62] 
				    && !gm.tempmovableBool[63] 
				    && !gm.tempmovableBool[64]
				    && !gm.tempmovableBool[65]
				    && !gm.tempmovableBool[66] 
				    && !gm.tempmovableBool[67] 
				    && !gm.tempmovableBool[68] 
				    && !gm.tempmovableBool[69]
				    && !gm.tempmovableBool[70]
				    && !gm.tempmovableBool[71] 
				    && !gm.tempmovableBool[72] 
				    && !gm.tempmovableBool[0] 
				    && !gm.tempmovableBool[74] 
				    && !gm.tempmovableBool[75] 
				    && !gm.tempmovableBool[76] 
				    && !gm.tempmovableBool[77] 
				    && !gm.tempmovableBool[78] 
				    && !gm.tempmovableBool[79] 
				    && !gm.tempmovableBool[80])
				{
					// Clears every flag and then sets only slot 73, so exactly one slot stays
					// marked as selected.
					for(int i=0; i <81; i++) 
					{
						gm.tempmovableBool[i]=false;
					}
					gm.tempmovableBool[73]=true;
					gm.EditMenu.SetActive(true);
					// Shows the layer value already stored for slot 73, so the label matches the
					// saved depth before any drag.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[73]; 
					gm.activateCommonobjectsU2D[73].color = new Color (0f,1f,0.09f);
					// Turns off the exit button's collider and both components of the six
					// backgrounds, so presses cannot reach them while this item is being edited.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled=false;
					gm.BGSUDSV[0].enabled=false;
					gm.BGSBC[0].enabled=false;
					gm.BGSUDSV[1].enabled=false;
					gm.BGSBC[1].enabled=false;
					gm.BGSUDSV[2].enabled=false;
					gm.BGSBC[2].enabled=false;
					gm.BGSUDSV[3].enabled=false;
					gm.BGSBC[3].enabled=false;
					gm.BGSUDSV[4].enabled=false;
					gm.BGSBC[4].enabled=false;
					gm.BGSUDSV[5].enabled=false;
					gm.BGSBC[5].enabled=false;
					// Marks that the backgrounds are disabled; the release branch re-enables them
					// only while this stays false, and nothing here sets it back to true.
					gm.testonce = false;

					// Turns off every item's box collider, then turns slot 73's back on, so later
					// raycasts can only hit this item's collider.
					for(int i=0; i <81; i++) 
					{
						gm.activateCommonobjectsBC[i].enabled=false;
					}
					gm.activateCommonobjectsBC[73].enabled=true;
					// Each of these numbered fields is switched individually, and only number 73
					// stays enabled.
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
					gm.activateCommonobjects73.enabled = true;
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

		// Release ends any drag and forgets the target on every release, whether or not this item
		// was involved.
		if (Input.GetMouseButtonUp(0)) 
		{
			// Turning the object off and on in the same frame makes Unity run its OnDisable and
			// OnEnable callbacks.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;

			// Re-enables the exit button's neighbours, the six backgrounds, on release; the exit
			// collider and the other items' colliders stay off here.
			if (gm.testonce == false) 
			{
				gm.BGSUDSV[0].enabled=true;
				gm.BGSBC[0].enabled=true;
				gm.BGSUDSV[1].enabled=true;
				gm.BGSBC[1].enabled=true;
				gm.BGSUDSV[2].enabled=true;
				gm.BGSBC[2].enabled=true;
				gm.BGSUDSV[3].enabled=true;
				gm.BGSBC[3].enabled=true;
				gm.BGSUDSV[4].enabled=true;
				gm.BGSBC[4].enabled=true;
				gm.BGSUDSV[5].enabled=true;
				gm.BGSBC[5].enabled=true;
			}
		}

		// The drag runs every frame the flag is set, using the depth and offset saved at the
		// press.
		if (isMouseDrag) 
		{
			//track mouse position.
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			//convert screen position to world position with offset changes.
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
			//It will update target gameobject's current postion.
			if(target1 != null) 
			{
				// Position is set in world space, but the saved coordinates below are local to the
				// parent.
				target1.transform.position = currentPosition;

				// Saves the position only while slot 73 is flagged; the drag also starts only
				// under that flag.
				if (gm.tempmovableBool[73]) 
				{
					gm.tempmovableX[73] = target1.transform.localPosition.x;
					gm.tempmovableY[73] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

				// The height bands read slot 73's object, not target1, and they pick a higher
				// depth the higher the object sits: 7, 10, 15, 22, 28, then 29 from -50 up to 300.
				// Each bound is strict, so a y of exactly -1215, for example, matches no band and
				// the previous depth stays.
				if (gm.activateCommonobjects[73].transform.localPosition.y > -1500 
				    && gm.activateCommonobjects[73].transform.localPosition.y < -1215) 
				{
					tempLayerValue = 7;
					gm.activateCommonobjectsUW[73].depth = tempLayerValue;			
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[73] = tempLayerValue;
				}
				if (gm.activateCommonobjects[73].transform.localPosition.y > -1215 
				    && gm.activateCommonobjects[73].transform.localPosition.y < -925) 
				{
					tempLayerValue = 10;
					gm.activateCommonobjectsUW[73].depth = tempLayerValue;			
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[73] = tempLayerValue;
				}
				if (gm.activateCommonobjects[73].transform.localPosition.y > -925 
				    && gm.activateCommonobjects[73].transform.localPosition.y < -630) 
				{
					tempLayerValue =15;
					gm.activateCommonobjectsUW[73].depth = tempLayerValue;			
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[73] = tempLayerValue;
				}
				if (gm.activateCommonobjects[73].transform.localPosition.y > -630 
				    && gm.activateCommonobjects[73].transform.localPosition.y < -335) 
				{
					tempLayerValue = 22;
					gm.activateCommonobjectsUW[73].depth = tempLayerValue;			
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[73] = tempLayerValue;
				}
				if (gm.activateCommonobjects[73].transform.localPosition.y > -335 
				    && gm.activateCommonobjects[73].transform.localPosition.y < -50) 
				{
					tempLayerValue = 28;
					gm.activateCommonobjectsUW[73].depth = tempLayerValue;			
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[73] = tempLayerValue;
				}
				if (gm.activateCommonobjects[73].transform.localPosition.y > -50 
				    && gm.activateCommonobjects[73].transform.localPosition.y < 300) 
				{
					tempLayerValue = 29;
					gm.activateCommonobjectsUW[73].depth = tempLayerValue;			
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[73] = tempLayerValue;
				}
			}
		}
		// The tint is updated every frame while slot 73 is selected, whether or not a drag is
		// running. The checks go in order: right, left, top, bottom. Any one bound crossed gives
		// red, otherwise the selection green is restored.
		if (gm.tempmovableBool[73])
		{
			if (transform.localPosition.x > xMax) 
			{
				gm.activateCommonobjectsU2D[73].color = new Color (1f,0f,0);
			} 
			else if (transform.localPosition.x < xMin) 
			{
				gm.activateCommonobjectsU2D[73].color = new Color (1f,0f,0);
			} 
			else if (transform.localPosition.y > yMax) 
			{
				gm.activateCommonobjectsU2D[73].color = new Color (1f,0f,0);
			} 
			else if (transform.localPosition.y < yMin) 
			{
				gm.activateCommonobjectsU2D[73].color = new Color (1f,0f,0);
			} 
			else
			{
				gm.activateCommonobjectsU2D[73].color = new Color (0f,1f,0.09f);
			}
		}
		// These release checks are independent, so a position past both an x bound and a y bound
		// calls EditMenuCloseClick twice in that frame. They do not test whether slot 73 is
		// selected.
		if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) 
		{
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) 
		{
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)) 
		{
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)) 
		{
			gm.EditMenuCloseClick();
		}
	}
}
