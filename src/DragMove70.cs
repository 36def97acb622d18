/*
 * Lets the player select the object named movable70 as the one item being edited, drag it, and
 * drop it. A press first raycasts from the game manager's camera. If no other slot in the shared
 * tempmovableBool array is set, the press claims slot 69, opens the edit menu, and switches off
 * the colliders and components of every other slot and of the background entries. Once slot 69 is
 * claimed, a later press records a depth and an offset. Each drag frame then moves the hit object,
 * saves its local position into slot 69 and picks a draw depth from slot 69's height. Every frame
 * also tints slot 69 red or green by whether this object lies inside the x and y bounds, and a
 * release outside them calls the manager's close routine.
 */
using UnityEngine;

public class DragMove70 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z, the distance from the
	/// camera, is reused so the pointer maps back to the same depth while dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the pointer at press time, added back on each drag
	/// frame so the object keeps its grab point instead of jumping to the pointer.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object of whichever collider the last press hit; null after a miss or after release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth band picked during a drag; the same value goes into the depth, the menu label and
	/// tempmovableLY[69].
	/// </summary>
	private int tempLayerValue;
	/// <summary>
	/// Bounds in this object's local coordinates. The strict comparisons below count a position
	/// exactly on a bound as inside. yMin and yMax match the outer edges of the depth bands in
	/// Update.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 575;
	public float yMin = -1200;
	
	private void Start ()
	{
		// A GameManager must exist in the scene when this starts, since every later method
		// dereferences gm.
		gm = FindObjectOfType (typeof(GameManager)) as GameManager;
	}
	
	private void OnEnable ()
	{
		// If the button is released on the same frame the component is enabled, any leftover drag
		// state is cleared.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}
	
	/// <summary>
	/// Returns the object whose collider the pointer ray from gm.mycamera hits, or null when
	/// nothing is hit, in which case hit holds no useful data.
	/// </summary>
	private GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
				target = hit.collider.gameObject;
		}
		return target;
	}

	private void Update ()
	{
		// A press does two separate things, each only while the edit menu is hidden: it starts a
		// drag if slot 69 is already claimed, and it claims slot 69 if movable70 was hit and no
		// other slot is claimed. The drag check runs first, so the press that claims the slot
		// starts no drag unless the flag was already set.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			
			if (target1 != null && !gm.EditMenu.activeSelf) {
				if (gm.tempmovableBool[69] == true) {//触った物の制御
					isMouseDrag = true;
					// Keeping the screen z makes ScreenToWorldPoint return a point at the object's
					// depth; an object 10 units in front of the camera gives z = 10, so the
					// pointer is unprojected 10 units out.
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
			
				// Every slot from 0 to 80 except 69 must be false. Slot 69 itself is not checked,
				// so another click on movable70 runs the whole selection again.
				if (target1.name == ("movable70")
			&& gm.tempmovableBool[1] == false //触っていない物の制御
			&& gm.tempmovableBool[2] == false
			&& gm.tempmovableBool[3] == false
			&& gm.tempmovableBool[4] == false	
			&& gm.tempmovableBool[5] == false	
			&& gm.tempmovableBool[6] == false	
			&& gm.tempmovableBool[7] == false	
			&& gm.tempmovableBool[8] == false	
			&& gm.tempmovableBool[9] == false	
			&& gm.tempmovableBool[10] == false	
			&& gm.tempmovableBool[11] == false	
			&& gm.tempmovableBool[12] == false	
			&& gm.tempmovableBool[13] == false	
			&& gm.tempmovableBool[14] == false	
			&& gm.tempmovableBool[15] == false	
			&& gm.tempmovableBool[16] == false	
			&& gm.tempmovableBool[17] == false	
			&& gm.tempmovableBool[18] == false	
			&& gm.tempmovableBool[19] == false	
			&& gm.tempmovableBool[20] == false	
			&& gm.tempmovableBool[21] == false	
			&& gm.tempmovableBool[22] == false	
			&& gm.tempmovableBool[23] == false	
			&& gm.tempmovableBool[24] == false	
			&& gm.tempmovableBool[25] == false	
			&& gm.tempmovableBool[26] == false	
			&& gm.tempmovableBool[27] == false	
			&& gm.tempmovableBool[28] == false	
			&& gm.tempmovableBool[29] == false	
			&& gm.tempmovableBool[30] == false	
			&& gm.tempmovableBool[31] == false	
			&& gm.tempmovableBool[32] == false	
			&& gm.tempmovableBool[33] == false	
			&& gm.tempmovableBool[34] == false	
			&& gm.tempmovableBool[35] == false	
			&& gm.tempmovableBool[36] == false	
			&& gm.tempmovableBool[37] == false	
			&& gm.tempmovableBool[38] == false	
			&& gm.tempmovableBool[39] == false	
			&& gm.tempmovableBool[40] == false	
			&& gm.tempmovableBool[41] == false	
			&& gm.tempmovableBool[42] == false	
			&& gm.tempmovableBool[43] == false	
			&& gm.tempmovableBool[44] == false	
			&& gm.tempmovableBool[45] == false	
			&& gm.tempmovableBool[46] == false	
			&& gm.tempmovableBool[47] == false	
			&& gm.tempmovableBool[48] == false	
			&& gm.tempmovableBool[49] == false	
			&& gm.tempmovableBool[50] == false	
			&& gm.tempmovableBool[51] == false	
			&& gm.tempmovableBool[52] == false	
			&& gm.tempmovableBool[53] == false	
			&& gm.tempmovableBool[54] == false	
			&& gm.tempmovableBool[55] == false	
			&& gm.tempmovableBool[56] == false	
			&& gm.tempmovableBool[57] == false	
			&& gm.tempmovableBool[58] == false	
			&& gm.tempmovableBool[59] == false	
			&& gm.tempmovableBool[60] == false	
			&& gm.tempmovableBool[61] == false	
			&& gm.tempmovableBool[62] == false	
			&& gm.tempmovableBool[63] == false	
			&& gm.tempmovableBool[64] == false	
			&& gm.tempmovableBool[65] == false	
			&& gm.tempmovableBool[66] == false	
			&& gm.tempmovableBool[67] == false	
			&& gm.tempmovableBool[68] == false	
			&& gm.tempmovableBool[0] == false
			&& gm.tempmovableBool[70] == false	
			&& gm.tempmovableBool[71] == false	
			&& gm.tempmovableBool[72] == false	
			&& gm.tempmovableBool[73] == false	
			&& gm.tempmovableBool[74] == false	
			&& gm.tempmovableBool[75] == false	
			&& gm.tempmovableBool[76] == false	
			&& gm.tempmovableBool[77] == false	
			&& gm.tempmovableBool[78] == false	
			&& gm.tempmovableBool[79] == false	
			&& gm.tempmovableBool[80] == false			
				) {
					
					// All 81 flags are cleared before 69 is set, so exactly one slot ends up
					// claimed.
					for (int w = 0; w < 81; w++) {
						gm.tempmovableBool[w] = false;
					}
					
						gm.tempmovableBool[69] = true;		
						gm.EditMenu.SetActive(true);
					
						// Shows the level last stored for this slot and tints the item green, the
						// same colour used below for an in-bounds position.
						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[69];
						gm.activateCommonobjectsU2D[69].color = new Color (0, 1, 0.09f, 1);
					
					// Turning off colliders on the exit button, the six background entries and
					// every other slot keeps later raycasts from landing on them.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
				    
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
						// With testonce false, the next release re-enables the six background
						// entries, so they stay off only until the button is let go.
						gm.testonce = false;
					
					    // Disables every slot's BC entry and then re-enables slot 69's; the
					    // numbered fields that follow do the same one by one.
					    for (int w = 0; w < 81; w++) {
						    gm.activateCommonobjectsBC[w].enabled = false;
					    }
					    gm.activateCommonobjectsBC[69].enabled = true;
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
					// The only numbered field left enabled: the selected slot.
					gm.activateCommonobjects69.enabled = true;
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
	
		// A release ends any drag. Turning weedpacket off and straight back on makes Unity run the
		// OnDisable and OnEnable callbacks of its components again.
		if (Input.GetMouseButtonUp (0)) {
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null;
			
			// Undoes the background disabling done at selection; skipped while testonce is true.
			if(gm.testonce == false){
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
			// Unprojects the pointer at the stored depth and adds the grab offset. An object at
			// world x 2 grabbed with the pointer at x 1.5 gives an offset of 0.5, so moving the
			// pointer to x 3 puts the object at x 3.5.
			Vector3 mousePosFar = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 mouseWorldPos = gm.mycamera.ScreenToWorldPoint (mousePosFar) + offset;
			if (target1 != null) {
					// target1 is the object hit at press time; the depth bands below read slot
					// 69's object instead.
					target1.transform.position = mouseWorldPos;

					// Slot 69's saved position is recorded in local coordinates, not world ones.
					if(gm.tempmovableBool[69]) {
						gm.tempmovableX[69] = target1.transform.localPosition.x;
					    gm.tempmovableY[69] = target1.transform.localPosition.y;
				    }
					gm.weedpacket.SetActive (false);
					gm.weedpacket.SetActive (true);
					
						// Depth bands follow slot 69's local y and are open intervals: -1200 to
						// -905 gives 7, then 10, 15, 22 and 28, and 260 to 575 gives 29, so a
						// higher position gives a higher depth. For y = -700 only the -905 to -615
						// band matches, so the depth, the label and tempmovableLY[69] become 10. A
						// y exactly on a boundary such as -905, or outside -1200 to 575, matches
						// no band and keeps the previous value.
						if (gm.activateCommonobjects[69].transform.localPosition.y > -1200) {
					if (gm.activateCommonobjects[69].transform.localPosition.y < -905) {
					tempLayerValue = 7;gm.activateCommonobjectsUW[69].depth = tempLayerValue ;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY[69] = tempLayerValue;

					} 
				}
				if (gm.activateCommonobjects[69].transform.localPosition.y > -905) {
					if(gm.activateCommonobjects[69].transform.localPosition.y < -615){
					tempLayerValue = 10;gm.activateCommonobjectsUW[69].depth = tempLayerValue ;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;gm.tempmovableLY[69] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[69].transform.localPosition.y > -615) {
					if(gm.activateCommonobjects[69].transform.localPosition.y < -320){
					tempLayerValue = 15;gm.activateCommonobjectsUW[69].depth = tempLayerValue ;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY[69] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[69].transform.localPosition.y > -320) {
					if(gm.activateCommonobjects[69].transform.localPosition.y < -30){ 
					tempLayerValue = 22;gm.activateCommonobjectsUW[69].depth = tempLayerValue ;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY[69] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[69].transform.localPosition.y > -30) {							
					if(gm.activateCommonobjects[69].transform.localPosition.y < 260){
					tempLayerValue = 28;gm.activateCommonobjectsUW[69].depth = tempLayerValue ;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY[69] = tempLayerValue;
					} 
				}
				if (gm.activateCommonobjects[69].transform.localPosition.y > 260) {		
					if(gm.activateCommonobjects[69].transform.localPosition.y < 575){
					tempLayerValue = 29;gm.activateCommonobjectsUW[69].depth = tempLayerValue ;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY[69] = tempLayerValue;
					} 
				}
				
				}
			   }
			
		// While slot 69 is claimed, the tint follows this component's own local position on every
		// frame: red if any coordinate is past a bound, green otherwise. For example, x = 340
		// exceeds xMax 330, so the item turns red.
		if (gm.tempmovableBool[69]) {
		
		if (transform.localPosition.x > xMax) {
                            gm.activateCommonobjectsU2D[69].color = new Color(1, 0, 0, 1); 
                        } else if (transform.localPosition.x < xMin) {
                            gm.activateCommonobjectsU2D[69].color = new Color(1, 0, 0, 1); 
                        } else if (transform.localPosition.y > yMax) {
                            gm.activateCommonobjectsU2D[69].color = new Color(1, 0, 0, 1); 
                        } else if (transform.localPosition.y < yMin) {
                            gm.activateCommonobjectsU2D[69].color = new Color(1, 0, 0, 1); 
                        } else {
                            gm.activateCommonobjectsU2D[69].color = new Color(0, 1, 0.09f, 1); 
				}
		
		}
	
				// Runs regardless of the slot flag: a release while this object is past a bound
				// closes the edit menu through the manager. The four checks are independent, so a
				// position past two bounds, such as x above xMax and y above yMax, calls
				// EditMenuCloseClick twice on that frame.
				if (transform.localPosition.x > xMax) {
			if (Input.GetMouseButtonUp (0)) {
				
				gm.EditMenuCloseClick();	
			}
	    }
	     if (transform.localPosition.x < xMin) {
			if (Input.GetMouseButtonUp (0)) {
				
				gm.EditMenuCloseClick();	
			}
	    }
	    if (transform.localPosition.y > yMax) {
			if (Input.GetMouseButtonUp (0)) {
				
				gm.EditMenuCloseClick();
			}
		}
		if (transform.localPosition.y < yMin) {
			if (Input.GetMouseButtonUp (0)) {
				
				gm.EditMenuCloseClick();	
			}
	    }
	
	}
 }
