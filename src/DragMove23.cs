/*
 * Lets the player pick and drag an object hit by a mouse ray, using state shared through the
 * GameManager found in Start. On a press, Update casts a ray from gm.mycamera. If slot 22 is
 * already marked, it starts a drag with a stored screen depth and grab offset; if the hit object
 * is named "movable23" and no slot is marked, it marks slot 22 alone, opens the edit menu and
 * switches off other colliders. While dragging, each frame moves the object, saves its local x and
 * y into slot 22 and picks a draw depth from the height of activateCommonobjects[22]. The boundary
 * fields then tint the sprites red or green, and a release outside them calls EditMenuCloseClick.
 */
using UnityEngine;


public class DragMove23 : MonoBehaviour {

	/// <summary>
	/// Screen-space depth of the grabbed object at press time; every drag frame passes it as the z
	/// to ScreenToWorldPoint, so the object keeps its distance from the camera.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's pivot and the point under the cursor at press time;
	/// adding it back each frame stops the object jumping. Example: object at x 5 and cursor
	/// mapping to x 3 give an offset of 2, so a cursor at x 10 puts the object at 12.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object hit by the last press; it is cleared on release and moved only while it is non-null.
	/// </summary>
	GameObject target1;
	/// <summary>
	/// Set once in Start; Update reads and writes its shared arrays and UI on every frame.
	/// </summary>
	GameManager gm;
	/// <summary>
	/// Public; true from a press that begins a drag until the next release.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth chosen by the height bands; it is read only right after it is set.
	/// </summary>
	int tempLayerValue;


	// 長方形のエリア  境界線
	public float xMax = 330f;
	public float xMin = -330f;  
	public float yMax = 1135f;  
	public float yMin = -580f; 


	// Use this for initialization
	void Start () {
		// Takes the first GameManager found in the scene; everything below assumes one exists.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	void OnEnable() {
		
		// Clears drag state when the component is re-enabled in the same frame the left button is
		// released, since Update does not run while it is disabled.
		if (Input.GetMouseButtonUp(0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}





	/// <summary>
	/// Casts a ray from gm.mycamera through the cursor and returns the first collider's GameObject,
	/// or null on a miss. The local target1 shadows the field, so only the caller's assignment sets
	/// the field.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target1 = null;
		//カメラを起点にマウスクリックした位置からRayを飛ばす
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		//Rayを飛ばし、オブジェクトにあたったかどうかを判定
		if (Physics.Raycast (ray.origin, ray.direction*10, out hit)) {
			target1 = hit.collider.gameObject;
		}
		return target1;
	}


	// Update is called once per frame
	void Update () {
		// Press handling runs only on the frame the left button goes down; a press on nothing
		// leaves target1 null, which also blocks any drag move.
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);


			// Nothing starts while the edit menu is already open.
			if(target1!=null && gm.EditMenu.activeSelf == false ){ 



					// A drag starts only when slot 22 is already marked, and any hit object
					// qualifies here, not only "movable23". This check runs before the selection
					// below, so the first tap on a fresh item selects it but does not drag it.
					if(gm.tempmovableBool[22]){
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
					}





					// Selection needs the hit object's name to match and every slot from 0 to 80
					// to be clear. A second tap while slot 22 is set therefore fails here.
					if (target1.name == "movable23" 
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
						&& !gm.tempmovableBool[0]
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
						&& !gm.tempmovableBool[73]
						&& !gm.tempmovableBool[74]
						&& !gm.tempmovableBool[75]
						&& !gm.tempmovableBool[76]
						&& !gm.tempmovableBool[77]
						&& !gm.tempmovableBool[78]
						&& !gm.tempmovableBool[79]
						&& !gm.tempmovableBool[80]
					) {
						
						// Clears all 81 slots and then sets 22, so exactly one slot is marked
						// afterwards; the arrays need at least 81 entries.
						for(int i = 0; i < 81; i++){
							gm.tempmovableBool[i] = false;
						}
						
						gm.tempmovableBool[22] = true;
						
						gm.EditMenu.SetActive(true);
						// The label shows the level last stored for slot 22 by the drag bands
						// below.
						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[22];
						
						// The green tint marks the item as selected; from then on the boundary
						// check below resets it every frame.
						gm.DataScientistAnimU2D[0].color = new Color(0f, 1f, 0.09f);
						gm.DataScientistAnimU2D[1].color = new Color(0f, 1f, 0.09f);
						gm.DataScientistAnimU2D[2].color = new Color(0f, 1f, 0.09f);

						// Disables the exit layout collider so raycasts cannot reach it during
						// editing.
						gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

						
						// Switches off the six BGSUDSV/BGSBC pairs. The release branch turns them
						// back on only while gm.testonce is false, which is set just below.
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

						
						// Disables every shared collider and then re-enables only 22, so among the
						// 81 only this item stays hittable by later raycasts.
						for(int c = 0; c < 81; c++){
							gm.activateCommonobjectsBC[c].enabled = false;
						}
						
						gm.activateCommonobjectsBC[22].enabled = true;
						
						
						// The same one-on, rest-off pattern for the numbered fields; only
						// activateCommonobjects22 stays enabled.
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
						gm.activateCommonobjects22.enabled = true;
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
		
		
		// Every left-button release ends any drag and clears the target, whether or not a press
		// hit anything.
		if (Input.GetMouseButtonUp(0)) {
			
			// Deactivating and reactivating weedpacket in one frame fires its disable and enable
			// callbacks; this happens on release and on every drag frame.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			
			isMouseDrag = false;
			target1 = null;
			
			// Re-enables the six pairs disabled at selection, but only while testonce is false.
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
			
			
			
			
			// Rebuilds the cursor point at the depth stored at press, so ScreenToWorldPoint lands
			// on the object's plane before the grab offset is added.
			Vector3 mousePosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
			Vector3 targetPosition = gm.mycamera.ScreenToWorldPoint (mousePosition) + offset;
			
			if(target1!=null){ 
				target1.transform.position = targetPosition;
			


					if(gm.tempmovableBool[22]){
						// Stores local rather than world coordinates, so the saved values are
						// relative to the parent.
						gm.tempmovableX[22] = target1.gameObject.transform.localPosition.x;
						gm.tempmovableY[22] = target1.gameObject.transform.localPosition.y;
					}

						
			
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);


				// Picks a depth from the height of activateCommonobjects[22]. From -580 to -295 it
				// gives 7, then up to -5 gives 10, up to 285 gives 15, up to 575 gives 22, up to
				// 865 gives 28 and up to 1135 gives 29. Bounds are strict, so a y exactly on an
				// edge or outside -580..1135 matches no band and keeps the previous level.
				// Example: y 100 passes > -5 and < 285, giving 15.
				if (gm.activateCommonobjects[22].transform.localPosition.y > -580.0f) {
					if (gm.activateCommonobjects[22].transform.localPosition.y < -295.0f) {
						tempLayerValue = 7;
						gm.DataScientistAnimUW[0].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[1].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[2].depth = tempLayerValue;//挿絵
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						// Saving the level into slot 22 lets the label show it the next time the
						// item is selected.
						gm.tempmovableLY[22] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[22].transform.localPosition.y > -295.0f) {
					if (gm.activateCommonobjects[22].transform.localPosition.y < -5.0f) {
						tempLayerValue = 10;
						gm.DataScientistAnimUW[0].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[1].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[2].depth = tempLayerValue;//挿絵
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[22] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[22].transform.localPosition.y > -5.0f) {
					if (gm.activateCommonobjects[22].transform.localPosition.y < 285.0f) {
						tempLayerValue = 15;
						gm.DataScientistAnimUW[0].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[1].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[2].depth = tempLayerValue;//挿絵
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[22] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[22].transform.localPosition.y > 285.0f) {
					if (gm.activateCommonobjects[22].transform.localPosition.y < 575.0f) {
						tempLayerValue = 22;
						gm.DataScientistAnimUW[0].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[1].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[2].depth = tempLayerValue;//挿絵
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[22] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[22].transform.localPosition.y > 575.0f) {
					if (gm.activateCommonobjects[22].transform.localPosition.y < 865.0f) {
						tempLayerValue = 28;
						gm.DataScientistAnimUW[0].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[1].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[2].depth = tempLayerValue;//挿絵
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[22] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects[22].transform.localPosition.y > 865.0f) {
					if (gm.activateCommonobjects[22].transform.localPosition.y < 1135.0f) {
						tempLayerValue = 29;
						gm.DataScientistAnimUW[0].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[1].depth = tempLayerValue;//挿絵
						gm.DataScientistAnimUW[2].depth = tempLayerValue;//挿絵
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[22] = tempLayerValue;
					}
				}

			}

			
			

		}//if(isMouseDrag)終わり








		// Tints only while slot 22 is marked, checking every frame and not only while dragging.
		// Exceeding any single bound turns all three sprites red.
		if(gm.tempmovableBool[22]){

			if (this.transform.localPosition.x > xMax) {
				gm.DataScientistAnimU2D[0].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[1].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[2].color = new Color (1f, 0f, 0f);
			}else if (this.transform.localPosition.x < xMin) {
				gm.DataScientistAnimU2D[0].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[1].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[2].color = new Color (1f, 0f, 0f);
			}else if (this.transform.localPosition.y > yMax) {
				gm.DataScientistAnimU2D[0].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[1].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[2].color = new Color (1f, 0f, 0f);
			}else if (this.transform.localPosition.y < yMin) {
				gm.DataScientistAnimU2D[0].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[1].color = new Color (1f, 0f, 0f);
				gm.DataScientistAnimU2D[2].color = new Color (1f, 0f, 0f);
			}else {
				// Inside all four bounds, the green set at selection is restored.
				gm.DataScientistAnimU2D[0].color = new Color (0f, 1f, 0.09f);
				gm.DataScientistAnimU2D[1].color = new Color (0f, 1f, 0.09f);
				gm.DataScientistAnimU2D[2].color = new Color (0f, 1f, 0.09f);
			}

		}





		// Releasing while this object's local position is past a bound closes the edit menu
		// through the GameManager, whether or not slot 22 is marked. The position is the one left
		// by the last drag frame, because the release clears isMouseDrag before the move. In a
		// corner past two bounds, EditMenuCloseClick is called twice in the same frame.
		if (this.transform.localPosition.x > xMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
		
		if (this.transform.localPosition.x < xMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
		
		if (this.transform.localPosition.y > yMax) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
		
		if (this.transform.localPosition.y < yMin) {
			if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();
			}
		}
		
		
		
		
		
		
		
		
	}//void Update ()
}//class終わり
