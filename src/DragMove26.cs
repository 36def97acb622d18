/*
 * Lets the pointer select the object named "movable26", open the shared edit menu for it, and then
 * drag it, with all shared state kept on a GameManager found at startup. A left-button press casts
 * a ray from gm.mycamera. If the edit menu is closed and slot 25 of gm.tempmovableBool is already
 * set, the press starts a drag. If no slot is set, a hit on "movable26" claims slot 25, opens the
 * menu and disables the other entries. Each drag frame moves the hit object under the cursor,
 * saves its local position to slot 25 and maps the height of gm.activateCommonobjects[25] to a
 * layer level. While slot 25 is set, this object's position is checked against four limits to tint
 * three entries red or green, and releasing beyond a limit calls gm.EditMenuCloseClick.
 */
using UnityEngine;
public class DragMove26 : MonoBehaviour
{
	//マウスの座標と物体の座標の差を保存
	Vector3 screenPosition;
	/// <summary>
	/// World-space vector from the point under the cursor to the object's position at press time;
	/// adding it back each frame keeps the grabbed point under the cursor instead of snapping the
	/// object's pivot to it.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Object the last press ray hit, or null when nothing was hit and after every release; the
	/// drag step moves this object, whichever one it is.
	/// </summary>
	GameObject target1;
	/// <summary>
	/// Set once in Start and dereferenced by every other method, so a GameManager must exist in the
	/// scene before the first Update.
	/// </summary>
	GameManager gm;
    /// <summary>
    /// True from a press that starts a drag until the next release; the drag step runs only while
    /// it is set.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Level chosen by the height bands; when the height falls in no band nothing is written, so
    /// the label and stored level keep the earlier value.
    /// </summary>
    private int tempLayerValue = 0;
    //Move移動の制限使用
    public float xMax = 330.0f, xMin = -330.0f, yMax = 295.0f, yMin = -1445.0f;

    void Start()
    {
        // FindObjectOfType returns the first active GameManager it finds, or null, in which case
        // Update throws on its first access to gm.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
	
	/// <summary>
	/// If the component is enabled on the same frame the left button goes up, the drag state is
	/// cleared at once so a target kept from before cannot go on following the cursor.
	/// </summary>
	void OnEnable()
	{
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}
	
	/// <summary>
	/// Casts a ray from gm.mycamera through the cursor and returns the GameObject of the first
	/// collider hit, or null when the ray hits nothing; hit carries the raycast result back to the
	/// caller.
	/// </summary>
	GameObject ReturnClickedObject( out RaycastHit hit )
	{
		GameObject target;
		
		//マウスからのレイを作成
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray.origin,ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		else target = null;
		
		return target;
	}

	/// <summary>
	/// Steps run in a fixed order each frame: press, release, drag with level update, colour check,
	/// then closing the menu on a release outside the limits. Release comes before the drag step,
	/// so on the release frame isMouseDrag is already false and the object is not moved again.
	/// </summary>
	void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			//クリックした座標から物体を取得
			RaycastHit hit;
			// Every press replaces target1, even with null when the ray misses, so no earlier
			// target survives a new click.
			target1 = ReturnClickedObject(out hit);
			
			//対象の物体をクリックしたら保存
			if (target1 != null && gm.EditMenu.activeSelf == false)
			{
				//物体に当たったらドラッグ可能に
				if (gm.tempmovableBool[25] == true)
				{
				// A drag starts only when slot 25 was claimed before this press and the menu is
				// closed; on the press that claims slot 25 below, the flag is still false here, so
				// that press opens the menu without dragging. Keeping the object's screen depth in
				// z makes ScreenToWorldPoint return a point at the object's depth, so the offset
				// and every later position share it.
				isMouseDrag = true;
				//クリックした物体の3次元座標から2次元座標へ変換
				screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
				//クリックした座標を3次元座標へ変換して物体の座標との差を調べる
				offset = target1.transform.position -
					gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// The menu opens only for the object named "movable26" and only when every slot
				// from 0 to 80 except 25 is clear; slot 25 itself is not tested here.
				if (target1.name == "movable26" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
				{
					// Clears all 81 slots before claiming 25, so exactly one slot is set
					// afterwards; every array indexed up to 80 here must hold at least 81 entries.
					for (int i = 0; i <= 80; i++)
					{
					gm.tempmovableBool[i] = false;
					}

					gm.tempmovableBool[25] = true;
					gm.EditMenu.SetActive (true);
					// Shows the level already stored for slot 25, before any drag changes it.
					gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[25];
					// Green matches the in-limits colour; the check near the end of Update
					// overwrites it every frame while slot 25 is claimed.
					gm.BusinessDevelopmentAnimU2D[0].color = new Color(0f, 1f, 0.09f);
					gm.BusinessDevelopmentAnimU2D[1].color = new Color(0f, 1f, 0.09f);
					gm.BusinessDevelopmentAnimU2D[2].color = new Color(0f, 1f, 0.09f);
					// While the menu is open, the exit control's child BoxCollider and the six
					// BGSUDSV and BGSBC pairs are turned off; the release branch turns the BGS
					// pairs back on.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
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
					// Clearing gm.testonce here lets the release branch re-enable the BGSUDSV and
					// BGSBC pairs; they stay off on any release while gm.testonce is true.
					gm.testonce = false;
					// Every activateCommonobjectsBC entry is turned off and entry 25 is then
					// turned back on, so after this only entry 25 is enabled.
					for (int i = 0; i <= 80; i++)
						gm.activateCommonobjectsBC[i].enabled = false;
					gm.activateCommonobjectsBC [25].enabled = true;
					// Same pattern for the numbered activateCommonobjects fields: all are disabled
					// except activateCommonobjects25.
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
					gm.activateCommonobjects25.enabled = true;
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
		
		if(Input.GetMouseButtonUp(0))
		{
            // Deactivating and reactivating gm.weedpacket in one frame makes Unity call OnDisable
            // and then OnEnable on its active components.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
 
			// With target1 cleared, the drag step has nothing to move until a later press sets a
			// new target.
			target1 = null;
			// Re-enables the six BGSUDSV and BGSBC pairs turned off when the menu opened, unless
			// gm.testonce is true.
			if(!gm.testonce){
			gm.BGSUDSV[0].enabled = true;
			gm.BGSBC [0].enabled = true;
			gm.BGSUDSV [1].enabled = true;
			gm.BGSBC [1].enabled = true;
			gm.BGSUDSV [2].enabled = true;
			gm.BGSBC [2].enabled = true;
			gm.BGSUDSV [3].enabled = true;
			gm.BGSBC [3].enabled = true;
			gm.BGSUDSV [4].enabled = true;
			gm.BGSBC [4].enabled = true;
			gm.BGSUDSV [5].enabled = true;
			gm.BGSBC [5].enabled = true;
			}

		}
		//Drag中であれば
		if(isMouseDrag == true)
		{
			//マウスの座標を取得
			Vector3 mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// マウスの座標をワールドに変換し、保存したoffset値を足す.
			Vector3 position = gm.mycamera.ScreenToWorldPoint(mousePos) + offset;
			
			//物体があったら
			if(target1 != null)
			{
				//物体の座標と移動先を補完する
				target1.transform.position = position;
				
				//ドラッグして移動したら値を保存
				if(gm.tempmovableBool[25] == true)
				{
					// Each drag frame the cursor is converted to world space at the saved screen
					// depth, the offset is added and the result becomes the object's position; the
					// resulting local position is stored in slot 25 of the X and Y arrays only
					// while slot 25 is claimed.
					gm.tempmovableX [25] = target1.transform.localPosition.x;
					gm.tempmovableY [25] = target1.transform.localPosition.y;
				}
                
                    // Same off-then-on cycle of gm.weedpacket as on release, repeated on every
                    // drag frame.
                    gm.weedpacket.SetActive(false);
                    gm.weedpacket.SetActive(true);
                
                //Layerの変更可能にする＋ドラッグ後の値を保存
                if (gm.activateCommonobjects[25].transform.localPosition.y > -1445)
                {
                    // Height bands read gm.activateCommonobjects[25], not target1. A match sets
                    // the depth of three BusinessDevelopmentAnimUW entries, the menu label and
                    // gm.tempmovableLY[25] to one level. Heights between -1445 and -1160 give
                    // level 7. Every comparison is strict, so a height exactly on a boundary, or
                    // outside -1445 to 295, matches no band.
                    if (gm.activateCommonobjects[25].transform.localPosition.y < -1160)
                    {
                        tempLayerValue = 7;
                        gm.BusinessDevelopmentAnimUW[0].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[1].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
                        gm.tempmovableLY [25] = tempLayerValue;
                    }
                }

                // Between -1160 and -870 gives 10; for example y = -1000 is above -1160 and below
                // -870.
                if (gm.activateCommonobjects[25].transform.localPosition.y > -1160)
                {
                    if (gm.activateCommonobjects[25].transform.localPosition.y < -870)
                    {
                        tempLayerValue = 10;
                        gm.BusinessDevelopmentAnimUW[0].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[1].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
                        gm.tempmovableLY [25] = tempLayerValue;
                    }
                }

                // Between -870 and -575 gives 15; for example y = -700 lands here.
                if (gm.activateCommonobjects[25].transform.localPosition.y > -870)
                {
                    if (gm.activateCommonobjects[25].transform.localPosition.y < -575)
                    {
                        tempLayerValue = 15;
                        gm.BusinessDevelopmentAnimUW[0].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[1].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
                        gm.tempmovableLY [25] = tempLayerValue;
                    }
                }
                
                // Between -575 and -280 gives 22.
                if (gm.activateCommonobjects[25].transform.localPosition.y > -575)
                {
                    if (gm.activateCommonobjects[25].transform.localPosition.y < -280)
                    {
                        tempLayerValue = 22;
                        gm.BusinessDevelopmentAnimUW[0].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[1].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
                        gm.tempmovableLY [25] = tempLayerValue;
                    }
                }
                
                // Between -280 and 2 gives 28; for example y = 0 is below 2.
                if (gm.activateCommonobjects[25].transform.localPosition.y > -280)
                {
                    if (gm.activateCommonobjects[25].transform.localPosition.y < 2)
                    {
                        tempLayerValue = 28;
                        gm.BusinessDevelopmentAnimUW[0].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[1].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
                        gm.tempmovableLY [25] = tempLayerValue;
                    }
                }
                
                // Between 2 and 295 gives 29; the upper edge equals yMax, and the lowest band's
                // lower edge equals yMin.
                if (gm.activateCommonobjects[25].transform.localPosition.y > 2)
                {
                    if (gm.activateCommonobjects[25].transform.localPosition.y < 295)
                    {
                        tempLayerValue = 29;
                        gm.BusinessDevelopmentAnimUW[0].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[1].depth = tempLayerValue;
                        gm.BusinessDevelopmentAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
                        gm.tempmovableLY [25] = tempLayerValue;
                    }
                }
			}
		}

		// Runs every frame while slot 25 is claimed, dragging or not, and tests this component's
		// own local position. The branches check x above xMax, x below xMin, y above yMax and y
		// below yMin in turn, and any one outside turns all three BusinessDevelopmentAnimU2D
		// entries red. For example x = 400 exceeds xMax = 330, so the result is red even with y in
		// range.
		if(gm.tempmovableBool[25] == true)
		{
		if(transform.localPosition.x > xMax)
		{
				gm.BusinessDevelopmentAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[2].color = new Color(1f, 0f, 0f);
		}
		else if(transform.localPosition.x < xMin)
		{
				gm.BusinessDevelopmentAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[2].color = new Color(1f, 0f, 0f);
		}
		else if(transform.localPosition.y > yMax)
		{
				gm.BusinessDevelopmentAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[2].color = new Color(1f, 0f, 0f);
		}
		else if(transform.localPosition.y < yMin)
		{
				gm.BusinessDevelopmentAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.BusinessDevelopmentAnimU2D[2].color = new Color(1f, 0f, 0f);
		}
		else
		{
				// Inside all four limits, including a position exactly on one, the entries get the
				// same green set when the menu opened.
				gm.BusinessDevelopmentAnimU2D[0].color = new Color(0f, 1f, 0.09f);
				gm.BusinessDevelopmentAnimU2D[1].color = new Color(0f, 1f, 0.09f);
				gm.BusinessDevelopmentAnimU2D[2].color = new Color(0f, 1f, 0.09f);
		}
		}
		
		
		// These release checks are not gated on slot 25 and test this component's own local
		// position, so any release while it lies beyond xMax, xMin, yMax or yMin calls
		// gm.EditMenuCloseClick.
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		
		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		
		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		
		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
	}
}
