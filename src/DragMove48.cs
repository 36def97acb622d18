/*
 * Lets the player select item 47 by pressing on the object named movable48, then drag it with the
 * mouse while everything else is locked. A press raycasts through gm.mycamera. If the edit menu is
 * closed and no entry of gm.tempmovableBool is set, it marks index 47 as the only selected entry,
 * opens the menu and disables the other 80 entries and the six background entries. Dragging is
 * gated on that flag, which is tested before the selection code runs, so the selecting press
 * itself never starts a drag; a later press does. While dragging, each frame moves the hit object,
 * saves its local x and y into gm, and sets a depth from entry 47's height. Every frame with the
 * flag set, entry 47 is tinted red outside xMin..xMax and yMin..yMax, and a release there calls
 * gm.EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove48 : MonoBehaviour
{

		/// <summary>
		/// Screen-space position of the grabbed object at press time; only its z is reused, as the
		/// depth when turning later mouse positions back into world space.
		/// </summary>
		private Vector3  screenPosition;
		/// <summary>
		/// World-space gap between the object's position and the point under the cursor at press
		/// time, added back every frame so the object keeps the spot where it was grabbed instead
		/// of snapping its pivot to the cursor.
		/// </summary>
		private Vector3  offset;
		/// <summary>
		/// Whatever the raycast hit on the last press, or null; this is the object that gets moved,
		/// and it is not checked against entry 47 before a drag starts.
		/// </summary>
		private GameObject target1;
		private GameManager gm;
		/// <summary>
		/// Public, but every write to it is in this class: set on a qualifying press and cleared on
		/// release.
		/// </summary>
		public bool isMouseDrag;
		/// <summary>
		/// Last depth chosen from the height bands; it is only written and read inside the same
		/// band branch.
		/// </summary>
		private int tempLayerValue;
		/// <summary>
		/// Bounds in the object's local units, compared with this component's own transform rather
		/// than with target1, both for the red tint and for closing the menu on release.
		/// </summary>
		public float xMax = 330f;
		public float xMin = -330f;
		public float yMax = 845f;
		public float yMin = -880f;

		void Start ()
		{
			// The first GameManager found in the scene; every other method dereferences gm, so
			// they all depend on this lookup having succeeded.
			gm = (GameManager)FindObjectOfType(typeof(GameManager));
		}

		void OnEnable () {
				// Reads the release state of the current frame, so this clears drag state only if
				// the component is enabled during the frame in which the button comes up.
				if (Input.GetMouseButtonUp(0)) {
						isMouseDrag = false;
						target1 = null;
				}
		}
		  
		/// <summary>
		/// Returns the first collider hit by a ray from the camera through the mouse, or null when
		/// nothing is hit; hit is always assigned because Raycast has an out parameter.
		/// </summary>
		GameObject ReturnClickedObject (out RaycastHit hit)
		{
				GameObject target = null;
				Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
				
				// This overload has no distance argument, so the ray length is not limited; the
				// factor of 10 only scales the direction.
				if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
						target = hit.collider.gameObject;
				}
				
				return target;
		}

		void Update ()
		{
				// Press handling: a drag can start, or entry 47 can be selected, only when the ray
				// hits something and the edit menu is not already showing.
				if (Input.GetMouseButtonDown(0)) {
						RaycastHit hit;
						target1 = ReturnClickedObject (out hit);
						if (target1 != null) {
								if (!gm.EditMenu.activeSelf) {
										// Entry 47 must already be selected from an earlier press;
										// on the press that selects it, this flag is still false.
										if (gm.tempmovableBool [47]) {
												isMouseDrag = true;
												screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
												// Example: if the object is at world (2, 3) and the
												// cursor maps to (1.5, 3), offset is (0.5, 0), so
												// the object stays half a unit to the right of the
												// cursor while dragged.
												offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
										}
										// Selection requires the hit object's name to match and
										// all 81 flags other than 47 to be clear, so at most one
										// item can be selected at a time; if 47 is already set,
										// the later assignments just repeat the same state.
										if (target1.name == "movable48" &&
										    !gm.tempmovableBool [1] &&
										    !gm.tempmovableBool [2] &&
										    !gm.tempmovableBool [3] &&
										    !gm.tempmovableBool [4] &&
										    !gm.tempmovableBool [5] &&
										    !gm.tempmovableBool [6] &&
										    !gm.tempmovableBool [7] &&
										    !gm.tempmovableBool [8] &&
										    !gm.tempmovableBool [9] &&
										    !gm.tempmovableBool [10] &&
										    !gm.tempmovableBool [11] &&
										    !gm.tempmovableBool [12] &&
										    !gm.tempmovableBool [13] &&
										    !gm.tempmovableBool [14] &&
										    !gm.tempmovableBool [15] &&
										    !gm.tempmovableBool [16] &&
										    !gm.tempmovableBool [17] &&
										    !gm.tempmovableBool [18] &&
										    !gm.tempmovableBool [19] &&
										    !gm.tempmovableBool [20] &&
										    !gm.tempmovableBool [21] &&
										    !gm.tempmovableBool [22] &&
										    !gm.tempmovableBool [23] &&
										    !gm.tempmovableBool [24] &&
										    !gm.tempmovableBool [25] &&
										    !gm.tempmovableBool [26] &&
										    !gm.tempmovableBool [27] &&
										    !gm.tempmovableBool [28] &&
										    !gm.tempmovableBool [29] &&
										    !gm.tempmovableBool [30] &&
										    !gm.tempmovableBool [31] &&
										    !gm.tempmovableBool [32] &&
										    !gm.tempmovableBool [33] &&
										    !gm.tempmovableBool [34] &&
										    !gm.tempmovableBool [35] &&
										    !gm.tempmovableBool [36] &&
										    !gm.tempmovableBool [37] &&
										    !gm.tempmovableBool [38] &&
										    !gm.tempmovableBool [39] &&
										    !gm.tempmovableBool [40] &&
										    !gm.tempmovableBool [41] &&
										    !gm.tempmovableBool [42] &&
										    !gm.tempmovableBool [43] &&
										    !gm.tempmovableBool [44] &&
										    !gm.tempmovableBool [45] &&
										    !gm.tempmovableBool [46] &&
										    !gm.tempmovableBool [0] &&
										    !gm.tempmovableBool [48] &&
										    !gm.tempmovableBool [49] &&
										    !gm.tempmovableBool [50] &&
										    !gm.tempmovableBool [51] &&
										    !gm.tempmovableBool [52] &&
										    !gm.tempmovableBool [53] &&
										    !gm.tempmovableBool [54] &&
										    !gm.tempmovableBool [55] &&
										    !gm.tempmovableBool [56] &&
										    !gm.tempmovableBool [57] &&
										    !gm.tempmovableBool [58] &&
										    !gm.tempmovableBool [59] &&
										    !gm.tempmovableBool [60] &&
										    !gm.tempmovableBool [61] &&
										    !gm.tempmovableBool [62] &&
										    !gm.tempmovableBool [63] &&
										    !gm.tempmovableBool [64] &&
										    !gm.tempmovableBool [65] &&
										    !gm.tempmovableBool [66] &&
										    !gm.tempmovableBool [67] &&
										    !gm.tempmovableBool [68] &&
										    !gm.tempmovableBool [69] &&
										    !gm.tempmovableBool [70] &&
										    !gm.tempmovableBool [71] &&
										    !gm.tempmovableBool [72] &&
										    !gm.tempmovableBool [73] &&
										    !gm.tempmovableBool [74] &&
										    !gm.tempmovableBool [75] &&
										    !gm.tempmovableBool [76] &&
										    !gm.tempmovableBool [77] &&
										    !gm.tempmovableBool [78] &&
										    !gm.tempmovableBool [79] &&
										    !gm.tempmovableBool [80]) {
												// Clears every flag before setting 47, so exactly
												// one entry is set when the block ends.
												for (int i = 0; i < 81; i++) {
														gm.tempmovableBool [i] = false;
												}
												gm.tempmovableBool [47] = true;
												gm.EditMenu.SetActive (true);
												// The label shows the depth stored for entry 47
												// before any dragging.
												gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [47];
												// Green marks the selected item as inside bounds;
												// the bounds check further down may turn it red in
												// the same frame.
												gm.activateCommonobjectsU2D [47].color = new Color (0f, 1f, 0.09f);
												// Disables the collider under ExitLayout while the
												// item is selected.
												gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
												// Indices 0 to 5 are the six background entries;
												// these same pairs are turned back on by a release
												// while gm.testonce is false.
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
												// Setting testonce to false is what makes the next
												// release re-enable the background entries.
												gm.testonce = false;
												// Turns off the collider of every entry and then
												// turns only entry 47's back on, so later raycasts
												// can hit no other item.
												for (int i = 0; i < 81; i++) {
														gm.activateCommonobjectsBC [i].enabled = false;
												}
												gm.activateCommonobjectsBC [47].enabled = true;
												// Same pattern for the 81 numbered fields: all
												// disabled except activateCommonobjects47.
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
												gm.activateCommonobjects47.enabled = true;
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
				
				// Release handling runs every frame the button comes up, whether or not a drag was
				// active.
				if (Input.GetMouseButtonUp (0)) {
						// Toggling off and then on again makes weedpacket go through its disable
						// and enable calls once per release; the drag code does the same every
						// frame.
						gm.weedpacket.SetActive (false);
						gm.weedpacket.SetActive (true);
						isMouseDrag = false;
						target1 = null;
						// Restores the six background entry pairs switched off at selection.
						if (!gm.testonce) {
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
				
				// isMouseDrag stays true from the press until a release, so the object follows the
				// cursor every frame in between.
				if (isMouseDrag) {
						// Reuses the press-time screen z so the object stays at the same distance
						// from the camera during the whole drag.
						Vector3 currentScreenSpace = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
						Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint (currentScreenSpace) + offset;
						
						if (target1 != null) {
								target1.transform.position = currentPosition;
								// Stores local coordinates, not the world position just assigned,
								// and only while entry 47 is selected.
								if (gm.tempmovableBool [47]) {
										gm.tempmovableX [47] = target1.transform.localPosition.x;
										gm.tempmovableY [47] = target1.transform.localPosition.y;
								}

								gm.weedpacket.SetActive (false);
								gm.weedpacket.SetActive (true);
								// Height bands pick a depth from entry 47's local y: -880..-595
								// gives 7, -595..-300 gives 10, -300..-10 gives 15, -10..280 gives
								// 22, 280..565 gives 28, 565..845 gives 29.
								if (gm.activateCommonobjects [47].transform.localPosition.y > -880f) {
										if (gm.activateCommonobjects [47].transform.localPosition.y < -595f) {
												tempLayerValue = 7;

												gm.activateCommonobjectsUW [47].depth = tempLayerValue;
												gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
												gm.tempmovableLY [47] = tempLayerValue;
										}
								}
								// Example: at y = -400 only this band matches, so the depth, the
								// label and gm.tempmovableLY[47] all become 10.
								if (gm.activateCommonobjects [47].transform.localPosition.y > -595f) {
										if (gm.activateCommonobjects [47].transform.localPosition.y < -300f) {
												tempLayerValue = 10;

												gm.activateCommonobjectsUW [47].depth = tempLayerValue;
												gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
												gm.tempmovableLY [47] = tempLayerValue;
										}
								}
								if (gm.activateCommonobjects [47].transform.localPosition.y > -300f) {
										if (gm.activateCommonobjects [47].transform.localPosition.y < -10f) {
												tempLayerValue = 15;

												gm.activateCommonobjectsUW [47].depth = tempLayerValue;
												gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
												gm.tempmovableLY [47] = tempLayerValue;
										}
								}
								// The bounds are strict on both sides, so a y of exactly -10, or
								// any other edge value, matches no band and the previous depth is
								// kept.
								if (gm.activateCommonobjects [47].transform.localPosition.y > -10f) {
										if (gm.activateCommonobjects [47].transform.localPosition.y < 280f) {
												tempLayerValue = 22;

												gm.activateCommonobjectsUW [47].depth = tempLayerValue;
												gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
												gm.tempmovableLY [47] = tempLayerValue;
										}
								}
								if (gm.activateCommonobjects [47].transform.localPosition.y > 280f) {
										if (gm.activateCommonobjects [47].transform.localPosition.y < 565f) {
												tempLayerValue = 28;

												gm.activateCommonobjectsUW [47].depth = tempLayerValue;
												gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
												gm.tempmovableLY [47] = tempLayerValue;
										}
								}
								// Above 845 or below -880 no band matches, so the depth stays at
								// the last value set.
								if (gm.activateCommonobjects [47].transform.localPosition.y > 565f) {
										if (gm.activateCommonobjects [47].transform.localPosition.y < 845f) {
												tempLayerValue = 29;

												gm.activateCommonobjectsUW [47].depth = tempLayerValue;
												gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
												gm.tempmovableLY [47] = tempLayerValue;
										}
								}
						}
				}
				// Runs every frame while entry 47 is selected, dragging or not, so the tint always
				// reflects the current position.
				if (gm.tempmovableBool [47]) {
						// Any single bound that is crossed makes the item red; it turns green only
						// when all four checks pass.
						if (transform.localPosition.x > xMax) {
								gm.activateCommonobjectsU2D [47].color = new Color (1f, 0f, 0f);

						} else if (transform.localPosition.x < xMin) {
								gm.activateCommonobjectsU2D [47].color = new Color (1f, 0f, 0f);

						} else if (transform.localPosition.y > yMax) {
								gm.activateCommonobjectsU2D [47].color = new Color (1f, 0f, 0f);

						} else if (transform.localPosition.y < yMin) {
								gm.activateCommonobjectsU2D [47].color = new Color (1f, 0f, 0f);

						} else {
								gm.activateCommonobjectsU2D [47].color = new Color (0f, 1f, 0.09f);
						}
				}

				// A release with this transform outside the bounds closes the edit menu; each
				// crossed bound is its own check, so a corner position such as x > xMax and y >
				// yMax calls EditMenuCloseClick twice.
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
