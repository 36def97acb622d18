/*
 * Lets the player drag and select one placeable item through shared state on the scene's
 * GameManager, which it finds at start. In Update, a left press raycasts from the GameManager
 * camera. If slot 7 of tempmovableBool is already set, the press starts a drag. If the hit object
 * is "movable8" and no other slot is set, it takes the selection and opens the edit menu. While
 * dragging, the object follows the cursor, and its local height picks a depth that is pushed to
 * the AnimatorAnimUW widgets and shown on the menu label. Every frame the marker colours follow
 * the bounds check, and releasing outside the bounds closes the menu.
 */
using System;
using UnityEngine;

public class DragMove8 : MonoBehaviour
{
	/// <summary>
	/// Every other method reads through gm, so a GameManager must exist in the scene before the
	/// first Update runs.
	/// </summary>
	private void Start()
	{
		this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// On enable, a release of the left button in that frame clears any drag left over from before
	/// the component was disabled.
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
	/// Returns the GameObject of the first collider hit along the ray through the mouse position,
	/// or null when nothing is hit; hit is filled only on a hit.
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
	/// The steps run in a fixed order each frame: press handling, release handling, drag movement,
	/// marker colours, then the release-outside-bounds close.
	/// </summary>
	private void Update()
	{
		// Presses are ignored while the edit menu is active. Any collider hit by the ray becomes
		// target1, not only this item.
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit raycastHit;
			this.target1 = this.ReturnClickedObject(out raycastHit);
			if (this.target1 != null && !this.gm.EditMenu.activeSelf)
			{
				// The drag check runs before selection, so the tap that first selects the item
				// does not drag it. Slot 7 is still false at that moment, and dragging can only
				// start on a later press.
				if (this.gm.tempmovableBool[7])
				{
					this.isMouseDrag = true;
					// The target's screen-space depth is kept so later mouse positions can be
					// turned back into world points on the same plane.
					this.screenPosition = this.gm.mycamera.WorldToScreenPoint(this.target1.transform.position);
					// The offset keeps the grab point under the cursor. For example, if the item
					// is at world x 2 and the mouse maps to 1.5, the offset is 0.5, and moving the
					// mouse to 3 places the item at 3.5.
					this.offset = this.target1.transform.position - this.gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
				}
				// Selection is taken only when every slot from 0 to 80 except 7 is false. Slot 7
				// itself may already be true, in which case the setup below simply runs again.
				if (this.target1.name == "movable8" && !this.gm.tempmovableBool[1] && !this.gm.tempmovableBool[2] && !this.gm.tempmovableBool[3] && !this.gm.tempmovableBool[4] && !this.gm.tempmovableBool[5] && !this.gm.tempmovableBool[6] && !this.gm.tempmovableBool[0] && !this.gm.tempmovableBool[8] && !this.gm.tempmovableBool[9] && !this.gm.tempmovableBool[10] && !this.gm.tempmovableBool[11] && !this.gm.tempmovableBool[12] && !this.gm.tempmovableBool[13] && !this.gm.tempmovableBool[14] && !this.gm.tempmovableBool[15] && !this.gm.tempmovableBool[16] && !this.gm.tempmovableBool[17] && !this.gm.tempmovableBool[18] && !this.gm.tempmovableBool[19] && !this.gm.tempmovableBool[20] && !this.gm.tempmovableBool[21] && !this.gm.tempmovableBool[22] && !this.gm.tempmovableBool[23] && !this.gm.tempmovableBool[24] && !this.gm.tempmovableBool[25] && !this.gm.tempmovableBool[26] && !this.gm.tempmovableBool[27] && !this.gm.tempmovableBool[28] && !this.gm.tempmovableBool[29] && !this.gm.tempmovableBool[30] && !this.gm.tempmovableBool[31] && !this.gm.tempmovableBool[32] && !this.gm.tempmovableBool[33] && !this.gm.tempmovableBool[34] && !this.gm.tempmovableBool[35] && !this.gm.tempmovableBool[36] && !this.gm.tempmovableBool[37] && !this.gm.tempmovableBool[38] && !this.gm.tempmovableBool[39] && !this.gm.tempmovableBool[40] && !this.gm.tempmovableBool[41] && !this.gm.tempmovableBool[42] && !this.gm.tempmovableBool[43] && !this.gm.tempmovableBool[44] && !this.gm.tempmovableBool[45] && !this.gm.tempmovableBool[46] && !this.gm.tempmovableBool[47] && !this.gm.tempmovableBool[48] && !this.gm.tempmovableBool[49] && !this.gm.tempmovableBool[50] && !this.gm.tempmovableBool[51] && !this.gm.tempmovableBool[52] && !this.gm.tempmovableBool[53] && !this.gm.tempmovableBool[54] && !this.gm.tempmovableBool[55] && !this.gm.tempmovableBool[56] && !this.gm.tempmovableBool[57] && !this.gm.tempmovableBool[58] && !this.gm.tempmovableBool[59] && !this.gm.tempmovableBool[60] && !this.gm.tempmovableBool[61] && !this.gm.tempmovableBool[62] && !this.gm.tempmovableBool[63] && !this.gm.tempmovableBool[64] && !this.gm.tempmovableBool[65] && !this.gm.tempmovableBool[66] && !this.gm.tempmovableBool[67] && !this.gm.tempmovableBool[68] && !this.gm.tempmovableBool[69] && !this.gm.tempmovableBool[70] && !this.gm.tempmovableBool[71] && !this.gm.tempmovableBool[72] && !this.gm.tempmovableBool[73] && !this.gm.tempmovableBool[74] && !this.gm.tempmovableBool[75] && !this.gm.tempmovableBool[76] && !this.gm.tempmovableBool[77] && !this.gm.tempmovableBool[78] && !this.gm.tempmovableBool[79] && !this.gm.tempmovableBool[80])
				{
					// All 81 slots are cleared before slot 7 is set, so exactly one slot is
					// selected afterwards.
					for (int index = 0; index < 81; index++)
					{
						this.gm.tempmovableBool[index] = false;
					}
					this.gm.tempmovableBool[7] = true;
					this.gm.EditMenu.SetActive(true);
					// The label shows the level already stored for this item, not one worked out
					// from its current height.
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.gm.tempmovableLY[7];
					// The three markers start green, the same colour the bounds check below uses
					// for an in-bounds position.
					this.gm.AnimatorAnimU2D[0].color = new Color(0f, 1f, 0.09f);
					this.gm.AnimatorAnimU2D[1].color = new Color(0f, 1f, 0.09f);
					this.gm.AnimatorAnimU2D[2].color = new Color(0f, 1f, 0.09f);
					// The exit control and the six background pairs are switched off while this
					// item is selected. The release handling turns the background pairs back on
					// when testonce is false.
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
					// Clearing testonce makes the release that follows this selection re-enable
					// the background pairs.
					this.gm.testonce = false;
					// Every item's collider is disabled, and then this item's collider (index 7)
					// is turned back on, so only this item can be hit by later raycasts.
					for (int index2 = 0; index2 < 81; index2++)
					{
						this.gm.activateCommonobjectsBC[index2].enabled = false;
					}
					this.gm.activateCommonobjectsBC[7].enabled = true;
					// Only activateCommonobjects7 stays enabled; the other 80 numbered fields are
					// switched off.
					this.gm.activateCommonobjects0.enabled = false;
					this.gm.activateCommonobjects1.enabled = false;
					this.gm.activateCommonobjects2.enabled = false;
					this.gm.activateCommonobjects3.enabled = false;
					this.gm.activateCommonobjects4.enabled = false;
					this.gm.activateCommonobjects5.enabled = false;
					this.gm.activateCommonobjects6.enabled = false;
					this.gm.activateCommonobjects7.enabled = true;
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
		// On release the drag always ends and target1 is dropped, whether or not the item was
		// selected.
		if (Input.GetMouseButtonUp(0))
		{
			// Deactivating and then reactivating weedpacket fires OnDisable and OnEnable on its
			// components if it was active. The same pair runs on every dragged frame below.
			this.gm.weedpacket.SetActive(false);
			this.gm.weedpacket.SetActive(true);
			this.isMouseDrag = false;
			this.target1 = null;
			// When testonce is true, the background pairs stay in whatever state they were left.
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
		// isMouseDrag is set only by a press while slot 7 is true, and it is cleared on release or
		// by OnEnable.
		if (this.isMouseDrag)
		{
			Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
			// Mouse position at the saved depth, converted to world space and shifted by the grab
			// offset.
			Vector3 position2 = this.gm.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				// The position is set in world space, but the saved coordinates below are local,
				// relative to the item's parent.
				this.target1.transform.position = position2;
				// The coordinates are saved only while this item holds the selection.
				if (this.gm.tempmovableBool[7])
				{
					this.gm.tempmovableX[7] = this.target1.transform.localPosition.x;
					this.gm.tempmovableY[7] = this.target1.transform.localPosition.y;
				}
				this.gm.weedpacket.SetActive(false);
				this.gm.weedpacket.SetActive(true);
				// The depth band is read from activateCommonobjects[7], not from target1. The
				// bands use strict bounds, so a height exactly on an edge such as -585 or 290, or
				// at or beyond -870 and 860, matches no band and keeps the last depth. For
				// example, a height of 100 falls in the -5 to 290 band and gives depth 22.
				if ((double)this.gm.activateCommonobjects[7].transform.localPosition.y > -870.0 && (double)this.gm.activateCommonobjects[7].transform.localPosition.y < -585.0)
				{
					// Lowest band, from -870 to -585, gives depth 7.
					this.tempLayerValue = 7;
					this.gm.AnimatorAnimUW[0].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[1].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[2].depth = this.tempLayerValue;
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
					this.gm.tempmovableLY[7] = this.tempLayerValue;
				}
				if ((double)this.gm.activateCommonobjects[7].transform.localPosition.y > -585.0 && (double)this.gm.activateCommonobjects[7].transform.localPosition.y < -295.0)
				{
					// From -585 to -295 the depth is 10.
					this.tempLayerValue = 10;
					this.gm.AnimatorAnimUW[0].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[1].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[2].depth = this.tempLayerValue;
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
					this.gm.tempmovableLY[7] = this.tempLayerValue;
				}
				if ((double)this.gm.activateCommonobjects[7].transform.localPosition.y > -295.0 && (double)this.gm.activateCommonobjects[7].transform.localPosition.y < -5.0)
				{
					// From -295 to -5 the depth is 15.
					this.tempLayerValue = 15;
					this.gm.AnimatorAnimUW[0].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[1].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[2].depth = this.tempLayerValue;
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
					this.gm.tempmovableLY[7] = this.tempLayerValue;
				}
				if ((double)this.gm.activateCommonobjects[7].transform.localPosition.y > -5.0 && (double)this.gm.activateCommonobjects[7].transform.localPosition.y < 290.0)
				{
					// From -5 to 290 the depth is 22.
					this.tempLayerValue = 22;
					this.gm.AnimatorAnimUW[0].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[1].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[2].depth = this.tempLayerValue;
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
					this.gm.tempmovableLY[7] = this.tempLayerValue;
				}
				if ((double)this.gm.activateCommonobjects[7].transform.localPosition.y > 290.0 && (double)this.gm.activateCommonobjects[7].transform.localPosition.y < 575.0)
				{
					// From 290 to 575 the depth is 28.
					this.tempLayerValue = 28;
					this.gm.AnimatorAnimUW[0].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[1].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[2].depth = this.tempLayerValue;
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
					this.gm.tempmovableLY[7] = this.tempLayerValue;
				}
				if ((double)this.gm.activateCommonobjects[7].transform.localPosition.y > 575.0 && (double)this.gm.activateCommonobjects[7].transform.localPosition.y < 860.0)
				{
					// The top band, from 575 to 860, gives the highest depth, 29. Higher items are
					// drawn on a higher layer.
					this.tempLayerValue = 29;
					this.gm.AnimatorAnimUW[0].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[1].depth = this.tempLayerValue;
					this.gm.AnimatorAnimUW[2].depth = this.tempLayerValue;
					this.gm.editMenuLayerLabel.text = "レベル  : " + this.tempLayerValue;
					this.gm.tempmovableLY[7] = this.tempLayerValue;
				}
			}
		}
		// The bounds check uses this component's own local position, not target1. The markers turn
		// red on the first bound that is crossed and green otherwise. A value exactly on a bound,
		// such as x equal to 330, still counts as inside.
		if (this.gm.tempmovableBool[7])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				this.gm.AnimatorAnimU2D[0].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[1].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				this.gm.AnimatorAnimU2D[0].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[1].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				this.gm.AnimatorAnimU2D[0].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[1].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				this.gm.AnimatorAnimU2D[0].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[1].color = new Color(1f, 0f, 0f);
				this.gm.AnimatorAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else
			{
				this.gm.AnimatorAnimU2D[0].color = new Color(0f, 1f, 0.09f);
				this.gm.AnimatorAnimU2D[1].color = new Color(0f, 1f, 0.09f);
				this.gm.AnimatorAnimU2D[2].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Each bound is tested on its own. A release past a corner, such as x beyond xMax and y
		// beyond yMax, calls EditMenuCloseClick once per crossed bound in the same frame.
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
	/// The allowed area is in local units, the same space as the layer bands. yMin and yMax match
	/// the outer edges of the lowest and highest bands. These values can be changed in the
	/// Inspector.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 860f;

	public float yMin = -870f;

	/// <summary>
	/// Only its z is used, as the depth at which mouse positions are turned into world points.
	/// </summary>
	private Vector3 screenPosition;

	private Vector3 offset;

	/// <summary>
	/// The object hit by the last press. It is cleared on release, and it is the object moved while
	/// dragging.
	/// </summary>
	private GameObject target1;

	private GameManager gm;

	/// <summary>
	/// Set by a press while the item is selected and cleared on release, so a drag lasts for
	/// exactly one held press.
	/// </summary>
	public bool isMouseDrag;

	/// <summary>
	/// The most recently chosen depth. It is written to tempmovableLY[7], so it persists in the
	/// GameManager after the drag ends.
	/// </summary>
	private int tempLayerValue;
}
