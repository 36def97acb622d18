/*
 * Lets the player select and drag the GameObject named "movable41" in an edit screen whose shared
 * state lives on the scene's GameManager. A press raycasts from the GameManager camera. If slot 40
 * of the shared selection flags is already set, the hit object starts following the cursor. If the
 * hit is "movable41" and no slot is set, the press selects slot 40, opens the edit menu and
 * disables the other pieces' components. While dragging, the local position is written back to the
 * GameManager and the y coordinate picks a draw depth. On release, a position outside the x/y
 * limits closes the edit menu.
 */
using UnityEngine;

public class DragMove41 : MonoBehaviour {

	/// <summary>
	/// Screen-space point of the dragged object at press time; only its z is reused, so the cursor
	/// maps back to world space at the same distance from the camera.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor at press time, added back every drag frame
	/// so the object keeps its grab point instead of snapping its centre to the cursor.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the press ray; it is the object moved while isMouseDrag is true, and it is
	/// cleared on release.
	/// </summary>
	private GameObject target1;

	/// <summary>
	/// Limits are tested against this component's own transform.localPosition. Outside them the
	/// slot 40 sprite turns red, and a release there closes the edit menu. yMin and yMax match the
	/// outer limits of the depth bands in Update.
	/// </summary>
	public float xMax = 330.0f;
	public float xMin = -330.0f;
	public float yMax = 1130.0f;
	public float yMin = -585.0f;

	private GameManager gm;
	public bool isMouseDrag;

	/// <summary>
	/// Last depth chosen from a y band. It keeps its old value when y sits exactly on a band limit
	/// and no band matches.
	/// </summary>
	private int tempLayerValue;


	void  Start (){
		
		// Every other method reads gm, so they all fail with a null reference if the scene has no
		// GameManager.
		gm = ( GameManager )FindObjectOfType( typeof( GameManager ));
	}

	void OnEnable(){
		// Clears the drag only when the component is enabled in the same frame as a left-button
		// release.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null ;
		}
	}

	/// <summary>
	/// Returns the first collider's GameObject under the mouse, or null when the ray hits nothing;
	/// hit holds the raycast result.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		
		// No maximum distance is passed, so the ray length is unlimited; scaling the direction by
		// 10 does not limit its reach.
		if ( Physics.Raycast( ray.origin, ray.direction * 10, out hit ) ){
			target = hit.collider.gameObject;
		}
		return target;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit = new RaycastHit ();
			target1 = ReturnClickedObject (out hit);

			// Presses are ignored while the edit menu is open.
			if (target1 != null && !gm.EditMenu.activeSelf) {
				
				// Dragging starts only if slot 40 was set before this press. The selection block
				// below runs later in the same frame, so the click that selects "movable41" does
				// not also start a drag. There is no name check here, so whatever object the ray
				// hits is the one dragged.
				if( gm.tempmovableBool[40] ){
					
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// Example: object at world x 2.0, cursor maps to world x 1.5, so offset x is
					// 0.5; if the cursor later maps to 3.0, the object goes to 3.5.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (
						new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z ));
				}
				
				// Selection happens only when the hit object is "movable41" and none of slots 0–80
				// other than 40 is set, i.e. nothing else is selected and this piece is not
				// selected either.
				if( target1.name == "movable41" &&
				   !gm.tempmovableBool[1] &&
				   !gm.tempmovableBool[2] &&
				   !gm.tempmovableBool[3] &&
				   !gm.tempmovableBool[4] &&
				   !gm.tempmovableBool[5] &&
				   !gm.tempmovableBool[6] &&
				   !gm.tempmovableBool[7] &&
				   !gm.tempmovableBool[8] &&
				   !gm.tempmovableBool[9] &&
				   !gm.tempmovableBool[10] &&
				   !gm.tempmovableBool[11] &&
				   !gm.tempmovableBool[12] &&
				   !gm.tempmovableBool[13] &&
				   !gm.tempmovableBool[14] &&
				   !gm.tempmovableBool[15] &&
				   !gm.tempmovableBool[16] &&
				   !gm.tempmovableBool[17] &&
				   !gm.tempmovableBool[18] &&
				   !gm.tempmovableBool[19] &&
				   !gm.tempmovableBool[20] &&
				   !gm.tempmovableBool[21] &&
				   !gm.tempmovableBool[22] &&
				   !gm.tempmovableBool[23] &&
				   !gm.tempmovableBool[24] &&
				   !gm.tempmovableBool[25] &&
				   !gm.tempmovableBool[26] &&
				   !gm.tempmovableBool[27] &&
				   !gm.tempmovableBool[28] &&
				   !gm.tempmovableBool[29] &&
				   !gm.tempmovableBool[30] &&
				   !gm.tempmovableBool[31] &&
				   !gm.tempmovableBool[32] &&
				   !gm.tempmovableBool[33] &&
				   !gm.tempmovableBool[34] &&
				   !gm.tempmovableBool[35] &&
				   !gm.tempmovableBool[36] &&
				   !gm.tempmovableBool[37] &&
				   !gm.tempmovableBool[38] &&
				   !gm.tempmovableBool[39] &&
				   !gm.tempmovableBool[0] &&
				   !gm.tempmovableBool[41] &&
				   !gm.tempmovableBool[42] &&
				   !gm.tempmovableBool[43] &&
				   !gm.tempmovableBool[44] &&
				   !gm.tempmovableBool[45] &&
				   !gm.tempmovableBool[46] &&
				   !gm.tempmovableBool[47] &&
				   !gm.tempmovableBool[48] &&
				   !gm.tempmovableBool[49] &&
				   !gm.tempmovableBool[50] &&
				   !gm.tempmovableBool[51] &&
				   !gm.tempmovableBool[52] &&
				   !gm.tempmovableBool[53] &&
				   !gm.tempmovableBool[54] &&
				   !gm.tempmovableBool[55] &&
				   !gm.tempmovableBool[56] &&
				   !gm.tempmovableBool[57] &&
				   !gm.tempmovableBool[58] &&
				   !gm.tempmovableBool[59] &&
				   !gm.tempmovableBool[60] &&
				   !gm.tempmovableBool[61] &&
				   !gm.tempmovableBool[62] &&
				   !gm.tempmovableBool[63] &&
				   !gm.tempmovableBool[64] &&
				   !gm.tempmovableBool[65] &&
				   !gm.tempmovableBool[66] &&
				   !gm.tempmovableBool[67] &&
				   !gm.tempmovableBool[68] &&
				   !gm.tempmovableBool[69] &&
				   !gm.tempmovableBool[70] &&
				   !gm.tempmovableBool[71] &&
				   !gm.tempmovableBool[72] &&
				   !gm.tempmovableBool[73] &&
				   !gm.tempmovableBool[74] &&
				   !gm.tempmovableBool[75] &&
				   !gm.tempmovableBool[76] &&
				   !gm.tempmovableBool[77] &&
				   !gm.tempmovableBool[78] &&
				   !gm.tempmovableBool[79] &&
				   !gm.tempmovableBool[80]
				   ){
					
					// Clears all 81 flags before setting slot 40, so exactly one slot is marked
					// selected.
					for( int i = 0 ; i < 81 ; i++ ){
						gm.tempmovableBool[i] = false ;
					}
					gm.tempmovableBool[40] = true;
					
					gm.EditMenu.SetActive(true);
					
					// Shows the layer value stored for slot 40 in the menu label.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[40] ;
					
					// Green tint marks the selected piece; the bounds check below can switch it to
					// red.
					gm.activateCommonobjectsU2D [40].color = new Color (0 / 255.0f, 255 / 255.0f, 0.09f);
					
					((Collider)gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ()).enabled = false;
					
					
					// Disables the six background component pairs while this piece is being
					// edited.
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

					// Clearing testonce makes the next release re-enable the background
					// components.
					gm.testonce = false;
					
					// Turns off every piece's BoxCollider and then turns slot 40's back on, so
					// only this piece can be hit while it is selected.
					for (int i = 0; i < 81; i++) {
						gm.activateCommonobjectsBC [i].enabled = false;
					}
					
					
					gm.activateCommonobjectsBC [40].enabled = true;
					
					// Disables the numbered components of every piece except 40, which is enabled
					// below.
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
					
					gm.activateCommonobjects40.enabled = true;
					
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
		
		// Release ends any drag, whether or not an object was being dragged.
		if (Input.GetMouseButtonUp(0)) {
			
			// Toggling the object off and on runs its components' OnDisable and OnEnable
			// callbacks; this also runs every frame while dragging.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);

			isMouseDrag = false;
			target1 = null;
			
			// While testonce is false, each release re-enables the background pairs that selection
			// disabled.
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

		if (isMouseDrag)
		{
			// The press-time screen z is kept, so the object moves in the camera plane at its
			// original depth.
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
			
			if (target1 != null) {
				
				
				target1.transform.position = curPosition;

				// Stores local coordinates, not the world position just assigned, for slot 40
				// only.
				if( gm.tempmovableBool [40] ){
			
					gm.tempmovableX[40] = target1.transform.localPosition.x ;
					gm.tempmovableY[40] = target1.transform.localPosition.y ;

				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				
				// Each band is open at both ends and is read from activateCommonobjects[40], not
				// from target1. Example: y = 100 is above -10 and below 280, so depth 15 is set on
				// the widget, shown in the label and stored in tempmovableLY[40]. Bands running up
				// from -585 to 1130 give depths 7, 10, 15, 22, 28 and 29; y values outside that
				// range keep the last depth.
				if( gm.activateCommonobjects[40].transform.localPosition.y > -585.0f ){
					
					if( gm.activateCommonobjects[40].transform.localPosition.y < -300.0f ){
						
						tempLayerValue = 7 ;
						gm.activateCommonobjectsUW[40].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue ;											
						gm.tempmovableLY [40] = tempLayerValue;
						
					}					
				}
				
				if( gm.activateCommonobjects[40].transform.localPosition.y > -300.0f ){
					
					if( gm.activateCommonobjects[40].transform.localPosition.y < -10.0f ){
						
						tempLayerValue = 10 ;
						gm.activateCommonobjectsUW[40].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue ;
						gm.tempmovableLY [40] = tempLayerValue;
					}					
				}
				
				if( gm.activateCommonobjects[40].transform.localPosition.y > -10.0f ){
					
					if( gm.activateCommonobjects[40].transform.localPosition.y < 280.0f ){
						
						tempLayerValue = 15 ;
						gm.activateCommonobjectsUW[40].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue ;
						
						gm.tempmovableLY [40] = tempLayerValue;
						
					}					
				}
				
				if( gm.activateCommonobjects[40].transform.localPosition.y > 280.0f ){
					
					if( gm.activateCommonobjects[40].transform.localPosition.y < 575.0f ){
						
						tempLayerValue = 22 ;
						gm.activateCommonobjectsUW[40].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue ;
						gm.tempmovableLY [40] = tempLayerValue;

					}					
				}
				
				if( gm.activateCommonobjects[40].transform.localPosition.y > 575.0f ){
					
					if( gm.activateCommonobjects[40].transform.localPosition.y < 865.0f ){
						
						tempLayerValue = 28 ;
						gm.activateCommonobjectsUW[40].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue ;
						
						gm.tempmovableLY [40] = tempLayerValue;

					}					
				}
				
				if( gm.activateCommonobjects[40].transform.localPosition.y > 865.0f ){
					
					if( gm.activateCommonobjects[40].transform.localPosition.y < 1130.0f ){
						
						tempLayerValue = 29 ;
						gm.activateCommonobjectsUW[40].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue ;
						gm.tempmovableLY [40] = tempLayerValue;

					}					
				}
				
			}
		}
		
		// Runs every frame, not only during a drag. It tints red if any limit is exceeded and
		// green otherwise, and the tests use this object's transform.
		if( gm.tempmovableBool [40] ){
			
			
			if( transform.localPosition.x > xMax )
			{
				gm.activateCommonobjectsU2D[40].color = new Color( 255 / 255.0f, 0 / 255.0f, 0  / 255.0f );
			}else if( transform.localPosition.x < xMin ){

				gm.activateCommonobjectsU2D[40].color = new Color( 255 / 255.0f, 0 / 255.0f, 0  / 255.0f );

			}else if( transform.localPosition.y > yMax ){
				
				gm.activateCommonobjectsU2D[40].color = new Color( 255 / 255.0f, 0 / 255.0f, 0  / 255.0f );
				
			}else if( transform.localPosition.y < yMin ){
				
				gm.activateCommonobjectsU2D[40].color = new Color( 255 / 255.0f, 0 / 255.0f, 0  / 255.0f );
				
			}else{
				gm.activateCommonobjectsU2D[40].color = new Color( 0 / 255.0f, 255 / 255.0f, 0.09f );
				
			}
			

		}
		
		// The four tests are independent, so a release with, say, x above xMax and y above yMax
		// calls EditMenuCloseClick twice in that frame.
		if( transform.localPosition.x > xMax && Input.GetMouseButtonUp(0) ){
			
			gm.EditMenuCloseClick ();

			
		}
		
		if( transform.localPosition.x < xMin  && Input.GetMouseButtonUp(0) ){
			
			gm.EditMenuCloseClick ();

		}
		
		if( transform.localPosition.y > yMax  && Input.GetMouseButtonUp(0) ){
			
			gm.EditMenuCloseClick ();

		}
		
		if( transform.localPosition.y < yMin  && Input.GetMouseButtonUp(0) ){
			
			gm.EditMenuCloseClick ();

		}
		
		
		
	}
	
}
