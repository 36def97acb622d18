/*
 * Lets the user pick the part named movable3 with a click or touch and drag it across the avatar,
 * using shared state kept on a GameManager found at start. A press on movable3 while no other of
 * the 81 flags in gm.tempmovableBool is set claims slot 2, opens the edit menu, and disables the
 * exit collider, the background controls and every other part's collider, so only this part
 * responds. While dragging, each frame moves the hit object, stores its local x and y in slot 2,
 * and picks a draw depth from the height of gm.activateCommonobjects[2]. While slot 2 is set, the
 * highlight is red when this object's local position leaves the xMin..xMax, yMin..yMax box and
 * green inside it, and releasing the button outside the box calls gm.EditMenuCloseClick.
 */
using UnityEngine;

/// <summary>
/// This sits on the movable part itself: the bounds checks at the end read this component's own
/// transform, not the dragged target.
/// </summary>
public class DragMove3 : MonoBehaviour {

	/// <summary>
	/// 基本変数
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's pivot and the point under the cursor at press time.
	/// Adding it back every frame keeps the grab point under the finger instead of snapping the
	/// pivot to it. Example: pivot at x 1.0 and cursor mapped to x 0.5 give an offset of 0.5, so
	/// the object keeps its place relative to the cursor.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object hit by the last press. It is the one moved while dragging and is cleared on every
	/// release.
	/// </summary>
	GameObject target1;

	/// <summary>
	/// Shared scene state: slot flags, saved positions and layers, camera, menus and colliders all
	/// live here.
	/// </summary>
	GameManager gm;


	/// <summary>
	/// Set only when a press starts a drag. It is cleared on release and in OnEnable.
	/// </summary>
	public bool isMouseDrag;

	/// <summary>
	/// Last depth band chosen. It is written to the part's depth, the menu label and
	/// gm.tempmovableLY[2].
	/// </summary>
	int tempLayerValue; 
	/// <summary>  
	///  ★移動範囲
	/// </summary>
	 //x軸は、左が-で右が＋
	 //y軸は、上が＋で下が-
	public float xMax = 330.0f;
	/// <summary>
	/// Bounds are in local units relative to this object's parent. The comparisons are strict, so a
	/// value equal to a bound counts as inside. yMin and yMax equal the lowest and highest edges of
	/// the depth bands below.
	/// </summary>
	public float xMin = -330.0f;
	public float yMax = 1490.0f;
	public float yMin = -235.0f;

	/// <summary>  
	///  開始時処理
	/// </summary>
	void Start () {

		//GMメソッドの格納値取得
		gm = (GameManager)FindObjectOfType(typeof(GameManager)); 
	}

	/// <summary>  
	///  activeになったら呼ぶ：マウスのボタンが上がられたら掴んでるものをクリア
	/// </summary>
	void OnEnable(){
		// GetMouseButtonUp is true only in the frame the button is released, so a grab is cleared
		// here only when the component is enabled in that same frame.
		if(Input.GetMouseButtonUp(0)){
			isMouseDrag=false;
			target1=null;
		}
	}

	/// <summary>   
	/// ★★クリック時に呼ばれる
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit){
		GameObject target=null;

		// Builds a ray from the camera through the current pointer position. hit is left at its
		// default when nothing is hit, so callers must check the returned object for null first.
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

		// ray.originがカメラで、ray.directionがクリック方向。
		if(Physics.Raycast (ray.origin, ray.direction*10, out hit))
		{ // クリック座標に向けてrayを投げて、ヒットしたかどうか判定。   
			target = hit.collider.gameObject; // オブジェクトを取得.
		}
		return target; // なにも無い場合は  null  が帰ってくる。.
	}

	/// <summary>  
	///  毎フレーム処理
	/// </summary>
	void Update () {

		// Press handling: pick an object, possibly start a drag, and possibly claim slot 2.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			// マウスがクリックされたら
			target1 = ReturnClickedObject (out hit); // クリックした場所のオブジェクトを取得。 .
			// Nothing starts while the edit menu is already open. target1 is still overwritten by
			// this press, but isMouseDrag is not set.
			if (target1 != null && !gm.EditMenu.activeSelf) {
				// The drag check runs before the claim below, so the press that first claims slot
				// 2 does not itself start a drag. A drag starts only on a press made while slot 2
				// is already set and the menu is closed.
				if (gm.tempmovableBool[2]) {
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// screenPosition keeps the object's depth from the camera. The pointer has
					// only x and y, so this depth lets it be mapped back onto the same plane every
					// frame.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Slot 2 can be claimed only when the hit object is named movable3 and every other
				// flag from 0 to 80 is clear, so only one part is edited at a time. Flag 2 itself
				// is not tested, so a press while it is already set claims it again.
				if (target1.name == "movable3" && 
				    !gm.tempmovableBool [1] &&
				    !gm.tempmovableBool [0] &&
				    !gm.tempmovableBool [3] &&
				    !gm.tempmovableBool [4] &&
				    !gm.tempmovableBool [5] &&
				    !gm.tempmovableBool [6] &&
				    !gm.tempmovableBool [7] &&
				    !gm.tempmovableBool [8] &&
				    !gm.tempmovableBool [9] &&
				    !gm.tempmovableBool [10] &&
				    !gm.tempmovableBool [11] &&
				    !gm.tempmovableBool [12] &&
				    !gm.tempmovableBool [13] &&
				    !gm.tempmovableBool [14] &&
				    !gm.tempmovableBool [15] &&
				    !gm.tempmovableBool [16] &&
				    !gm.tempmovableBool [17] &&
				    !gm.tempmovableBool [18] &&
				    !gm.tempmovableBool [19] &&
				    !gm.tempmovableBool [20] &&
				    !gm.tempmovableBool [21] &&
				    !gm.tempmovableBool [22] &&
				    !gm.tempmovableBool [23] &&
				    !gm.tempmovableBool [24] &&
				    !gm.tempmovableBool [25] &&
				    !gm.tempmovableBool [26] &&
				    !gm.tempmovableBool [27] &&
				    !gm.tempmovableBool [28] &&
				    !gm.tempmovableBool [29] &&
				    !gm.tempmovableBool [30] &&
				    !gm.tempmovableBool [31] &&
				    !gm.tempmovableBool [32] &&
				    !gm.tempmovableBool [33] &&
				    !gm.tempmovableBool [34] &&
				    !gm.tempmovableBool [35] &&
				    !gm.tempmovableBool [36] &&
				    !gm.tempmovableBool [37] &&
				    !gm.tempmovableBool [38] &&
				    !gm.tempmovableBool [39] &&
				    !gm.tempmovableBool [40] &&
				    !gm.tempmovableBool [41] &&
				    !gm.tempmovableBool [42] &&
				    !gm.tempmovableBool [43] &&
				    !gm.tempmovableBool [44] &&
				    !gm.tempmovableBool [45] &&
				    !gm.tempmovableBool [46] &&
				    !gm.tempmovableBool [47] &&
				    !gm.tempmovableBool [48] &&
				    !gm.tempmovableBool [49] &&
				    !gm.tempmovableBool [50] &&
				    !gm.tempmovableBool [51] &&
				    !gm.tempmovableBool [52] &&
				    !gm.tempmovableBool [53] &&
				    !gm.tempmovableBool [54] &&
				    !gm.tempmovableBool [55] &&
				    !gm.tempmovableBool [56] &&
				    !gm.tempmovableBool [57] &&
				    !gm.tempmovableBool [58] &&
				    !gm.tempmovableBool [59] &&
				    !gm.tempmovableBool [60] &&
				    !gm.tempmovableBool [61] &&
				    !gm.tempmovableBool [62] &&
				    !gm.tempmovableBool [63] &&
				    !gm.tempmovableBool [64] &&
				    !gm.tempmovableBool [65] &&
				    !gm.tempmovableBool [66] &&
				    !gm.tempmovableBool [67] &&
				    !gm.tempmovableBool [68] &&
				    !gm.tempmovableBool [69] &&
				    !gm.tempmovableBool [70] &&
				    !gm.tempmovableBool [71] &&
				    !gm.tempmovableBool [72] &&
				    !gm.tempmovableBool [73] &&
				    !gm.tempmovableBool [74] &&
				    !gm.tempmovableBool [75] &&
				    !gm.tempmovableBool [76] &&
				    !gm.tempmovableBool [77] &&
				    !gm.tempmovableBool [78] &&
				    !gm.tempmovableBool [79] &&
				    !gm.tempmovableBool [80]) {

					//boolが全部falseの時だけ編集可能とする
					for (int i = 0; i < 81; i++) {
						// Clears all 81 flags before setting slot 2, so exactly one flag is set
						// afterwards.
						gm.tempmovableBool [i] = false;
					}
					gm.tempmovableBool [2] = true;
					gm.EditMenu.SetActive (true);
					// Shows the saved layer for slot 2 until a drag assigns a new band.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [2];

					//色を緑色に変更
					gm.SEOSpecialistAnimU2D [0].color = new Color (0, 1, 0.09f);
					gm.SEOSpecialistAnimU2D [1].color = new Color (0, 1, 0.09f);
					gm.SEOSpecialistAnimU2D [2].color = new Color (0, 1, 0.09f);
						
					//バツボタン、背景パネルをOFF
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider > ().enabled = false;
					// On release, these six background pairs are re-enabled whenever gm.testonce
					// is false, and the selection below sets it to false.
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
					
					//他を全部OFF
					gm.testonce = false;
					// Turns off every part collider, then re-enables index 2 so later presses can
					// hit only this part.
					for (int i = 0; i < 81; i++) {	
						gm.activateCommonobjectsBC [i].enabled = false;
					}
					gm.activateCommonobjectsBC [2].enabled = true;
					
					// The individually named components follow the same rule: only number 2 stays
					// enabled.
					gm.activateCommonobjects0.enabled = false;
					gm.activateCommonobjects1.enabled = false;
					gm.activateCommonobjects2.enabled = true;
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
		
		// Release handling runs before the drag step, so on the release frame isMouseDrag is
		// already false and the object is not moved again.
		if (Input.GetMouseButtonUp (0)) {
			//たまに、edit menuが反応しないことあるので、強制的にOFF/ONを実施
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);

			// マウスのボタンが上がられたら掴んでるものをクリア
			isMouseDrag = false;
			target1 = null;

			//グループ移動の操作がNGだったときは、操作不可に(NGされたならそのままで良いが)
			if (!gm.testonce) {
				// Selection leaves gm.testonce false, so a release right after selecting
				// re-enables these six pairs unless the flag has been set true by then.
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
		
		// 毎フレームマウスドラッグしていたら座標を変換して、変数へ格納。
		// ゲームオブジェクトはその座標に移動させる。
		if (isMouseDrag) {
			// マウスのスクリーン座標（3D）を取得。
			Vector3 mousePosition = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			// スクリーン座標系（3D）をワールド座標系へ変換。
			Vector3 targetPosition = gm.mycamera.ScreenToWorldPoint (mousePosition) + offset;
			
			// クリックしたゲームオブジェクトを移動させる。
			if (target1 != null) {
				// The move uses world position, but the values saved below are local, so they are
				// relative to the parent.
				target1.transform.position = targetPosition;
			
				//操作したものだけ、座標を保存する
				if (gm.tempmovableBool [2]) {
					gm.tempmovableX [2] = target1.transform.localPosition.x;
					gm.tempmovableY [2] = target1.transform.localPosition.y;
				}
				//たまに、edit menuが反応しないことあるので、強制的にOFF/ONを実施
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
					
				//＋ ここから、ソーティング関係	
				if (gm.activateCommonobjects [2].transform.localPosition.y > -235) {
					if (gm.activateCommonobjects [2].transform.localPosition.y < 55) {
						// 左袖の範囲指定 			
						tempLayerValue = 7;
						// All three layers of the part share one depth, and the label and
						// gm.tempmovableLY[2] are kept equal to it.
						gm.SEOSpecialistAnimUW [0].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [1].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [2] = tempLayerValue;
					}
				}
				// Bands rise with height: 7, 10, 15, 22, 28 and 29 from bottom to top.
				if (gm.activateCommonobjects [2].transform.localPosition.y > 55) {
					if (gm.activateCommonobjects [2].transform.localPosition.y < 345) {
						// 上着・横下半の範囲指定 			
						tempLayerValue = 10;
						gm.SEOSpecialistAnimUW [0].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [1].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [2] = tempLayerValue;
					}
				}
				
				if (gm.activateCommonobjects [2].transform.localPosition.y > 345) {
					if (gm.activateCommonobjects [2].transform.localPosition.y < 635) {
						// 横上半の範囲指定 			
						tempLayerValue = 15;
						gm.SEOSpecialistAnimUW [0].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [1].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [2] = tempLayerValue;
					}
				}
				
				if (gm.activateCommonobjects [2].transform.localPosition.y > 635) {
					if (gm.activateCommonobjects [2].transform.localPosition.y < 930) {
						// 耳・髪の毛の範囲指定 			
						tempLayerValue = 22;
						gm.SEOSpecialistAnimUW [0].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [1].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [2] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [2].transform.localPosition.y > 930) {
					if (gm.activateCommonobjects [2].transform.localPosition.y < 1215) {
						// 後髪の範囲指定 			
						tempLayerValue = 28;
						gm.SEOSpecialistAnimUW [0].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [1].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [2] = tempLayerValue;
					}
				}
	
				// The top band ends at 1490, the same as yMax, so the part gets no new depth while
				// above the allowed area.
				if (gm.activateCommonobjects [2].transform.localPosition.y > 1215) {
					if (gm.activateCommonobjects [2].transform.localPosition.y < 1490) {
						// 後ろ襟の範囲指定 			
						tempLayerValue = 29;
						gm.SEOSpecialistAnimUW [0].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [1].depth = tempLayerValue;
						gm.SEOSpecialistAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [2] = tempLayerValue;
					}
				}
					
				//－ ここまで、ソーティング関係	
			}
		}
		
		//  左右上下どれか一方向でも移動範囲を超えていたら赤くする
		//  移動範囲を超えた位置で離したら、編集メニューを閉じる

		if (gm.tempmovableBool [2]) {
			// The colouring reads this component's own local position and runs every frame while
			// slot 2 is set, whether dragging or not. Any single axis out of range turns it red.
			// Example: x 340 exceeds xMax 330, so the part is red even when y is inside.
			if (this.transform.localPosition.x > xMax) {
				//色を赤色に変更
				gm.SEOSpecialistAnimU2D [0].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [1].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [2].color = new Color (1, 0, 0);
			} else if (this.transform.localPosition.x < xMin) {
				//色を赤色に変更
				gm.SEOSpecialistAnimU2D [0].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [1].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [2].color = new Color (1, 0, 0);
			} else if (this.transform.localPosition.y > yMax) {
				//色を赤色に変更
				gm.SEOSpecialistAnimU2D [0].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [1].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [2].color = new Color (1, 0, 0);
			} else if (this.transform.localPosition.y < yMin) {
				//色を赤色に変更
				gm.SEOSpecialistAnimU2D [0].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [1].color = new Color (1, 0, 0);
				gm.SEOSpecialistAnimU2D [2].color = new Color (1, 0, 0);
			} else {
				//色を緑色に変更
				gm.SEOSpecialistAnimU2D [0].color = new Color (0, 1, 0.09f);
				gm.SEOSpecialistAnimU2D [1].color = new Color (0, 1, 0.09f);
				gm.SEOSpecialistAnimU2D [2].color = new Color (0, 1, 0.09f);
			}
		}

		// These four checks are independent, so a release with both x and y outside, such as x 400
		// and y 1600, calls EditMenuCloseClick twice. They do not test slot 2, so they fire on any
		// release while this object sits outside the box.
		if (this.transform.localPosition.x > xMax) {
			if (Input.GetMouseButtonUp (0)) {
				// 編集メニューを閉じるメソッドへ移動
				gm.EditMenuCloseClick ();
			}
		}

		if (this.transform.localPosition.x < xMin) {
			if (Input.GetMouseButtonUp (0)) {
				// 編集メニューを閉じるメソッドへ移動
				gm.EditMenuCloseClick ();
			}
		}
		if (this.transform.localPosition.y > yMax) {
			if (Input.GetMouseButtonUp (0)) {
				// 編集メニューを閉じるメソッドへ移動
				gm.EditMenuCloseClick ();
			}
		}
		if (this.transform.localPosition.y < yMin) {
			if (Input.GetMouseButtonUp (0)) {
				// 編集メニューを閉じるメソッドへ移動
				gm.EditMenuCloseClick ();
			}
		}
	}
}
