/*
 * Lets the player select and drag the item that owns slot 14 in the shared GameManager arrays, and
 * keeps its drawing depth and tint in step with where it sits. Each frame, Update first handles a
 * press: it raycasts, may start a drag, and may select this item and open the edit menu. It then
 * handles a release by ending the drag and restoring background components, and then the drag
 * itself, which moves the clicked object and maps its height to a depth band. While slot 14 is
 * selected, it tints the item by whether this object lies inside the x/y limits, and a release
 * outside them closes the menu through the GameManager. All selection state lives in the
 * GameManager, so other scripts that touch the same slots share it.
 */
using UnityEngine;

public class DragMove15 : MonoBehaviour {
	
	/// <summary>
	/// Screen-space position of the grabbed object at press time. Only its z, the depth from the
	/// camera, is reused, so the cursor is projected back onto that same depth plane while
	/// dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the point under the cursor at press time. It is added
	/// back each frame so the object keeps the spot where it was grabbed instead of jumping its
	/// centre to the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Holds the GameObject of whatever collider the last press hit, which need not be this item.
	/// It is cleared on every release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Depth of the last band matched during a drag.
	/// </summary>
	private int tempLayerValue;
	/// <summary>
	/// Local-space limits checked against this component's own transform. Outside any of them the
	/// item turns red, and a release there closes the edit menu. The default y limits equal the
	/// outer edges of the depth bands, -870 and 860.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 860f; 
	public float yMin = -870f;
	
	void Start()
	{
		// Every other method reads through gm, so a GameManager must exist in the scene by the
		// time Start runs.
		gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
	}
	void OnEnable()
	{
		// If the component is enabled on the frame the button is released, any leftover drag is
		// dropped so the item does not keep following the cursor.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}
	/// <summary>
	/// Casts a ray from gm.mycamera through the cursor and returns the GameObject of the first
	/// collider hit, or null when nothing is hit.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if ( Physics.Raycast( ray.origin, ray.direction * 10, out hit))
		{	
			target = hit.collider.gameObject;
		}
		return target;
	}
	void Update()
	{	
		if (Input.GetMouseButtonDown(0)) {
			
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			if (target1 != null)
			{
				// While the edit menu is open, presses are ignored here entirely, so neither a
				// drag nor a new selection can begin.
				if(gm.EditMenu.activeSelf == false)
				{
					// The drag test runs before the selection test. On the press that selects this
					// item, slot 14 is still false, so that press does not also start a drag; only
					// a later press does.
					if (gm.tempmovableBool[14] == true)
					{
						isMouseDrag = true;
						//Convert world position to screen position.
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						// Example: with the object at world x 2.0 and the cursor projecting to x
						// 1.5, the offset is 0.5. Moving the cursor to x 3.0 later places the
						// object at 3.5.
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
					
					if(target1.name == "movable15")
					{
						// Passes only when every slot except 14 is false, that is, when no other
						// item is selected. Slot 14 itself is not tested, so a press on this item
						// while it is already selected also passes.
						if(gm.tempmovableBool[1] ==false && gm.tempmovableBool[2] ==false && gm.tempmovableBool[3] ==false && gm.tempmovableBool[4] ==false && gm.tempmovableBool[5] ==false && gm.tempmovableBool[6] ==false && gm.tempmovableBool[7] ==false && gm.tempmovableBool[8] ==false && gm.tempmovableBool[9] ==false && gm.tempmovableBool[10] ==false && gm.tempmovableBool[11] ==false && gm.tempmovableBool[12] ==false && gm.tempmovableBool[13] ==false && gm.tempmovableBool[0] ==false && gm.tempmovableBool[15] ==false && gm.tempmovableBool[16] ==false && gm.tempmovableBool[17] ==false && gm.tempmovableBool[18] ==false && gm.tempmovableBool[19] ==false && gm.tempmovableBool[20] ==false && gm.tempmovableBool[21] ==false && gm.tempmovableBool[22] ==false && gm.tempmovableBool[23] ==false && gm.tempmovableBool[24] ==false && gm.tempmovableBool[25] ==false && gm.tempmovableBool[26] ==false && gm.tempmovableBool[27] ==false && gm.tempmovableBool[28] ==false && gm.tempmovableBool[29] ==false && gm.tempmovableBool[30] ==false && gm.tempmovableBool[31] ==false && gm.tempmovableBool[32] ==false && gm.tempmovableBool[33] ==false && gm.tempmovableBool[34] ==false && gm.tempmovableBool[35] ==false && gm.tempmovableBool[36] ==false && gm.tempmovableBool[37] ==false && gm.tempmovableBool[38] ==false && gm.tempmovableBool[39] ==false && gm.tempmovableBool[40] ==false && gm.tempmovableBool[41] ==false && gm.tempmovableBool[42] ==false && gm.tempmovableBool[43] ==false && gm.tempmovableBool[44] ==false && gm.tempmovableBool[45] ==false && gm.tempmovableBool[46] ==false && gm.tempmovableBool[47] ==false && gm.tempmovableBool[48] ==false && gm.tempmovableBool[49] ==false && gm.tempmovableBool[50] ==false && gm.tempmovableBool[51] ==false && gm.tempmovableBool[52] ==false && gm.tempmovableBool[53] ==false && gm.tempmovableBool[54] ==false && gm.tempmovableBool[55] ==false && gm.tempmovableBool[56] ==false && gm.tempmovableBool[57] ==false && gm.tempmovableBool[58] ==false && gm.tempmovableBool[59] ==false && gm.tempmovableBool[60] ==false && gm.tempmovableBool[61] ==false && gm.tempmovableBool[62] ==false && gm.tempmovableBool[63] ==false && gm.tempmovableBool[64] ==false && gm.tempmovableBool[65] ==false && gm.tempmovableBool[66] ==false && gm.tempmovableBool[67] ==false && gm.tempmovableBool[68] ==false && gm.tempmovableBool[69] ==false && gm.tempmovableBool[70] ==false && gm.tempmovableBool[71] ==false && gm.tempmovableBool[72] ==false && gm.tempmovableBool[73] ==false && gm.tempmovableBool[74] ==false && gm.tempmovableBool[75] ==false && gm.tempmovableBool[76] ==false && gm.tempmovableBool[77] ==false && gm.tempmovableBool[78] ==false && gm.tempmovableBool[79] ==false && gm.tempmovableBool[80] ==false)
						{
							// Clears all 81 slots, then claims slot 14, so afterwards exactly one
							// slot is true.
							for(int i=0; i<81; i++)
							{
								gm.tempmovableBool[i] = false;
							}
							gm.tempmovableBool[14] = true;
							
							gm.EditMenu.SetActive(true);
							// Shows the depth stored for this item by its last drag.
							gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[14];
							// Green marks the item as selected and inside the limits. From here
							// on, the bounds check at the end of Update repaints it red or green
							// every frame.
							gm.SeniorArtistAnimU2D[0].color = new Color(0f,1f,0.09f);
							gm.SeniorArtistAnimU2D[1].color = new Color(0f,1f,0.09f);
							gm.SeniorArtistAnimU2D[2].color = new Color(0f,1f,0.09f);
							// While the menu is open, the exit layout's collider and the six
							// background pairs are switched off. testonce is set false so that the
							// next release switches the background pairs back on.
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
							gm.testonce = false;
							// Disables all 81 entries of activateCommonobjectsBC, then re-enables
							// entry 14, so only this item's entry stays on.
							for(int i=0; i<81; i++)
							{
								gm.activateCommonobjectsBC[i].enabled = false;
							}
							gm.activateCommonobjectsBC[14].enabled = true;
							
							// The same rule applied to the individually named fields: all are off
							// except activateCommonobjects14.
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
							gm.activateCommonobjects14.enabled = true;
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
		}//mouse click over
		
		if (Input.GetMouseButtonUp(0))
		{
			// Toggling weedpacket off and then on makes its components run OnDisable and then
			// OnEnable again. The same pair is repeated on every drag frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			// The drag ends here, before the drag block below runs, so the object does not move on
			// the release frame.
			isMouseDrag = false;
			target1 = null;
			// testonce is false after a selection, which means the background pairs were switched
			// off; they are switched back on here.
			if(gm.testonce == false)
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
		// Converts the current cursor position at the stored depth back to world space and adds
		// the grab offset.
		if(isMouseDrag)
		{
			//track mouse position.
			var menuscreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPosition.z );
			
			//convert screen position to world position with offset changes.
			var menucurPosition =  gm.mycamera.ScreenToWorldPoint(menuscreenPosition) + offset;
			
			if(target1 != null)
			{
				// Moves the clicked object in world space. While slot 14 is selected, its
				// resulting local x and y are stored in tempmovableX and tempmovableY.
				target1.transform.position = menucurPosition;
				
				if (gm.tempmovableBool[14] == true)
				{
					gm.tempmovableX[14] = target1.transform.localPosition.x;
					gm.tempmovableY[14] = target1.transform.localPosition.y;
				}
				
				// The same off-and-on toggle as on release, repeated each frame the drag moves the
				// object.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				// Depth bands use the local y of activateCommonobjects[14]: (-870,-580) gives 7,
				// (-580,-290) gives 10, (-290,-5) gives 15, (-5,290) gives 22, (290,575) gives 28
				// and (575,860) gives 29. Each match sets the three SeniorArtistAnimUW depths, the
				// layer label and tempmovableLY[14]. The tests are strict, so a y exactly on an
				// edge, or outside -870 to 860, matches no band and the previous values stay.
				if(gm.activateCommonobjects[14].transform.localPosition.y>-870.00f)
				{
					if(gm.activateCommonobjects[14].transform.localPosition.y<-580.00f)
					{
						// Example: a y of -700 lies between -870 and -580, so the depth becomes 7.
						tempLayerValue = 7;
						gm.SeniorArtistAnimUW[0].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[1].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[14] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[14].transform.localPosition.y>-580.00f)
				{
					if(gm.activateCommonobjects[14].transform.localPosition.y<-290.00f)
					{
						// Example: a y of -400 gives 10.
						tempLayerValue = 10;
						gm.SeniorArtistAnimUW[0].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[1].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[14] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[14].transform.localPosition.y>-290.00f)
				{
					if(gm.activateCommonobjects[14].transform.localPosition.y<-5.00f)
					{
						// Example: a y of -100 gives 15. The upper edge is -5, not 0, so a y of -3
						// falls in the next band.
						tempLayerValue = 15;
						gm.SeniorArtistAnimUW[0].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[1].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[14] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[14].transform.localPosition.y>-5.00f)
				{
					if(gm.activateCommonobjects[14].transform.localPosition.y<290.00f)
					{
						// Example: a y of 100 gives 22.
						tempLayerValue = 22;
						gm.SeniorArtistAnimUW[0].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[1].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[14] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[14].transform.localPosition.y>290.00f)
				{
					if(gm.activateCommonobjects[14].transform.localPosition.y<575.00f)
					{
						// Example: a y of 400 gives 28.
						tempLayerValue = 28;
						gm.SeniorArtistAnimUW[0].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[1].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[14] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[14].transform.localPosition.y>575.00f)
				{
					if(gm.activateCommonobjects[14].transform.localPosition.y<860.00f)
					{
						// Example: a y of 700 gives 29, the highest depth set here.
						tempLayerValue = 29;
						gm.SeniorArtistAnimUW[0].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[1].depth = tempLayerValue;
						gm.SeniorArtistAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[14] = tempLayerValue;
					}
				}
			}
		}
		
		// Reads this component's own transform, not target1. The first limit exceeded picks the
		// branch, and every exceeded limit gives the same red.
		if (gm.tempmovableBool[14] == true)
		{
			if (base.transform.localPosition.x > xMax )
			{
				gm.SeniorArtistAnimU2D[0].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[1].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[2].color = new Color(1f,0f,0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				gm.SeniorArtistAnimU2D[0].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[1].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[2].color = new Color(1f,0f,0f);
			}
			else if (base.transform.localPosition.y > yMax )
			{
				gm.SeniorArtistAnimU2D[0].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[1].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[2].color = new Color(1f,0f,0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				gm.SeniorArtistAnimU2D[0].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[1].color = new Color(1f,0f,0f);
				gm.SeniorArtistAnimU2D[2].color = new Color(1f,0f,0f);
			}
			else
			{
				// Inside all four limits, the item goes back to the selection green.
				gm.SeniorArtistAnimU2D[0].color = new Color(0f,1f,0.09f);
				gm.SeniorArtistAnimU2D[1].color = new Color(0f,1f,0.09f);
				gm.SeniorArtistAnimU2D[2].color = new Color(0f,1f,0.09f);
			}
		}
		
		// These release checks run whether or not slot 14 is selected. On a release frame, each
		// limit the position exceeds calls gm.EditMenuCloseClick.
		if (base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		
		if (base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		
		// The lower y limit applies the same rule as the other three.
		if (base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
	}
}
