/*
 * Handles pointer input for placeable item slot 30 in a room editor, using state shared on a
 * GameManager found at start. A press on the object named movable31, while no item slot is flagged
 * and the edit menu is closed, flags slot 30, opens the edit menu and disables the colliders and
 * components of every other item. While slot 30 is flagged, a press starts a drag that keeps the
 * grab offset, stores the item's local position and picks a draw depth from its height. Every
 * frame the item is tinted green or red against the x and y bounds, and a release outside them
 * closes the edit menu.
 */
using System;
using UnityEngine;

public class DragMove31 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the dragged object when the press began; only its z (depth from the
	/// camera) is reused while dragging.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World-space gap between the object and the pointer at press time, so the object keeps its
	/// grab point instead of snapping its center to the pointer.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the last press; it is cleared on release, which ends the drag.
	/// </summary>
	private GameObject target1;

	private GameManager gm;

	public bool isMouseDrag;

	/// <summary>
	/// Last depth picked from the height bands; it is also written to the depth, the label and
	/// tempmovableLY[30].
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Allowed local-position rectangle for this object, checked every frame; outside it the item
	/// turns red and a release closes the edit menu.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 1500f;

	public float yMin = -270f;

	private void Start()
	{
		gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// A release on the same frame the component is enabled clears any drag state left from before.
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
	/// Casts a ray from the pointer through gm.mycamera and returns the first collider's object, or
	/// null when nothing is hit; hit is filled by the physics call.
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
		// The drag check comes before the selection block, so the press that first selects the
		// item only flags slot 30; dragging starts on a later press.
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			if (target1 != null && !gm.EditMenu.activeSelf)
			{
				// Once slot 30 is flagged, a press on any object the ray hits starts a drag,
				// because this test does not check the name.
				if (gm.tempmovableBool[30])
				{
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: object at world (2,3), pointer maps to (1.5,3.2), so offset is
					// (0.5,-0.2); when the pointer later maps to (4,1) the object is placed at
					// (4.5,0.8).
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection runs only when every slot from 0 to 80 except 30 is unflagged, so at
				// most one item is selected; slot 30 itself is not tested, so tapping it again
				// repeats this setup.
				if (target1.name == "movable31" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[0] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
					// Clears all 81 flags, then sets only slot 30, marking it as the selected item
					// for the rest of Update.
					for (int i = 0; i < 81; i++)
					{
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool[30] = true;
					gm.EditMenu.SetActive(true);
					// Shows the item's stored depth in the edit menu label.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[30];
					gm.activateCommonobjectsU2D[30].color = new Color(0f, 1f, 0.09f);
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
					// testonce set to false makes the next release re-enable the six background
					// pairs switched off here.
					gm.testonce = false;
					// All 81 item colliders are turned off, then slot 30's is turned back on, so
					// only this item can be hit while editing.
					for (int j = 0; j < 81; j++)
					{
						gm.activateCommonobjectsBC[j].enabled = false;
					}
					gm.activateCommonobjectsBC[30].enabled = true;
					// Each numbered field is switched off except number 30, leaving only this
					// item's component active.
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
					gm.activateCommonobjects30.enabled = true;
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
		if (Input.GetMouseButtonUp(0))
		{
			// Setting weedpacket inactive and then active again runs its disable and enable
			// callbacks on every release.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;
			// Restores the background components only after a selection has cleared testonce.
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
			// The pointer keeps the z captured at press time, so the object moves in a plane at a
			// constant distance from the camera.
			Vector3 vector = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 position = gm.mycamera.ScreenToWorldPoint(vector) + offset;
			if (target1 != null)
			{
				target1.transform.position = position;
				// Stores the new local x and y for slot 30 only while it is selected, so the saved
				// layout follows the drag.
				if (gm.tempmovableBool[30])
				{
					gm.tempmovableX[30] = target1.transform.localPosition.x;
					gm.tempmovableY[30] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				// Depth is chosen from the item's local height: (-270,10) gives 7, (10,305) gives
				// 10, (305,595) gives 15, (595,885) gives 22, (885,1175) gives 28, (1175,1500)
				// gives 29. Example: y = 400 falls in the third band, so the depth is 15. Bounds
				// are exclusive, so a height of exactly 10 or 305, or one outside -270 to 1500,
				// matches no band and the previous depth stays.
				if (gm.activateCommonobjects[30].transform.localPosition.y > -270f && gm.activateCommonobjects[30].transform.localPosition.y < 10f)
				{
					tempLayerValue = 7;
					gm.activateCommonobjectsUW[30].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[30] = tempLayerValue;
				}
				if (gm.activateCommonobjects[30].transform.localPosition.y > 10f && gm.activateCommonobjects[30].transform.localPosition.y < 305f)
				{
					tempLayerValue = 10;
					gm.activateCommonobjectsUW[30].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[30] = tempLayerValue;
				}
				if (gm.activateCommonobjects[30].transform.localPosition.y > 305f && gm.activateCommonobjects[30].transform.localPosition.y < 595f)
				{
					tempLayerValue = 15;
					gm.activateCommonobjectsUW[30].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[30] = tempLayerValue;
				}
				if (gm.activateCommonobjects[30].transform.localPosition.y > 595f && gm.activateCommonobjects[30].transform.localPosition.y < 885f)
				{
					tempLayerValue = 22;
					gm.activateCommonobjectsUW[30].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[30] = tempLayerValue;
				}
				if (gm.activateCommonobjects[30].transform.localPosition.y > 885f && gm.activateCommonobjects[30].transform.localPosition.y < 1175f)
				{
					tempLayerValue = 28;
					gm.activateCommonobjectsUW[30].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[30] = tempLayerValue;
				}
				if (gm.activateCommonobjects[30].transform.localPosition.y > 1175f && gm.activateCommonobjects[30].transform.localPosition.y < 1500f)
				{
					tempLayerValue = 29;
					gm.activateCommonobjectsUW[30].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[30] = tempLayerValue;
				}
			}
		}
		// The tint runs every frame while selected, not only while dragging; it is red if x or y
		// is past a bound, otherwise the same green set on selection.
		if (gm.tempmovableBool[30])
		{
			// Example with default bounds: local x of 350 exceeds xMax 330, so the item turns red,
			// and the checks below close the menu on release.
			if (base.transform.localPosition.x > xMax)
			{
				gm.activateCommonobjectsU2D[30].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				gm.activateCommonobjectsU2D[30].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				gm.activateCommonobjectsU2D[30].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				gm.activateCommonobjectsU2D[30].color = new Color(1f, 0f, 0f);
			}
			else
			{
				gm.activateCommonobjectsU2D[30].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Each bound is checked on its own, so an item past both an x and a y bound calls
		// EditMenuCloseClick twice in the same frame.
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
