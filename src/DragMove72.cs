/*
 * Handles mouse input for the layout piece kept at slot 71 of the shared GameManager arrays. A
 * press raycasts from gm.mycamera and either starts a drag, when slot 71 is already flagged and
 * the edit menu is closed, or selects the slot when the hit object is "movable72" and no other
 * slot is flagged. Selecting opens the menu and turns off the other colliders. A release ends the
 * drag, and while dragging the piece follows the mouse and takes a depth from its height band.
 * Every frame also tints the piece by its bounds and closes the menu when it is released outside
 * them.
 */
using UnityEngine;

public class DragMove72 : MonoBehaviour
{

	/// <summary>
	/// Screen-space position of the grabbed object, taken at press time; only its z is reused, to
	/// keep the drag on the object's own depth plane.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the point under the cursor at press time. Adding it
	/// back keeps the grab point under the finger instead of snapping the object's pivot to it.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Bounds are compared against this component's own transform.localPosition, not the dragged
	/// target1, both for the red tint and for closing the menu on release.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 240;
	public float yMin = -1440;
	/// <summary>
	/// Object hit by the last press, which may be any collider, not only this piece. It is set to
	/// null on every release.
	/// </summary>
	GameObject target1;
	GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth band chosen while dragging. It keeps its value when the height falls between
	/// bands.
	/// </summary>
	int tempLayerValue;



	void Start()
	{
		// Every other method reads gm, so it has to be found here before the first Update.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	void OnEnable()
	{
		// GetMouseButtonUp is true only in the frame the button was released, so this clears drag
		// state only if the component is enabled in that exact frame.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}



	/// <summary>
	/// Returns the object whose collider is hit by a ray from gm.mycamera through the mouse
	/// position, or null with nothing hit; hit carries the raycast details back to the caller.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		} else {
			target = null;
		}
		return target;
	}



	void Update()
	{
		// The press branch runs before the release and drag branches, so a drag started here moves
		// the object in this same frame.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hitInfo;
			target1 = ReturnClickedObject (out hitInfo);
			if (target1 != null) {
				if (gm.EditMenu.activeSelf == false) {
					// A drag starts only for a slot that was already selected. The first tap on an
					// unselected piece only selects it below, because this check runs before the
					// selection code.
					if (gm.tempmovableBool [71]) {
						isMouseDrag = true;
						screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
						// Example: object at world (2, 3) and cursor mapping to (1.5, 3.2) on the
						// same z gives an offset of (0.5, -0.2), which is added to every later
						// cursor point.
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}



					// Selection needs the hit name "movable72" and every flag false except index
					// 71, which is left out of the check, so tapping the piece while it is already
					// selected passes too.
					if (target1.name == "movable72" && gm.tempmovableBool [1] == false && gm.tempmovableBool [2] == false && gm.tempmovableBool [3] == false && gm.tempmovableBool [4] == false && gm.tempmovableBool [5] == false && gm.tempmovableBool [6] == false && gm.tempmovableBool [7] == false && gm.tempmovableBool [8] == false && gm.tempmovableBool [9] == false && gm.tempmovableBool [10] == false && gm.tempmovableBool [11] == false && gm.tempmovableBool [12] == false && gm.tempmovableBool [13] == false && gm.tempmovableBool [14] == false && gm.tempmovableBool [15] == false && gm.tempmovableBool [16] == false && gm.tempmovableBool [17] == false && gm.tempmovableBool [18] == false && gm.tempmovableBool [19] == false && gm.tempmovableBool [20] == false && gm.tempmovableBool [21] == false && gm.tempmovableBool [22] == false && gm.tempmovableBool [23] == false && gm.tempmovableBool [24] == false && gm.tempmovableBool [25] == false && gm.tempmovableBool [26] == false && gm.tempmovableBool [27] == false && gm.tempmovableBool [28] == false && gm.tempmovableBool [29] == false && gm.tempmovableBool [30] == false && gm.tempmovableBool [31] == false && gm.tempmovableBool [32] == false && gm.tempmovableBool [33] == false && gm.tempmovableBool [34] == false && gm.tempmovableBool [35] == false && gm.tempmovableBool [36] == false && gm.tempmovableBool [37] == false && gm.tempmovableBool [38] == false && gm.tempmovableBool [39] == false && gm.tempmovableBool [40] == false && gm.tempmovableBool [41] == false && gm.tempmovableBool [42] == false && gm.tempmovableBool [43] == false && gm.tempmovableBool [44] == false && gm.tempmovableBool [45] == false && gm.tempmovableBool [46] == false && gm.tempmovableBool [47] == false && gm.tempmovableBool [48] == false && gm.tempmovableBool [49] == false && gm.tempmovableBool [50] == false && gm.tempmovableBool [51] == false && gm.tempmovableBool [52] == false && gm.tempmovableBool [53] == false && gm.tempmovableBool [54] == false && gm.tempmovableBool [55] == false && gm.tempmovableBool [56] == false && gm.tempmovableBool [57] == false && gm.tempmovableBool [58] == false && gm.tempmovableBool [59] == false && gm.tempmovableBool [60] == false && gm.tempmovableBool [61] == false && gm.tempmovableBool [62] == false && gm.tempmovableBool [63] == false && gm.tempmovableBool [64] == false && gm.tempmovableBool [65] == false && gm.tempmovableBool [66] == false && gm.tempmovableBool [67] == false && gm.tempmovableBool [68] == false && gm.tempmovableBool [69] == false && gm.tempmovableBool [70] == false && gm.tempmovableBool [0] == false && gm.tempmovableBool [72] == false && gm.tempmovableBool [73] == false && gm.tempmovableBool [74] == false && gm.tempmovableBool [75] == false && gm.tempmovableBool [76] == false && gm.tempmovableBool [77] == false && gm.tempmovableBool [78] == false && gm.tempmovableBool [79] == false && gm.tempmovableBool [80] == false) {
						// Clears all 81 flags and then sets 71, leaving slot 71 as the only
						// selected piece.
						for (int numbers = 0; numbers < 81; numbers++) {
							gm.tempmovableBool [numbers] = false;
						}
						gm.tempmovableBool [71] = true;

						gm.EditMenu.SetActive (true);
						// The label shows the level stored for slot 71 until a drag picks a new
						// band.
						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [71];
						// Green marks the selected piece as inside the bounds; the per-frame check
						// further down turns it red when it leaves them.
						gm.activateCommonobjectsU2D [71].color = new Color (0, 1, 0.09f);

						// The exit button's collider and the six background component pairs are
						// switched off while selecting. The pairs come back on the next release as
						// long as gm.testonce is still false.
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



						gm.testonce = false;
						// Turning every slot's collider off and then slot 71's back on means later
						// raycasts can only hit this piece among the 81 slots.
						for (int numbers = 0; numbers < 81; numbers++) {
							gm.activateCommonobjectsBC [numbers].enabled = false;
						}
						gm.activateCommonobjectsBC [71].enabled = true;
						// The same pattern is applied to the numbered fields: all are disabled
						// except activateCommonobjects71.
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
						gm.activateCommonobjects71.enabled = true;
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
		if (Input.GetMouseButtonUp(0))
		{
			// Deactivating and reactivating weedpacket in one frame makes Unity run its OnDisable
			// and OnEnable callbacks.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			// Because this runs before the drag block, isMouseDrag is already false on the release
			// frame, so the object is not moved then.
			isMouseDrag = false;
			target1 = null;
			if (gm.testonce == false) {
				gm.BGSUDSV [0].enabled = true;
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
		if (isMouseDrag)
		{
			Vector3 currentScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y,
			                                            screenPosition.z);

			// Maps the cursor back to world space at the saved depth, then adds the grab offset.
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenPosition) + offset;
			if (target1 != null)
			{
				target1.transform.position = currentPosition;
				// Stores the new local position in the slot 71 arrays only while slot 71 is the
				// selected one.
				if (gm.tempmovableBool [71]) {
					gm.tempmovableX [71] = target1.transform.localPosition.x;
					gm.tempmovableY [71] = target1.transform.localPosition.y;
				}


				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);
				// Height bands use strict bounds on activateCommonobjects[71]'s local y:
				// (-1440,-1150) gives 7, (-1150,-860) gives 10, (-860,-570) gives 15, (-570,-280)
				// gives 22, (-280,10) gives 28 and (10,240) gives 29. For example, y = -700 gives
				// depth 15.
				if (gm.activateCommonobjects [71].transform.localPosition.y > -1440) {
					if (gm.activateCommonobjects [71].transform.localPosition.y < -1150) {
						tempLayerValue = 7;
						gm.activateCommonobjectsUW [71].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [71] = tempLayerValue;
					}
				}
				// A y exactly on a boundary such as -1150 or 10, or outside -1440 to 240, matches
				// no band. In that case the depth, label and stored level keep their previous
				// values.
				if (gm.activateCommonobjects [71].transform.localPosition.y > -1150) {
					if (gm.activateCommonobjects [71].transform.localPosition.y < -860) {
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [71].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [71] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [71].transform.localPosition.y > -860) {
					if (gm.activateCommonobjects [71].transform.localPosition.y < -570) {
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [71].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [71] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [71].transform.localPosition.y > -570) {
					if (gm.activateCommonobjects [71].transform.localPosition.y < -280) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [71].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [71] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [71].transform.localPosition.y > -280) {
					if (gm.activateCommonobjects [71].transform.localPosition.y < 10) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [71].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [71] = tempLayerValue;
					}
				}
				// The highest band has the largest depth, so higher pieces are drawn over lower
				// ones.
				if (gm.activateCommonobjects [71].transform.localPosition.y > 10) {
					if (gm.activateCommonobjects [71].transform.localPosition.y < 240) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [71].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [71] = tempLayerValue;
					}
				}
			}
		}
		// The tint is refreshed every frame, but only while slot 71 is selected. Any single bound
		// crossed turns it red, and it goes green again once the piece is back inside all four.
		if (gm.tempmovableBool [71]) {
			if (transform.localPosition.x > xMax) {
				gm.activateCommonobjectsU2D [71].color = new Color (1, 0, 0);
			} else if (transform.localPosition.x < xMin) {
				gm.activateCommonobjectsU2D [71].color = new Color (1, 0, 0);
			} else if (transform.localPosition.y > yMax) {
				gm.activateCommonobjectsU2D [71].color = new Color (1, 0, 0);
			} else if (transform.localPosition.y < yMin) {
				gm.activateCommonobjectsU2D [71].color = new Color (1, 0, 0);
			} else {
				gm.activateCommonobjectsU2D [71].color = new Color (0, 1, 0.09f);
			}
		}
		// These four checks are independent and do not look at the selection flag. A release with
		// both x and y outside their bounds, for example x = 400 and y = 300, calls
		// EditMenuCloseClick twice in that frame.
		if (transform.localPosition.x > xMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
	}

}
