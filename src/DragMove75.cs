/*
 * Moves one decoration item, the one tracked at slot 74 of the GameManager's parallel arrays, by
 * mouse drag. Update handles input in a fixed order each frame. A press raycasts for the item and,
 * if no item is selected, selects this one, opens the edit menu and disables other colliders and
 * background scrolling. A release ends the drag and restores background scrolling. While dragging,
 * the item follows the cursor and its local y picks a drawing depth. Finally, the bounds fields
 * color the item red when outside the allowed area and close the menu on release there.
 */
using UnityEngine;

public class DragMove75 : MonoBehaviour {
	/// <summary>
	/// Screen-space position of the item when the drag began; its z is reused each frame so the
	/// cursor is mapped back to the item's original depth from the camera.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space distance from the cursor to the item's pivot at drag start, added back each
	/// frame so the item keeps its grip point instead of snapping its center to the cursor.
	/// </summary>
	Vector3 offset;
	GameObject target1;
	GameManager gm;
	/// <summary>
	/// Last depth chosen by the y bands below; it keeps its old value when the item sits exactly on
	/// a band edge or outside all bands.
	/// </summary>
	int tempLayerValue;
	/// <summary>
	/// Limits on this object's local position; moving past any of them turns the item red and makes
	/// a release close the edit menu. Public, so values set in the Inspector override these
	/// defaults.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 300;
	public float yMin = -1500;
	
	public bool isMouseDrag;
	
	void Start(){
		// Looked up once; every other method reads from it, so Update assumes Start has already
		// run and that a GameManager exists in the scene.
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}
	void OnEnable() {
		// Clears drag state if the object becomes enabled in the same frame the button is
		// released.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Returns the first collider hit under the cursor, or null when nothing is hit. The overload
	/// has no distance limit, so scaling the direction by 10 does not shorten the ray.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit){
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray.origin, ray.direction * 10, out hit)){
			target = hit.collider.gameObject;
		}
		return target;
	}

	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// A press does nothing while the edit menu is open, so another item cannot be picked
			// while one is being edited.
			if (target1 != null && !(gm.EditMenu.activeSelf)) {
				// This check runs before the selection block below sets flag 74, so the press that
				// selects the item never starts a drag itself. A drag starts only on a press made
				// while the flag is already set.
				if(gm.tempmovableBool[74]){
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position );
					// ScreenToWorldPoint at the item's own screen depth gives the cursor's world
					// point on the item's plane. Subtracting that from the item's position gives
					// the grip offset.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y, screenPosition.z ));
				}

				// Selects only when the hit object is this item and no flag in 0–80 other than 74
				// is set. Any other item still selected blocks this one.
				if(target1.name == "movable75"&&!(gm.tempmovableBool[1])&&!(gm.tempmovableBool[2])&&!(gm.tempmovableBool[3])&&!(gm.tempmovableBool[4])&&!(gm.tempmovableBool[5])&&!(gm.tempmovableBool[6])&&!(gm.tempmovableBool[7])&&!(gm.tempmovableBool[8])&&!(gm.tempmovableBool[9])&&!(gm.tempmovableBool[10])&&!(gm.tempmovableBool[11])&&!(gm.tempmovableBool[12])&&!(gm.tempmovableBool[13])&&!(gm.tempmovableBool[14])&&!(gm.tempmovableBool[15])&&!(gm.tempmovableBool[16])&&!(gm.tempmovableBool[17])&&!(gm.tempmovableBool[18])&&!(gm.tempmovableBool[19])&&!(gm.tempmovableBool[20])&&!(gm.tempmovableBool[21])&&!(gm.tempmovableBool[22])&&!(gm.tempmovableBool[23])&&!(gm.tempmovableBool[24])&&!(gm.tempmovableBool[25])&&!(gm.tempmovableBool[26])&&!(gm.tempmovableBool[27])&&!(gm.tempmovableBool[28])&&!(gm.tempmovableBool[29])&&!(gm.tempmovableBool[30])&&!(gm.tempmovableBool[31])&&!(gm.tempmovableBool[32])&&!(gm.tempmovableBool[33])&&!(gm.tempmovableBool[34])&&!(gm.tempmovableBool[35])&&!(gm.tempmovableBool[36])&&!(gm.tempmovableBool[37])&&!(gm.tempmovableBool[38])&&!(gm.tempmovableBool[39])&&!(gm.tempmovableBool[40])&&!(gm.tempmovableBool[41])&&!(gm.tempmovableBool[42])&&!(gm.tempmovableBool[43])&&!(gm.tempmovableBool[44])&&!(gm.tempmovableBool[45])&&!(gm.tempmovableBool[46])&&!(gm.tempmovableBool[47])&&!(gm.tempmovableBool[48])&&!(gm.tempmovableBool[49])&&!(gm.tempmovableBool[50])&&!(gm.tempmovableBool[51])&&!(gm.tempmovableBool[52])&&!(gm.tempmovableBool[53])&&!(gm.tempmovableBool[54])&&!(gm.tempmovableBool[55])&&!(gm.tempmovableBool[56])&&!(gm.tempmovableBool[57])&&!(gm.tempmovableBool[58])&&!(gm.tempmovableBool[59])&&!(gm.tempmovableBool[60])&&!(gm.tempmovableBool[61])&&!(gm.tempmovableBool[62])&&!(gm.tempmovableBool[63])&&!(gm.tempmovableBool[64])&&!(gm.tempmovableBool[65])&&!(gm.tempmovableBool[66])&&!(gm.tempmovableBool[67])&&!(gm.tempmovableBool[68])&&!(gm.tempmovableBool[69])&&!(gm.tempmovableBool[70])&&!(gm.tempmovableBool[71])&&!(gm.tempmovableBool[72])&&!(gm.tempmovableBool[73])&&!(gm.tempmovableBool[0])&&!(gm.tempmovableBool[75])&&!(gm.tempmovableBool[76])&&!(gm.tempmovableBool[77])&&!(gm.tempmovableBool[78])&&!(gm.tempmovableBool[79])&&!(gm.tempmovableBool[80])){
					// Clears all 81 flags before setting slot 74, so exactly one item is marked
					// selected afterwards.
					for(int i = 0; i < 81; i++){
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool[74] = true;
					gm.EditMenu.SetActive(true);
					// Shows the depth stored for this item earlier, not one computed now.
					gm.editMenuLayerLabel.text = "レベル  : " +gm.tempmovableLY[74];
					// Green marks the item as selected and inside the bounds. The bounds check at
					// the end of Update switches it between this color and red.
					gm.activateCommonobjectsU2D[74].color = new Color(0,1,0.09f);
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// Turns off all six background scroll views and their colliders so a drag
					// moves the item rather than the background. Clearing testonce afterwards
					// makes the next release turn them back on.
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

					// Disables every item collider and then re-enables only slot 74, so later
					// raycasts can hit no other item while this one is being edited.
					for(int i = 0; i < 81 ; i++){
						gm.activateCommonobjectsBC[i].enabled = false;

					}

					gm.activateCommonobjectsBC[74].enabled = true;

					// Each individually named field gets the same treatment, with only number 74
					// left enabled.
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
					gm.activateCommonobjects73.enabled = false;
					gm.activateCommonobjects74.enabled = true;
					gm.activateCommonobjects75.enabled = false;
					gm.activateCommonobjects76.enabled = false;
					gm.activateCommonobjects77.enabled = false;
					gm.activateCommonobjects78.enabled = false;
					gm.activateCommonobjects79.enabled = false;
					gm.activateCommonobjects80.enabled = false;



				}
			}

		}
		

		// Release is handled before the drag step, so the item does not move on the frame the
		// button comes up.
		if (Input.GetMouseButtonUp (0)) {
			// Deactivating and reactivating in the same frame makes Unity run OnDisable and then
			// OnEnable on that object's components.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;

			// Background scrolling is restored only when the selection block cleared testonce.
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
		if (isMouseDrag) {
			Vector3 currentscreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentscreenSpace) + offset;
			// The new position is kept only while the target is set. Release clears it, and a
			// press that hits nothing also clears it.
			if(target1 != null){
				target1.transform.position = currentPosition;
				
				
				if(gm.tempmovableBool[74]){
					// Stores the local coordinates, not the world position just assigned, in this
					// item's slots.
					gm.tempmovableX[74] = target1.transform.localPosition.x;
					gm.tempmovableY[74] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

				// Six y bands map to increasing depths: (-1500,-1215)→7, (-1215,-925)→10,
				// (-925,-630)→15, (-630,-335)→22, (-335,-50)→28, (-50,300)→29. For example, y =
				// -700 passes > -925 and < -630 and sets 15. The comparisons are strict, so y =
				// -925 matches no band and the previous depth remains.
				if(gm.activateCommonobjects[74].transform.localPosition.y > -1500){
					if(gm.activateCommonobjects[74].transform.localPosition.y < -1215 ){
						tempLayerValue = 7;
						// Each matching band writes the depth, the level label and the stored LY
						// value together, so all three stay in step.
						gm.activateCommonobjectsUW[74].depth = tempLayerValue;
						gm.editMenuLayerLabel.text ="レベル  : " + tempLayerValue;
						gm.tempmovableLY[74] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[74].transform.localPosition.y > -1215 ){
					if(gm.activateCommonobjects[74].transform.localPosition.y < -925){
						tempLayerValue = 10;
						gm.activateCommonobjectsUW[74].depth = tempLayerValue;
						gm.editMenuLayerLabel.text ="レベル  : " + tempLayerValue;
						gm.tempmovableLY[74] = tempLayerValue;
					}
				}

				if(gm.activateCommonobjects[74].transform.localPosition.y > -925){
					if(gm.activateCommonobjects[74].transform.localPosition.y < -630){
						tempLayerValue = 15;
						gm.activateCommonobjectsUW[74].depth = tempLayerValue;
						gm.editMenuLayerLabel.text ="レベル  : " + tempLayerValue;
						gm.tempmovableLY[74] = tempLayerValue;
					}
				}

				if(gm.activateCommonobjects[74].transform.localPosition.y > -630){
					if(gm.activateCommonobjects[74].transform.localPosition.y < -335){
						tempLayerValue = 22;
						gm.activateCommonobjectsUW[74].depth = tempLayerValue;
						gm.editMenuLayerLabel.text ="レベル  : " + tempLayerValue;
						gm.tempmovableLY[74] = tempLayerValue;
					}
				}

				if(gm.activateCommonobjects[74].transform.localPosition.y > -335){
					if(gm.activateCommonobjects[74].transform.localPosition.y < -50){
						tempLayerValue = 28;
						gm.activateCommonobjectsUW[74].depth = tempLayerValue;
						gm.editMenuLayerLabel.text ="レベル  : " + tempLayerValue;
						gm.tempmovableLY[74] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[74].transform.localPosition.y > -50){
					if(gm.activateCommonobjects[74].transform.localPosition.y < 300){
						tempLayerValue = 29;
						gm.activateCommonobjectsUW[74].depth = tempLayerValue;
						gm.editMenuLayerLabel.text ="レベル  : " + tempLayerValue;
						gm.tempmovableLY[74] = tempLayerValue;
					}
				}
			}
		}
		// Recolored every frame while this item is selected. The first bound exceeded wins, so x =
		// 400 turns it red without checking y.
		if(gm.tempmovableBool[74]){
			if(this.transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D[74].color = Color.red;
			}
			else if(this.transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D[74].color = Color.red;
			}
			else if(this.transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D[74].color = Color.red;
			}
			else if(this.transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D[74].color = Color.red;
			}
			else{
				gm.activateCommonobjectsU2D[74].color = new Color(0,1,0.09f);
			}
		}

		// Each bound is tested on its own. A release beyond two bounds at once, such as x > 330
		// and y < -1500, calls EditMenuCloseClick twice. These checks run whether or not the item
		// is selected.
		if (this.transform.localPosition.x > xMax){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
		if (this.transform.localPosition.x < xMin){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
		if (this.transform.localPosition.y > yMax){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();	
			}
		}
		if (this.transform.localPosition.y < yMin){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
		

	}
}
