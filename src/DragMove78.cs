/*
 * Lets the player select and drag item 77 in a layout editor, keeping its position and draw depth
 * in the shared GameManager. A press on the object named "movable78", while the edit menu is
 * closed and no other slot 0–80 is flagged, selects it: only flag 77 is set, the menu opens, and
 * every other item's collider is turned off. Dragging starts on a press made while flag 77 is
 * already set. While dragging, the hit object follows the mouse, flag 77's X/Y are saved, and the
 * y position picks a depth band. Every frame, this object's own local position is checked against
 * the bounds box; the box sets the highlight colour, and a release outside it closes the edit
 * menu.
 */
using UnityEngine;

public class DragMove78 : MonoBehaviour {
	/// <summary>
	/// Screen-space position of the grabbed object; only its z is reused, so the mouse can be
	/// projected back at the object's depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World offset from the projected mouse point to the object's position, taken at the press.
	/// Adding it back each frame keeps the grab point under the cursor instead of snapping the
	/// object's centre to it.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Whatever object the press ray hit first. This need not be this component's own object, and
	/// it is cleared on release.
	/// </summary>
	private GameObject target1;
	GameManager gm;
	/// <summary>
	/// True from a drag-starting press until release; the drag block in Update runs only while it
	/// is set.
	/// </summary>
	public bool isMouseDrag;

	/// <summary>
	/// Last depth chosen by the y bands in the drag block; it keeps its old value when no band
	/// matches.
	/// </summary>
	int tempLayerValue;

	//制限用変数
	public float xMax = 330;
	/// <summary>
	/// Together with the fields around it, these bound a box in local coordinates that this
	/// object's own position is tested against. yMin and yMax match the outer edges of the depth
	/// bands.
	/// </summary>
	public float xMin = -330;
	public float yMax = 260;
	public float yMin = -1460;
	
	// Use this for initialization
	void Start () {
		// The GameManager lookup happens once here, and every later call reads gm. Update assumes
		// such an object exists when the scene starts.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

	}

	void OnEnable(){
		// This only catches a release in the very frame the component is enabled. It clears the
		// drag state so a stale drag does not resume.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;		
		}

	}

	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		// Casts from the mouse through gm.mycamera, not from Camera.main.
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

		// No max distance is passed, so the scaled direction only sets the ray's heading, not its
		// reach. The first collider hit along the ray wins.
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
	
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0)) {
			RaycastHit hit;		
			// A new press always replaces target1, even with null when the ray misses.
			target1 = ReturnClickedObject(out hit);				
			if(target1 != null){
				if(!gm.EditMenu.activeSelf){
			
					// This runs before the selection block below. The press that selects item 77
					// therefore does not start a drag; only a later press, made while the flag is
					// already set, does.
					if(	gm.tempmovableBool[77]){				
								isMouseDrag = true;
								// Example: an object at world (2,0,5) whose mouse point projects
								// to (1.5,0,5) gets offset (0.5,0,0). When the mouse later
								// projects to (3,0,5), the object moves to (3.5,0,5).
								screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
								offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
								
						}

					if(target1.name == "movable78"){

						// Every slot from 0 to 80 except 77 must be unflagged, so only one item
						// can be selected at a time. Flag 77 itself is not tested, so re-clicking
						// the selected item runs the selection again.
						if(gm.tempmovableBool[1]==false && gm.tempmovableBool[2]==false && gm.tempmovableBool[3]==false && gm.tempmovableBool[4]==false && gm.tempmovableBool[5]==false && gm.tempmovableBool[6]==false && gm.tempmovableBool[7]==false && gm.tempmovableBool[8]==false && gm.tempmovableBool[9]==false && gm.tempmovableBool[10]==false 
							&& gm.tempmovableBool[11]==false && gm.tempmovableBool[12]==false && gm.tempmovableBool[13]==false && gm.tempmovableBool[14]==false && gm.tempmovableBool[15]==false && gm.tempmovableBool[16]==false && gm.tempmovableBool[17]==false && gm.tempmovableBool[18]==false && gm.tempmovableBool[19]==false && gm.tempmovableBool[20]==false 
							&& gm.tempmovableBool[21]==false && gm.tempmovableBool[22]==false && gm.tempmovableBool[23]==false && gm.tempmovableBool[24]==false && gm.tempmovableBool[25]==false && gm.tempmovableBool[26]==false && gm.tempmovableBool[27]==false && gm.tempmovableBool[28]==false && gm.tempmovableBool[29]==false && gm.tempmovableBool[30]==false 
							&& gm.tempmovableBool[31]==false && gm.tempmovableBool[32]==false && gm.tempmovableBool[33]==false && gm.tempmovableBool[34]==false && gm.tempmovableBool[35]==false && gm.tempmovableBool[36]==false && gm.tempmovableBool[37]==false && gm.tempmovableBool[38]==false && gm.tempmovableBool[39]==false && gm.tempmovableBool[40]==false 
							&& gm.tempmovableBool[41]==false && gm.tempmovableBool[42]==false && gm.tempmovableBool[43]==false && gm.tempmovableBool[44]==false && gm.tempmovableBool[45]==false && gm.tempmovableBool[46]==false && gm.tempmovableBool[47]==false && gm.tempmovableBool[48]==false && gm.tempmovableBool[49]==false && gm.tempmovableBool[50]==false 
							&& gm.tempmovableBool[51]==false && gm.tempmovableBool[52]==false && gm.tempmovableBool[53]==false && gm.tempmovableBool[54]==false && gm.tempmovableBool[55]==false && gm.tempmovableBool[56]==false && gm.tempmovableBool[57]==false && gm.tempmovableBool[58]==false && gm.tempmovableBool[59]==false && gm.tempmovableBool[60]==false 
							&& gm.tempmovableBool[61]==false && gm.tempmovableBool[62]==false && gm.tempmovableBool[63]==false && gm.tempmovableBool[64]==false && gm.tempmovableBool[65]==false && gm.tempmovableBool[66]==false && gm.tempmovableBool[67]==false && gm.tempmovableBool[68]==false && gm.tempmovableBool[69]==false && gm.tempmovableBool[70]==false 
							&& gm.tempmovableBool[71]==false && gm.tempmovableBool[72]==false && gm.tempmovableBool[73]==false && gm.tempmovableBool[74]==false && gm.tempmovableBool[75]==false && gm.tempmovableBool[76]==false && gm.tempmovableBool[0]==false && gm.tempmovableBool[78]==false && gm.tempmovableBool[79]==false && gm.tempmovableBool[80]==false){



							// Clears all 81 flags, then sets only 77, so exactly one item is
							// marked as selected.
							for(int i=0; i<81; i++){
								gm.tempmovableBool[i] = false;
							}
							gm.tempmovableBool[77] = true;


							gm.EditMenu.SetActive(true);
							// Shows the level already stored for item 77 until a drag picks a new
							// one.
							gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[77];



							// (0, 1, 0.09) is the in-bounds green that the bounds check at the end
							// of Update also uses.
							gm.activateCommonobjectsU2D[77].color = new Color(0, 255/255f, 0.09f);
							gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

							// Turns off both components of each of the six entries 0–5 while item
							// 77 is being edited. The release handler turns them back on while
							// testonce is false.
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





							// This false flag is what makes the mouse-up branch below re-enable
							// the BGS components. Unless something sets it to true first, that
							// happens on the release of this same click.
							gm.testonce = false;


							//子オブジェクトへのアクセス
							for(int i=0; i<81; i++){
								// All 81 colliders go off so that later presses can only hit item
								// 77 or objects outside this list.
								gm.activateCommonobjectsBC[i].enabled = false;
							
							}

							gm.activateCommonobjectsBC[77].enabled = true;

							
							// Indexed activateCommonobjectsBC and numbered
							// activateCommonobjects0–80 fields are separate members. Both sets are
							// switched so that only entry 77 stays enabled.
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
							gm.activateCommonobjects74.enabled = false;
							gm.activateCommonobjects75.enabled = false;
							gm.activateCommonobjects76.enabled = false;
							gm.activateCommonobjects77.enabled = true;
							gm.activateCommonobjects78.enabled = false;
							gm.activateCommonobjects79.enabled = false;
							gm.activateCommonobjects80.enabled = false;



















						}
					}
			}
		}			
	}

		//マウスクリック終了判定
		if(Input.GetMouseButtonUp(0)){
			// Switching weedpacket off and on again re-runs the disable and enable callbacks of it
			// and its children.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;	
			target1 = null;
			// The BGS components come back only if testonce is still false, as set by a selection.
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

		//マウスドラッグ判定
		if(isMouseDrag){
			//マウスのポジションを取得
			Vector3 mousePosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);

			//マウスのポジションをUnity値に変換して代入
			Vector3 targetPosition = gm.mycamera.ScreenToWorldPoint(mousePosition) + offset;

			// target1 can be null here if the object was released or the press missed.
			if(target1 != null){

				// The world position is set, but local X/Y are what get stored, so the saved
				// values are relative to the parent.
				target1.transform.position = targetPosition;
				//x座標とy座標を取得
				if(gm.tempmovableBool[77]){

					gm.tempmovableX[77] = target1.transform.localPosition.x;
					gm.tempmovableY[77] = target1.transform.localPosition.y;

				}

				//レイヤーのWeedbox判定制御
				gm.weedpacket.SetActive(false);
				// The same off/on cycle happens on every dragged frame, not only on release.
				gm.weedpacket.SetActive(true);



				// The depth bands read activateCommonobjects[77], not target1. The six bands run
				// from -1460 to 260, mostly 290 units wide, with exclusive ends, so a y exactly on
				// a boundary keeps the previous depth. Example: y = -700 falls in (-880, -590) and
				// gives depth 15.
				if(gm.activateCommonobjects[77].transform.localPosition.y > -1460){
					if(gm.activateCommonobjects[77].transform.localPosition.y < -1170){
						tempLayerValue = 7;
						gm.activateCommonobjectsUW[77].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[77] = tempLayerValue;


					}
				}
				// (-1170, -880) gives depth 10.
				if(gm.activateCommonobjects[77].transform.localPosition.y > -1170){
					if(gm.activateCommonobjects[77].transform.localPosition.y < -880){
						tempLayerValue = 10;
						gm.activateCommonobjectsUW[77].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[77] = tempLayerValue;


					}
				}
				// (-880, -590) gives depth 15.
				if(gm.activateCommonobjects[77].transform.localPosition.y > -880){
					if(gm.activateCommonobjects[77].transform.localPosition.y < -590){
						tempLayerValue = 15;
						gm.activateCommonobjectsUW[77].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[77] = tempLayerValue;


					}
				}
				// (-590, -300) gives depth 22.
				if(gm.activateCommonobjects[77].transform.localPosition.y > -590){
					if(gm.activateCommonobjects[77].transform.localPosition.y < -300){
						tempLayerValue = 22;
						gm.activateCommonobjectsUW[77].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[77] = tempLayerValue;


					}
				}
				// (-300, -10) gives depth 28.
				if(gm.activateCommonobjects[77].transform.localPosition.y > -300){
					if(gm.activateCommonobjects[77].transform.localPosition.y < -10){
						tempLayerValue = 28;
						gm.activateCommonobjectsUW[77].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[77] = tempLayerValue;


					}
				}
				// The top band (-10, 260) is 270 units wide and ends at yMax.
				if(gm.activateCommonobjects[77].transform.localPosition.y > -10){
					if(gm.activateCommonobjects[77].transform.localPosition.y < 260){
						tempLayerValue = 29;
						gm.activateCommonobjectsUW[77].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[77] = tempLayerValue;


					}
				}


			}
		}




		// Runs every frame while item 77 is selected, drag or not. The branches test this object's
		// own position against the box, and any axis out of range turns it red.
		if(gm.tempmovableBool[77]==true){
			if(this.transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D[77].color = new Color(1, 0, 0);
			}else if(this.transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D[77].color = new Color(1, 0, 0);
			}else if(this.transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D[77].color = new Color(1, 0, 0);
			}else if(this.transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D[77].color = new Color(1, 0, 0);
			}else{
				// Inside the box on both axes, the colour goes back to the same green used at
				// selection.
				gm.activateCommonobjectsU2D[77].color = new Color(0, 255/255f, 0.09f);	
			}
		}


		//範囲外になったら非表示にする。
		if(this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)){
			// Each axis is tested on its own. A release past both an x bound and a y bound
			// therefore calls EditMenuCloseClick twice in that frame.
			gm.EditMenuCloseClick();
			
		}
		// The lower x bound closes the menu the same way as the upper x bound.
		if(this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
			
		}
		// The upper y bound closes the menu the same way.
		if(this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
			
		}
		// The lower y bound closes the menu the same way.
		if(this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
			
		}

	}

}
