/*
 * Lets the player select and drag the one layout item whose saved state sits at index 21 of
 * GameManager's per-item arrays. Each frame Update reads the primary mouse button. A press on the
 * object named movable22, while no other item is flagged, selects it, opens the edit menu and
 * disables the other items' colliders; a later press starts a drag that keeps the grab offset.
 * While dragging, the item's local x and y and a drawing depth picked from its height band are
 * written back to GameManager. A release ends the drag, re-enables the background components and
 * closes the menu if the item lies outside the x/y limits.
 */
using UnityEngine;

public class DragMove22 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z, the depth from the
	/// camera, is reused so the mouse is projected onto the object's own depth plane.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the mouse point at press time, added back every drag
	/// frame so the object does not jump to centre on the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release, which clears it before the drag
	/// block runs in that frame.
	/// </summary>
	public bool isMouseDrag;
	private int tempLayerValue;

	/// <summary>
	/// Limits in local space, checked against this object's transform. Outside them the edit tint
	/// turns red, and a release there closes the menu. The default yMin and yMax equal the outer
	/// edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 1500f;
	public float yMin = -245f;

	private void Start ()
	{
		// Finds the scene's GameManager by type. Update dereferences gm on every frame, so one
		// must exist.
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}

	private void OnEnable ()
	{
		// Clears any leftover drag if the component is enabled on the same frame the button is
		// released.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
			
		}
	}
	
	/// <summary>
	/// Casts a ray from gm.mycamera through the mouse. It returns the hit collider's GameObject, or
	/// null when nothing is hit.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}

	private void Update ()
	{

		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			// A press only counts while the edit menu is closed. target1 keeps whatever was hit
			// even when this test fails.
			if (target1 != null && !gm.EditMenu.activeSelf)
			{

				// The drag starts only if item 21 is already flagged as selected. So the press
				// that selects it never drags, and any collider hit becomes the drag target, not
				// only movable22.
				if (gm.tempmovableBool [21])
				{
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// Example: object at world x 2, mouse projects to x 1.5, so offset x is 0.5;
					// moving the mouse to x 3 later places the object at x 3.5.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

				}

				// Selection needs the hit object's name to be movable22 and every flag from 0 to
				// 80 except 21 to be false. tempmovableBool must therefore hold at least 81
				// entries. Flag 21 itself is not tested, so pressing it again while selected
				// re-runs this block.
				if (target1.name == "movable22" && !gm.tempmovableBool [1] && !gm.tempmovableBool [2] && !gm.tempmovableBool [3] && !gm.tempmovableBool [4] && !gm.tempmovableBool [5] && !gm.tempmovableBool [6] && !gm.tempmovableBool [7] && !gm.tempmovableBool [8] && !gm.tempmovableBool [9] && !gm.tempmovableBool [10] && !gm.tempmovableBool [11] && !gm.tempmovableBool [12] && !gm.tempmovableBool [13] && !gm.tempmovableBool [14] && !gm.tempmovableBool [15] && !gm.tempmovableBool [16] && !gm.tempmovableBool [17] && !gm.tempmovableBool [18] && !gm.tempmovableBool [19] && !gm.tempmovableBool [20] && !gm.tempmovableBool [0] && !gm.tempmovableBool [22] && !gm.tempmovableBool [23] && !gm.tempmovableBool [24] && !gm.tempmovableBool [25] && !gm.tempmovableBool [26] && !gm.tempmovableBool [27] && !gm.tempmovableBool [28] && !gm.tempmovableBool [29] && !gm.tempmovableBool [30] && !gm.tempmovableBool [31] && !gm.tempmovableBool [32] && !gm.tempmovableBool [33] && !gm.tempmovableBool [34] && !gm.tempmovableBool [35] && !gm.tempmovableBool [36] && !gm.tempmovableBool [37] && !gm.tempmovableBool [38] && !gm.tempmovableBool [39] && !gm.tempmovableBool [40] && !gm.tempmovableBool [41] && !gm.tempmovableBool [42] && !gm.tempmovableBool [43] && !gm.tempmovableBool [44] && !gm.tempmovableBool [45] && !gm.tempmovableBool [46] && !gm.tempmovableBool [47] && !gm.tempmovableBool [48] && !gm.tempmovableBool [49] && !gm.tempmovableBool [50] && !gm.tempmovableBool [51] && !gm.tempmovableBool [52] && !gm.tempmovableBool [53] && !gm.tempmovableBool [54] && !gm.tempmovableBool [55] && !gm.tempmovableBool [56] && !gm.tempmovableBool [57] && !gm.tempmovableBool [58] && !gm.tempmovableBool [59] && !gm.tempmovableBool [60] && !gm.tempmovableBool [61] && !gm.tempmovableBool [62] && !gm.tempmovableBool [63] && !gm.tempmovableBool [64] && !gm.tempmovableBool [65] && !gm.tempmovableBool [66] && !gm.tempmovableBool [67] && !gm.tempmovableBool [68] && !gm.tempmovableBool [69] && !gm.tempmovableBool [70] && !gm.tempmovableBool [71] && !gm.tempmovableBool [72] && !gm.tempmovableBool [73] && !gm.tempmovableBool [74] && !gm.tempmovableBool [75] && !gm.tempmovableBool [76] && !gm.tempmovableBool [77] && !gm.tempmovableBool [78] && !gm.tempmovableBool [79] && !gm.tempmovableBool [80]) {
					// Clears all 81 flags before raising flag 21, so exactly one item ends up
					// selected.
					for (int i = 0; i < 81; i++) {
						gm.tempmovableBool [i] = false;
					}
					
					gm.tempmovableBool [21] = true;
					gm.EditMenu.SetActive (true);
					// The menu label shows the level last stored for item 21 before any drag
					// recomputes it.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[21];
					// Starts the three tinted widgets in green (the in-bounds colour). The bounds
					// check further down keeps them green or turns them red while flag 21 stays
					// set.
					gm.OperationsManagerAnimU2D [0].color = new Color (0, 1, 0.09f);
					gm.OperationsManagerAnimU2D [1].color = new Color (0, 1, 0.09f);
					gm.OperationsManagerAnimU2D [2].color = new Color (0, 1, 0.09f);
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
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
					// Cleared here so the next release re-enables the six background pairs
					// disabled above.
					gm.testonce = false;
					// Disables every item's collider, then re-enables only item 21's, so later
					// raycasts can hit this item but no other.
					for (int i = 0; i < 81; i++) {
						gm.activateCommonobjectsBC [i].enabled = false;
					}
					


					gm.activateCommonobjectsBC [21].enabled = true;
					// Disables each numbered activateCommonobjects field except 21, mirroring the
					// collider array above.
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
					gm.activateCommonobjects21.enabled = true;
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

		// Release ends any drag. The bounds checks at the end of Update also read this same
		// release.
		if (Input.GetMouseButtonUp (0)) { 
			// Deactivating and reactivating weedpacket makes Unity run OnDisable and then OnEnable
			// on its components.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null;
			


			// Runs on the first release after a selection, since selection sets testonce to false.
			// It re-enables the six BGSUDSV and BGSBC pairs disabled at selection.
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
		
		
		if (isMouseDrag) {
			// Projects the current mouse onto the depth recorded at press time, so the object
			// moves in a plane parallel to the screen.
			Vector3 currentPosition = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 newPosition = gm.mycamera.ScreenToWorldPoint (currentPosition) + offset;
			if (target1 != null) {
				// Position is set in world space, but the stored values are the resulting local x
				// and y. These are saved only while item 21 is the selected one.
				target1.transform.position = newPosition;
				if (gm.tempmovableBool [21]) {
					gm.tempmovableX [21] = target1.transform.localPosition.x;
					gm.tempmovableY [21] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);

				// Maps the local height of activateCommonobjects[21] to a depth through open
				// intervals. For example, y 500 falls in (335, 620) and gives 15. The same depth
				// goes to the three UW widgets, the menu label and tempmovableLY[21]. A y exactly
				// on an edge such as 45, or at or beyond -245 or 1500, matches no band, so the
				// last level stays.
				if (gm.activateCommonobjects [21].transform.localPosition.y > -245f) {
					if (gm.activateCommonobjects [21].transform.localPosition.y < 45f) {
						tempLayerValue = 7;
						gm.OperationsManagerAnimUW [0].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [1].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[21] = tempLayerValue;
					}
				}
				// y in (45, 335) gives depth 10.
				if (gm.activateCommonobjects [21].transform.localPosition.y > 45f) {
					if (gm.activateCommonobjects [21].transform.localPosition.y < 335f) {
						tempLayerValue = 10;
						gm.OperationsManagerAnimUW [0].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [1].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[21] = tempLayerValue;
					}
				}
				// y in (335, 620) gives depth 15.
				if (gm.activateCommonobjects [21].transform.localPosition.y > 335f) {
					if (gm.activateCommonobjects [21].transform.localPosition.y < 620f) {
						tempLayerValue = 15;
						gm.OperationsManagerAnimUW [0].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [1].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[21] = tempLayerValue;
					}
				}
				// y in (620, 920) gives depth 22.
				if (gm.activateCommonobjects [21].transform.localPosition.y > 620f) {
					if (gm.activateCommonobjects [21].transform.localPosition.y < 920f) {
						tempLayerValue = 22;
						gm.OperationsManagerAnimUW [0].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [1].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[21] = tempLayerValue;
					}
				}
				// y in (920, 1205) gives depth 28.
				if (gm.activateCommonobjects [21].transform.localPosition.y > 920f) {
					if (gm.activateCommonobjects [21].transform.localPosition.y < 1205f) {
						tempLayerValue = 28;
						gm.OperationsManagerAnimUW [0].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [1].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[21] = tempLayerValue;
					}
				}
				// y in (1205, 1500) gives depth 29.
				if (gm.activateCommonobjects [21].transform.localPosition.y > 1205f) {
					if (gm.activateCommonobjects [21].transform.localPosition.y < 1500f) {
						tempLayerValue = 29;
						gm.OperationsManagerAnimUW [0].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [1].depth = tempLayerValue;
						gm.OperationsManagerAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[21] = tempLayerValue;
					}
				}

			}

		}


		// Tints red when any one limit is exceeded, checked in order xMax, xMin, yMax, yMin, and
		// green otherwise. It runs every frame while item 21 is selected, whether or not it is
		// being dragged.
		if (gm.tempmovableBool [21]) {

			if (transform.localPosition.x > xMax) {
				gm.OperationsManagerAnimU2D [0].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [1].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [2].color = new Color (1, 0, 0);
				

			} else if (transform.localPosition.x < xMin) {
				gm.OperationsManagerAnimU2D [0].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [1].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [2].color = new Color (1, 0, 0);
				

			} else if (transform.localPosition.y > yMax) {
				gm.OperationsManagerAnimU2D [0].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [1].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [2].color = new Color (1, 0, 0);
				

			} else if (transform.localPosition.y < yMin) {
				gm.OperationsManagerAnimU2D [0].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [1].color = new Color (1, 0, 0);
				gm.OperationsManagerAnimU2D [2].color = new Color (1, 0, 0);
				

			} else {
				gm.OperationsManagerAnimU2D [0].color = new Color (0, 1, 0.09f);
				gm.OperationsManagerAnimU2D [1].color = new Color (0, 1, 0.09f);
				gm.OperationsManagerAnimU2D [2].color = new Color (0, 1, 0.09f);

			}
		}

		// These four checks run regardless of selection. Any release while this object is beyond a
		// limit calls EditMenuCloseClick, and a position beyond both an x and a y limit calls it
		// twice in that frame.
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)){
			
			gm.EditMenuCloseClick ();
			
		}

		// Same close-on-release rule for the left x limit.
		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)){

			gm.EditMenuCloseClick ();
			
		}
		
		// Same close-on-release rule for the top y limit.
		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)){

			gm.EditMenuCloseClick ();
			
		}
		
		// Same close-on-release rule for the bottom y limit.
		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)){

			gm.EditMenuCloseClick ();
			
		}

	}
}
