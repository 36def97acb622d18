/*
 * Lets the player tap, drag and layer one decoration. Update handles each frame in order: a press
 * ray-casts for an object, a release ends the drag, a held drag moves the object, and then
 * out-of-bounds colouring and closing are applied. A tap on "movable57", while the edit menu is
 * closed and no other entry of the GameManager's tempmovableBool array is set, selects slot 56.
 * Selecting opens the menu and turns off the other items' colliders and activateCommonobjects
 * components. While dragging, the object's local y picks one of six depth values, which goes into
 * tempmovableLY[56]. Releasing outside xMin..xMax or yMin..yMax calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove57 : MonoBehaviour {

	/// <summary>
	/// Only its z is read later: the object's depth in screen space at grab time, so every drag
	/// frame projects the mouse onto that same depth.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's pivot and the grabbed point, added back each drag frame
	/// so the object keeps its place under the cursor.
	/// </summary>
	Vector3 offset;

	/// <summary>
	/// Set on each press to whatever the ray hit, or null; cleared on every release.
	/// </summary>
	GameObject target1;		//タッチしたオブジェクト.

	private GameManager gm;

	/// <summary>
	/// Set only when a press starts a drag while slot 56 is selected; cleared on release and in
	/// OnEnable.
	/// </summary>
	public bool isMouseDrag;
	
	/// <summary>
	/// Last depth chosen from the height bands; also written to tempmovableLY[56].
	/// </summary>
	private int tempLayerValue;
	
	
	/// <summary>
	/// These bounds are checked against this component's own localPosition, not target1's. Going
	/// past any of them turns the item red, and a release while past it closes the edit menu.
	/// </summary>
	public float xMax = 330.0f;
	public float xMin = -330.0f;
	public float yMax = 890.0f;
	public float yMin = -915.0f;
	
	
	// Use this for initialization
	void Start () {
		// Update reads gm on every frame, so a scene without a GameManager would fail at the first
		// press.
		gm = FindObjectOfType (typeof(GameManager)) as GameManager;
	}

	// 有効化
	void OnEnable () {
		// Clears the drag only if the button is released in the same frame the component is
		// re-enabled.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1	= null;		//タッチ対象をなしにする.
		}
	}


	//タッチされたオブジェクトを取得する関数....................
	GameObject ReturnClickedObject (out RaycastHit hit){
		// Local variable that shadows the field; the caller assigns the result back to the field.
		GameObject target1	= null;

		// (Input.mousePosition) マウス画面座標をレイキャストしたもの
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);

		// The hit's collider object is returned; when nothing is hit the result stays null and no
		// drag or selection follows.
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target1 = hit.collider.gameObject;
		}

		// 触られたオブジェクトのゲームオブジェクトを返してください.
		return target1;
	}
	
	// Update is called once per frame
	void Update () {



		//マウスをクリックしたとき.
		if( Input.GetMouseButtonDown(0) == true ){
			RaycastHit hit;

			//マウスの位置から延ばした線の先にあるオブジェクトを返す.
			target1	= ReturnClickedObject( out hit );

			// Only runs while the edit menu is closed, so presses made while the menu is open
			// neither select nor start a drag.
			if(target1 != null && gm.EditMenu.activeSelf == false)		//オブジェクトを掴んでたら、ドラッグ開始......
			{

					

				// This check runs before the selection below. On the tap that first selects slot
				// 56 the flag is still false, so dragging starts on a later press. It moves
				// whatever object the ray hit, not necessarily this one.
				if(gm.tempmovableBool[56] == true){					
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint( target1.transform.position );
					// Example: pivot at world (1,2,0) and press mapping to (1.5,2,0) gives offset
					// (-0.5,0,0). A later mouse point of (3,2,0) then places the pivot at
					// (2.5,2,0).
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint( new Vector3( Input.mousePosition.x, Input.mousePosition.y, screenPosition.z ) );
				}		


				if(target1.name == "movable57"){

					// Every slot from 0 to 80 except 56 must be clear. A tap therefore selects
					// this item only when no other item is selected, and repeating the tap is
					// harmless.
					if(gm.tempmovableBool[1] == false
						&&gm.tempmovableBool[2] == false
						&&gm.tempmovableBool[3] == false
						&&gm.tempmovableBool[4] == false
						&&gm.tempmovableBool[5] == false
						&&gm.tempmovableBool[6] == false
						&&gm.tempmovableBool[7] == false
						&&gm.tempmovableBool[8] == false
						&&gm.tempmovableBool[9] == false
						&&gm.tempmovableBool[10] == false
						&&gm.tempmovableBool[11] == false	
						
						&&gm.tempmovableBool[12] == false
						&&gm.tempmovableBool[13] == false
						&&gm.tempmovableBool[14] == false
						&&gm.tempmovableBool[15] == false
						&&gm.tempmovableBool[16] == false
						&&gm.tempmovableBool[17] == false
						&&gm.tempmovableBool[18] == false
						&&gm.tempmovableBool[19] == false
						&&gm.tempmovableBool[20] == false
						&&gm.tempmovableBool[21] == false
						&&gm.tempmovableBool[22] == false
						&&gm.tempmovableBool[23] == false
						&&gm.tempmovableBool[24] == false
						&&gm.tempmovableBool[25] == false
						&&gm.tempmovableBool[26] == false
						&&gm.tempmovableBool[27] == false
						&&gm.tempmovableBool[28] == false
						&&gm.tempmovableBool[29] == false
						&&gm.tempmovableBool[30] == false
						&&gm.tempmovableBool[31] == false
						
						&&gm.tempmovableBool[32] == false
						&&gm.tempmovableBool[33] == false
						&&gm.tempmovableBool[34] == false
						&&gm.tempmovableBool[35] == false
						&&gm.tempmovableBool[36] == false
						&&gm.tempmovableBool[37] == false
						&&gm.tempmovableBool[38] == false
						&&gm.tempmovableBool[39] == false
						&&gm.tempmovableBool[40] == false
						&&gm.tempmovableBool[41] == false
						&&gm.tempmovableBool[42] == false
						&&gm.tempmovableBool[43] == false
						&&gm.tempmovableBool[44] == false
						&&gm.tempmovableBool[45] == false
						
						&&gm.tempmovableBool[46] == false
						&&gm.tempmovableBool[47] == false
						&&gm.tempmovableBool[48] == false
						&&gm.tempmovableBool[49] == false
						&&gm.tempmovableBool[50] == false
						&&gm.tempmovableBool[51] == false
						&&gm.tempmovableBool[52] == false
						&&gm.tempmovableBool[53] == false
						&&gm.tempmovableBool[54] == false
						&&gm.tempmovableBool[55] == false
						
						&&gm.tempmovableBool[0] == false
						&&gm.tempmovableBool[57] == false
						&&gm.tempmovableBool[58] == false
						&&gm.tempmovableBool[59] == false
						&&gm.tempmovableBool[60] == false
						&&gm.tempmovableBool[61] == false
						&&gm.tempmovableBool[62] == false
						&&gm.tempmovableBool[63] == false
						&&gm.tempmovableBool[64] == false
						&&gm.tempmovableBool[65] == false
						&&gm.tempmovableBool[66] == false
						&&gm.tempmovableBool[67] == false
						&&gm.tempmovableBool[68] == false
						&&gm.tempmovableBool[69] == false
						&&gm.tempmovableBool[70] == false
						&&gm.tempmovableBool[71] == false
						&&gm.tempmovableBool[72] == false
							&&gm.tempmovableBool[73] == false
							&&gm.tempmovableBool[74] == false
							&&gm.tempmovableBool[75] == false
							&&gm.tempmovableBool[76] == false
							&&gm.tempmovableBool[77] == false
							&&gm.tempmovableBool[78] == false
							&&gm.tempmovableBool[79] == false
							&&gm.tempmovableBool[80] == false)
					{

					

					

						// Clears all 81 flags before setting slot 56, so exactly one slot is
						// marked selected.
						for(int i = 0; i < 81; i++){
							gm.tempmovableBool[i] = false;
						}				
					
						gm.tempmovableBool[56] = true;										
					
					
						gm.EditMenu.SetActive (true);	//メニューを開く.   
					// Shows the layer stored for slot 56, which may be from an earlier drag.
					gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[56].ToString();	//レイヤー値を表示.
									
						// The green selection tint, also restored below whenever the item is back
						// inside bounds.
						gm.activateCommonobjectsU2D[56].color = new Color(0/255f,255/255f,23/255f); 				
					
						// Disables the first BoxCollider found under ExitLayout while editing.
						gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;			

						// The six BGSUDSV/BGSBC pairs are turned off here. Because testonce is
						// cleared next, the release branch turns them back on at the next button
						// release.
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
						
						// Order matters: all 81 are disabled first, then only slot 56 is
						// re-enabled.
						for(int i = 0; i < 81; i++){
							gm.activateCommonobjectsBC[i].enabled = false;
						}
					
						gm.activateCommonobjectsBC[56].enabled = true;										
						
						
						
						
						// The same index range, but set through the individual fields rather than
						// an array, with field 56 left enabled.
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

						gm.activateCommonobjects56.enabled = true;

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

		//マウスのボタンを離したら.
		if( Input.GetMouseButtonUp(0) == true ){
			// Deactivating and then reactivating weedpacket runs its scripts' OnDisable and
			// OnEnable each time. The same pair runs on every drag frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1	= null;		//タッチ対象をなしにする.
			
			// Only restores the BGS components if a selection cleared testonce.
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

		//マウスのボタンが押された状態.
		if( isMouseDrag == true ){
			
			// track the mouse position
			Vector3 curScreenPoint = new Vector3( Input.mousePosition.x, Input.mousePosition.y, screenPosition.z );
			
			// convert the screen mouse position to world point and adjust with offset
			Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint)+offset;
			
			//................ドラッグ中にオブジェクトを動かす.
			if(target1 != null)			//掴んで移動できる対象があるなら......................
			{
				// Moves target1 in world space, but the flag check and the height bands below read
				// slot 56's objects.
				target1.transform.position = curPosition;

				if(gm.tempmovableBool[56] == true){
					// Stores local, not world, coordinates for slot 56.
					gm.tempmovableX[56] = target1.transform.localPosition.x;
					gm.tempmovableY[56] = target1.transform.localPosition.y;		
				}
					
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);				

				// Six open intervals on local y map to depth 7, 10, 15, 22, 28 or 29. For example,
				// y = 100 falls in (-50, 240) and gives 22. A y exactly on a boundary such as
				// -630, or outside -915..890, matches no band and leaves the depth as it was.
				if(gm.activateCommonobjects[56].transform.localPosition.y > -915){
					if(gm.activateCommonobjects[56].transform.localPosition.y < -630){
						tempLayerValue = 7;						
						gm.activateCommonobjectsUW[56].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();	//レイヤー値を表示.

						gm.tempmovableLY[56] = tempLayerValue;
					}
				}
		
				if(gm.activateCommonobjects[56].transform.localPosition.y > -630){
					if(gm.activateCommonobjects[56].transform.localPosition.y < -345){
						tempLayerValue = 10;
						gm.activateCommonobjectsUW[56].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();	//レイヤー値を表示.

						gm.tempmovableLY[56] = tempLayerValue;
					}
				}
				
				if(gm.activateCommonobjects[56].transform.localPosition.y > -345){
					if(gm.activateCommonobjects[56].transform.localPosition.y < -50){
						tempLayerValue = 15;
						gm.activateCommonobjectsUW[56].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();	//レイヤー値を表示.

						gm.tempmovableLY[56] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[56].transform.localPosition.y > -50){
					if(gm.activateCommonobjects[56].transform.localPosition.y < 240){
						tempLayerValue = 22;
						gm.activateCommonobjectsUW[56].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();	//レイヤー値を表示.

						gm.tempmovableLY[56] = tempLayerValue;
					}
				}				
				if(gm.activateCommonobjects[56].transform.localPosition.y > 240){
					if(gm.activateCommonobjects[56].transform.localPosition.y < 530){
						tempLayerValue = 28;
						gm.activateCommonobjectsUW[56].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();	//レイヤー値を表示.

						gm.tempmovableLY[56] = tempLayerValue;
					}
				}		
				if(gm.activateCommonobjects[56].transform.localPosition.y > 530){
					if(gm.activateCommonobjects[56].transform.localPosition.y < 890){
						tempLayerValue = 29;
						gm.activateCommonobjectsUW[56].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();	//レイヤー値を表示.

						gm.tempmovableLY[56] = tempLayerValue;
					}
				}
				
				
			}

		}

		// Recolours only while slot 56 is selected. The checks run in the order x-max, x-min,
		// y-max, y-min, and any one of them gives red.
		if(gm.tempmovableBool[56] == true){
			
			if (this.transform.localPosition.x > xMax)
			{
				{	
					
					gm.activateCommonobjectsU2D[56].color = new Color(255/255f,0/255f,0/255f);					
					
				}
			}
			
			else if (this.transform.localPosition.x < xMin)
			{
				{					
					gm.activateCommonobjectsU2D[56].color = new Color(255/255f,0/255f,0/255f);

				}
			}
			else if (this.transform.localPosition.y > yMax)
			{
				{
					
					gm.activateCommonobjectsU2D[56].color = new Color(255/255f,0/255f,0/255f);		
				}
			}
			else if (this.transform.localPosition.y < yMin)
			{
				{
					
					gm.activateCommonobjectsU2D[56].color = new Color(255/255f,0/255f,0/255f);
				}
			}
			else{
				// Inside every bound the item returns to the selection green.
				gm.activateCommonobjectsU2D[56].color = new Color(0/255f,255/255f,23/255f);	
			}
		}
		
		// These run every frame whether or not slot 56 is selected. If two bounds are crossed
		// together, for example x > xMax and y > yMax, EditMenuCloseClick is called twice in the
		// release frame.
		if (this.transform.localPosition.x > xMax  && Input.GetMouseButtonUp(0)){
				gm.EditMenuCloseClick();
		}			
		if (this.transform.localPosition.x < xMin  && Input.GetMouseButtonUp(0)){
				gm.EditMenuCloseClick();
		}
		if (this.transform.localPosition.y > yMax  && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
		}
		if (this.transform.localPosition.y < yMin  && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
		}


	}	
}
