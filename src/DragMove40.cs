/*
 * Lets the player select the placed object named movable40 with a left click, and drag placed
 * objects while object slot 39 holds the edit flag. All shared state lives in the GameManager that
 * Start finds. A press raycasts from gm.mycamera. If the edit menu is closed, the press may start
 * a drag of the hit object, and if that object is movable40 while every other slot flag is false,
 * slot 39 becomes the only editable slot and other clicks and scripts are switched off. Each drag
 * frame moves the object with the mouse, saves its local X and Y into slot 39, and maps its local
 * Y to a depth level. While slot 39 is flagged, the object is tinted red outside the xMin..xMax,
 * yMin..yMax box and green inside it, and a release outside the box calls gm.EditMenuCloseClick.
 */
using UnityEngine;

/// @brief オブジェクト40をドラッグして動かす.
public class DragMove40 : MonoBehaviour
{
	/// @brief ターゲットの位置座標を取得するもの.
	private Vector3 screenPosition;
	
    // マウス位置とターゲットとのずれ
    private Vector3 offset;

	/// @brief 自分のゲームオブジェクトのターゲット1.
	private GameObject target1;

	/// @brief GameScriptを入れる変数.
	private GameManager gm;

	/// @brief マウスでドラッグ編集が出来るかのBool.
	/// Trueでドラッグして移動.
	public bool isMouseDrag;

	/// @brief マウスで動かしたオブジェクトのLayer値を決める.
	private int tempLayerValue;
    
	/// <summary>
	/// Bounds on this object's local position, editable in the Inspector. Outside them the slot 39
	/// tint turns red, and a left-button release there calls gm.EditMenuCloseClick once for each
	/// bound crossed. For example, a release at local (400, 1200) with the defaults crosses both
	/// xMax and yMax, so the call runs twice. The defaults for yMax and yMin match the outer edges
	/// of the depth bands in Update.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 1165;
	public float yMin = -625;
	
	/// @brief Start関数.
	void Start()
	{
		//GameObjectのGameScriptを入れる
		gm = (GameManager)Object.FindObjectOfType(typeof(GameManager));
		
	}

	/// @brief OnEnable関数.
	void OnEnable()
	{
		//マウスボタンを離したら実行
		if (Input.GetMouseButtonUp(0))
		{
			//ドラッグして移動出来るのを停める
			isMouseDrag = false; 
			//ターゲット１を空にする
			target1 = null;
		}
	}//OnEnable()終了

	/// @brief クリックされたオブジェクトを返すメソッド.
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		// Stays null when the ray hits nothing, so callers must null-check the result before using
		// it.
		GameObject target = null;
		// The ray starts at gm.mycamera and passes through the current mouse pixel, so Start must
		// already have set gm before any click is handled.
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		// This overload takes no distance argument, and the hit it reports is the nearest collider
		// along the ray.
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit))
		{
			// The result is whatever object owns the hit collider, which may be any collider in
			// the scene and not only movable40.
			target = hit.collider.gameObject;
		}
		return target;
	}//ReturnClickedObject()

	/// @brief Update関数
	/// ドラッグして動くオブジェクト40.
	void Update()
	{
		//マウスボタンが押された時
		if (Input.GetMouseButtonDown(0))
		{
			//↓Rayとともに生成したRaycastHit型の変数をメソッドの引数にする
			RaycastHit hit;
			//ターゲット１にReturnで送られた.
			target1 = ReturnClickedObject(out hit);
			//ターゲットは空では無く、編集メニューが開いてない時の条件
			if (target1 != null && gm.EditMenu.activeSelf == false)
			{
				//ドラッグして動かしても良い真偽が真の時
				if(gm.tempmovableBool[39])
				{
					//ドラッグで移動できるようにする
					isMouseDrag = true;
					//ターゲットのスクリーン座標を取得する
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					//マウス位置とオブジェクトの位置とのずれを求める
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				
				//オブジェクト40が押されて、他に編集中のオブジェクトが無い時
				if(target1.name == "movable40" && 
				   (gm.tempmovableBool[1] == false &&
				 	gm.tempmovableBool[2] == false &&
					gm.tempmovableBool[3] == false &&
					gm.tempmovableBool[4] == false &&
					gm.tempmovableBool[5] == false &&
					gm.tempmovableBool[6] == false &&
					gm.tempmovableBool[7] == false &&
					gm.tempmovableBool[8] == false &&
					gm.tempmovableBool[9] == false &&
					gm.tempmovableBool[10] == false &&
					gm.tempmovableBool[11] == false &&
					gm.tempmovableBool[12] == false &&
					gm.tempmovableBool[13] == false &&
					gm.tempmovableBool[14] == false &&
					gm.tempmovableBool[15] == false &&
					gm.tempmovableBool[16] == false &&
					gm.tempmovableBool[17] == false &&
					gm.tempmovableBool[18] == false &&
					gm.tempmovableBool[19] == false &&
					gm.tempmovableBool[20] == false &&
					gm.tempmovableBool[21] == false &&
					gm.tempmovableBool[22] == false &&
					gm.tempmovableBool[23] == false &&
					gm.tempmovableBool[24] == false &&
					gm.tempmovableBool[25] == false &&
					gm.tempmovableBool[26] == false &&
					gm.tempmovableBool[27] == false &&
					gm.tempmovableBool[28] == false &&
					gm.tempmovableBool[29] == false &&
					gm.tempmovableBool[30] == false &&
					gm.tempmovableBool[31] == false &&
					gm.tempmovableBool[32] == false &&
					gm.tempmovableBool[33] == false &&
					gm.tempmovableBool[34] == false &&
					gm.tempmovableBool[35] == false &&
					gm.tempmovableBool[36] == false &&
					gm.tempmovableBool[37] == false &&
					gm.tempmovableBool[38] == false &&
					gm.tempmovableBool[0] == false &&
					gm.tempmovableBool[40] == false &&
					gm.tempmovableBool[41] == false &&
					gm.tempmovableBool[42] == false &&
					gm.tempmovableBool[43] == false &&
					gm.tempmovableBool[44] == false &&
					gm.tempmovableBool[45] == false &&
					gm.tempmovableBool[46] == false &&
					gm.tempmovableBool[47] == false &&
					gm.tempmovableBool[48] == false &&
					gm.tempmovableBool[49] == false &&
					gm.tempmovableBool[50] == false &&
					gm.tempmovableBool[51] == false &&
					gm.tempmovableBool[52] == false &&
					gm.tempmovableBool[53] == false &&
					gm.tempmovableBool[54] == false &&
					gm.tempmovableBool[55] == false &&
					gm.tempmovableBool[56] == false &&
					gm.tempmovableBool[57] == false &&
					gm.tempmovableBool[58] == false &&
					gm.tempmovableBool[59] == false &&
					gm.tempmovableBool[60] == false &&
					gm.tempmovableBool[61] == false &&
					gm.tempmovableBool[62] == false &&
					gm.tempmovableBool[63] == false &&
					gm.tempmovableBool[64] == false &&
					gm.tempmovableBool[65] == false &&
					gm.tempmovableBool[66] == false &&
					gm.tempmovableBool[67] == false &&
					gm.tempmovableBool[68] == false &&
					gm.tempmovableBool[69] == false &&
					gm.tempmovableBool[70] == false &&
					gm.tempmovableBool[71] == false &&
					gm.tempmovableBool[72] == false &&
					gm.tempmovableBool[73] == false &&
					gm.tempmovableBool[74] == false &&
					gm.tempmovableBool[75] == false &&
					gm.tempmovableBool[76] == false &&
					gm.tempmovableBool[77] == false &&
					gm.tempmovableBool[78] == false &&
					gm.tempmovableBool[79] == false &&
					gm.tempmovableBool[80] == false))
				{
					// Clears all 81 slot flags, 0 through 80, before setting slot 39, so slot 39
					// ends up the only flagged slot even though the condition above never checks
					// index 39.
					for(int y = 0; y < 81; y++)
					{
						//編集したいオブジェクトのBool値を全部falseにして編集可能なオブジェクトを一つだけにする
						gm.tempmovableBool[y] = false;
					}
					
					//このオブジェクトを編集対象にする
					gm.tempmovableBool[39] = true;
					//編集メニューを表示
					gm.EditMenu.SetActive(true);
					//レイヤー値をレイヤーラベルに移す
					gm.editMenuLayerLabel.text = "レベル  : "+ gm.tempmovableLY[39];
					//色を初期化
					gm.activateCommonobjectsU2D[39].color = new Color(0,1,0.09f); //緑色
					//編集メニューが開いた時にエグジット出来ないようにする
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					
					//プレイシーンの背景をクリック終了にして、編集メニュー時にクリックできないようにする.
					gm.BGSUDSV[0].enabled = false;
					// Indexes 0 through 5 of BGSUDSV and BGSBC are switched off in pairs, and the
					// release branch below switches the same six pairs back on.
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
					
					// Clearing testonce lets the next left-button release run the background
					// re-enable branch below, so the backgrounds come back once the selecting
					// click ends, unless other code changes testonce in between.
					gm.testonce = false;
                    
					//配置オブジェクトの左クリック機能をすべてfalseにして、編集メニュー以外を左クリック出来ないようにする
					for(int w = 0; w < 81; w++)
					{
						// Touches every slot from 0 to 80, so gm.activateCommonobjectsBC must hold
						// at least 81 entries, and slot 39's collider is switched back on right
						// after this loop.
						gm.activateCommonobjectsBC[w].enabled = false;
					}
					//左クリックを使えるのを自分（このオブジェクトのみ）にする
					gm.activateCommonobjectsBC[39].enabled = true;
					
					//このオブジェクト以外の配置オブジェクトのスクリプトを止める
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
					// The one exception in this run: slot 39's script is set to enabled while
					// every other numbered script from 0 to 80 is disabled.
					gm.activateCommonobjects39.enabled = true;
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
		}//if (Input.GetMouseButtonDown(0))終了

		//マウスボタンを離した時
		if (Input.GetMouseButtonUp(0))
		{
			// Turning weedpacket off and then on makes Unity run any OnDisable and then OnEnable
			// handlers on it. This happens on every release, whether or not a drag took place.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);

			//ドラッグして移動出来るのを停める
			isMouseDrag = false;
			//ターゲットを空にする
			target1 = null;
			//プレイシーンの背景を再びクリックできるようにする.
			if(gm.testonce == false)
			{
				// Runs only while testonce is false, the value written when movable40 is selected;
				// this class never sets testonce to true.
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
		}//if (Input.GetMouseButtonUp(0))終了

		//mousebuttondownでドラッグして動かしても良い真偽が真の時
		if (isMouseDrag)
		{
			//mousebuttondownの時に真偽を真に設定するので、mousebuttondownの時にしかドラッグで動かせない
			//なので、isMouseDragを条件分岐に入れる

			//スクリーン上のマウス位置を取得する
			Vector3 newPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			//ずれを維持したまま、オブジェクトの位置を滑らかに動かせるようにしている
			Vector3 targetPosition = gm.mycamera.ScreenToWorldPoint(newPosition) + offset;
			//最初に押したGameobject
			if (target1 != null)
			{
				//mousebuttondownで動かせるのは、ドラッグしたオブジェクトでは無く、最初に押したゲームオブジェクト
				//mousebuttonupしたらtarget1は空になる
				//動く位置の値を入れる
				target1.transform.position = targetPosition;
                
				//このオブジェクトが編集対象の時
				if(gm.tempmovableBool[39] == true)
				{
					//ドラッグして動かしたX軸をtempmovableX[39]に入れる
					gm.tempmovableX[39] = target1.transform.localPosition.x;
                    
					//ドラッグして動かしたY軸をtempmovableY[39]に入れる
					gm.tempmovableY[39] = target1.transform.localPosition.y;
				}
                
				// Repeats the weedpacket off-then-on toggle on every frame the drag continues, not
				// just once per release.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

				//Y座標に応じてオブジェクトのレイヤー値を6段階で変更する.
				//-625～-335は7
				if(gm.activateCommonobjects[39].transform.localPosition.y > -625 && 
				   gm.activateCommonobjects[39].transform.localPosition.y < -335)
				{
					// The band checks read slot 39's placed object, gm.activateCommonobjects[39],
					// not target1. So dragging some other object still re-evaluates slot 39's
					// depth from slot 39's own position. The bounds are strict: a local Y of
					// exactly -335, -45, 245, 535 or 825, or at or beyond -625 or 1165, matches no
					// band, and the previous depth, label and tempmovableLY[39] are kept.
					tempLayerValue = 7;
					// Writes the same level to three places: the widget depth, the edit menu label
					// text, and tempmovableLY[39], which the label is built from the next time
					// movable40 is selected.
					gm.activateCommonobjectsUW[39].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+ tempLayerValue;
					gm.tempmovableLY[39] = tempLayerValue;
				}
                
				//-335～-45は10
				if(gm.activateCommonobjects[39].transform.localPosition.y > -335 && gm.activateCommonobjects[39].transform.localPosition.y < -45)
				{
					// Example: a local Y of -200 is above -335 and below -45, so the depth becomes
					// 10.
					tempLayerValue = 10;
					gm.activateCommonobjectsUW[39].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+ tempLayerValue;
					gm.tempmovableLY[39] = tempLayerValue;
				}
                
				//-45～245は15
				if(gm.activateCommonobjects[39].transform.localPosition.y > -45 && 
				   gm.activateCommonobjects[39].transform.localPosition.y < 245)
				{
					tempLayerValue = 15;
					gm.activateCommonobjectsUW[39].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+ tempLayerValue;
					gm.tempmovableLY[39] = tempLayerValue;
				}
                
				//245～535は22
				if(gm.activateCommonobjects[39].transform.localPosition.y > 245 && 
				   gm.activateCommonobjects[39].transform.localPosition.y < 535)
				{
					// Example: a local Y of 400 lands here with depth 22. Each band is 290 units
					// wide except the top one, which spans 340.
					tempLayerValue = 22;
					gm.activateCommonobjectsUW[39].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+ tempLayerValue;
					gm.tempmovableLY[39] = tempLayerValue;
				}
                
				//535～825は28
				if(gm.activateCommonobjects[39].transform.localPosition.y > 535 && 
				   gm.activateCommonobjects[39].transform.localPosition.y < 825)
				{
					tempLayerValue = 28;
					gm.activateCommonobjectsUW[39].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+ tempLayerValue;
					gm.tempmovableLY[39] = tempLayerValue;
				}
                
				//825～1165は29
				if(gm.activateCommonobjects[39].transform.localPosition.y > 825 && 
				   gm.activateCommonobjects[39].transform.localPosition.y < 1165)
				{
					// The top band ends at 1165, the same value as the default yMax, so above it
					// the object keeps whatever depth it last had and is also tinted red.
					tempLayerValue = 29;
					gm.activateCommonobjectsUW[39].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : "+ tempLayerValue;
					gm.tempmovableLY[39] = tempLayerValue;
				}
			}//if (target1 != null)終了
		}//if (isMouseDrag)終了
		
		// The tint checks this component's own GameObject position, while the drag moves target1,
		// so the two agree only when the dragged object is this one. The checks run in order: x
		// above xMax, x below xMin, y above yMax, then y below yMin. Any match gives red (1,0,0);
		// otherwise the tint is green (0,1,0.09). Example with the defaults: local (0, -700)
		// passes both x checks and the yMax check, then y < -625 is true, so the tint is red.
		if (gm.tempmovableBool[39])
		{
			//動かせるけど、背景フィールド以外に動くとまずい領域に入った時に警告として赤色化をする
			//条件分岐に位置ポジション座標を入れる
			if(gameObject.transform.localPosition.x > xMax)
			{
				//変えるものである色を設定.
				gm.activateCommonobjectsU2D[39].color = new Color(1,0,0); //赤色
			}
			//左端に移動
			else if(gameObject.transform.localPosition.x < xMin)
			{
				//変えるものである色を設定.
				gm.activateCommonobjectsU2D[39].color = new Color(1,0,0);
			}
			//上端に移動
			else if(gameObject.transform.localPosition.y > yMax)
			{
				//変えるものである色を設定.
				gm.activateCommonobjectsU2D[39].color = new Color(1,0,0);
			}
			//下端に移動
			else if(gameObject.transform.localPosition.y < yMin)
			{
				//変えるものである色を設定.
				gm.activateCommonobjectsU2D[39].color = new Color(1,0,0);
			}
			else
			{
				//変えるものである色を設定.
				gm.activateCommonobjectsU2D[39].color = new Color(0,1,0.09f); //緑色
			}
		}

		//キャラクターが右端まで移動してしかもマウス左クリックアップがされたら
		if(base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			//editMenuを閉じて移動の許可を降ろす.
			gm.EditMenuCloseClick();
		}
		//キャラクターが左端まで移動してしかもマウス左クリックアップがされたら
		if(base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			//editMenuを閉じて移動の許可を降ろす.
			gm.EditMenuCloseClick();
		}
		//キャラクターが上端まで移動してしかもマウス左クリックアップがされたら
		if(base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			//editMenuを閉じて移動の許可を降ろす.
			gm.EditMenuCloseClick();
		}
		//キャラクターが下端まで移動してしかもマウス左クリックアップがされたら
		if(base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			//editMenuを閉じて移動の許可を降ろす.
			gm.EditMenuCloseClick();
		}
	}//void Update終了
}
