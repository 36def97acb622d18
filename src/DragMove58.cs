/*
 * Lets the player select and drag the decoration that uses slot 57 in the GameManager's shared
 * per-item arrays. Update raycasts on each press, and on release, through the manager's camera. A
 * press on "movable58" while the edit menu is closed and no slot is selected marks slot 57
 * selected, opens the menu and disables the colliders and widgets of every other slot. A later
 * press while slot 57 is selected starts a drag, which moves the hit object, saves its local
 * position and sets its depth level by height. Start must run before Update, because every step
 * reads gm.
 */
using UnityEngine;

public class DragMove58 : MonoBehaviour
{
	/// <summary>
	/// Screen-space point of the dragged object at press time; only its z is reused, as the depth
	/// for turning the cursor into world coordinates.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor at press time, so the object keeps its
	/// grip point instead of snapping its centre to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth level chosen from the object's height band; it is also written to the label, the
	/// widget depth and tempmovableLY[57].
	/// </summary>
	private int tempLayerValue;
	
	/// <summary>
	/// Edge limits in this object's parent-local units, compared with strict inequalities; yMax and
	/// yMin equal the outer limits of the height bands in Update.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 885;
	public float yMin = -915;
	
	void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}
	
	/// <summary>
	/// If the component is enabled in the same frame as a release, any leftover drag state is
	/// cleared so the object does not follow the cursor.
	/// </summary>
	void OnEnable()
	{
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}
	
	/// <summary>
	/// Returns the object whose collider the camera ray through the cursor hits first, or null when
	/// nothing is hit; hit is filled by Physics.Raycast.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		// No maxDistance is passed, so Physics.Raycast uses its default limit.
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
	
	void Update()
	{
		// クリック移動
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			if (target1 != null)
			{
				if(!gm.EditMenu.activeSelf)
				{
					// This runs before the selection block below sets slot 57, so the first tap
					// only selects the item; dragging begins on a later press while it is still
					// selected. The moved object is whatever the ray hit.
					if(gm.tempmovableBool[57])
					{
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						// Example: object at world x 2.0 and cursor mapping to x 1.5 gives an
						// offset of 0.5, so each drag frame places the object at cursor x plus
						// 0.5.
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
					
					// Selection happens only when the hit object is named "movable58" and every
					// other slot from 0 to 80 is unselected; tempmovableBool must therefore hold
					// at least 81 entries.
					if(target1.name == "movable58" && gm.tempmovableBool[1]==false && gm.tempmovableBool[2]==false && gm.tempmovableBool[3]==false && gm.tempmovableBool[4]==false && gm.tempmovableBool[5]==false && gm.tempmovableBool[6]==false && gm.tempmovableBool[7]==false && gm.tempmovableBool[8]==false && gm.tempmovableBool[9]==false && gm.tempmovableBool[10]==false && gm.tempmovableBool[11]==false && gm.tempmovableBool[12]==false && gm.tempmovableBool[13]==false && gm.tempmovableBool[14]==false && gm.tempmovableBool[15]==false && gm.tempmovableBool[16]==false && gm.tempmovableBool[17]==false && gm.tempmovableBool[18]==false && gm.tempmovableBool[19]==false && gm.tempmovableBool[20]==false && gm.tempmovableBool[21]==false && gm.tempmovableBool[22]==false && gm.tempmovableBool[23]==false && gm.tempmovableBool[24]==false && gm.tempmovableBool[25]==false && gm.tempmovableBool[26]==false && gm.tempmovableBool[27]==false && gm.tempmovableBool[28]==false && gm.tempmovableBool[29]==false && gm.tempmovableBool[30]==false && gm.tempmovableBool[31]==false && gm.tempmovableBool[32]==false && gm.tempmovableBool[33]==false && gm.tempmovableBool[34]==false && gm.tempmovableBool[35]==false && gm.tempmovableBool[36]==false && gm.tempmovableBool[37]==false && gm.tempmovableBool[38]==false && gm.tempmovableBool[39]==false && gm.tempmovableBool[40]==false && gm.tempmovableBool[41]==false && gm.tempmovableBool[42]==false && gm.tempmovableBool[43]==false && gm.tempmovableBool[44]==false && gm.tempmovableBool[45]==false && gm.tempmovableBool[46]==false && gm.tempmovableBool[47]==false && gm.tempmovableBool[48]==false && gm.tempmovableBool[49]==false && gm.tempmovableBool[50]==false && gm.tempmovableBool[51]==false && gm.tempmovableBool[52]==false && gm.tempmovableBool[53]==false && gm.tempmovableBool[54]==false && gm.tempmovableBool[55]==false && gm.tempmovableBool[56]==false && gm.tempmovableBool[0]==false && gm.tempmovableBool[58]==false && gm.tempmovableBool[59]==false && gm.tempmovableBool[60]==false && gm.tempmovableBool[61]==false && gm.tempmovableBool[62]==false && gm.tempmovableBool[63]==false && gm.tempmovableBool[64]==false && gm.tempmovableBool[65]==false && gm.tempmovableBool[66]==false && gm.tempmovableBool[67]==false && gm.tempmovableBool[68]==false && gm.tempmovableBool[69]==false && gm.tempmovableBool[70]==false && gm.tempmovableBool[71]==false && gm.tempmovableBool[72]==false && gm.tempmovableBool[73]==false && gm.tempmovableBool[74]==false && gm.tempmovableBool[75]==false && gm.tempmovableBool[76]==false && gm.tempmovableBool[77]==false && gm.tempmovableBool[78]==false && gm.tempmovableBool[79]==false && gm.tempmovableBool[80]==false)
					{
						// Clears all slots before setting slot 57, so exactly one slot ends up
						// selected.
						for(int i=0;i<81;i++)
						{
							gm.tempmovableBool[i]=false;
						}
						gm.tempmovableBool[57]=true;
						gm.EditMenu.SetActive(true);
						// Shows the level stored for slot 57 before any drag changes it.
						gm.editMenuLayerLabel.text="レベル  : "+gm.tempmovableLY[57];
						// Green frame marks the selected item; the edge check below switches it
						// between this colour and red.
						gm.activateCommonobjectsU2D[57].color = new Color(0f,1f,0.09f);
						// Disables the collider of the exit-layout control while the edit menu is
						// open.
						gm.ExitLayout.transform.gameObject.GetComponentInChildren<BoxCollider>().enabled = false;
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
						// testonce is left false here, so the release at the end of this same tap
						// re-enables the background scroll views and colliders below.
						gm.testonce = false;
						for(int i=0;i<81;i++)
						{
							// Turns off every slot's collider; the next line turns slot 57's
							// collider back on, so it can still be hit by later presses.
							gm.activateCommonobjectsBC[i].enabled = false;
						}
						gm.activateCommonobjectsBC[57].enabled = true;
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
						gm.activateCommonobjects57.enabled = true;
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
		

		//クリック以外
		if (Input.GetMouseButtonUp(0))
		{
			// Turning weedpacket off and then on makes Unity run its disable and enable callbacks
			// on every release.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			// The drag ends here, before the drag block below, so that block never runs in a
			// release frame.
			isMouseDrag = false;
			target1 = null;
			// Background controls come back on only while testonce is false.
			if(!gm.testonce)
			{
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
		
		//ライフタイム中にマウスがクリック押されているなら
		if (isMouseDrag)
		{
			//マウスの座標をベクトルに
			Vector3 cursolPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			//ベクトルをゲーム内の座標に変換して、オブジェクトのオフセット分ずらす
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(cursolPosition) + offset;
			if(target1!=null)
			{
				//ゲームオブジェクトをドラッグ中にマウスの座標に動かす
				target1.transform.position = currentPosition;
				// World position is set, but local position is saved, so the stored X and Y are
				// relative to the parent; nothing is saved unless slot 57 is selected.
				if(gm.tempmovableBool[57])
				{
					gm.tempmovableX[57] = target1.transform.localPosition.x;
					gm.tempmovableY[57] = target1.transform.localPosition.y;
				}
				
				//ウィードシーン
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
			
			// コモンレベルから変更
				if(gm.activateCommonobjects[57].transform.localPosition.y>-915f)
				{
					if(gm.activateCommonobjects[57].transform.localPosition.y<-630f) 
					{
						tempLayerValue=7;
						gm.activateCommonobjectsUW[57].depth = tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[57]=tempLayerValue;
					}
				}
				// Bands do not overlap, so at most one of these blocks writes the level in a
				// frame.
				if(gm.activateCommonobjects[57].transform.localPosition.y>-630f)
				{
					if(gm.activateCommonobjects[57].transform.localPosition.y<-335f) 
					{
						tempLayerValue=10;
						gm.activateCommonobjectsUW[57].depth = tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[57]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[57].transform.localPosition.y>-335f)
				{
					if(gm.activateCommonobjects[57].transform.localPosition.y<-45f) 
					{
						tempLayerValue=15;
						gm.activateCommonobjectsUW[57].depth = tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[57]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[57].transform.localPosition.y>-45f)
				{
					if(gm.activateCommonobjects[57].transform.localPosition.y<245f) 
					{
						tempLayerValue=22;
						gm.activateCommonobjectsUW[57].depth = tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[57]=tempLayerValue;						
					}
				}
				if(gm.activateCommonobjects[57].transform.localPosition.y>245f)
				{
					if(gm.activateCommonobjects[57].transform.localPosition.y<535f) 
					{
						tempLayerValue=28;
						gm.activateCommonobjectsUW[57].depth = tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[57]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[57].transform.localPosition.y>535f)
				{
					if(gm.activateCommonobjects[57].transform.localPosition.y<885f) 
					{
						tempLayerValue=29;
						gm.activateCommonobjectsUW[57].depth = tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[57]=tempLayerValue;
					}
				}
			}
		}
		// Frame colour is refreshed every frame, only while slot 57 is selected: red when this
		// object's local position is strictly outside any limit, green otherwise.
		if(gm.tempmovableBool[57])
		{
			//squareにイベント:移動中に端に当たると、赤枠表示		
			if (transform.localPosition.x > xMax)
			{
				gm.activateCommonobjectsU2D[57].color = new Color(1f,0f,0f);
			}
			else if (transform.localPosition.x < xMin)
			{
				gm.activateCommonobjectsU2D[57].color = new Color(1f,0f,0f);
			}
			else if (transform.localPosition.y > yMax)
			{
				gm.activateCommonobjectsU2D[57].color = new Color(1f,0f,0f);
			}
			else if (transform.localPosition.y < yMin)
			{
				gm.activateCommonobjectsU2D[57].color = new Color(1f,0f,0f);
			}
			else
			{
				gm.activateCommonobjectsU2D[57].color = new Color(0f,1f,0.09f);
			}
		}	
		//squareにイベント:端に来たときに指を離すと、オブジェクトメニュー閉じる。
		if (transform.localPosition.x > xMax)
		{
			if (Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
		if (transform.localPosition.x < xMin)
		{
			if (Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
		if (transform.localPosition.y > yMax)
		{
			if (Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
		if (transform.localPosition.y < yMin)
		{
			if (Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
	}
}
