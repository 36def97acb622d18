/*
 * Lets the player select and drag the decoration held in slot 0 of the GameManager's parallel
 * arrays. A press raycasts through gm.mycamera; hitting "movable1" while no other slot is selected
 * opens the edit menu, marks slot 0 and leaves only its collider active. While dragging, the hit
 * object follows the pointer, slot 0's local x/y are saved, and the vertical band of
 * activateCommonobjects[0] picks a widget depth stored in tempmovableLY[0]. Every frame with slot
 * 0 selected, the sprites are tinted red outside xMin..xMax/yMin..yMax and green inside, and
 * releasing outside calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove1 : MonoBehaviour {
	/// <summary>
	/// Screen-space position of the target at press time; its z, the depth from the camera, keeps
	/// later pointer positions on the same plane as the object.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap from the pointer's point to the object's position at press time, so the
	/// object keeps its grab point instead of snapping its centre to the pointer.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object hit by the latest press; cleared on release and stays null when the ray hits nothing.
	/// </summary>
	GameObject target1;
	GameManager gm;

	public bool isMouseDrag;
	/// <summary>
	/// Bounds in local units, compared with this object's own localPosition; yMin and yMax match
	/// the lowest and highest edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330.0f;
	public float xMin = -330.0f;
	public float yMax = 1490f;
	public float yMin = -230f;

	// Use this for initialization
	void Start () {
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

	}

	void OnEnable() {
		// Clears any drag state if the component is enabled on the same frame the button is
		// released.
		if(Input.GetMouseButtonUp(0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Casts a ray from the pointer through gm.mycamera and returns the GameObject of the collider
	/// it hits, or null when nothing is hit; the caller ignores the hit data.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit){
		GameObject target = null;

		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)) {		
			target = hit.collider.gameObject;
		}
		return target;
	}

	 /// <summary>
	 /// Last depth chosen from a band; it is kept between frames and only changes when
	 /// activateCommonobjects[0] lies strictly inside a band.
	 /// </summary>
	 int tempLayerValue;
	void Update () {

		if(Input.GetMouseButtonDown(0)) {
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// Both drag start and selection are skipped while the edit menu is open. Dragging
			// starts only if slot 0 is already selected, whatever object was hit, so the press
			// that first selects "movable1" does not also start a drag.
			if (target1 != null && !gm.EditMenu.activeSelf) {
				if(gm.tempmovableBool[0]){
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: with the object at world (2, 3) and the pointer mapping to (1.5,
					// 3.2) on its plane, offset is (0.5, -0.2).
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				
				if(target1.name == "movable1") {
					// Selection goes ahead only when every slot from 1 to 80 is unselected, so
					// another decoration cannot be taken over while it is active.
					if(gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false) {
						// Clears all 81 slots before marking slot 0, so tempmovableBool must hold
						// at least 81 entries.
						for(int i = 0; i < 81; i++) {
							gm.tempmovableBool[i] = false;
						}

						gm.tempmovableBool[0] = true;
						gm.EditMenu.SetActive(true);
						// The label shows the depth last saved for slot 0, not one worked out from
						// the current position.
						gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[0];
						// Starts all six sprites in the green in-bounds colour (0, 255, 24 out of
						// 255) before the per-frame bounds check runs.
						gm.SelfEmployedAnimU2D[0].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
						gm.SelfEmployedAnimU2D[1].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
						gm.SelfEmployedAnimU2D[2].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
						gm.SelfEmployedFemaleAnimU2D[0].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
						gm.SelfEmployedFemaleAnimU2D[1].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
						gm.SelfEmployedFemaleAnimU2D[2].color = new Color((0.0f/255f), (255f/255f), (24f/255f));

						// Turns off the first BoxCollider under ExitLayout and the six
						// BGSUDSV/BGSBC pairs, so presses during editing reach only the selected
						// decoration.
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
						// With testonce false, each later release turns the six pairs back on.
						gm.testonce = false;

						// Every common-object collider is disabled and then only index 0 is
						// enabled, so later raycasts can only hit this decoration among them;
						// activateCommonobjectsBC must hold at least 81 entries.
						for(int i = 0; i < 81; i++) {
							gm.activateCommonobjectsBC[i].enabled = false;
						}

						gm.activateCommonobjectsBC[0].enabled = true;

						// Enables component 0 of the numbered activateCommonobjects fields and
						// disables components 1 to 80.
						gm.activateCommonobjects0.enabled = true;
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

		if(Input.GetMouseButtonUp(0)) {
			// Turning gm.weedpacket off and on sends OnDisable and then OnEnable to its components
			// on this frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			
			// Ends the drag before the checks below, which use this same release frame.
			isMouseDrag = false;
			target1 = null;
			// testonce is never set true here, so this re-enabling repeats on every release until
			// other code changes it.
			if(gm.testonce == false) {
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


	
		if( isMouseDrag ) {
			// Reuses the press-time depth so the pointer maps onto the object's original plane.
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPosition.z);
			// Example: with offset (0.5, -0.2), a pointer mapping to (4, 1) moves the object to
			// (4.5, 0.8).
			Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
			
			if(target1 != null) {
				target1.transform.position = curPosition;

				if(gm.tempmovableBool[0]){
					// Saves the local, not world, position into slot 0 whenever slot 0 is
					// selected, whatever object is being dragged.
					gm.tempmovableX[0] = target1.transform.localPosition.x;
					gm.tempmovableY[0] = target1.transform.localPosition.y;
				}

				// Repeats the weedpacket off/on toggle on every dragged frame.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				
				// Depth bands read activateCommonobjects[0]'s local y, not target1's. They are
				// open intervals: (-230, 55) gives 7, (55, 345) gives 10, (345, 635) gives 15,
				// (635, 930) gives 22, (930, 1215) gives 28 and (1215, 1490) gives 29. A y exactly
				// on an edge, such as 55, or outside -230..1490 matches none, so the previous
				// depth remains.
				if(gm.activateCommonobjects[0].transform.localPosition.y > -230.0f && gm.activateCommonobjects[0].transform.localPosition.y < 55.0f ) {
					tempLayerValue = 7;
					// The same depth goes to the three SelfEmployedAnimUW widgets and the three
					// SelfEmployedFemaleAnimUW widgets, so the male and female sprites always
					// layer together.
					gm.SelfEmployedAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[2].depth = tempLayerValue;
					
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
					
					
					gm.SelfEmployedFemaleAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;

					// Saving the depth in slot 0 lets the edit menu show it again on the next
					// selection.
					gm.tempmovableLY[0] = tempLayerValue;
				}
				
				if(gm.activateCommonobjects[0].transform.localPosition.y > 55.0f && gm.activateCommonobjects[0].transform.localPosition.y < 345.0f ) {
					tempLayerValue = 10;
					gm.SelfEmployedAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[2].depth = tempLayerValue;
					
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
					
					gm.SelfEmployedFemaleAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;

					gm.tempmovableLY[0] = tempLayerValue;
				}
				
				// Example: a y of 400 falls in (345, 635), so depth 15 is applied and the label
				// ends in 15.
				if(gm.activateCommonobjects[0].transform.localPosition.y > 345.0f && gm.activateCommonobjects[0].transform.localPosition.y < 635.0f ) {
					tempLayerValue = 15;
					gm.SelfEmployedAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[2].depth = tempLayerValue;
					
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
					
					gm.SelfEmployedFemaleAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;

					gm.tempmovableLY[0] = tempLayerValue;
				}
				
				if(gm.activateCommonobjects[0].transform.localPosition.y > 635.0f && gm.activateCommonobjects[0].transform.localPosition.y < 930.0f ) {
					tempLayerValue = 22;
					gm.SelfEmployedAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[2].depth = tempLayerValue;
					
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
					

					gm.SelfEmployedFemaleAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;

					gm.tempmovableLY[0] = tempLayerValue;
				}
				
				if(gm.activateCommonobjects[0].transform.localPosition.y > 930.0f && gm.activateCommonobjects[0].transform.localPosition.y < 1215.0f ) {
					tempLayerValue = 28;
					gm.SelfEmployedAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[2].depth = tempLayerValue;
					
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
					
					gm.SelfEmployedFemaleAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;

					gm.tempmovableLY[0] = tempLayerValue;
				}
				
				if(gm.activateCommonobjects[0].transform.localPosition.y > 1215.0f && gm.activateCommonobjects[0].transform.localPosition.y < 1490.0f ) {
					// Top band: it ends at 1490, the same value as yMax, so positions above it are
					// both out of bounds and left at their previous depth.
					tempLayerValue = 29;
					gm.SelfEmployedAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedAnimUW[2].depth = tempLayerValue;
					
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
					
					gm.SelfEmployedFemaleAnimUW[0].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[1].depth = tempLayerValue;
					gm.SelfEmployedFemaleAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;

					gm.tempmovableLY[0] = tempLayerValue;
				}

			}
		}

		// Runs every frame while slot 0 is selected, not only while dragging, and tests this
		// object's own localPosition. The first bound crossed turns all six sprites red (255, 0,
		// 0); for example, x = 340 is past xMax = 330.
		if(gm.tempmovableBool[0]){
			if(this.transform.localPosition.x > xMax) {
				gm.SelfEmployedAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
			} else if(this.transform.localPosition.x < xMin) {
				gm.SelfEmployedAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
			} else if(this.transform.localPosition.y > yMax) {
				gm.SelfEmployedAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
			} else if(this.transform.localPosition.y < yMin) {
				gm.SelfEmployedAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[0].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[1].color = new Color((255f/255f), (0f/255f), (0f/255f));
				gm.SelfEmployedFemaleAnimU2D[2].color = new Color((255f/255f), (0f/255f), (0f/255f));
			} else {
				gm.SelfEmployedAnimU2D[0].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
				gm.SelfEmployedAnimU2D[1].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
				gm.SelfEmployedAnimU2D[2].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
				gm.SelfEmployedFemaleAnimU2D[0].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
				gm.SelfEmployedFemaleAnimU2D[1].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
				gm.SelfEmployedFemaleAnimU2D[2].color = new Color((0.0f/255f), (255f/255f), (24f/255f));
			}
		}



		// Each bound is tested on its own, so a release past two bounds at once, such as x > xMax
		// and y < yMin, calls EditMenuCloseClick twice on that frame.
		if(this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}
		if(this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}
		if(this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}
		if(this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}

	}
}
