/*
 * Lets the player select the decoration at slot 17, drag it with the mouse, and keep its drawing
 * depth and stored position in the shared GameManager up to date. A press on the object named
 * "movable18" selects slot 17 when no other slot is selected. That selection opens the edit menu
 * and leaves only slot 17's colliders and components enabled. A later press while slot 17 is
 * selected starts a drag, which moves the hit object every frame and picks a layer from its
 * height. Release ends the drag and re-enables the background parts, and releasing outside the x/y
 * limits calls the menu-close handler.
 */
using UnityEngine;

public class DragMove18 : MonoBehaviour
{
    
	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z (camera depth) is
	/// reused while dragging, so the object stays the same distance from the camera.
	/// </summary>
	Vector3 screenPosition;
	
	/// <summary>
	/// World-space gap between the object and the cursor at press time, added back each frame so
	/// the object does not jump to the cursor.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object hit by the latest press; cleared on release and on an enable that lands on a release
	/// frame.
	/// </summary>
	GameObject target1;
	
	
	/// <summary>
	/// Shared editor state: slot flags, stored positions and layers, UI widgets and the camera;
	/// every method but Start depends on it.
	/// </summary>
	GameManager gm;

	public bool isMouseDrag;
	/// <summary>
	/// Last layer picked from the object's height; it keeps its value when the height falls in no
	/// band.
	/// </summary>
	int tempLayerValue;
	/// <summary>
	/// Limits on this component's own local position, not on the dragged object; past any of them
	/// the marker turns red and a release closes the menu.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	
	
	public float yMax = 280;
	public float yMin = -1445;
	
	/// <summary>
	/// Update dereferences gm on its first frame, so a GameManager must already be in the scene
	/// when this runs.
	/// </summary>
	void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}	
	
	
	
	/// <summary>
	/// Clears drag state if the component is enabled on the same frame the left button is released.
	/// </summary>
	void OnEnable()
	{
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	
	/// <summary>
	/// Casts a ray from the editor camera through the cursor and returns the first collider's
	/// GameObject, or null when nothing is hit; hit is always assigned.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
	
    void Update()
    {
        // Press handling runs before the release and drag blocks, so a press and release in one
        // frame never moves anything.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// Selecting and dragging both begin only while the edit menu object is inactive.
			if (target1 != null && !gm.EditMenu.activeSelf)
			{
				// The slot flag is read before the selection block below sets it, so the selecting
				// press does not drag; dragging starts on a later press. Any collider hit then
				// becomes the drag target, not only "movable18".
				if(gm.tempmovableBool[17])
				{
				isMouseDrag = true;
				screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
				// Example: object at world (2, 3, z), cursor mapped to (1, 1, z) gives offset (1,
				// 2, 0), which keeps the grab point under the cursor.
				offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Runs only when every slot from 0 to 80 except 17 is clear; slot 17 itself is not
				// tested, so pressing again while it is selected repeats this setup.
				if(target1.name =="movable18" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[0] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
					// Clears all 81 flags, then sets only slot 17, so exactly one slot is selected
					// afterwards.
					for(int i=0; i<81;i++)
					{
						gm.tempmovableBool[i] = false;	
					}	
					gm.tempmovableBool[17] = true;
				gm.EditMenu.SetActive(true);	
					// Shows the layer stored for slot 17 from earlier drags, not a freshly
					// computed one.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[17];	
				
					// Green marks the item as inside the allowed area; the per-frame bounds check
					// below may turn it red.
					gm.LiveProductionAnimU2D[0].color = new Color(0f, 1f, 0.09f);
					gm.LiveProductionAnimU2D[1].color = new Color(0f, 1f, 0.09f);
					gm.LiveProductionAnimU2D[2].color = new Color(0f, 1f, 0.09f);
					
					// Disables the exit control's collider so it cannot take clicks while this
					// item is being edited.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					
						// The six background scroll components and colliders are switched off here
						// and back on at release, as long as testonce stays false.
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
						
						// Cleared here so the release block re-enables the backgrounds; nothing in
						// this class sets it back to true.
						gm.testonce = false;
						
					// Disables every slot's collider and then re-enables slot 17's, leaving only
					// this item clickable.
					for(int i=0; i < 81; i++)
					{
						gm.activateCommonobjectsBC[i].enabled = false;
					}		
						
						gm.activateCommonobjectsBC[17].enabled = true;
						
						// Same idea for the individually named components: all are switched off
						// except number 17.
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
					gm.activateCommonobjects17.enabled = true;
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

        // Release ends any drag. The frame's later drag block then sees isMouseDrag false and does
        // not move the object.
        if (Input.GetMouseButtonUp(0))
        {
			// Deactivating and reactivating in the same frame makes Unity run that object's
			// OnDisable and OnEnable handlers.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
            isMouseDrag = false;
			target1 = null;
			// Restores the backgrounds that the selection step disabled.
			if (!gm.testonce)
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

		// The cursor is projected at the depth recorded at press time. The offset is then applied
		// so the object moves in the plane parallel to the screen.
		if (isMouseDrag)
		{
			Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPosition) + offset;
			if (target1 != null)
			{
				target1.transform.position = curPosition;
				
				// Stores local coordinates while the move above is done in world space; the two
				// match only if the parent has no offset, rotation or scale.
				if(gm.tempmovableBool[17])
				{
				gm.tempmovableX[17] = target1.transform.localPosition.x;
				gm.tempmovableY[17] = target1.transform.localPosition.y;
				}
				
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				
				
				// Picks the layer from the height of slot 17's object through strict, open bands:
				// (-1445,-1160)→7, (-1160,-870)→10, (-870,-575)→15, (-575,-280)→22, (-280,2)→28
				// and (2,280)→29. Example: y = -700 passes only the -870/-575 test, so the depth
				// becomes 15. A height exactly on a boundary, above 280 or at most -1445 matches
				// no band, and the previous layer stays.
				if(gm.activateCommonobjects[17].transform.localPosition.y > -1445f)
				{
					if(gm.activateCommonobjects[17].transform.localPosition.y < -1160f)
					{
						tempLayerValue = 7;
						
					// The depth goes to all three marker widgets, the label and the stored layer
					// together, so they always agree after a match.
					gm.LiveProductionAnimUW[0].depth = tempLayerValue;
					gm.LiveProductionAnimUW[1].depth = tempLayerValue;	
					gm.LiveProductionAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;	
						
						gm.tempmovableLY[17] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[17].transform.localPosition.y > -1160f)
				{
					if(gm.activateCommonobjects[17].transform.localPosition.y < -870f)
					{
						tempLayerValue = 10;
						  gm.LiveProductionAnimUW[0].depth = tempLayerValue;
					gm.LiveProductionAnimUW[1].depth = tempLayerValue;
					gm.LiveProductionAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					
					gm.tempmovableLY[17] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[17].transform.localPosition.y > -870f)
				{
					if(gm.activateCommonobjects[17].transform.localPosition.y < -575f)
					{
						tempLayerValue = 15;
					gm.LiveProductionAnimUW[0].depth = tempLayerValue;
					gm.LiveProductionAnimUW[1].depth = tempLayerValue;
					gm.LiveProductionAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;	
					gm.tempmovableLY[17] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[17].transform.localPosition.y > -575f)
				{
					if(gm.activateCommonobjects[17].transform.localPosition.y < -280f)
					{
						tempLayerValue = 22;
						gm.LiveProductionAnimUW[0].depth = tempLayerValue;
					gm.LiveProductionAnimUW[1].depth = tempLayerValue;
					gm.LiveProductionAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					
					gm.tempmovableLY[17] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[17].transform.localPosition.y > -280f)
				{
					if(gm.activateCommonobjects[17].transform.localPosition.y < 2f)
					{
						tempLayerValue = 28;
					gm.LiveProductionAnimUW[0].depth = tempLayerValue;
					gm.LiveProductionAnimUW[1].depth = tempLayerValue;
					gm.LiveProductionAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;	
					gm.tempmovableLY[17] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[17].transform.localPosition.y > 2f)
				{
					if(gm.activateCommonobjects[17].transform.localPosition.y < 280f)
					{
						tempLayerValue = 29;
						gm.LiveProductionAnimUW[0].depth = tempLayerValue;
					gm.LiveProductionAnimUW[1].depth = tempLayerValue;
					gm.LiveProductionAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;	
					gm.tempmovableLY[17] = tempLayerValue;
					}
				}
				
				
				
				
			}
		}

		// Runs every frame while slot 17 is selected, whether or not a drag is active. Checks run
		// in order x > xMax, x < xMin, y > yMax, y < yMin, and the first that holds turns the
		// marker red.
		if(gm.tempmovableBool[17])
		{
			
		
			if (this.transform.localPosition.x > xMax)
			{
				gm.LiveProductionAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (this.transform.localPosition.x < xMin)
			{
				gm.LiveProductionAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (this.transform.localPosition.y > yMax)
			{
				gm.LiveProductionAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (this.transform.localPosition.y < yMin)
			{
				gm.LiveProductionAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.LiveProductionAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else  
			{
				gm.LiveProductionAnimU2D[0].color = new Color(0f, 1f, 0.09f);
				gm.LiveProductionAnimU2D[1].color = new Color(0f, 1f, 0.09f);
				gm.LiveProductionAnimU2D[2].color = new Color(0f, 1f, 0.09f);
			}
		}
		// These tests are independent and do not require slot 17 to be selected. A release past
		// two limits at once calls the close handler once for each limit crossed.
		if (this.transform.localPosition.x > xMax)
		{
			if (Input.GetMouseButtonUp(0))
			{
					
				gm.EditMenuCloseClick();
			}
			
		}
		
		if (this.transform.localPosition.x < xMin)
		{
			if (Input.GetMouseButtonUp(0))
			{

							gm.EditMenuCloseClick();
			}
		}
		if (this.transform.localPosition.y > yMax)
		{
			if (Input.GetMouseButtonUp(0))
			{
								
							gm.EditMenuCloseClick();
			}
		}
		if (this.transform.localPosition.y < yMin)
		{			
				if (Input.GetMouseButtonUp(0))
				{
					
									gm.EditMenuCloseClick();
				}
			}
		
        }
    }
