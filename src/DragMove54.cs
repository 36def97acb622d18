/*
 * Lets the player pick and drag one layout item, the entry kept at index 53 of the GameManager's
 * shared arrays. Update reads the mouse every frame: a press casts a ray from the manager's
 * camera, and if the object named movable54 is hit while no other entry is flagged, it claims the
 * selection, opens the edit menu and switches off the colliders and components of every other
 * item. A later press with flag 53 set starts a drag that moves the hit object, stores its local
 * position and picks a depth band from its height. Each frame the item's local position is tested
 * against the bounds, tinting it red or green, and a release outside them closes the edit menu.
 */
using UnityEngine;

public class DragMove54 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the object when the drag began; only its z is reused, so the
	/// pointer is projected back to the same depth while dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the point under the pointer at press time, added back
	/// each frame so the object keeps its grab point instead of snapping its centre to the finger.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	/// <summary>
	/// Found once in Start; every method here reads the camera, flags and UI references through it,
	/// so Update must not run before Start has set it.
	/// </summary>
	GameManager gm;
	/// <summary>
	/// True from a press that started a drag until the next release.
	/// </summary>
	public bool isMouseDrag;
	int tempLayerValue;
	/// <summary>
	/// Public limits of the allowed area in local units, editable per instance; yMin and yMax match
	/// the outer edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 860f;
	public float yMin = -890f;
	
	
	// Start function=========
	void Start(){
		// Finds the first active GameManager in the scene; if none exists gm stays null and every
		// Update call touches a null reference.
		gm = (GameManager) FindObjectOfType(typeof(GameManager));

	}
	// Start function end=========

	// OnEnable function=========
	//ドラッグ機能をリセットするための関数
	void OnEnable() {
		
		//もしマウスが話された時
		if (Input.GetMouseButtonUp(0)) { 
			// Clears drag state when the component is enabled in the same frame as a release, so a
			// drag cannot resume from stale values.
			isMouseDrag = false;
			target1 = null;
		}
	}
	// OnEnable function end=========
	
	// ReturnClickedObject function=========
	//マウスでクリックされた場所がドラッグ対象がどうか判定し、
	//それがドラッグ対象であるなら、GameObjectであるtarget1に渡す
	//戻り値でGameObjectを返す関数で、引数にはhit情報を渡す
	//↑hit情報には、マウスでクリックされた場所の座標値を含む
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		// Local variable hiding the field of the same name; the caller stores the returned value
		// itself.
		GameObject target1 = null;
		//rayには、マウスが押された場所からの光線が入る
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		// もしマウスでクリックされた時
		//Physics.Raycast(光線の原点 , 光線の方向, hit情報)
		if(Physics.Raycast(ray.origin,ray.direction*10f,out hit))
		{
			//hitで何かをクリックしていたら、target1にその情報を渡す
			target1 = hit.collider.gameObject;
		}
		// Returns null when the ray hits no collider; hit is then left at its default and should
		// not be read.
		return target1; //クリックされたGameObjectをreturnで返す
	}
	// ReturnClickedObject function end=========
	
	// Update function=========
	void Update()
	{
		//もしマウスを押したら、ReturnClickedObject関数の、hitの情報を渡してやる
		if(Input.GetMouseButtonDown(0)){
			// Only target1 is used from the hit; hit itself is discarded.
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// Nothing below runs while the edit menu is open, even when something was hit.
			if(target1 != null && gm.EditMenu.activeSelf == false){
				// A drag starts for whatever collider the ray hit, but only when entry 53 is
				// already the selected one. Because this check runs before the selection block
				// below, the press that selects the item does not also drag it.
				if(gm.tempmovableBool[53]){
					//ドラッグを可能にする
					isMouseDrag = true;
					//今ドラッグしているスプライトの、スクリーン状でのX座標とY座標を
					//screenPosition変数に渡す
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					//offset = オブジェクトのワールド座標 - マウスクリックされた場所のベクトル情報
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
				}
				// movable情報
				if(target1.name == "movable54" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false){
					// Clears all 81 flags before setting entry 53, so exactly one entry is marked
					// selected afterwards.
					for(int i=0;i<81;i++){
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool[53] = true;
					gm.EditMenu.SetActive(true);
					// Shows the depth value last stored for this item.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[53];
					// Green marks the item as selected and inside the bounds; Update later
					// switches it between this colour and red.
					gm.activateCommonobjectsU2D[53].color = new Color(0.0f,1.0f,0.09f);
					// Disables the collider under the exit-layout control so it cannot be clicked
					// while this item is being edited.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
					// Disables all six pairs of background components; they come back on the next
					// release because testonce is cleared below.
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
					// Read on release to decide whether the background components are switched
					// back on.
					gm.testonce = false;
					// Turns off every item's collider and then restores only entry 53, so later
					// raycasts can hit nothing but this item among the 81.
					for(int i=0;i<81;i++){
						gm.activateCommonobjectsBC[i].enabled = false;
					}
					gm.activateCommonobjectsBC[53].enabled = true;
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
					gm.activateCommonobjects53.enabled = true;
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
		
		// マウスのボタンが離されたらのフラグをおろす
		if (Input.GetMouseButtonUp(0)) {
			// Turning weedpacket off and back on makes its components run their disable and enable
			// handlers; the same pair runs every frame of a drag.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;
			// Only re-enables the background components after a selection has cleared testonce.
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
			
		// if mouse drag 
		if (isMouseDrag) { 
			//今ドラッグしているスプライトのスクリーン上での現在のマウスの座標位置を
			//currentScreenSpaceだとしたら
			//currentScreenSpace = マウスのX座標, マウスのY座標, ドラッグしているスプライトの、スクリーン状でのZ座標
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
			
			//currentPosition = スクリーン上での、現在のマウスの座標値に、ドラッグとクリックした場所を足した値
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
			
			//もしtarget1にゲームオブジェクト情報が入っていたら、
			if(target1 != null){
				// ゲームオブジェクトの位置を移動
				//Vector3になるのでx,y,zがある
				//トランスフォームのポジションにcurrentPositionつまりマウスの移動値を足し合わせていく
				target1.transform.position = currentPosition;
				// Only the selected entry records its position, in local coordinates, into the
				// manager's arrays.
				if(gm.tempmovableBool[53]){
					gm.tempmovableX[53] = target1.transform.localPosition.x;
					gm.tempmovableY[53] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				
				// Picks a depth from the local height of entry 53: below -600 gives 7, up to -310
				// gives 10, up to -20 gives 15, up to 270 gives 22, up to 560 gives 28, up to 860
				// gives 29. Example: y 100 falls in the band from -20 to 270, so depth and label
				// become 22. All tests are strict, so a height exactly on a boundary, or outside
				// -890 to 860, changes nothing and the previous depth stays.
				if(gm.activateCommonobjects[53].transform.localPosition.y > -890){
					if(gm.activateCommonobjects[53].transform.localPosition.y < -600){
						tempLayerValue = 7;
						gm.activateCommonobjectsUW[53].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[53] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[53].transform.localPosition.y > -600){
					if(gm.activateCommonobjects[53].transform.localPosition.y < -310){
						tempLayerValue = 10;
						gm.activateCommonobjectsUW[53].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[53] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[53].transform.localPosition.y > -310){
					if(gm.activateCommonobjects[53].transform.localPosition.y < -20){
						tempLayerValue = 15;
						gm.activateCommonobjectsUW[53].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[53] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[53].transform.localPosition.y > -20){
					if(gm.activateCommonobjects[53].transform.localPosition.y < 270){
						tempLayerValue = 22;
						gm.activateCommonobjectsUW[53].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[53] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[53].transform.localPosition.y > 270){
					if(gm.activateCommonobjects[53].transform.localPosition.y < 560){
						tempLayerValue = 28;
						gm.activateCommonobjectsUW[53].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[53] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[53].transform.localPosition.y > 560){
					if(gm.activateCommonobjects[53].transform.localPosition.y < 860){
						tempLayerValue = 29;
						gm.activateCommonobjectsUW[53].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[53] = tempLayerValue;
					}
				}
			}
		}
		// Colours the item only while it is selected: red as soon as any one axis is outside the
		// limits, otherwise green again.
		if(gm.tempmovableBool[53]){
			// Uses this component's own local position, whereas the depth bands above read entry
			// 53 of the manager's object array.
			if(transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D[53].color = new Color(1.0f,0.0f,0.0f);
			}
			else if(transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D[53].color = new Color(1.0f,0.0f,0.0f);
			}
			else if(transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D[53].color = new Color(1.0f,0.0f,0.0f);
			}
			else if(transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D[53].color = new Color(1.0f,0.0f,0.0f);
			}
			else{
				gm.activateCommonobjectsU2D[53].color = new Color(0.0f,1.0f,0.09f);
			}
		}
		// Runs whether or not the item is selected: a release while this object's local position
		// is outside the limits on any axis calls the manager's close handler.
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
	// Update function end=========
}
