/*
 * Lets one placeable item, slot 55 in the shared GameManager arrays, be selected and dragged in
 * the layout editor. A press on the object named movable56 while no other slot is flagged selects
 * it. Selecting flags slot 55, opens the edit menu, and disables the colliders and activators of
 * every other slot and the background. While dragging, Update moves the hit object, writes slot
 * 55's local x and y back to the GameManager, and picks a drawing depth from six height bands.
 * Every frame the item is tinted red outside the xMin..xMax, yMin..yMax box, and a release there
 * calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove56 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the grabbed object, taken at press; only its z is reused, so the
	/// dragged point stays at the same camera depth.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World offset from the mouse point to the object's pivot, so the object doesn't jump to the
	/// cursor. E.g. object at x=2 and mouse mapped to x=1.5 give offset 0.5, which is added to
	/// every later mouse point.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the last press's raycast, or null; cleared on every release.
	/// </summary>
	private GameObject target1;

	private GameManager gm;

	/// <summary>
	/// True from a press that starts a drag until the next release; Update moves target1 only while
	/// it is set.
	/// </summary>
	public bool isMouseDrag;

	/// <summary>
	/// Last depth band chosen; also copied to the layer label and to tempmovableLY[55].
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Allowed local-position box for this object; outside it the item is tinted red and a release
	/// closes the editor. yMin and yMax equal the outer edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 910f;

	public float yMin = -945f;

	private void Start()
	{
		// Update reads gm every frame without a null check, so a GameManager must be in the scene
		// when this starts.
		gm = (GameManager)Object.FindObjectOfType(typeof(GameManager));
	}

	private void OnEnable()
	{
		// GetMouseButtonUp is true only in the frame the button is released, so this reset happens
		// only when enabling coincides with a release.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Casts a ray from the GameManager camera through the mouse position and returns the first
	/// collider's object, or null on a miss.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject gameObject = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			gameObject = hit.collider.gameObject;
		}
		return gameObject;
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// Whatever collider is under the cursor is taken, not only this object; a miss leaves
			// target1 null and skips the rest of the press handling.
			target1 = ReturnClickedObject(out var _);
			// Nothing is picked up while the edit menu is already open.
			if (target1 != null && !gm.EditMenu.activeSelf)
			{
				// Dragging starts only if slot 55 was already selected before this press; the
				// selection block below runs after this check, so the first press only selects and
				// a later press drags.
				if (gm.tempmovableBool[55])
				{
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs this object's name and every other slot from 0 to 80 unselected,
				// so at most one item is selected at a time.
				if (target1.name == "movable56" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[0] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
					// Clears all 81 flags before setting slot 55, so the array holds a single
					// selected slot.
					for (int i = 0; i < 81; i++)
					{
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool[55] = true;
					gm.EditMenu.SetActive(value: true);
					// Label shows a fixed text prefix followed by the slot's stored layer value.
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + gm.tempmovableLY[55];
					// Green marks the item as selected and in bounds; the bounds check below can
					// replace it with red in the same frame.
					gm.activateCommonobjectsU2D[55].color = new Color(0f, 1f, 0.09f);
					// Exit button and background colliders are turned off so clicks can't reach
					// them while this item is selected.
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
					// With testonce false, every later release re-enables the background
					// components, unless something else sets it true first.
					gm.testonce = false;
					// Turns off every slot's collider, then re-enables slot 55's, so among the 81
					// items only this one stays hittable.
					for (int j = 0; j < 81; j++)
					{
						gm.activateCommonobjectsBC[j].enabled = false;
					}
					gm.activateCommonobjectsBC[55].enabled = true;
					// Same pattern on the individually named activators: only number 55 stays
					// enabled.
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
					gm.activateCommonobjects55.enabled = true;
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
		if (Input.GetMouseButtonUp(0))
		{
			// Deactivating and reactivating weedpacket in one frame runs its OnDisable and
			// OnEnable again; this also happens on every drag frame.
			gm.weedpacket.SetActive(value: false);
			gm.weedpacket.SetActive(value: true);
			// A release always ends the drag and drops the target, whatever was hit.
			isMouseDrag = false;
			target1 = null;
			// Undoes the background disabling done at selection.
			if (!gm.testonce)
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
		if (isMouseDrag)
		{
			// Uses the depth stored at press so the object stays in its plane as the mouse moves.
			Vector3 mousePoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 position = gm.mycamera.ScreenToWorldPoint(mousePoint) + offset;
			if (target1 != null)
			{
				target1.transform.position = position;
				// Position is saved in local coordinates, the same space the depth bands and
				// bounds checks use.
				if (gm.tempmovableBool[55])
				{
					gm.tempmovableX[55] = target1.transform.localPosition.x;
					gm.tempmovableY[55] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(value: false);
				gm.weedpacket.SetActive(value: true);
				// Six bands map slot 55's local y to a depth: -945 to -650 gives 7, up to -360
				// gives 10, up to -70 gives 15, up to 220 gives 22, up to 510 gives 28, up to 910
				// gives 29. Comparisons are strict, so y exactly on an edge such as -650, or
				// outside -945..910, matches no band and keeps the previous depth. E.g. y=100
				// gives 22.
				if (gm.activateCommonobjects[55].transform.localPosition.y > -945f && gm.activateCommonobjects[55].transform.localPosition.y < -650f)
				{
					tempLayerValue = 7;
					// Depth, label and saved layer are set together so the edit menu and the
					// stored layout agree.
					gm.activateCommonobjectsUW[55].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + tempLayerValue;
					gm.tempmovableLY[55] = tempLayerValue;
				}
				if (gm.activateCommonobjects[55].transform.localPosition.y > -650f && gm.activateCommonobjects[55].transform.localPosition.y < -360f)
				{
					tempLayerValue = 10;
					gm.activateCommonobjectsUW[55].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + tempLayerValue;
					gm.tempmovableLY[55] = tempLayerValue;
				}
				if (gm.activateCommonobjects[55].transform.localPosition.y > -360f && gm.activateCommonobjects[55].transform.localPosition.y < -70f)
				{
					tempLayerValue = 15;
					gm.activateCommonobjectsUW[55].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + tempLayerValue;
					gm.tempmovableLY[55] = tempLayerValue;
				}
				if (gm.activateCommonobjects[55].transform.localPosition.y > -70f && gm.activateCommonobjects[55].transform.localPosition.y < 220f)
				{
					tempLayerValue = 22;
					gm.activateCommonobjectsUW[55].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + tempLayerValue;
					gm.tempmovableLY[55] = tempLayerValue;
				}
				if (gm.activateCommonobjects[55].transform.localPosition.y > 220f && gm.activateCommonobjects[55].transform.localPosition.y < 510f)
				{
					tempLayerValue = 28;
					gm.activateCommonobjectsUW[55].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + tempLayerValue;
					gm.tempmovableLY[55] = tempLayerValue;
				}
				if (gm.activateCommonobjects[55].transform.localPosition.y > 510f && gm.activateCommonobjects[55].transform.localPosition.y < 910f)
				{
					tempLayerValue = 29;
					gm.activateCommonobjectsUW[55].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + tempLayerValue;
					gm.tempmovableLY[55] = tempLayerValue;
				}
			}
		}
		// Tint is rechecked every frame while slot 55 is selected, using this component's own
		// transform rather than target1.
		if (gm.tempmovableBool[55])
		{
			// Red if any axis is past its limit; otherwise back to the selection green.
			if (base.transform.localPosition.x > xMax)
			{
				gm.activateCommonobjectsU2D[55].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				gm.activateCommonobjectsU2D[55].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				gm.activateCommonobjectsU2D[55].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				gm.activateCommonobjectsU2D[55].color = new Color(1f, 0f, 0f);
			}
			else
			{
				gm.activateCommonobjectsU2D[55].color = new Color(0f, 1f, 0.09f);
			}
		}
		// A release with the item outside the box closes the edit menu; these checks don't require
		// slot 55 to be selected. Each axis is tested separately, so an item outside on two axes
		// triggers two close calls in that frame.
		if (base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
	}
}
