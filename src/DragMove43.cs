/*
 * Lets the player pick up item slot 42 in the layout editor and drag it, using GameManager shared
 * state held in gm. A first tap on the object named "movable43", when no other slot among 0 to 80
 * is flagged, selects slot 42. It opens the edit menu and disables the other slots' colliders and
 * components. Later presses start a drag that turns the pointer into a world position, stores the
 * local position in the slot's arrays and sets a depth band from height. Every frame the slot is
 * tinted red or green against the x/y bounds, and releasing outside the bounds calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove43 : MonoBehaviour {

	/// <summary>
	/// Screen-space position of the target when the drag began; its z keeps the camera distance so
	/// later pointer positions land at the same depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's position and the point under the pointer at press time,
	/// added back every drag frame so the object does not jump to the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press; null when nothing was hit or after release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Depth chosen by the current height band, copied to the widget depth, the label and
	/// gm.tempmovableLY[42].
	/// </summary>
	private int tempLayerValue;
	/// <summary>
	/// Bounds on this object's local position used for both the red tint and the close-on-release
	/// check; an x above 330 or below -330, or a y above 1160 or below -615, counts as outside.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 1160f;
	public float yMin = -615f;

	/// <summary>
	/// Finds the GameManager once, so every other method assumes one exists in the scene before the
	/// first Update.
	/// </summary>
	void Start() {
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// If the object is re-enabled in the very frame the button is released, any leftover drag
	/// state is cleared so the object does not keep following the pointer.
	/// </summary>
	void OnEnable () {
		if(Input.GetMouseButtonUp(0)){
			isMouseDrag = false;
			target1 = null;
		}

	}

	/// <summary>
	/// Casts a ray from gm.mycamera through the pointer and returns the first collider's
	/// GameObject, with hit filled in by Physics.Raycast.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target3;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target3 = hit.collider.gameObject;
		}
		else
		{
			//if no hit, return nothing.
			target3 = null;
		}
		return target3;
	}

	/// <summary>
	/// Runs press, release, drag and bounds handling in that fixed order; because the release block
	/// comes before the drag block, the frame of release never moves the object.
	/// </summary>
	void Update(){

		// A press starts a drag or makes a selection only while the edit menu is closed.
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			if(target1 != null){
				if(!gm.EditMenu.activeSelf){
					// The drag flag is checked before the selection below sets slot 42, so the tap
					// that selects the item does not drag it; dragging starts with the next press.
					if(gm.tempmovableBool[42] == true){
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						// Example: object at world x 2.0 and pointer mapping to x 1.5 gives an
						// offset of 0.5, so a later pointer at 3.0 puts the object at 3.5.
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
					// Selection needs the hit object to be named "movable43" and every other slot,
					// 0 to 41 and 43 to 80, to be unflagged; slot 42 itself is not tested.
					if((target1.name == "movable43") && (gm.tempmovableBool[1] == false) && (gm.tempmovableBool[2] == false) && 
					   (gm.tempmovableBool[3] == false) && (gm.tempmovableBool[4] == false) && (gm.tempmovableBool[5] == false) &&
					   (gm.tempmovableBool[6] == false) && (gm.tempmovableBool[7] == false) && (gm.tempmovableBool[8] == false) &&
					   (gm.tempmovableBool[9] == false) && (gm.tempmovableBool[10] == false) && (gm.tempmovableBool[11] == false) &&
					   (gm.tempmovableBool[12] == false) && (gm.tempmovableBool[13] == false) && (gm.tempmovableBool[14] == false) &&
					   (gm.tempmovableBool[15] == false) && (gm.tempmovableBool[16] == false) && (gm.tempmovableBool[17] == false) &&
					   (gm.tempmovableBool[18] == false) && (gm.tempmovableBool[19] == false) && (gm.tempmovableBool[20] == false) &&
					   (gm.tempmovableBool[21] == false) && (gm.tempmovableBool[22] == false) && (gm.tempmovableBool[23] == false) &&
					   (gm.tempmovableBool[24] == false) && (gm.tempmovableBool[25] == false) && (gm.tempmovableBool[26] == false) &&
					   (gm.tempmovableBool[27] == false) && (gm.tempmovableBool[28] == false) && (gm.tempmovableBool[29] == false) &&
					   (gm.tempmovableBool[30] == false) && (gm.tempmovableBool[31] == false) && (gm.tempmovableBool[32] == false) &&
					   (gm.tempmovableBool[33] == false) && (gm.tempmovableBool[34] == false) && (gm.tempmovableBool[35] == false) &&
					   (gm.tempmovableBool[36] == false) && (gm.tempmovableBool[37] == false) && (gm.tempmovableBool[38] == false) &&
					   (gm.tempmovableBool[39] == false) && (gm.tempmovableBool[40] == false) && (gm.tempmovableBool[41] == false) &&
					   (gm.tempmovableBool[0] == false) && (gm.tempmovableBool[43] == false) && (gm.tempmovableBool[44] == false) &&
					   (gm.tempmovableBool[45] == false) && (gm.tempmovableBool[46] == false) && (gm.tempmovableBool[47] == false) && 
					   (gm.tempmovableBool[48] == false) && (gm.tempmovableBool[49] == false) && (gm.tempmovableBool[50] == false) &&
					   (gm.tempmovableBool[51] == false) && (gm.tempmovableBool[52] == false) && (gm.tempmovableBool[53] == false) &&
					   (gm.tempmovableBool[54] == false) && (gm.tempmovableBool[55] == false) && (gm.tempmovableBool[56] == false) &&
					   (gm.tempmovableBool[57] == false) && (gm.tempmovableBool[58] == false) && (gm.tempmovableBool[59] == false) &&
					   (gm.tempmovableBool[60] == false) && (gm.tempmovableBool[61] == false) && (gm.tempmovableBool[62] == false) &&
					   (gm.tempmovableBool[63] == false) && (gm.tempmovableBool[64] == false) && (gm.tempmovableBool[65] == false) &&
					   (gm.tempmovableBool[66] == false) && (gm.tempmovableBool[67] == false) && (gm.tempmovableBool[68] == false) &&
					   (gm.tempmovableBool[69] == false) && (gm.tempmovableBool[70] == false) && (gm.tempmovableBool[71] == false) &&
					   (gm.tempmovableBool[72] == false) && (gm.tempmovableBool[73] == false) && (gm.tempmovableBool[74] == false) &&
					   (gm.tempmovableBool[75] == false) && (gm.tempmovableBool[76] == false) && (gm.tempmovableBool[77] == false) &&
					   (gm.tempmovableBool[78] == false) && (gm.tempmovableBool[79] == false) && (gm.tempmovableBool[80] == false))
					{
						// Clears all 81 flags before setting slot 42, so exactly one slot is
						// marked as being edited.
						for(int k=0; k<81; k++){
							gm.tempmovableBool[k] = false;
						}
						gm.tempmovableBool[42] = true;
						gm.EditMenu.SetActive(true);
						// The menu label shows the depth value last stored for this slot.
						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[42];
						// Green marks the selected slot as inside the bounds; the per-frame check
						// below repaints it red or green.
						gm.activateCommonobjectsU2D[42].color = new Color(0f,1f,0.09f);
						gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
						// Six paired components in gm.BGSUDSV and gm.BGSBC are turned off here and
						// turned back on by the release block below while gm.testonce stays false.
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
						// Switches off all 81 slot colliders, then re-enables only slot 42's, so
						// later presses can hit only this item's collider.
						for(int k=0;k<81;k++){
							gm.activateCommonobjectsBC[k].enabled = false;
						}
						gm.activateCommonobjectsBC[42].enabled = true;				
						// The numbered gm.activateCommonobjects fields are disabled except number
						// 42.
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
						gm.activateCommonobjects42.enabled = true;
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

		// Release always ends the drag and forgets the target, whether or not a drag was active.
		if(Input.GetMouseButtonUp(0)){
			// Turning gm.weedpacket off and back on cycles its active state, so its components get
			// OnDisable and OnEnable again.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;
			// Selection sets gm.testonce to false, so unless it has been set true since, release
			// restores the six pairs disabled at selection.
			if(!gm.testonce){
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

		if(isMouseDrag){
			// Reuses the z recorded at press time so the pointer is projected onto the object's
			// original depth plane.
			var mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			var targetPosition = gm.mycamera.ScreenToWorldPoint(mousePosition) + offset;
			if(target1 != null){
				target1.transform.position = targetPosition;
				// Position is stored in local coordinates only while slot 42 is the flagged slot.
				if(gm.tempmovableBool[42]){
					gm.tempmovableX[42] = target1.transform.localPosition.x;
					gm.tempmovableY[42] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				// Height bands on slot 42's local y pick the depth: -615 to -330 gives 7, -330 to
				// -40 gives 10, -40 to 250 gives 15, 250 to 540 gives 22, 540 to 830 gives 28 and
				// 830 to 1160 gives 29. Example: y 100 falls in the third band, so depth 15. All
				// bounds are strict, so a y exactly on -330 or any other edge, or outside -615 to
				// 1160, matches no band and the previous depth is kept.
				if(gm.activateCommonobjects[42].transform.localPosition.y > -615f){
					if(gm.activateCommonobjects[42].transform.localPosition.y < -330f){
						tempLayerValue = 7;
						gm.activateCommonobjectsUW[42].depth = tempLayerValue;				
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[42] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[42].transform.localPosition.y > -330f){
					if(gm.activateCommonobjects[42].transform.localPosition.y < -40f){
						tempLayerValue = 10;
						gm.activateCommonobjectsUW[42].depth = tempLayerValue;				
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[42] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[42].transform.localPosition.y > -40f){
					if(gm.activateCommonobjects[42].transform.localPosition.y < 250f){
						tempLayerValue = 15;
						gm.activateCommonobjectsUW[42].depth = tempLayerValue;				
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[42] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[42].transform.localPosition.y > 250f){
					if(gm.activateCommonobjects[42].transform.localPosition.y < 540f){
						tempLayerValue = 22;
						gm.activateCommonobjectsUW[42].depth = tempLayerValue;				
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[42] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[42].transform.localPosition.y > 540f){
					if(gm.activateCommonobjects[42].transform.localPosition.y < 830f){
						tempLayerValue = 28;
						gm.activateCommonobjectsUW[42].depth = tempLayerValue;				
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[42] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[42].transform.localPosition.y > 830f){
					if(gm.activateCommonobjects[42].transform.localPosition.y < 1160f){
						tempLayerValue = 29;
						gm.activateCommonobjectsUW[42].depth = tempLayerValue;				
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[42] = tempLayerValue;
					}
				}
			}

		}
		// The tint follows this object's own local position, not slot 42's, and is updated only
		// while slot 42 is flagged; the first failed bound in the order x max, x min, y max, y min
		// picks red.
		if(gm.tempmovableBool[42] == true){
			if(transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D[42].color = new Color(1f,0f,0f);
			}else if(transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D[42].color = new Color(1f,0f,0f);
			}else if(transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D[42].color = new Color(1f,0f,0f);
			}else if(transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D[42].color = new Color(1f,0f,0f);
			}else {
				gm.activateCommonobjectsU2D[42].color = new Color(0f,1f,0.09f);
			}
		}
		// These release checks run whether or not slot 42 is flagged; each violated bound calls
		// EditMenuCloseClick on its own, so a corner outside both x and y triggers it twice in one
		// frame.
		if(transform.localPosition.x > xMax){
			if(Input.GetMouseButtonUp(0)){
				gm.EditMenuCloseClick();
			}
		}
		if(transform.localPosition.x < xMin){
			if(Input.GetMouseButtonUp(0)){
				gm.EditMenuCloseClick();
			}
		}
		if(transform.localPosition.y > yMax){
			if(Input.GetMouseButtonUp(0)){
				gm.EditMenuCloseClick();
			}
		}
		if(transform.localPosition.y < yMin){
			if(Input.GetMouseButtonUp(0)){
				gm.EditMenuCloseClick();
			}
		}
	}

}
