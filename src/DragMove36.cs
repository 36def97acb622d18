/*
 * Lets the player select one placeable item in a layout scene and drag it with the pointer, using
 * a shared GameManager for the camera, the selection flags and the UI objects. A press casts a ray
 * from the camera. If the hit object is named movable36 and no slot is selected, slot 35 becomes
 * the selection, the edit menu opens and every other item's collider is turned off. While a drag
 * is active, the target follows the pointer, its position is saved to slot 35, and its drawing
 * depth is set from its height band. Each frame the selected item is tinted red or green against
 * the bound fields, and releasing outside them closes the edit menu.
 */
using System;
using UnityEngine;

/// <summary>
/// Drives the item stored at index 35 of the GameManager's per-item arrays, so every index 35 below
/// must stay in step with that slot.
/// </summary>
public class DragMove36 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the target when the press began; only its z, the distance from the
	/// camera, is reused, so the dragged item keeps its depth.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World-space gap between the target and the pointer at press time; each drag frame adds it
	/// back, so the item keeps the point where it was grabbed instead of jumping its centre to the
	/// pointer.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the last press; release clears it, and the drag step skips moving anything
	/// while it is null.
	/// </summary>
	private GameObject target1;

	/// <summary>
	/// Found once in Start; Update uses it on every frame, so a GameManager must exist in the scene
	/// before this component runs.
	/// </summary>
	private GameManager gm;

	public bool isMouseDrag;

	/// <summary>
	/// Depth chosen by the most recent height band; it keeps its last value on frames where no band
	/// matches.
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Bounds on this object's local position; yMin and yMax equal the lowest and highest band
	/// edges, -230 and 1450, and the x range is symmetric at 330.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 1450f;

	public float yMin = -230f;

	private void Start()
	{
		this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
	}

	private void OnEnable()
	{
		// When the object comes back on during the same frame the button is released, any drag
		// state left from before is dropped at once.
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
	}

	/// <summary>
	/// Casts a ray from the shared camera through the pointer and returns the object of the
	/// collider it hits, or null when nothing is hit; hit is always assigned because it is an out
	/// parameter.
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

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit raycastHit;
			this.target1 = this.ReturnClickedObject(out raycastHit);
			// Nothing starts while the edit menu is already open, so no other item can be picked
			// or dragged during editing.
			if (this.target1 != null && !this.gm.EditMenu.activeSelf)
			{
				// A drag starts on any hit object, not only this item, as long as slot 35 is
				// already the selection.
				if (this.gm.tempmovableBool[35])
				{
					this.isMouseDrag = true;
					this.screenPosition = this.gm.mycamera.WorldToScreenPoint(this.target1.transform.position);
					// Example: item at world (2,5,0) and pointer mapping to (1.5,4,0) at the same
					// depth give an offset of (0.5,1,0), so later frames place the item half a
					// unit right of and one unit above the pointer.
					this.offset = this.target1.transform.position - this.gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
				}
				// Selecting needs the tapped object to be this item and all 81 selection flags, 0
				// to 80, to be false, so only one item can be selected at a time.
				if (this.target1.name == "movable36" && !this.gm.tempmovableBool[1] && !this.gm.tempmovableBool[2] && !this.gm.tempmovableBool[3] && !this.gm.tempmovableBool[4] && !this.gm.tempmovableBool[5] && !this.gm.tempmovableBool[6] && !this.gm.tempmovableBool[7] && !this.gm.tempmovableBool[8] && !this.gm.tempmovableBool[9] && !this.gm.tempmovableBool[10] && !this.gm.tempmovableBool[11] && !this.gm.tempmovableBool[12] && !this.gm.tempmovableBool[13] && !this.gm.tempmovableBool[14] && !this.gm.tempmovableBool[15] && !this.gm.tempmovableBool[16] && !this.gm.tempmovableBool[17] && !this.gm.tempmovableBool[18] && !this.gm.tempmovableBool[19] && !this.gm.tempmovableBool[20] && !this.gm.tempmovableBool[21] && !this.gm.tempmovableBool[22] && !this.gm.tempmovableBool[23] && !this.gm.tempmovableBool[24] && !this.gm.tempmovableBool[25] && !this.gm.tempmovableBool[26] && !this.gm.tempmovableBool[27] && !this.gm.tempmovableBool[28] && !this.gm.tempmovableBool[29] && !this.gm.tempmovableBool[30] && !this.gm.tempmovableBool[31] && !this.gm.tempmovableBool[32] && !this.gm.tempmovableBool[33] && !this.gm.tempmovableBool[34] && !this.gm.tempmovableBool[0] && !this.gm.tempmovableBool[36] && !this.gm.tempmovableBool[37] && !this.gm.tempmovableBool[38] && !this.gm.tempmovableBool[39] && !this.gm.tempmovableBool[40] && !this.gm.tempmovableBool[41] && !this.gm.tempmovableBool[42] && !this.gm.tempmovableBool[43] && !this.gm.tempmovableBool[44] && !this.gm.tempmovableBool[45] && !this.gm.tempmovableBool[46] && !this.gm.tempmovableBool[47] && !this.gm.tempmovableBool[48] && !this.gm.tempmovableBool[49] && !this.gm.tempmovableBool[50] && !this.gm.tempmovableBool[51] && !this.gm.tempmovableBool[52] && !this.gm.tempmovableBool[53] && !this.gm.tempmovableBool[54] && !this.gm.tempmovableBool[55] && !this.gm.tempmovableBool[56] && !this.gm.tempmovableBool[57] && !this.gm.tempmovableBool[58] && !this.gm.tempmovableBool[59] && !this.gm.tempmovableBool[60] && !this.gm.tempmovableBool[61] && !this.gm.tempmovableBool[62] && !this.gm.tempmovableBool[63] && !this.gm.tempmovableBool[64] && !this.gm.tempmovableBool[65] && !this.gm.tempmovableBool[66] && !this.gm.tempmovableBool[67] && !this.gm.tempmovableBool[68] && !this.gm.tempmovableBool[69] && !this.gm.tempmovableBool[70] && !this.gm.tempmovableBool[71] && !this.gm.tempmovableBool[72] && !this.gm.tempmovableBool[73] && !this.gm.tempmovableBool[74] && !this.gm.tempmovableBool[75] && !this.gm.tempmovableBool[76] && !this.gm.tempmovableBool[77] && !this.gm.tempmovableBool[78] && !this.gm.tempmovableBool[79] && !this.gm.tempmovableBool[80])
				{
					// Clears every flag before marking slot 35, so the array must hold at least 81
					// entries.
					for (int i = 0; i < 81; i++)
					{
						this.gm.tempmovableBool[i] = false;
					}
					this.gm.tempmovableBool[35] = true;
					this.gm.EditMenu.SetActive(true);
					// Shows the item's stored layer value after the label prefix.
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.gm.tempmovableLY[35];
					// This green is the same in-bounds tint that the bounds check below restores.
					this.gm.activateCommonobjectsU2D[35].color = new Color(0f, 1f, 0.09f);
					// Turns off the layout exit control's collider so it can't be tapped while the
					// menu is open.
					this.gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// The six background pairs are switched off here and switched back on by the
					// release branch, which does so while testonce is false.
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
					// Clearing testonce lets the release branch re-enable the background objects
					// disabled just above.
					this.gm.testonce = false;
					// Turns off every item's collider and then re-enables only slot 35's, so later
					// raycasts can hit only this item.
					for (int j = 0; j < 81; j++)
					{
						this.gm.activateCommonobjectsBC[j].enabled = false;
					}
					this.gm.activateCommonobjectsBC[35].enabled = true;
					// Applies the same rule to the individually named fields: only the field for
					// 35 stays on.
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
					this.gm.activateCommonobjects35.enabled = true;
					this.gm.activateCommonobjects36.enabled = false;
					this.gm.activateCommonobjects37.enabled = false;
					this.gm.activateCommonobjects38.enabled = false;
					this.gm.activateCommonobjects39.enabled = false;
					this.gm.activateCommonobjects40.enabled = false;
					this.gm.activateCommonobjects41.enabled = false;
					this.gm.activateCommonobjects42.enabled = false;
					this.gm.activateCommonobjects43.enabled = false;
					this.gm.activateCommonobjects44.enabled = false;
					this.gm.activateCommonobjects45.enabled = false;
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
		// Release always ends the drag and drops the target, wherever the pointer is.
		if (Input.GetMouseButtonUp(0))
		{
			// Deactivating and then reactivating the object in one frame makes Unity call
			// OnDisable and then OnEnable on its components; the drag step repeats this on every
			// frame the item moves.
			this.gm.weedpacket.SetActive(false);
			this.gm.weedpacket.SetActive(true);
			this.isMouseDrag = false;
			this.target1 = null;
			// The background objects are re-enabled only while testonce is false.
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
			// Uses the depth captured at press time, so ScreenToWorldPoint returns a point in the
			// item's own plane.
			Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
			Vector3 position2 = this.gm.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				this.target1.transform.position = position2;
				// Saves the local x and y to slot 35 only while this item is the selection;
				// dragging another hit object moves it without saving.
				if (this.gm.tempmovableBool[35])
				{
					this.gm.tempmovableX[35] = this.target1.transform.localPosition.x;
					this.gm.tempmovableY[35] = this.target1.transform.localPosition.y;
				}
				this.gm.weedpacket.SetActive(false);
				this.gm.weedpacket.SetActive(true);
				// The depth bands read the local y of the slot 35 object, not of the dragged
				// target. Example: at y = 500 only the 350 to 640 band matches, so depth, label
				// and stored layer all become 15. The comparisons are strict, so a y exactly on an
				// edge such as 60, or outside -230 to 1450, matches no band and leaves all three
				// unchanged.
				if (this.gm.activateCommonobjects[35].transform.localPosition.y > -230f)
				{
					if (this.gm.activateCommonobjects[35].transform.localPosition.y < 60f)
					{
						// Higher positions get larger NGUI widget depths, 7, 10, 15, 22, 28 and 29
						// from bottom to top, so items placed higher are drawn above lower ones.
						this.tempLayerValue = 7;
						this.gm.activateCommonobjectsUW[35].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
						this.gm.tempmovableLY[35] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[35].transform.localPosition.y > 60f)
				{
					if (this.gm.activateCommonobjects[35].transform.localPosition.y < 350f)
					{
						this.tempLayerValue = 10;
						this.gm.activateCommonobjectsUW[35].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
						this.gm.tempmovableLY[35] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[35].transform.localPosition.y > 350f)
				{
					if (this.gm.activateCommonobjects[35].transform.localPosition.y < 640f)
					{
						this.tempLayerValue = 15;
						this.gm.activateCommonobjectsUW[35].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
						this.gm.tempmovableLY[35] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[35].transform.localPosition.y > 640f)
				{
					if (this.gm.activateCommonobjects[35].transform.localPosition.y < 935f)
					{
						this.tempLayerValue = 22;
						this.gm.activateCommonobjectsUW[35].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
						this.gm.tempmovableLY[35] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[35].transform.localPosition.y > 935f)
				{
					if (this.gm.activateCommonobjects[35].transform.localPosition.y < 1225f)
					{
						this.tempLayerValue = 28;
						this.gm.activateCommonobjectsUW[35].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
						this.gm.tempmovableLY[35] = this.tempLayerValue;
					}
				}
				if (this.gm.activateCommonobjects[35].transform.localPosition.y > 1225f)
				{
					if (this.gm.activateCommonobjects[35].transform.localPosition.y < 1450f)
					{
						this.tempLayerValue = 29;
						this.gm.activateCommonobjectsUW[35].depth = this.tempLayerValue;
						this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
						this.gm.tempmovableLY[35] = this.tempLayerValue;
					}
				}
			}
		}
		// The tint runs only while slot 35 is selected and checks this component's own transform;
		// the else-if chain stops at the first broken bound. Example: x = 400 exceeds xMax 330 and
		// turns red, while x exactly 330 passes and stays green.
		if (this.gm.tempmovableBool[35])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				this.gm.activateCommonobjectsU2D[35].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				this.gm.activateCommonobjectsU2D[35].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				this.gm.activateCommonobjectsU2D[35].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				this.gm.activateCommonobjectsU2D[35].color = new Color(1f, 0f, 0f);
			}
			else
			{
				this.gm.activateCommonobjectsU2D[35].color = new Color(0f, 1f, 0.09f);
			}
		}
		// These checks run on every release, whether or not slot 35 is selected. Each broken bound
		// calls EditMenuCloseClick separately, so releasing past a corner, such as x > 330 with y
		// > 1450, calls it twice in that frame.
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
}
