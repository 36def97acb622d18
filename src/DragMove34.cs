/*
 * Handles tapping, selecting and dragging item 33 by reading and writing shared per-item arrays
 * and components held on the scene's GameManager. A press casts a ray from the GameManager camera.
 * If item 33 is already flagged as selected, the hit object starts dragging. If instead the hit is
 * the object named movable34 and no other item is flagged, item 33 becomes the only selection: the
 * edit menu opens and the other items' colliders and components are switched off. Each dragged
 * frame moves the object, stores its local x and y, and maps its height to a depth band. While
 * selected, it is tinted red or green against xMin..xMax and yMin..yMax, and releasing it outside
 * those limits asks the GameManager to close the edit menu.
 */
using UnityEngine;

public class DragMove34 : MonoBehaviour { 
	/// <summary>
	/// Screen-space position of the object when the drag began. Only its z is reused later, so the
	/// cursor is unprojected at the object's own distance from the camera.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor point at drag start. It is added back
	/// every frame, so the object keeps the spot where it was grabbed instead of jumping its pivot
	/// to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release of button 0.
	/// </summary>
	public bool isMouseDrag;  
	/// <summary>
	/// Last depth band chosen while dragging. When the height falls in no band, the previous value
	/// stays in place.
	/// </summary>
	int tempLayerValue = 0;
	/// <summary>
	/// Limits in local units, compared against this object's localPosition. Going past any one of
	/// them tints the item red and makes a release close the edit menu.
	/// </summary>
	public float xMax = 330, xMin = -330, yMax = 1490, yMin = -265;
	// Use this for initialization
	void Start () {
		
		// Looked up once here. Every other method dereferences gm without a check, so all of them
		// depend on a GameManager being present in the scene.
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}
	
	void OnEnable(){
		// Clears drag state if the component is enabled during the same frame the button is
		// released, so the object does not keep following the cursor.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag=false;
			target1 = null;
		}
		
	}
	/// <summary>
	/// Casts a ray from gm.mycamera through the cursor and returns the GameObject of the first
	/// collider hit, or null. The out hit is meaningful only when the result is non-null.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{ 
		GameObject target = null; 
		Ray ray = gm.mycamera.ScreenPointToRay( Input.mousePosition );
		//Rayが衝突したかどうかを取得
		if ( Physics.Raycast(ray.origin, ray.direction * 10, out hit )) {
			//Rayが当たったオブジェクトのGameObjectを取得
			target = hit.collider.gameObject;
		}
		return target;
	}
	void Update () { 
		// The drag check runs before the selection block. A first tap therefore only selects item
		// 33, and dragging begins on a later press, once flag 33 is already set.
		if (Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			//Rayが当たったオブジェクトを取得する
			target1 = ReturnClickedObject(out hit);
			
			if (target1 != null && !gm.EditMenu.activeSelf) {
				// Any object the ray hits starts dragging here, provided flag 33 is set and the
				// edit menu is closed.
				if(gm.tempmovableBool[33]){
					isMouseDrag=true;
				screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
				// Example: if the object sits at world x 2 and the cursor unprojects to x 1.5,
				// offset x is 0.5. Moving the cursor to 3 then places the object at 3.5.
				offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
				}


				// Selection needs the tapped object named movable34 and every other flag from 0 to
				// 80 false. Index 33 itself is not tested, so tapping again re-runs the whole
				// block.
				if(target1.name == "movable34" && !gm.tempmovableBool[1]&& !gm.tempmovableBool[2]&& !gm.tempmovableBool[3]&& !gm.tempmovableBool[4]&& !gm.tempmovableBool[5]&& !gm.tempmovableBool[6]&& !gm.tempmovableBool[7]&& !gm.tempmovableBool[8]&& !gm.tempmovableBool[9]&& !gm.tempmovableBool[10]&& !gm.tempmovableBool[11]&& !gm.tempmovableBool[12]&& !gm.tempmovableBool[13]&& !gm.tempmovableBool[14]&& !gm.tempmovableBool[15]&& !gm.tempmovableBool[16]&& !gm.tempmovableBool[17]&& !gm.tempmovableBool[18]&& !gm.tempmovableBool[19]&& !gm.tempmovableBool[20]&& !gm.tempmovableBool[21]&& !gm.tempmovableBool[22]&& !gm.tempmovableBool[23]&& !gm.tempmovableBool[24]&& !gm.tempmovableBool[25]&& !gm.tempmovableBool[26]&& !gm.tempmovableBool[27]&& !gm.tempmovableBool[28]&& !gm.tempmovableBool[29]&& !gm.tempmovableBool[30]&& !gm.tempmovableBool[31]&& !gm.tempmovableBool[32]&& !gm.tempmovableBool[0]&& !gm.tempmovableBool[34]&& !gm.tempmovableBool[35]&& !gm.tempmovableBool[36]&& !gm.tempmovableBool[37]&& !gm.tempmovableBool[38]&& !gm.tempmovableBool[39]&& !gm.tempmovableBool[40]&& !gm.tempmovableBool[41]&& !gm.tempmovableBool[42]&& !gm.tempmovableBool[43]&& !gm.tempmovableBool[44]&& !gm.tempmovableBool[45]&& !gm.tempmovableBool[46]&& !gm.tempmovableBool[47]&& !gm.tempmovableBool[48]&& !gm.tempmovableBool[49]&& !gm.tempmovableBool[50]&& !gm.tempmovableBool[51]&& !gm.tempmovableBool[52]&& !gm.tempmovableBool[53]&& !gm.tempmovableBool[54]&& !gm.tempmovableBool[55]&& !gm.tempmovableBool[56]&& !gm.tempmovableBool[57]&& !gm.tempmovableBool[58]&& !gm.tempmovableBool[59]&& !gm.tempmovableBool[60]&& !gm.tempmovableBool[61]&& !gm.tempmovableBool[62]&& !gm.tempmovableBool[63]&& !gm.tempmovableBool[64]&& !gm.tempmovableBool[65]&& !gm.tempmovableBool[66]&& !gm.tempmovableBool[67]&& !gm.tempmovableBool[68]&& !gm.tempmovableBool[69]&& !gm.tempmovableBool[70]&& !gm.tempmovableBool[71]&& !gm.tempmovableBool[72]&& !gm.tempmovableBool[73]&& !gm.tempmovableBool[74]&& !gm.tempmovableBool[75]&& !gm.tempmovableBool[76]&& !gm.tempmovableBool[77]&& !gm.tempmovableBool[78]&& !gm.tempmovableBool[79]&& !gm.tempmovableBool[80]) {
					
					// Clears all 81 flags before setting index 33, which leaves exactly one item
					// selected. The array must hold at least 81 entries.
					for(int i = 0; i < 81; i++){
						gm.tempmovableBool[i]=false;
					}
					
					gm.tempmovableBool[33]=true;
					
					gm.EditMenu.SetActive (true);
					
					// Shows the depth that was last stored for item 33.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[33];
					
					// This is the same green used at 332 for an item inside its limits.
					gm.activateCommonobjectsU2D[33].color = new Color (0f / 255, 255f / 255, 0.09f); 
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					
					
					
					
					// The six BGS component pairs stay disabled while the item is selected. The
					// release branch turns them back on whenever testonce is false.
					gm.BGSUDSV[0].enabled = false;
					gm.BGSBC[0].enabled=false;
					
					gm.BGSUDSV[1].enabled = false;
					gm.BGSBC[1].enabled=false;
					
					gm.BGSUDSV[2].enabled = false;
					gm.BGSBC[2].enabled=false;
					
					gm.BGSUDSV[3].enabled = false;
					gm.BGSBC[3].enabled=false;
					
					gm.BGSUDSV[4].enabled = false;
					gm.BGSBC[4].enabled=false;
					
					gm.BGSUDSV[5].enabled = false;
					gm.BGSBC[5].enabled=false;
					
					gm.testonce = false;
					
					// Disables every item collider and then re-enables only index 33, so later
					// raycasts can reach only this item.
					for(int i = 0; i < 81; i++){
						
						gm.activateCommonobjectsBC[i].enabled=false;
					}
					
					gm.activateCommonobjectsBC[33].enabled=true;
					// The same lock is applied to the individually named fields 0 to 80. Only
					// field 33 is left enabled.
					gm.activateCommonobjects0.enabled=false; 
					gm.activateCommonobjects1.enabled=false; 
					gm.activateCommonobjects2.enabled=false; 
					gm.activateCommonobjects3.enabled=false; 
					gm.activateCommonobjects4.enabled=false;
					gm.activateCommonobjects5.enabled=false;
					gm.activateCommonobjects6.enabled=false;
					gm.activateCommonobjects7.enabled=false;
					
					gm.activateCommonobjects8.enabled=false;
					gm.activateCommonobjects9.enabled=false;
					gm.activateCommonobjects10.enabled=false;
					gm.activateCommonobjects11.enabled=false;
					
					gm.activateCommonobjects12.enabled=false; 
					gm.activateCommonobjects13.enabled=false; 
					gm.activateCommonobjects14.enabled=false; 
					gm.activateCommonobjects15.enabled=false; 
					gm.activateCommonobjects16.enabled=false;
					gm.activateCommonobjects17.enabled=false;
					gm.activateCommonobjects18.enabled=false;
					gm.activateCommonobjects19.enabled=false;
					
					
					gm.activateCommonobjects20.enabled=false; 
					gm.activateCommonobjects21.enabled=false; 
					gm.activateCommonobjects22.enabled=false; 
					gm.activateCommonobjects23.enabled=false; 
					gm.activateCommonobjects24.enabled=false;
					gm.activateCommonobjects25.enabled=false;
					gm.activateCommonobjects26.enabled=false;
					gm.activateCommonobjects27.enabled=false;
					
					gm.activateCommonobjects28.enabled=false;
					gm.activateCommonobjects29.enabled=false;
					gm.activateCommonobjects30.enabled=false;
					gm.activateCommonobjects31.enabled=false;
					
					gm.activateCommonobjects32.enabled=false; 
					gm.activateCommonobjects33.enabled=true; 
					gm.activateCommonobjects34.enabled=false; 
					gm.activateCommonobjects35.enabled=false; 
					gm.activateCommonobjects36.enabled=false;
					gm.activateCommonobjects37.enabled=false;
					gm.activateCommonobjects38.enabled=false;
					gm.activateCommonobjects39.enabled=false;
					
					gm.activateCommonobjects40.enabled=false;
					gm.activateCommonobjects41.enabled=false;
					gm.activateCommonobjects42.enabled=false;
					gm.activateCommonobjects43.enabled=false;
					
					
					gm.activateCommonobjects44.enabled=false; 
					gm.activateCommonobjects45.enabled=false; 
					gm.activateCommonobjects46.enabled=false; 
					gm.activateCommonobjects47.enabled=false; 
					gm.activateCommonobjects48.enabled=false;
					gm.activateCommonobjects49.enabled=false;
					gm.activateCommonobjects50.enabled=false;
					gm.activateCommonobjects51.enabled=false;
					
					gm.activateCommonobjects52.enabled=false;
					gm.activateCommonobjects53.enabled=false;
					gm.activateCommonobjects54.enabled=false;
					gm.activateCommonobjects55.enabled=false;
					
					gm.activateCommonobjects56.enabled=false; 
					gm.activateCommonobjects57.enabled=false; 
					gm.activateCommonobjects58.enabled=false; 
					gm.activateCommonobjects59.enabled=false; 
					gm.activateCommonobjects60.enabled=false;
					gm.activateCommonobjects61.enabled=false;
					gm.activateCommonobjects62.enabled=false;
					gm.activateCommonobjects63.enabled=false;
					
					
					gm.activateCommonobjects64.enabled=false; 
					gm.activateCommonobjects65.enabled=false; 
					gm.activateCommonobjects66.enabled=false; 
					gm.activateCommonobjects67.enabled=false; 
					gm.activateCommonobjects68.enabled=false;
					gm.activateCommonobjects69.enabled=false;
					gm.activateCommonobjects70.enabled=false;
					gm.activateCommonobjects71.enabled=false;
					
					gm.activateCommonobjects72.enabled=false;
					gm.activateCommonobjects73.enabled=false;
					gm.activateCommonobjects74.enabled=false;
					gm.activateCommonobjects75.enabled=false;
					
					gm.activateCommonobjects76.enabled=false; 
					gm.activateCommonobjects77.enabled=false; 
					gm.activateCommonobjects78.enabled=false; 
					gm.activateCommonobjects79.enabled=false; 
					gm.activateCommonobjects80.enabled=false;
					
				}
			}
		}
		if (Input.GetMouseButtonUp(0)){
			
			// Deactivating and then reactivating weedpacket makes Unity run its OnDisable and then
			// its OnEnable in the same frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			
			isMouseDrag=false;
			target1=null;
			
			// testonce is set false on selection, so every release after a selection restores the
			// six BGS pairs.
			if(!gm.testonce){
				gm.BGSUDSV[0].enabled = true;
				gm.BGSBC[0].enabled=true;
				
				gm.BGSUDSV[1].enabled = true;
				gm.BGSBC[1].enabled=true;
				
				gm.BGSUDSV[2].enabled = true;
				gm.BGSBC[2].enabled=true;
				
				gm.BGSUDSV[3].enabled = true;
				gm.BGSBC[3].enabled=true;
				
				gm.BGSUDSV[4].enabled = true;
				gm.BGSBC[4].enabled=true;
				
				gm.BGSUDSV[5].enabled = true;
				gm.BGSBC[5].enabled=true;
			}
			
			
		}
		
		if (isMouseDrag) {
			// Keeps the z captured at drag start, so the movement stays on a plane at the object's
			// original screen depth.
			Vector3 currentScreenSpace = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint (currentScreenSpace) + offset;
			if (target1 != null) {
				target1.transform.position = currentPosition;
				
				
				// Local x and y are stored only while item 33 is the selected one.
				if(gm.tempmovableBool[33])
				{
					gm.tempmovableX[33]=target1.transform.localPosition.x;
					gm.tempmovableY[33]=target1.transform.localPosition.y;
					
				}
				
				
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				
				// Height bands set the depth: -265..20 gives 7, 20..315 gives 10, 315..610 gives
				// 15, 610..895 gives 22, 895..1185 gives 28, and 1185..1490 gives 29. For example,
				// y 500 gives depth 15. The bounds are strict, so a y of exactly 20, or any y
				// outside -265..1490, leaves the depth unchanged.
				if (gm.activateCommonobjects[33].transform.localPosition.y > -265.0f) {
					if (gm.activateCommonobjects[33].transform.localPosition.y < 20.0f) {
						
						tempLayerValue = 7;
						gm.activateCommonobjectsUW [33].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[33]=tempLayerValue;
					}	
				}
				
				if (gm.activateCommonobjects[33].transform.localPosition.y > 20.0f) {
					if (gm.activateCommonobjects[33].transform.localPosition.y < 315.0f) {
						
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [33].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[33]=tempLayerValue;
					}	
				}
				
				if (gm.activateCommonobjects[33].transform.localPosition.y > 315.0f) {
					if (gm.activateCommonobjects[33].transform.localPosition.y < 610.0f) {
						
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [33].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[33]=tempLayerValue;
					}	
				}
				
				if (gm.activateCommonobjects[33].transform.localPosition.y > 610.0f) {
					if (gm.activateCommonobjects[33].transform.localPosition.y < 895.0f) {
						
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [33].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[33]=tempLayerValue;
					}	
				}
				
				if (gm.activateCommonobjects[33].transform.localPosition.y > 895.0f) {
					if (gm.activateCommonobjects[33].transform.localPosition.y < 1185.0f) {
						
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [33].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[33]=tempLayerValue;
					}	
				}
				
				if (gm.activateCommonobjects[33].transform.localPosition.y > 1185.0f) {
					if (gm.activateCommonobjects[33].transform.localPosition.y < 1490.0f) {
						
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [33].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[33]=tempLayerValue;
					}	
				}
				
				
				
			}
		}                
		// Runs every frame while the item is selected, even when it is not being dragged. Any
		// single limit exceeded gives red; otherwise the tint is green.
		if(gm.tempmovableBool[33]){
			if(this.transform.localPosition.x > xMax){ 
				
				gm.activateCommonobjectsU2D[33].color =new Color(255f/255,0f/255,0f/255);
			}
			else if(this.transform.localPosition.x < xMin) {  
				
				gm.activateCommonobjectsU2D[33].color =new Color(255f/255,0f/255,0f/255);
			}
			else if(this.transform.localPosition.y>yMax)
			{   
				
				gm.activateCommonobjectsU2D[33].color =new Color(255f/255,0f/255,0f/255);
			}
			else if(this.transform.localPosition.y<yMin)
			{   
				
				gm.activateCommonobjectsU2D[33].color =new Color(255f/255,0f/255,0f/255);
			}
			else
			{
				
				gm.activateCommonobjectsU2D[33].color =new Color(0f/255,255f/255,0.09f);
				
			}
		}
		
		
		// The close request fires only in the frame the button is released. Each limit is tested
		// separately, so a position beyond two limits at once calls EditMenuCloseClick twice.
		if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) { 
			gm.EditMenuCloseClick();
		}
		if(this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) { 
			gm.EditMenuCloseClick();
		}
		if(this.transform.localPosition.y>yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if(this.transform.localPosition.y<yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		
	}
}
