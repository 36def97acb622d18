/*
 * Lets the player tap, select and drag one layout item, writing its position and a height-based
 * drawing depth back into the GameManager's per-item arrays at slot 45. A press on the item named
 * "movable46" while nothing is selected marks slot 45 as selected, opens the edit menu and
 * disables the colliders of every other item and of the backgrounds. A later press, while slot 45
 * is still selected and the menu is closed, starts a drag that keeps the grab offset. Every frame
 * the item is tinted red outside the xMin/xMax/yMin/yMax box, and releasing it there calls
 * EditMenuCloseClick.
 */
using System;
using UnityEngine;

public class DragMove46 : MonoBehaviour
{
	/// <summary>
	/// Caches the scene's GameManager; every other method reads it, so a scene without one fails on
	/// the first input.
	/// </summary>
	private void Start()
	{
		this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// GetMouseButtonUp is true only in the frame the button was released, so this clears a drag
	/// that ended in the same frame the component was re-enabled.
	/// </summary>
	private void OnEnable()
	{
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
	}

	/// <summary>
	/// Returns the object under the pointer, as seen from the GameManager's camera, or null when
	/// the ray hits no collider; hit holds the hit details.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result = null;
		Ray ray = this.gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			result = hit.collider.gameObject;
		}
		return result;
	}

	/// <summary>
	/// Runs press, release, drag, tint and close handling in that order each frame, so a press and
	/// a release in one frame both apply.
	/// </summary>
	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit raycastHit;
			this.target1 = this.ReturnClickedObject(out raycastHit);
			if (this.target1 != null)
			{
				// Presses are ignored while the edit menu is open, so neither selection nor a new
				// drag starts then.
				if (!this.gm.EditMenu.activeSelf)
				{
					// Slot 45 must already be selected by an earlier press, so the press that
					// selects the item does not drag it. This branch does not check the hit
					// object's name, so any hit object is dragged.
					if (this.gm.tempmovableBool[45])
					{
						this.isMouseDrag = true;
						// The z of the item's screen position is its depth from the camera;
						// reusing it keeps the cursor mapped onto the item's plane.
						this.screenPosition = this.gm.mycamera.WorldToScreenPoint(this.target1.transform.position);
						// Stores the gap between the item and the cursor's world point. For
						// example, with the item at (2, 3) and the cursor at (2.5, 3), the offset
						// is (-0.5, 0) and the item stays half a unit left of the cursor.
						this.offset = this.target1.transform.position - this.gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
					}
					// Selection requires the name "movable46" and no flag set in 0–80, meaning no
					// item is selected yet; the array needs at least 81 entries.
					if (this.target1.name == "movable46" && !this.gm.tempmovableBool[1] && !this.gm.tempmovableBool[2] && !this.gm.tempmovableBool[3] && !this.gm.tempmovableBool[4] && !this.gm.tempmovableBool[5] && !this.gm.tempmovableBool[6] && !this.gm.tempmovableBool[7] && !this.gm.tempmovableBool[8] && !this.gm.tempmovableBool[9] && !this.gm.tempmovableBool[10] && !this.gm.tempmovableBool[11] && !this.gm.tempmovableBool[12] && !this.gm.tempmovableBool[13] && !this.gm.tempmovableBool[14] && !this.gm.tempmovableBool[15] && !this.gm.tempmovableBool[16] && !this.gm.tempmovableBool[17] && !this.gm.tempmovableBool[18] && !this.gm.tempmovableBool[19] && !this.gm.tempmovableBool[20] && !this.gm.tempmovableBool[21] && !this.gm.tempmovableBool[22] && !this.gm.tempmovableBool[23] && !this.gm.tempmovableBool[24] && !this.gm.tempmovableBool[25] && !this.gm.tempmovableBool[26] && !this.gm.tempmovableBool[27] && !this.gm.tempmovableBool[28] && !this.gm.tempmovableBool[29] && !this.gm.tempmovableBool[30] && !this.gm.tempmovableBool[31] && !this.gm.tempmovableBool[32] && !this.gm.tempmovableBool[33] && !this.gm.tempmovableBool[34] && !this.gm.tempmovableBool[35] && !this.gm.tempmovableBool[36] && !this.gm.tempmovableBool[37] && !this.gm.tempmovableBool[38] && !this.gm.tempmovableBool[39] && !this.gm.tempmovableBool[40] && !this.gm.tempmovableBool[41] && !this.gm.tempmovableBool[42] && !this.gm.tempmovableBool[43] && !this.gm.tempmovableBool[44] && !this.gm.tempmovableBool[0] && !this.gm.tempmovableBool[46] && !this.gm.tempmovableBool[47] && !this.gm.tempmovableBool[48] && !this.gm.tempmovableBool[49] && !this.gm.tempmovableBool[50] && !this.gm.tempmovableBool[51] && !this.gm.tempmovableBool[52] && !this.gm.tempmovableBool[53] && !this.gm.tempmovableBool[54] && !this.gm.tempmovableBool[55] && !this.gm.tempmovableBool[56] && !this.gm.tempmovableBool[57] && !this.gm.tempmovableBool[58] && !this.gm.tempmovableBool[59] && !this.gm.tempmovableBool[60] && !this.gm.tempmovableBool[61] && !this.gm.tempmovableBool[62] && !this.gm.tempmovableBool[63] && !this.gm.tempmovableBool[64] && !this.gm.tempmovableBool[65] && !this.gm.tempmovableBool[66] && !this.gm.tempmovableBool[67] && !this.gm.tempmovableBool[68] && !this.gm.tempmovableBool[69] && !this.gm.tempmovableBool[70] && !this.gm.tempmovableBool[71] && !this.gm.tempmovableBool[72] && !this.gm.tempmovableBool[73] && !this.gm.tempmovableBool[74] && !this.gm.tempmovableBool[75] && !this.gm.tempmovableBool[76] && !this.gm.tempmovableBool[77] && !this.gm.tempmovableBool[78] && !this.gm.tempmovableBool[79] && !this.gm.tempmovableBool[80])
					{
						// Clears all 81 flags before setting slot 45, so exactly one item is
						// marked as selected.
						for (int i = 0; i < 81; i++)
						{
							this.gm.tempmovableBool[i] = false;
						}
						this.gm.tempmovableBool[45] = true;
						this.gm.EditMenu.SetActive(true);
						// The label shows the layer value stored for slot 45, the same value the
						// drag code updates.
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.gm.tempmovableLY[45];
						// This green is also the in-bounds tint set further down.
						this.gm.activateCommonobjectsU2D[45].color = new Color(0f, 1f, 0.09f);
						// Turns off the exit control's collider and the six background pairs so
						// presses cannot reach them while editing. Only the background pairs are
						// turned back on at release.
						this.gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
						this.gm.BGSUDSV[0].enabled = false;
						this.gm.BGSBC[0].enabled = false;
						this.gm.BGSUDSV[1].enabled = false;
						this.gm.BGSBC[1].enabled = false;
						this.gm.BGSUDSV[2].enabled = false;
						this.gm.BGSBC[2].enabled = false;
						this.gm.BGSUDSV[3].enabled = false;
						this.gm.BGSBC[3].enabled = false;
						this.gm.BGSUDSV[4].enabled = false;
						this.gm.BGSBC[4].enabled = false;
						this.gm.BGSUDSV[5].enabled = false;
						this.gm.BGSBC[5].enabled = false;
						// Clearing testonce lets the release branch below re-enable the background
						// components.
						this.gm.testonce = false;
						// Disables every item's collider except slot 45, so later raycasts can hit
						// only this item.
						for (int j = 0; j < 81; j++)
						{
							this.gm.activateCommonobjectsBC[j].enabled = false;
						}
						this.gm.activateCommonobjectsBC[45].enabled = true;
						// Only the named component for item 45 stays enabled; the other 80 are
						// turned off.
						this.gm.activateCommonobjects0.enabled = false;
						this.gm.activateCommonobjects1.enabled = false;
						this.gm.activateCommonobjects2.enabled = false;
						this.gm.activateCommonobjects3.enabled = false;
						this.gm.activateCommonobjects4.enabled = false;
						this.gm.activateCommonobjects5.enabled = false;
						this.gm.activateCommonobjects6.enabled = false;
						this.gm.activateCommonobjects7.enabled = false;
						this.gm.activateCommonobjects8.enabled = false;
						this.gm.activateCommonobjects9.enabled = false;
						this.gm.activateCommonobjects10.enabled = false;
						this.gm.activateCommonobjects11.enabled = false;
						this.gm.activateCommonobjects12.enabled = false;
						this.gm.activateCommonobjects13.enabled = false;
						this.gm.activateCommonobjects14.enabled = false;
						this.gm.activateCommonobjects15.enabled = false;
						this.gm.activateCommonobjects16.enabled = false;
						this.gm.activateCommonobjects17.enabled = false;
						this.gm.activateCommonobjects18.enabled = false;
						this.gm.activateCommonobjects19.enabled = false;
						this.gm.activateCommonobjects20.enabled = false;
						this.gm.activateCommonobjects21.enabled = false;
						this.gm.activateCommonobjects22.enabled = false;
						this.gm.activateCommonobjects23.enabled = false;
						this.gm.activateCommonobjects24.enabled = false;
						this.gm.activateCommonobjects25.enabled = false;
						this.gm.activateCommonobjects26.enabled = false;
						this.gm.activateCommonobjects27.enabled = false;
						this.gm.activateCommonobjects28.enabled = false;
						this.gm.activateCommonobjects29.enabled = false;
						this.gm.activateCommonobjects30.enabled = false;
						this.gm.activateCommonobjects31.enabled = false;
						this.gm.activateCommonobjects32.enabled = false;
						this.gm.activateCommonobjects33.enabled = false;
						this.gm.activateCommonobjects34.enabled = false;
						this.gm.activateCommonobjects35.enabled = false;
						this.gm.activateCommonobjects36.enabled = false;
						this.gm.activateCommonobjects37.enabled = false;
						this.gm.activateCommonobjects38.enabled = false;
						this.gm.activateCommonobjects39.enabled = false;
						this.gm.activateCommonobjects40.enabled = false;
						this.gm.activateCommonobjects41.enabled = false;
						this.gm.activateCommonobjects42.enabled = false;
						this.gm.activateCommonobjects43.enabled = false;
						this.gm.activateCommonobjects44.enabled = false;
						this.gm.activateCommonobjects45.enabled = true;
						this.gm.activateCommonobjects46.enabled = false;
						this.gm.activateCommonobjects47.enabled = false;
						this.gm.activateCommonobjects48.enabled = false;
						this.gm.activateCommonobjects49.enabled = false;
						this.gm.activateCommonobjects50.enabled = false;
						this.gm.activateCommonobjects51.enabled = false;
						this.gm.activateCommonobjects52.enabled = false;
						this.gm.activateCommonobjects53.enabled = false;
						this.gm.activateCommonobjects54.enabled = false;
						this.gm.activateCommonobjects55.enabled = false;
						this.gm.activateCommonobjects56.enabled = false;
						this.gm.activateCommonobjects57.enabled = false;
						this.gm.activateCommonobjects58.enabled = false;
						this.gm.activateCommonobjects59.enabled = false;
						this.gm.activateCommonobjects60.enabled = false;
						this.gm.activateCommonobjects61.enabled = false;
						this.gm.activateCommonobjects62.enabled = false;
						this.gm.activateCommonobjects63.enabled = false;
						this.gm.activateCommonobjects64.enabled = false;
						this.gm.activateCommonobjects65.enabled = false;
						this.gm.activateCommonobjects66.enabled = false;
						this.gm.activateCommonobjects67.enabled = false;
						this.gm.activateCommonobjects68.enabled = false;
						this.gm.activateCommonobjects69.enabled = false;
						this.gm.activateCommonobjects70.enabled = false;
						this.gm.activateCommonobjects71.enabled = false;
						this.gm.activateCommonobjects72.enabled = false;
						this.gm.activateCommonobjects73.enabled = false;
						this.gm.activateCommonobjects74.enabled = false;
						this.gm.activateCommonobjects75.enabled = false;
						this.gm.activateCommonobjects76.enabled = false;
						this.gm.activateCommonobjects77.enabled = false;
						this.gm.activateCommonobjects78.enabled = false;
						this.gm.activateCommonobjects79.enabled = false;
						this.gm.activateCommonobjects80.enabled = false;
					}
				}
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			// Deactivating and then reactivating weedpacket runs its OnDisable and OnEnable
			// handlers on every release.
			this.gm.weedpacket.SetActive(false);
			this.gm.weedpacket.SetActive(true);
			// Releasing always ends the drag and drops the target, whether or not the item was in
			// bounds.
			this.isMouseDrag = false;
			this.target1 = null;
			if (!this.gm.testonce)
			{
				this.gm.BGSUDSV[0].enabled = true;
				this.gm.BGSBC[0].enabled = true;
				this.gm.BGSUDSV[1].enabled = true;
				this.gm.BGSBC[1].enabled = true;
				this.gm.BGSUDSV[2].enabled = true;
				this.gm.BGSBC[2].enabled = true;
				this.gm.BGSUDSV[3].enabled = true;
				this.gm.BGSBC[3].enabled = true;
				this.gm.BGSUDSV[4].enabled = true;
				this.gm.BGSBC[4].enabled = true;
				this.gm.BGSUDSV[5].enabled = true;
				this.gm.BGSBC[5].enabled = true;
			}
		}
		if (this.isMouseDrag)
		{
			// Projects the cursor onto the depth saved at press time and adds the grab offset.
			Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
			Vector3 position2 = this.gm.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				this.target1.transform.position = position2;
				// The stored X and Y are local coordinates, and they are written only while slot
				// 45 is selected.
				if (this.gm.tempmovableBool[45])
				{
					this.gm.tempmovableX[45] = this.target1.transform.localPosition.x;
					this.gm.tempmovableY[45] = this.target1.transform.localPosition.y;
				}
				// Toggled again on every dragged frame, not only on release.
				this.gm.weedpacket.SetActive(false);
				this.gm.weedpacket.SetActive(true);
				// Picks the depth from the item's local y, all bounds exclusive: (-585, -300)
				// gives 7, (-300, -10) gives 10, (-10, 285) gives 15, (285, 570) gives 22, (570,
				// 860) gives 28 and (860, 1130) gives 29. For example, y = 400 gives 22. A y
				// exactly on a boundary, or outside -585 to 1130, matches no band and leaves the
				// previous depth. Each match also updates the label and the stored layer value.
				if (this.gm.activateCommonobjects[45].transform.localPosition.y > -585f)
				{
					if (this.gm.activateCommonobjects[45].transform.localPosition.y < -300f)
					{
						this.tempLayerValue = 7;
						this.gm.activateCommonobjectsUW[45].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.tempLayerValue;
						this.gm.tempmovableLY[45] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[45].transform.localPosition.y > -300f)
				{
					if (this.gm.activateCommonobjects[45].transform.localPosition.y < -10f)
					{
						this.tempLayerValue = 10;
						this.gm.activateCommonobjectsUW[45].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.tempLayerValue;
						this.gm.tempmovableLY[45] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[45].transform.localPosition.y > -10f)
				{
					if (this.gm.activateCommonobjects[45].transform.localPosition.y < 285f)
					{
						this.tempLayerValue = 15;
						this.gm.activateCommonobjectsUW[45].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.tempLayerValue;
						this.gm.tempmovableLY[45] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[45].transform.localPosition.y > 285f)
				{
					if (this.gm.activateCommonobjects[45].transform.localPosition.y < 570f)
					{
						this.tempLayerValue = 22;
						this.gm.activateCommonobjectsUW[45].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.tempLayerValue;
						this.gm.tempmovableLY[45] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[45].transform.localPosition.y > 570f)
				{
					if (this.gm.activateCommonobjects[45].transform.localPosition.y < 860f)
					{
						this.tempLayerValue = 28;
						this.gm.activateCommonobjectsUW[45].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.tempLayerValue;
						this.gm.tempmovableLY[45] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[45].transform.localPosition.y > 860f)
				{
					if (this.gm.activateCommonobjects[45].transform.localPosition.y < 1130f)
					{
						this.tempLayerValue = 29;
						this.gm.activateCommonobjectsUW[45].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "\u30ec\u30d9\u30eb  : " + this.tempLayerValue;
						this.gm.tempmovableLY[45] = this.tempLayerValue;
					}
				}
			}
		}
		// Re-tints on every selected frame, so the colour follows the item while it moves; the
		// bounds are read from this component's own transform.
		if (this.gm.tempmovableBool[45])
		{
			// Any single axis out of range turns the item red; it is green only when x and y are
			// both inside the bounds.
			if (base.transform.localPosition.x > this.xMax)
			{
				this.gm.activateCommonobjectsU2D[45].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				this.gm.activateCommonobjectsU2D[45].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				this.gm.activateCommonobjectsU2D[45].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				this.gm.activateCommonobjectsU2D[45].color = new Color(1f, 0f, 0f);
			}
			else
			{
				this.gm.activateCommonobjectsU2D[45].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Closing needs the release frame and an out-of-bounds position. The four checks are
		// independent, so an item past two bounds, such as x > xMax and y > yMax, calls
		// EditMenuCloseClick twice in the same frame.
		if (base.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
		{
			this.gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
		{
			this.gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
		{
			this.gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
		{
			this.gm.EditMenuCloseClick();
		}
	}

	/// <summary>
	/// Screen-space position of the item at press time; only its z is used while dragging.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World-space offset from the cursor to the item, taken at press time and kept for the whole
	/// drag.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the last press; null between drags and whenever the press hit nothing.
	/// </summary>
	private GameObject target1;

	private GameManager gm;

	/// <summary>
	/// True from a press that starts a drag until the next release.
	/// </summary>
	public bool isMouseDrag;

	/// <summary>
	/// Allowed local-space box for the item; the defaults can be overridden in the Inspector. yMin
	/// and yMax match the outer edges of the depth bands.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 1130f;

	public float yMin = -585f;

	/// <summary>
	/// Last depth chosen by the bands; it keeps its value when no band matches.
	/// </summary>
	private int tempLayerValue;
}
