/*
 * Turns mouse input into selecting and dragging the item named "movable19" in a layout editor,
 * with all shared state held on the scene's GameManager. A press on that item, when no other slot
 * flag is set, clears every flag, marks slot 18 and opens the edit menu. It also disables every
 * other item's collider and the background scroll components. While slot 18 is flagged and the
 * menu is closed, a later press starts a drag. Each drag frame moves the hit object, records its
 * local X/Y in slot 18 and sets a drawing depth from its height band. Every frame the outline
 * turns red outside the bounds, and releasing outside them closes the edit menu.
 */
using UnityEngine;
public class DragMove19 : MonoBehaviour {
	/// <summary>
	/// Screen-space position of the grabbed object; only its z is reused, so the drag stays at the
	/// object's distance from the camera.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor at press time, added back each frame so
	/// the object does not jump to the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object under the cursor at the last press; cleared on release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// Local-position bounds; outside them the outline turns red and a release closes the edit
	/// menu.
	/// </summary>
	public float xMax = 330.0f;
	public float xMin = -330.0f;
	public float yMax = 280.0f;
	public float yMin = -1445.0f;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth band chosen; it is kept when the height falls in no band.
	/// </summary>
	int tempLayerValue;
	// Use this for initialization
	void Start () {
		// Every other method reads gm, so a scene without a GameManager fails on the first Update.
		gm  =  (GameManager)FindObjectOfType(typeof(GameManager));
	}
	void OnEnable()
	{        
		// Drops a drag only if the button is released in the same frame the component is enabled.
		if (Input.GetMouseButtonUp(0)) //during edit menu use
		{
			isMouseDrag = false;
			target1 = null;
		}
		
	}

	/// <summary>
	/// Casts a ray from the GameManager camera through the cursor and returns the first collider's
	/// object, or null on a miss.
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
	void Update () {

		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hitInfo;
			target1 = ReturnClickedObject(out hitInfo);
			
			
			//after going into edit mode, all of the colliders are disabled including the following one
			if(target1 != null && !gm.EditMenu.activeSelf)
			{
				// This runs before the selection block below, so the press that first selects the
				// item does not also start a drag in that frame.
				if(gm.tempmovableBool[18])
				{
					isMouseDrag = true;
					
					// Example: the object is at world x = 2 and the cursor maps to x = 1.5 at this
					// depth, so offset x = 0.5 and the object keeps that gap while dragged.
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));

				}
				// Flag 18 itself is not tested, so a press on an already selected item runs this
				// block again. Any other flagged slot blocks selection.
				if(target1.name == "movable19" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[0] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
				// Clears all 81 flags, indices 0–80, before claiming slot 18, so only one slot is
				// flagged afterwards.
				for (int i=0;i<81;i++) {gm.tempmovableBool[i]=false;}
				gm.tempmovableBool[18]=true;
				gm.EditMenu.SetActive(true);
				gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[18];
				// Starts the outline green; the bounds check below switches it to red when needed.
				gm.PublicRelationsAnimU2D[0].color = new Color(0f, 1f, 0.09f);gm.PublicRelationsAnimU2D[1].color = new Color(0f, 1f, 0.09f);gm.PublicRelationsAnimU2D[2].color = new Color(0f, 1f, 0.09f);
				gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
				// Turns off all six background scroll components and their colliders so the drag
				// does not also scroll the page.
				gm.BGSUDSV[0].enabled=false; gm.BGSBC[0].enabled=false;
				gm.BGSUDSV[1].enabled=false; gm.BGSBC[1].enabled=false;
				gm.BGSUDSV[2].enabled=false; gm.BGSBC[2].enabled=false;
				gm.BGSUDSV[3].enabled=false; gm.BGSBC[3].enabled=false;
				gm.BGSUDSV[4].enabled=false; gm.BGSBC[4].enabled=false;
				gm.BGSUDSV[5].enabled=false; gm.BGSBC[5].enabled=false;
				// Clearing testonce lets the next release turn the background components back on.
				gm.testonce=false;
				// Only this item's collider stays on, so later raycasts can hit nothing but this
				// item.
				for(int m=0;m<81;m++) {gm.activateCommonobjectsBC[m].enabled=false;}
				gm.activateCommonobjectsBC[18].enabled=true;

				// Every numbered field is turned off except number 18, matching the collider array
				// step above.
				gm.activateCommonobjects0.enabled=false; gm.activateCommonobjects1.enabled=false; gm.activateCommonobjects2.enabled=false; gm.activateCommonobjects3.enabled=false; gm.activateCommonobjects4.enabled=false; gm.activateCommonobjects5.enabled=false; gm.activateCommonobjects6.enabled=false; gm.activateCommonobjects7.enabled=false; gm.activateCommonobjects8.enabled=false; gm.activateCommonobjects9.enabled=false; gm.activateCommonobjects10.enabled=false; gm.activateCommonobjects11.enabled=false; gm.activateCommonobjects12.enabled=false; gm.activateCommonobjects13.enabled=false; gm.activateCommonobjects14.enabled=false; gm.activateCommonobjects15.enabled=false; gm.activateCommonobjects16.enabled=false; gm.activateCommonobjects17.enabled=false; gm.activateCommonobjects18.enabled=true;  gm.activateCommonobjects19.enabled=false; gm.activateCommonobjects20.enabled=false; gm.activateCommonobjects21.enabled=false; gm.activateCommonobjects22.enabled=false; gm.activateCommonobjects23.enabled=false; gm.activateCommonobjects24.enabled=false; gm.activateCommonobjects25.enabled=false; gm.activateCommonobjects26.enabled=false; gm.activateCommonobjects27.enabled=false; gm.activateCommonobjects28.enabled=false; gm.activateCommonobjects29.enabled=false; gm.activateCommonobjects30.enabled=false; gm.activateCommonobjects31.enabled=false; gm.activateCommonobjects32.enabled=false; gm.activateCommonobjects33.enabled=false; gm.activateCommonobjects34.enabled=false; gm.activateCommonobjects35.enabled=false; gm.activateCommonobjects36.enabled=false; gm.activateCommonobjects37.enabled=false; gm.activateCommonobjects38.enabled=false; gm.activateCommonobjects39.enabled=false; gm.activateCommonobjects40.enabled=false; gm.activateCommonobjects41.enabled=false; gm.activateCommonobjects42.enabled=false; gm.activateCommonobjects43.enabled=false; gm.activateCommonobjects44.enabled=false; gm.activateCommonobjects45.enabled=false; gm.activateCommonobjects46.enabled=false; gm.activateCommonobjects47.enabled=false; gm.activateCommonobjects48.enabled=false; gm.activateCommonobjects49.enabled=false; gm.activateCommonobjects50.enabled=false; gm.activateCommonobjects51.enabled=false; gm.activateCommonobjects52.enabled=false; gm.activateCommonobjects53.enabled=false; gm.activateCommonobjects54.enabled=false; gm.activateCommonobjects55.enabled=false; gm.activateCommonobjects56.enabled=false; gm.activateCommonobjects57.enabled=false; gm.activateCommonobjects58.enabled=false; gm.activateCommonobjects59.enabled=false; gm.activateCommonobjects60.enabled=false; gm.activateCommonobjects61.enabled=false; gm.activateCommonobjects62.enabled=false; gm.activateCommonobjects63.enabled=false; gm.activateCommonobjects64.enabled=false; gm.activateCommonobjects65.enabled=false; gm.activateCommonobjects66.enabled=false; gm.activateCommonobjects67.enabled=false; gm.activateCommonobjects68.enabled=false; gm.activateCommonobjects69.enabled=false; gm.activateCommonobjects70.enabled=false; gm.activateCommonobjects71.enabled=false; gm.activateCommonobjects72.enabled=false; gm.activateCommonobjects73.enabled=false; gm.activateCommonobjects74.enabled=false; gm.activateCommonobjects75.enabled=false; gm.activateCommonobjects76.enabled=false; gm.activateCommonobjects77.enabled=false; gm.activateCommonobjects78.enabled=false; gm.activateCommonobjects79.enabled=false; gm.activateCommonobjects80.enabled=false;




				}
				
			}
		}

		// Release always ends the drag, whether or not the item moved.
		if (Input.GetMouseButtonUp(0)) {
			// Turning weedpacket off and on again makes Unity run its disable and enable handlers.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null;
			// testonce is false after a selection, so the release after selecting restores
			// background scrolling.
			if(!gm.testonce)
			{
				gm.BGSUDSV[0].enabled=true; gm.BGSBC[0].enabled=true;
				gm.BGSUDSV[1].enabled=true; gm.BGSBC[1].enabled=true;
				gm.BGSUDSV[2].enabled=true; gm.BGSBC[2].enabled=true;
				gm.BGSUDSV[3].enabled=true; gm.BGSBC[3].enabled=true;
				gm.BGSUDSV[4].enabled=true; gm.BGSBC[4].enabled=true;
				gm.BGSUDSV[5].enabled=true; gm.BGSBC[5].enabled=true;

			}
		}
		if (isMouseDrag)
		{
			// The cursor is projected at the depth recorded at press time.
			Vector3 currentScreenPosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenPosition)+offset;
			
			if(target1 != null)
			{
				// Moves whatever object the press hit. The press check only tests flag 18, not the
				// object's name.
				target1.transform.position = currentPosition;
				// Stores the local position, not the world position, so the saved values follow
				// the parent's space.
				if(gm.tempmovableBool[18])
				{
				gm.tempmovableX[18]=target1.transform.localPosition.x;
				gm.tempmovableY[18]=target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);
				// Depth bands use activateCommonobjects[18]'s local y, from lowest to highest:
				// (-1450, -1160) → 7, (-1160, -865) → 10, (-865, -575) → 15, (-575, -285) → 22,
				// (-285, 2) → 28, (2, 280) → 29. All comparisons are strict, so a y exactly on an
				// edge, below -1450 or at or above 280 leaves the depth and label unchanged.
				if(gm.activateCommonobjects [18].transform.localPosition.y > -1450f)
				{
					if(gm.activateCommonobjects [18].transform.localPosition.y < -1160f)
					{
						// Sets the same depth on all three widgets and shows it on the menu label.
						tempLayerValue= 7; gm.PublicRelationsAnimUW[0].depth = tempLayerValue;gm.PublicRelationsAnimUW[1].depth = tempLayerValue;gm.PublicRelationsAnimUW[2].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						// Saves the band for slot 18; the selection step reads this value back for
						// the label.
						gm.tempmovableLY[18]= tempLayerValue;
					}
				}
				
				if(gm.activateCommonobjects [18].transform.localPosition.y > -1160f)
				{
					if(gm.activateCommonobjects [18].transform.localPosition.y < -865f)
					{
						tempLayerValue= 10; gm.PublicRelationsAnimUW[0].depth = tempLayerValue;gm.PublicRelationsAnimUW[1].depth = tempLayerValue;gm.PublicRelationsAnimUW[2].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[18]= tempLayerValue;
					}
				}
				
				// Example: y = -700 is above -865 and below -575, so the depth becomes 15.
				if(gm.activateCommonobjects [18].transform.localPosition.y > -865f)
				{
					if(gm.activateCommonobjects [18].transform.localPosition.y < -575f)
					{
						tempLayerValue= 15; gm.PublicRelationsAnimUW[0].depth = tempLayerValue;gm.PublicRelationsAnimUW[1].depth = tempLayerValue;gm.PublicRelationsAnimUW[2].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[18]= tempLayerValue;
					}
				}
				
				if(gm.activateCommonobjects [18].transform.localPosition.y > -575f)
				{
					if(gm.activateCommonobjects [18].transform.localPosition.y < -285f)
					{
						tempLayerValue= 22; gm.PublicRelationsAnimUW[0].depth = tempLayerValue;gm.PublicRelationsAnimUW[1].depth = tempLayerValue;gm.PublicRelationsAnimUW[2].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[18]= tempLayerValue;
					}
				}
				
				if(gm.activateCommonobjects [18].transform.localPosition.y > -285f)
				{
					if(gm.activateCommonobjects [18].transform.localPosition.y < 2f)
					{
						tempLayerValue= 28; gm.PublicRelationsAnimUW[0].depth = tempLayerValue;gm.PublicRelationsAnimUW[1].depth = tempLayerValue;gm.PublicRelationsAnimUW[2].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[18]= tempLayerValue;
					}
				}
				
				// The top band ends at 280, which equals yMax, so any height that gets a band is
				// also inside the vertical bounds.
				if(gm.activateCommonobjects [18].transform.localPosition.y > 2f)
				{
					if(gm.activateCommonobjects [18].transform.localPosition.y < 280f)
					{
						tempLayerValue= 29; gm.PublicRelationsAnimUW[0].depth = tempLayerValue;gm.PublicRelationsAnimUW[1].depth = tempLayerValue;gm.PublicRelationsAnimUW[2].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
						gm.tempmovableLY[18]= tempLayerValue;
					}
				}
			}
		}	

		// The outline colour changes only while slot 18 is flagged. It uses this component's own
		// local position, not target1's.
		if(gm.tempmovableBool[18])
		{
			// Each side gives the same red, so only whether any bound is crossed matters.
			if(transform.localPosition.x > xMax)
			{
				gm.PublicRelationsAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if(transform.localPosition.x < xMin)
			{
				gm.PublicRelationsAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if(transform.localPosition.y > yMax)
			{
				gm.PublicRelationsAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if(transform.localPosition.y < yMin)
			{
				gm.PublicRelationsAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.PublicRelationsAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else
			{
				// Inside all four bounds, including exactly on an edge, the outline goes back to
				// green.
				gm.PublicRelationsAnimU2D[0].color = new Color(0f, 1f, 0.09f);
				gm.PublicRelationsAnimU2D[1].color = new Color(0f, 1f, 0.09f);
				gm.PublicRelationsAnimU2D[2].color = new Color(0f, 1f, 0.09f);
			}
		}

		// These checks run whether or not slot 18 is flagged. A corner position crossing both an x
		// and a y bound calls EditMenuCloseClick twice in the same release frame.
		if(transform.localPosition.x > xMax && (Input.GetMouseButtonUp(0)))
		{
			gm.EditMenuCloseClick();
		}
		if(transform.localPosition.x < xMin && (Input.GetMouseButtonUp(0)))
		{
			gm.EditMenuCloseClick();
		}
		if(transform.localPosition.y > yMax && (Input.GetMouseButtonUp(0)))
		{
			gm.EditMenuCloseClick();
		}
		if(transform.localPosition.y < yMin && (Input.GetMouseButtonUp(0)))
		{
			gm.EditMenuCloseClick();
		}
	}

}
