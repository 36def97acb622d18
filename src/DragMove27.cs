/*
 * Lets the player select and drag the scene item that uses slot 26 of the shared GameManager
 * arrays, and keeps its edit menu in step. A press casts a ray from the GameManager camera; if it
 * hits the object named movable27 while no other slot is selected, slot 26 becomes the only
 * selected slot, the edit menu opens, and the colliders of other items and of the background are
 * turned off. While dragging, the object follows the pointer with its grab offset kept, its local
 * position goes into tempmovableX/Y[26], and its height picks a depth that is written to the menu
 * widgets and to tempmovableLY[26]. The menu tint shows whether the object is inside the
 * xMin..xMax and yMin..yMax bounds, and releasing outside them calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove27 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the object at the moment of the press; only its z is reused, so the
	/// pointer is projected back at the object's own camera depth while dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the pointer at the press, added back every drag frame
	/// so the object keeps the spot where it was grabbed instead of snapping its centre to the
	/// pointer.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Holds the last depth picked from the height bands; it changes only when a band matches.
	/// </summary>
	private int tempLayerValue;
	/// <summary>
	/// Allowed area in local coordinates, tested against this object's own localPosition both for
	/// the menu tint and for closing the menu on release. The comparisons are strict, so x = 330
	/// still counts as inside.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 295f;
	public float yMin = -1450f;

	void Start ()
	{
		gm = FindObjectOfType(typeof(GameManager)) as GameManager;//空のGMに参照させてる
	}

	/// <summary>
	/// If the component is enabled in the same frame the button is released, the drag state is
	/// cleared so that no earlier target keeps following the pointer.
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
	/// Casts a ray from gm.mycamera through the pointer and returns the hit collider's GameObject,
	/// or null when nothing is hit. hit1 is always assigned, as an out parameter must be.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit1)
	{
		GameObject target = null;
		
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit1)) {
			target = hit1.collider.gameObject;
		}
		return target;
	}

	void Update ()
	{
		// On a press, the object under the pointer becomes target1, and it is used later by the
		// drag step.
		if(Input.GetMouseButtonDown(0))//オブジェクトを触った時の処理
		{
			RaycastHit hit1;
			
			target1 = ReturnClickedObject(out hit1);
			
			if(target1 != null)
			{
				// Nothing happens while the edit menu is already open, so a press on the open menu
				// neither starts a drag nor changes the selection.
				if (!gm.EditMenu.activeSelf)
				{
					// A drag starts only if slot 26 was already flagged before this press. The
					// press that first sets the flag further down has already passed this check,
					// so that press only selects the item.
					if(gm.tempmovableBool[26])
					{
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
					
					// Selection needs the hit object to be named movable27 and every slot from 0
					// to 80 except 26 to be false. Index 26 is not tested, so tapping again while
					// this item is already selected still passes.
					if(target1.name == "movable27" &&
					   !gm.tempmovableBool[1] &&
					   !gm.tempmovableBool[2] &&
					   !gm.tempmovableBool[3] &&
					   !gm.tempmovableBool[4] &&
					   !gm.tempmovableBool[5] &&
					   !gm.tempmovableBool[6] &&
					   !gm.tempmovableBool[7] &&
					   !gm.tempmovableBool[8] &&
					   !gm.tempmovableBool[9] &&
					   !gm.tempmovableBool[10] &&
					   !gm.tempmovableBool[11] &&
					   !gm.tempmovableBool[12] &&
					   !gm.tempmovableBool[13] &&
					   !gm.tempmovableBool[14] &&
					   !gm.tempmovableBool[15] &&
					   !gm.tempmovableBool[16] &&
					   !gm.tempmovableBool[17] &&
					   !gm.tempmovableBool[18] &&
					   !gm.tempmovableBool[19] &&
					   !gm.tempmovableBool[20] &&
					   !gm.tempmovableBool[21] &&
					   !gm.tempmovableBool[22] &&
					   !gm.tempmovableBool[23] &&
					   !gm.tempmovableBool[24] &&
					   !gm.tempmovableBool[25] &&
					   !gm.tempmovableBool[0] &&
					   !gm.tempmovableBool[27] &&
					   !gm.tempmovableBool[28] &&
					   !gm.tempmovableBool[29] &&
					   !gm.tempmovableBool[30] &&
					   !gm.tempmovableBool[31] &&
					   !gm.tempmovableBool[32] &&
					   !gm.tempmovableBool[33] &&
					   !gm.tempmovableBool[34] &&
					   !gm.tempmovableBool[35] &&
					   !gm.tempmovableBool[36] &&
					   !gm.tempmovableBool[37] &&
					   !gm.tempmovableBool[38] &&
					   !gm.tempmovableBool[39] &&
					   !gm.tempmovableBool[40] &&
					   !gm.tempmovableBool[41] &&
					   !gm.tempmovableBool[42] &&
					   !gm.tempmovableBool[43] &&
					   !gm.tempmovableBool[44] &&
					   !gm.tempmovableBool[45] &&
					   !gm.tempmovableBool[46] &&
					   !gm.tempmovableBool[47] &&
					   !gm.tempmovableBool[48] &&
					   !gm.tempmovableBool[49] &&
					   !gm.tempmovableBool[50] &&
					   !gm.tempmovableBool[51] &&
					   !gm.tempmovableBool[52] &&
					   !gm.tempmovableBool[53] &&
					   !gm.tempmovableBool[54] &&
					   !gm.tempmovableBool[55] &&
					   !gm.tempmovableBool[56] &&
					   !gm.tempmovableBool[57] &&
					   !gm.tempmovableBool[58] &&
					   !gm.tempmovableBool[59] &&
					   !gm.tempmovableBool[60] &&
					   !gm.tempmovableBool[61] &&
					   !gm.tempmovableBool[62] &&
					   !gm.tempmovableBool[63] &&
					   !gm.tempmovableBool[64] &&
					   !gm.tempmovableBool[65] &&
					   !gm.tempmovableBool[66] &&
					   !gm.tempmovableBool[67] &&
					   !gm.tempmovableBool[68] &&
					   !gm.tempmovableBool[69] &&
					   !gm.tempmovableBool[70] &&
					   !gm.tempmovableBool[71] &&
					   !gm.tempmovableBool[72] &&
					   !gm.tempmovableBool[73] &&
					   !gm.tempmovableBool[74] &&
					   !gm.tempmovableBool[75] &&
					   !gm.tempmovableBool[76] &&
					   !gm.tempmovableBool[77] &&
					   !gm.tempmovableBool[78] &&
					   !gm.tempmovableBool[79] &&
					   !gm.tempmovableBool[80])
				{
					// All 81 flags are cleared before slot 26 is set, so slot 26 is the only
					// selected slot. The shared arrays must hold at least 81 entries.
					for(int y = 0; y < 81; y++)
					{
						gm.tempmovableBool[y] = false;
					}
					gm.tempmovableBool[26] = true;

					gm.EditMenu.SetActive(true);
					// The label shows the layer last stored for slot 26, not one worked out from
					// the current height.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[26];
					// Green is the in-bounds tint, the same colour the bounds check below uses
					// when the object is inside.
					gm.BrandManagerAnimU2D[0].color = new Color(0.0f,1.0f,0.09f);
					gm.BrandManagerAnimU2D[1].color = new Color(0.0f,1.0f,0.09f);
					gm.BrandManagerAnimU2D[2].color = new Color(0.0f,1.0f,0.09f);
					// The exit collider and the six BGS component pairs are turned off so that
					// presses do not reach them while the menu is open.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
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
					// Leaving testonce false is what lets the release handler turn the BGS
					// components back on.
					gm.testonce = false;
					// Every movable collider is disabled and then only slot 26 is re-enabled, so
					// raycasts can hit this item but no other movable item.
					for(int f = 0; f < 81; f++)
					{
						 gm.activateCommonobjectsBC[f].enabled = false;
					}
					gm.activateCommonobjectsBC[26].enabled = true;
					// The numbered fields follow the same rule: only number 26 stays enabled.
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
					gm.activateCommonobjects26.enabled = true;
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
	}

	// On release the drag ends. Turning weedpacket off and then on again runs the OnDisable and
	// OnEnable handlers of its components.
	if(Input.GetMouseButtonUp(0))
	{
		gm.weedpacket.SetActive(false);
		gm.weedpacket.SetActive(true);

		isMouseDrag = false;
		target1 = null;

		// The background components are restored only while testonce is still false, as it was
		// left by the selection step.
		if(gm.testonce == false)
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
			
	if(isMouseDrag)//ドラッグ中はFixedUpdateを呼ばないので、ここでif文
	{
		// The z value is the depth of the object at the press, so ScreenToWorldPoint returns a
		// point in that depth plane and not at the camera.
		Vector3 currentScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);//Inputはここだけ
		
		// Example: if the object was grabbed 20 units left of its centre, offset.x is +20, and the
		// new position stays 20 units right of the pointer.
		Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenPosition) + offset;
		
		if(target1 != null)//当たったオブジェクトが消えてしまったときバグるのを防ぐ
		{
			target1.transform.position = currentPosition;
			// Local coordinates are stored only while slot 26 is selected. The object itself moves
			// even when the flag is off.
			if(gm.tempmovableBool[26])
			{
				gm.tempmovableX[26] = target1.transform.localPosition.x;
				gm.tempmovableY[26] = target1.transform.localPosition.y;
			}

			// weedpacket is also toggled on every drag frame, not only on release.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);

			// The depth comes from the y of activateCommonobjects[26], not target1, using open
			// ranges: (-1450,-1160) gives 7, (-1160,-870) gives 10, (-870,-580) gives 15,
			// (-580,-285) gives 22, (-285,-5) gives 28, and (-5,295) gives 29. For example, y =
			// -1000 gives depth 10. A y exactly on a boundary, or outside -1450..295, matches no
			// range, so the depth, the label and tempmovableLY[26] keep their earlier values.
			if(gm.activateCommonobjects[26].transform.localPosition.y > -1450f)
			{
				if(gm.activateCommonobjects[26].transform.localPosition.y < -1160f)
				{
					tempLayerValue = 7;//カツ丼のレイヤーは無い
					gm.BrandManagerAnimUW[0].depth = tempLayerValue;
					gm.BrandManagerAnimUW[1].depth = tempLayerValue;
					gm.BrandManagerAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[26] = tempLayerValue;
				}
			}
			if(gm.activateCommonobjects[26].transform.localPosition.y > -1160f)
			{
				if(gm.activateCommonobjects[26].transform.localPosition.y < -870f)
				{
					tempLayerValue = 10;
					gm.BrandManagerAnimUW[0].depth = tempLayerValue;
					gm.BrandManagerAnimUW[1].depth = tempLayerValue;
					gm.BrandManagerAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[26] = tempLayerValue;
				}
			}
			if(gm.activateCommonobjects[26].transform.localPosition.y > -870f)
			{
				if(gm.activateCommonobjects[26].transform.localPosition.y < -580f)
				{
					tempLayerValue = 15;
					gm.BrandManagerAnimUW[0].depth = tempLayerValue;
					gm.BrandManagerAnimUW[1].depth = tempLayerValue;
					gm.BrandManagerAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[26] = tempLayerValue;
				}
			}
			if(gm.activateCommonobjects[26].transform.localPosition.y > -580f)
			{
				if(gm.activateCommonobjects[26].transform.localPosition.y < -285f)
				{
					tempLayerValue = 22;
					gm.BrandManagerAnimUW[0].depth = tempLayerValue;
					gm.BrandManagerAnimUW[1].depth = tempLayerValue;
					gm.BrandManagerAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[26] = tempLayerValue;
				}
			}
			if(gm.activateCommonobjects[26].transform.localPosition.y > -285f)
			{
				if(gm.activateCommonobjects[26].transform.localPosition.y < -5f)
				{
					tempLayerValue = 28;
					gm.BrandManagerAnimUW[0].depth = tempLayerValue;
					gm.BrandManagerAnimUW[1].depth = tempLayerValue;
					gm.BrandManagerAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[26] = tempLayerValue;
				}
			}
			if(gm.activateCommonobjects[26].transform.localPosition.y > -5f)
			{
				if(gm.activateCommonobjects[26].transform.localPosition.y < 295f)
				{
					tempLayerValue = 29;//tableとカゴ、手荷物置き場は同じレイヤーだけど、どうせtempmovableLYの値は格納するだけだから問題ない
					gm.BrandManagerAnimUW[0].depth = tempLayerValue;
					gm.BrandManagerAnimUW[1].depth = tempLayerValue;
					gm.BrandManagerAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[26] = tempLayerValue;
				}
			}
		}
	}
	// While slot 26 is selected, the tint is red if any bound is exceeded. x is tested before y,
	// but every failing branch sets the same red. Only a position inside all four bounds turns the
	// tint green.
	if(gm.tempmovableBool[26])
	{
		if(this.transform.localPosition.x > xMax)
		{
			gm.BrandManagerAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
		}
		else if(this.transform.localPosition.x < xMin)
		{
			gm.BrandManagerAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
		}
		else if(this.transform.localPosition.y > yMax)
		{
			gm.BrandManagerAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
		}
		else if(this.transform.localPosition.y < yMin)
		{
			gm.BrandManagerAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
			gm.BrandManagerAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
		}
		else
		{
			gm.BrandManagerAnimU2D[0].color = new Color(0.0f,1.0f,0.09f);
			gm.BrandManagerAnimU2D[1].color = new Color(0.0f,1.0f,0.09f);
			gm.BrandManagerAnimU2D[2].color = new Color(0.0f,1.0f,0.09f);
		}
	}
	// These release checks do not depend on the selection flag. Each bound is tested on its own,
	// so a release beyond both an x bound and a y bound calls EditMenuCloseClick twice in the same
	// frame.
	if(this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
	{
		gm.EditMenuCloseClick();
	}
	if(this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
	{
		gm.EditMenuCloseClick();
	}
	if(this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
	{
		gm.EditMenuCloseClick();
	}
	if(this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
	{
		gm.EditMenuCloseClick();
	}
}
}
