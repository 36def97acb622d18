/*
 * Lets the player pick up and move the one scene item whose slot is 61 in the shared GameManager
 * arrays, while the other items stay locked. Update handles a press, the drag itself, the release
 * and a bounds check in that order every frame. A press with no item selected anywhere selects
 * slot 61, opens the edit menu and turns off the colliders of every other item and of the
 * backgrounds. Dragging moves the hit object, stores slot 61's local position and picks its depth
 * from the height band it sits in. Releasing outside the limits closes the menu through
 * GameManager.
 */
using UnityEngine;

public class DragMove62 : MonoBehaviour
{
	/// <summary>
	/// The four limits are local-position bounds for this component's own transform; they can be
	/// changed in the Inspector, and yMin and yMax match the lowest and highest depth bands below.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 600f;

	public float yMin = -1205f;

	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z is reused, so the drag
	/// keeps the object at the same distance from the camera.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World-space gap between the object and the point under the cursor. For example, with the
	/// object at x 2 and the cursor mapping to x 1.5, the offset is 0.5, so moving the cursor to x
	/// 3 puts the object at 3.5 and the grab point stays under the cursor.
	/// </summary>
	private Vector3 offset;

	private GameObject target1;

	private GameManager gm;

	public bool isMouseDrag;

	private int tempLayerValue;

	private void Start()
	{
		gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// This only clears the drag when the component is re-enabled in the same frame as a release.
	/// </summary>
	private void OnEnable()
	{
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Returns the object the cursor ray hits first, or null when nothing is hit; hit is filled in
	/// by Physics.Raycast.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			result = hit.collider.gameObject;
		}
		return result;
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// The press sets target1 to whatever was hit, so a drag that starts can move any
			// object the ray hit, not only movable62.
			target1 = ReturnClickedObject(out RaycastHit _);
			if (target1 != null && !gm.EditMenu.activeSelf)
			{
				// Dragging can start only when slot 61 is already selected and the edit menu is
				// closed. The selection step runs after this check, so the press that selects the
				// item does not also start a drag.
				if (gm.tempmovableBool[61])
				{
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection happens only if the hit object is named movable62 and no slot from 0
				// to 80 is flagged, including slot 61 itself. A second press therefore does
				// nothing while any item is selected.
				if (target1.name == "movable62" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[0] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
					// All 81 flags are cleared before slot 61 is set, so exactly one item is
					// marked as selected.
					for (int i = 0; i < 81; i++)
					{
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool[61] = true;
					gm.EditMenu.SetActive(true);
					// The menu label shows the depth value last stored for slot 61.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[61];
					// Green marks the item as selected and within bounds; the bounds check further
					// down switches it between this green and red.
					gm.activateCommonobjectsU2D[61].color = new Color(0f, 1f, 0.09f);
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
					// Clearing testonce lets the next release turn the background components back
					// on.
					gm.testonce = false;
					// Every item's collider is turned off and then only slot 61's is turned back
					// on, so later raycasts can hit only this item.
					for (int j = 0; j < 81; j++)
					{
						gm.activateCommonobjectsBC[j].enabled = false;
					}
					gm.activateCommonobjectsBC[61].enabled = true;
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
					gm.activateCommonobjects61.enabled = true;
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
			// Turning weedpacket off and on in the same frame runs its disable and enable
			// callbacks again.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;
			// The background components turned off at selection are turned back on here, unless
			// something else set testonce to true first.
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
			Vector3 vector = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// The cursor is projected at the grabbed object's original screen depth and the grab
			// offset is added, so the object follows the cursor without jumping.
			Vector3 position = gm.mycamera.ScreenToWorldPoint(vector) + offset;
			if (target1 != null)
			{
				target1.transform.position = position;
				// Local position is recorded only while slot 61 is the selected item.
				if (gm.tempmovableBool[61])
				{
					gm.tempmovableX[61] = target1.transform.localPosition.x;
					gm.tempmovableY[61] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				// Depth is chosen from six height bands of slot 61's local y, each with open
				// bounds, and a higher band gives a higher depth. For example, y = -500 falls in
				// -630 to -335 and gives depth 15. A y exactly on an edge such as -920, or outside
				// -1205 to 600, matches no band and keeps the previous depth. Each band writes the
				// widget depth, the menu label and the stored value, so all three stay the same.
				if (gm.activateCommonobjects[61].transform.localPosition.y > -1205f && gm.activateCommonobjects[61].transform.localPosition.y < -920f)
				{
					tempLayerValue = 7;
					gm.activateCommonobjectsUW[61].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[61] = tempLayerValue;
				}
				if (gm.activateCommonobjects[61].transform.localPosition.y > -920f && gm.activateCommonobjects[61].transform.localPosition.y < -630f)
				{
					tempLayerValue = 10;
					gm.activateCommonobjectsUW[61].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[61] = tempLayerValue;
				}
				if (gm.activateCommonobjects[61].transform.localPosition.y > -630f && gm.activateCommonobjects[61].transform.localPosition.y < -335f)
				{
					tempLayerValue = 15;
					gm.activateCommonobjectsUW[61].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[61] = tempLayerValue;
				}
				if (gm.activateCommonobjects[61].transform.localPosition.y > -335f && gm.activateCommonobjects[61].transform.localPosition.y < -45f)
				{
					tempLayerValue = 22;
					gm.activateCommonobjectsUW[61].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[61] = tempLayerValue;
				}
				if (gm.activateCommonobjects[61].transform.localPosition.y > -45f && gm.activateCommonobjects[61].transform.localPosition.y < 240f)
				{
					tempLayerValue = 28;
					gm.activateCommonobjectsUW[61].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[61] = tempLayerValue;
				}
				if (gm.activateCommonobjects[61].transform.localPosition.y > 240f && gm.activateCommonobjects[61].transform.localPosition.y < 600f)
				{
					tempLayerValue = 29;
					gm.activateCommonobjectsUW[61].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[61] = tempLayerValue;
				}
			}
		}
		if (gm.tempmovableBool[61])
		{
			// The bounds are read from this component's own transform, not from target1. The x
			// limits are checked before the y limits, and any one of them being exceeded turns the
			// item red.
			if (base.transform.localPosition.x > xMax)
			{
				gm.activateCommonobjectsU2D[61].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				gm.activateCommonobjectsU2D[61].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				gm.activateCommonobjectsU2D[61].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				gm.activateCommonobjectsU2D[61].color = new Color(1f, 0f, 0f);
			}
			else
			{
				gm.activateCommonobjectsU2D[61].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Each of the four checks is separate, so a release outside both an x and a y limit calls
		// EditMenuCloseClick twice in the same frame. This check runs whether or not slot 61 is
		// selected.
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
