/*
 * Lets the player select one item by clicking it and then drag it around the scene. The item's
 * data sits at index 10 of the shared GameManager arrays. Each frame, Update handles a press
 * (start a drag, or select the item and open the edit menu), then a release (end the drag and
 * re-enable the BGS colliders), then the move, which also picks a drawing depth from the item's
 * height. After that it sets the highlight colour from xMin..xMax and yMin..yMax. All shared state
 * lives in the GameManager found at Start, and tempmovableBool records which slot is currently
 * selected.
 */
using UnityEngine;

public class DragMove11 : MonoBehaviour {
	
	/// <summary>
	/// Screen-space position of the item when the drag starts; only its z (depth from the camera)
	/// is reused, so the cursor is projected back onto the item's own plane while dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the item and the cursor at grab time, added back every frame so the
	/// item keeps its grab point instead of snapping its centre to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Depth chosen by the height bands during a drag, copied into the GameSFXAnimUW depths, the
	/// layer label and tempmovableLY[10].
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Allowed area in local coordinates, compared with this.transform.localPosition; crossing any
	/// one limit turns the highlight red, and releasing there closes the edit menu.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 575;
	public float yMin = -1160;
	
	void Start()
	{
	// Every other method dereferences gm, so this lookup must succeed before the first Update;
	// Unity runs Start before that first Update.
	gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}
	
	void OnEnable(){
		
		// If the component is enabled in the same frame the button goes up, any leftover drag
		// state is cleared so the item does not keep following the cursor.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
		
	}
	
	/// <summary>
	/// Casts a ray from the cursor through gm.mycamera and returns the first collider's GameObject,
	/// or null when nothing is hit; hit is filled by Raycast either way because it is an out
	/// parameter.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		// No maxDistance argument is passed, so the ray's reach is not limited here.
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
	
	void Update()
	{
	
	if (Input.GetMouseButtonDown(0))
	{
		RaycastHit hit;
		target1 = ReturnClickedObject(out hit);
		if (target1 != null)
		{
		// Both branches below need the edit menu to be closed at the moment of the press.
		if(gm.EditMenu.activeSelf == false)
		{
		// The drag test runs before the selection block, so the press that first selects the item
		// (slot 10 still false here) only opens the menu and does not start a drag.
		if (gm.tempmovableBool[10] == true)
		{
			isMouseDrag = true;
			//convert world postion to screen position.
			screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
			// Example: item at world x 2.0 and cursor projected to x 1.5 give an offset of 0.5;
			// when the cursor later reaches 3.0, the item is placed at 3.5.
			offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z ));
		}
		
		// Selection needs the hit object to be named movable11 and every other slot 0..80 to be
		// false. Slot 10 itself is not tested, so reselecting it is allowed while any other
		// selected item blocks it.
		if (target1.name == "movable11" && gm.tempmovableBool[1] == false &&
		gm.tempmovableBool[2] == false &&gm.tempmovableBool[3] == false && 
		gm.tempmovableBool[4] == false &&gm.tempmovableBool[5] == false &&
		gm.tempmovableBool[6] == false &&gm.tempmovableBool[7] == false &&
		gm.tempmovableBool[8] == false &&gm.tempmovableBool[9] == false &&
		gm.tempmovableBool[0] == false&& gm.tempmovableBool[11] == false &&
		
		gm.tempmovableBool[12] == false &&gm.tempmovableBool[13] == false && 
		gm.tempmovableBool[14] == false &&gm.tempmovableBool[15] == false &&
		gm.tempmovableBool[16] == false &&gm.tempmovableBool[17] == false &&
		gm.tempmovableBool[18] == false &&gm.tempmovableBool[19] == false &&
		gm.tempmovableBool[20] == false&& gm.tempmovableBool[21] == false &&
		
		gm.tempmovableBool[22] == false &&gm.tempmovableBool[23] == false && 
		gm.tempmovableBool[24] == false &&gm.tempmovableBool[25] == false &&
		gm.tempmovableBool[26] == false &&gm.tempmovableBool[27] == false &&
		gm.tempmovableBool[28] == false &&gm.tempmovableBool[29] == false &&
		gm.tempmovableBool[30] == false&& gm.tempmovableBool[31] == false &&
		
		gm.tempmovableBool[32] == false &&gm.tempmovableBool[33] == false && 
		gm.tempmovableBool[34] == false &&gm.tempmovableBool[35] == false &&
		gm.tempmovableBool[36] == false &&gm.tempmovableBool[37] == false &&
		gm.tempmovableBool[38] == false &&gm.tempmovableBool[39] == false &&
		gm.tempmovableBool[40] == false&& gm.tempmovableBool[41] == false &&
		
		gm.tempmovableBool[42] == false &&gm.tempmovableBool[43] == false && 
		gm.tempmovableBool[44] == false &&gm.tempmovableBool[45] == false &&
		gm.tempmovableBool[46] == false &&gm.tempmovableBool[47] == false &&
		gm.tempmovableBool[48] == false &&gm.tempmovableBool[49] == false &&
		gm.tempmovableBool[50] == false&& gm.tempmovableBool[51] == false &&
		
		gm.tempmovableBool[52] == false &&gm.tempmovableBool[53] == false && 
		gm.tempmovableBool[54] == false &&gm.tempmovableBool[55] == false &&
		gm.tempmovableBool[56] == false &&gm.tempmovableBool[57] == false &&
		gm.tempmovableBool[58] == false &&gm.tempmovableBool[59] == false &&
		gm.tempmovableBool[60] == false&& gm.tempmovableBool[61] == false &&
		
		gm.tempmovableBool[62] == false &&gm.tempmovableBool[63] == false && 
		gm.tempmovableBool[64] == false &&gm.tempmovableBool[65] == false &&
		gm.tempmovableBool[66] == false &&gm.tempmovableBool[67] == false &&
		gm.tempmovableBool[68] == false &&gm.tempmovableBool[69] == false &&
		gm.tempmovableBool[70] == false&& gm.tempmovableBool[71] == false &&
		
		gm.tempmovableBool[72] == false &&gm.tempmovableBool[73] == false && 
		gm.tempmovableBool[74] == false &&gm.tempmovableBool[75] == false &&
		gm.tempmovableBool[76] == false &&gm.tempmovableBool[77] == false &&
		gm.tempmovableBool[78] == false &&gm.tempmovableBool[79] == false &&
		gm.tempmovableBool[80] == false )
		
		{
		// Clears all 81 slots, then marks only slot 10, so exactly one item is selected
		// afterwards.
		for (int i=0; i<81;i++)
		{
		gm.tempmovableBool[i] = false;
		}
		
		
		gm.tempmovableBool[10] = true;  
		gm.EditMenu.SetActive(true);
		// Shows the depth last stored for slot 10 so the menu opens with the current value rather
		// than waiting for a drag.
		gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[10]; 
	 	
        // Resets the highlight to the in-bounds green at selection; the bounds check further down
        // recolours it each frame while slot 10 stays selected.
        gm.GameSFXAnimU2D[0].color = new Color(0f, 1f, 0.09f);
		gm.GameSFXAnimU2D[1].color = new Color(0f, 1f, 0.09f);
        gm.GameSFXAnimU2D[2].color = new Color(0f, 1f, 0.09f);
        
		gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		// The six BGS pairs stay off while this item is edited and are turned back on at the next
		// release, because testonce is set to false just below.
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
		
		
		
		// Disables every item's collider and then re-enables slot 10's, so only this item still
		// receives raycasts while its menu is open.
		for (int i=0; i<81;i++)
		{
		gm.activateCommonobjectsBC[i].enabled = false;
		}
		
		
		gm.activateCommonobjectsBC[10].enabled = true;
		
		// The numbered fields follow the same pattern as the array above: all are disabled except
		// activateCommonobjects10.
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
		
		
		gm.activateCommonobjects10.enabled = true;
		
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
	
	
	// The release block runs before the drag block in the same frame, so the item keeps the
	// position set on the previous frame and is not moved again.
	if (Input.GetMouseButtonUp(0))
	{
		// Turning weedpacket off and on makes Unity run its OnDisable and OnEnable again; the drag
		// loop below does the same every frame.
		gm.weedpacket.SetActive(false);
		gm.weedpacket.SetActive(true);
		
		isMouseDrag = false;
		target1 = null;
		// testonce is false only after a selection in this script has turned the BGS colliders
		// off, and nothing here sets it back to true, so every later release re-enables them as
		// well.
		if (gm.testonce == false)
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
	
	//If we are clicking the object.
	if(isMouseDrag)
	{
		// tracking mouse position.
		Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
		
		// converting screen position to world position.
		Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
		if (target1 != null)
		{
		target1.transform.position  = currentPosition;
		
		if (gm.tempmovableBool[10] == true)
		{
		// Only the selected item records its local x and y into tempmovableX/Y[10]; the drag
		// itself moves target1 in world space.
		gm.tempmovableX[10] = target1.transform.localPosition.x;
		gm.tempmovableY[10] = target1.transform.localPosition.y;
		}
		
		gm.weedpacket.SetActive(false);
		gm.weedpacket.SetActive(true);
		
			// Depth bands are read from activateCommonobjects[10], not from this.transform.
			// Example: y = -700 lies between -865 and -580, giving depth 10. Bounds are strict, so
			// a y exactly on -865, -580, -290, 5 or 290, or outside -1160..575, matches no band
			// and the previous depth stays in place.
			if (gm.activateCommonobjects[10].transform.localPosition.y > -1160f)
			{
			
				if (gm.activateCommonobjects[10].transform.localPosition.y < -865f)
				{
				tempLayerValue = 7;
				gm.GameSFXAnimUW[0].depth = tempLayerValue;
				gm.GameSFXAnimUW[1].depth = tempLayerValue;
				gm.GameSFXAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
				gm.tempmovableLY[10] = tempLayerValue;
				}
			}
			

			if (gm.activateCommonobjects[10].transform.localPosition.y > -865f)
			{
				if (gm.activateCommonobjects[10].transform.localPosition.y < -580f)
				{
				tempLayerValue = 10;
				gm.GameSFXAnimUW[0].depth = tempLayerValue;
				gm.GameSFXAnimUW[1].depth = tempLayerValue;
				gm.GameSFXAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
				gm.tempmovableLY[10] = tempLayerValue;	
				}
			}


			if (gm.activateCommonobjects[10].transform.localPosition.y > -580f)
			{
				if (gm.activateCommonobjects[10].transform.localPosition.y < -290f)
				{
				tempLayerValue = 15;
				gm.GameSFXAnimUW[0].depth = tempLayerValue;
				gm.GameSFXAnimUW[1].depth = tempLayerValue;
				gm.GameSFXAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
				gm.tempmovableLY[10] = tempLayerValue;
				}
			}


			if (gm.activateCommonobjects[10].transform.localPosition.y > -290f)
			{
				if (gm.activateCommonobjects[10].transform.localPosition.y < 5f)
				{
				tempLayerValue = 22;
				gm.GameSFXAnimUW[0].depth = tempLayerValue;
				gm.GameSFXAnimUW[1].depth = tempLayerValue;
				gm.GameSFXAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
				gm.tempmovableLY[10] = tempLayerValue;
				}
			}


			if (gm.activateCommonobjects[10].transform.localPosition.y > 5f)
			{
				if (gm.activateCommonobjects[10].transform.localPosition.y < 290f)
				{
				tempLayerValue = 28;
				gm.GameSFXAnimUW[0].depth = tempLayerValue;
				gm.GameSFXAnimUW[1].depth = tempLayerValue;
				gm.GameSFXAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
				gm.tempmovableLY[10] = tempLayerValue;
				}
			}


			// The top band (290..575) gives 29, so height maps to six steps: 7, 10, 15, 22, 28,
			// 29.
			if (gm.activateCommonobjects[10].transform.localPosition.y > 290f)
			{
				if (gm.activateCommonobjects[10].transform.localPosition.y < 575f)
				{
				tempLayerValue = 29;
				gm.GameSFXAnimUW[0].depth = tempLayerValue;
				gm.GameSFXAnimUW[1].depth = tempLayerValue;
				gm.GameSFXAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
				gm.tempmovableLY[10] = tempLayerValue;
				}
			}

		}
		
	}
	
	// Recolours the three GameSFXAnimU2D elements every frame while slot 10 is selected. Example:
	// x 340 with xMax 330 turns them red, and x 0, y 0 turns them green.
	if (gm.tempmovableBool[10] == true)
	{
		if(this.transform.localPosition.x > xMax)
		{
		gm.GameSFXAnimU2D[0].color = Color.red;
		gm.GameSFXAnimU2D[1].color = Color.red;
        gm.GameSFXAnimU2D[2].color = Color.red;
		}
		
		else
		{
			if(this.transform.localPosition.x < xMin)
			{
			gm.GameSFXAnimU2D[0].color = Color.red;
			gm.GameSFXAnimU2D[1].color = Color.red;
	        gm.GameSFXAnimU2D[2].color = Color.red;
			}
			
			else
			{
				if(this.transform.localPosition.y > yMax)
				{
				gm.GameSFXAnimU2D[0].color = Color.red;
				gm.GameSFXAnimU2D[1].color = Color.red;
		        gm.GameSFXAnimU2D[2].color = Color.red;
				}
				
				else
				{
					if(this.transform.localPosition.y < yMin)
					{
					gm.GameSFXAnimU2D[0].color = Color.red;
					gm.GameSFXAnimU2D[1].color = Color.red;
			        gm.GameSFXAnimU2D[2].color = Color.red;
					}
					
					else
					{
						
					gm.GameSFXAnimU2D[0].color = new Color(0f, 1f, 0.09f);
					gm.GameSFXAnimU2D[1].color = new Color(0f, 1f, 0.09f);
			        gm.GameSFXAnimU2D[2].color = new Color(0f, 1f, 0.09f);
					}
				}
			}
			
			
		}
	
	}
	
	// These release checks run whether or not slot 10 is selected. The four tests are independent,
	// so a release past both an x and a y limit calls EditMenuCloseClick twice in that frame.
	if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
	{
	gm.EditMenuCloseClick();
	}
	
	if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
	{
	gm.EditMenuCloseClick();
	}
	
	if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
	{
	gm.EditMenuCloseClick();
	}
	
	if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
	{
	gm.EditMenuCloseClick();
	}
	
	
		
	}
	
}
