/*
 * Lets the player drag the item in slot 38 of the shared GameManager arrays, and keeps that
 * manager's edit state in step. Update runs in a fixed order each frame. A press raycasts for the
 * clicked object and may select slot 38. A release ends the drag and restores the background
 * components. An active drag moves the object and picks a depth band from its height. Last, a
 * bounds check tints the item and may close the edit menu on release. All shared state lives in
 * GameManager arrays indexed 0 to 80, so this component and its sibling items coordinate only
 * through those flags.
 */
using UnityEngine;

public class DragMove39 : MonoBehaviour {

	/// <summary>
	/// Screen-space position of the target at press time; only its z (distance from the camera) is
	/// reused while dragging, so the object keeps the same depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor point at press. It is added back each
	/// frame so the grabbed point stays under the cursor instead of the pivot snapping to it.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Local-space limits of the allowed area, tested against this component's own transform; the y
	/// limits match the outer edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 1490f;
	public float yMin = -265f;

	/// <summary>
	/// Object hit by the last press; it is cleared on release and checked for null before any move.
	/// </summary>
	GameObject target1;

	/// <summary>
	/// Found once in Start and used by every other method, so a GameManager must exist in the scene
	/// before the first Update.
	/// </summary>
	private GameManager gm;

	/// <summary>
	/// Set by a press that finds slot 38 already selected, cleared by the next release; it alone
	/// gates the move block.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last chosen depth band, which is also written to the label and to tempmovableLY[38].
	/// </summary>
	int tempLayerValue;


	void Start () {

		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	void OnEnable()
	{
		// If the component is re-enabled on the frame the button goes up, any pending drag is
		// dropped so it does not resume.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		// The ray comes from GameManager's camera, so all screen and world conversions in this
		// component share that one camera.
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);

		// No distance argument is given, so the cast has no length limit; the collider it hits is
		// returned, or null when nothing is hit.
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}

		return target;

	}

	void Update () {


		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit1;
			target1 = ReturnClickedObject(out hit1);

			if(target1 != null)
			{
				
				// Presses are ignored while the edit menu is open, so nothing can be picked or
				// re-selected until it closes.
				if(!gm.EditMenu.activeSelf)
				{
				// Dragging needs slot 38 to be selected from an earlier press with the menu closed
				// again. On the first press the flag is still false here, because it is set
				// further down, so that press selects without dragging.
				if (gm.tempmovableBool[38])
					{
					
					isMouseDrag = true;
					// Example: object at world (0,2,0) with the cursor mapping to (0.5,1,0) gives
					// offset (-0.5,1,0), and that spacing holds for the whole drag.
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
				}
					

					if (target1.name == "movable39")
					{
					// Selection proceeds only when no other slot (every index 0 to 80 except 38)
					// is flagged, so at most one item is in edit at a time; slot 38 itself may
					// already be set.
					if(!gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7]
						&& !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10]&& !gm.tempmovableBool[11]&& !gm.tempmovableBool[12]&& !gm.tempmovableBool[13]&& !gm.tempmovableBool[14]
						&& !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17]&& !gm.tempmovableBool[18]&& !gm.tempmovableBool[19]&& !gm.tempmovableBool[20]&& !gm.tempmovableBool[21]
						&& !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24]&& !gm.tempmovableBool[25]&& !gm.tempmovableBool[26]&& !gm.tempmovableBool[27]&& !gm.tempmovableBool[28]
						&& !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31]&& !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35]
						&& !gm.tempmovableBool[36] &&!gm.tempmovableBool[37] && !gm.tempmovableBool[0] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42]
						&& !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49]
						&& !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54]&& !gm.tempmovableBool[55]&& !gm.tempmovableBool[56]
						&& !gm.tempmovableBool[57] && !gm.tempmovableBool[58]&& !gm.tempmovableBool[59] && !gm.tempmovableBool[60]&& !gm.tempmovableBool[61]&& !gm.tempmovableBool[62]&& !gm.tempmovableBool[63]
						&& !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66]&& !gm.tempmovableBool[67]&& !gm.tempmovableBool[68]&& !gm.tempmovableBool[69]&& !gm.tempmovableBool[70]
						&& !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73]&& !gm.tempmovableBool[74]&& !gm.tempmovableBool[75]&& !gm.tempmovableBool[76]&& !gm.tempmovableBool[77]
						&& !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
					{
						

					// All 81 flags are cleared before slot 38 is raised, so the arrays must hold
					// at least 81 entries.
					for (int i = 0; i < 81; i++) 
						{
							gm.tempmovableBool [i] = false;
						}

					gm.tempmovableBool[38]=true;

						gm.EditMenu.SetActive (true);

						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [38];
						// Green marks the newly selected item as inside the area; the bounds check
						// at the end of Update switches it between this and red.
						gm.activateCommonobjectsU2D [38].color = new Color (0, 1, 0.09f);

						// While editing, the exit collider and the six background pairs are
						// disabled so presses do not reach them. The release branch turns the
						// pairs back on while testonce stays false.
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

						// Cleared here so that the next release re-enables the background
						// components.
						gm.testonce = false;

						// Every item's collider is turned off and then only slot 38's is turned
						// back on, so later raycasts can hit only this item among the placeables.
						for (int i = 0; i < 81; i++) 
						{
							gm.activateCommonobjectsBC [i].enabled = false;
						}


						gm.activateCommonobjectsBC [38].enabled = true;
						// Of the individually named components, only number 38 stays enabled.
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
						gm.activateCommonobjects38.enabled = true;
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


	}

	if(Input.GetMouseButtonUp(0))
	{
		// Turning weedpacket off and on makes Unity run its OnDisable and OnEnable callbacks
		// again; the same toggle also runs every frame during a drag.
		gm.weedpacket.SetActive (false);
		gm.weedpacket.SetActive (true);
		// The drag is cleared here, before the move block, so the object does not move on the
		// release frame.
		isMouseDrag = false;
		target1 = null;

			if (!gm.testonce) 
			{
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

	if(isMouseDrag)
		{
			var curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);		
			// The cursor is projected at the press-time depth, and the stored offset is added
			// back.
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint (curScreenPoint) + offset;
			if (target1 != null) {
				target1.transform.position = currentPosition;

				// Only the selected item records its position. The move is applied in world space,
				// but the stored X and Y are read back as local coordinates.
				if (gm.tempmovableBool [38]) {
					gm.tempmovableX [38] = target1.transform.localPosition.x;
					gm.tempmovableY [38] = target1.transform.localPosition.y;

				}


				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);

// Depth bands follow the local height of slot 38's object, with strict bounds: (-265,25) gives 7,
// (25,315) 10, (315,610) 15, (610,895) 22, (895,1185) 28, (1185,1490) 29. Example: y = 400 falls
// in (315,610), so it gets 15. At an exact edge such as 25, or outside -265 to 1490, no band
// matches and the previous value stays.
if (gm.activateCommonobjects [38].transform.localPosition.y > -265) {
if (gm.activateCommonobjects [38].transform.localPosition.y < 25) {

		tempLayerValue = 7;
		// The same value goes to the draw depth, the label text and the saved layer, so all three
		// agree.
		gm.activateCommonobjectsUW [38].depth = tempLayerValue;
		gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

					gm.tempmovableLY [38] = tempLayerValue;


				
}
}

if (gm.activateCommonobjects [38].transform.localPosition.y > 25) {
if (gm.activateCommonobjects [38].transform.localPosition.y < 315) {

		tempLayerValue = 10;
		gm.activateCommonobjectsUW [38].depth = tempLayerValue;
		gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

					gm.tempmovableLY [38] = tempLayerValue;


				
}
}

if (gm.activateCommonobjects [38].transform.localPosition.y > 315) {
if (gm.activateCommonobjects [38].transform.localPosition.y < 610) {

		tempLayerValue = 15;
		gm.activateCommonobjectsUW [38].depth = tempLayerValue;
		gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

gm.tempmovableLY [38] = tempLayerValue;


}
}

if (gm.activateCommonobjects [38].transform.localPosition.y > 610) {
if (gm.activateCommonobjects [38].transform.localPosition.y < 895) {

		tempLayerValue = 22;
		gm.activateCommonobjectsUW [38].depth = tempLayerValue;
		gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

gm.tempmovableLY [38] = tempLayerValue;


}
}

if (gm.activateCommonobjects [38].transform.localPosition.y > 895) {
if (gm.activateCommonobjects [38].transform.localPosition.y < 1185) {

		tempLayerValue = 28;
		gm.activateCommonobjectsUW [38].depth = tempLayerValue;
		gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

gm.tempmovableLY [38] = tempLayerValue;


}
}

if (gm.activateCommonobjects [38].transform.localPosition.y > 1185) {
if (gm.activateCommonobjects [38].transform.localPosition.y < 1490) {

		tempLayerValue = 29;
		gm.activateCommonobjectsUW [38].depth = tempLayerValue;
		gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

gm.tempmovableLY [38] = tempLayerValue;


}
}
}
		}



	// The tint changes only while slot 38 is selected: red if this transform lies beyond any
	// limit, green otherwise. Example: x = 340 exceeds xMax 330 and turns red, while x = 330
	// exactly stays green because the tests are strict.
	if (gm.tempmovableBool [38]) {
		if (transform.localPosition.x > xMax) {
			
			gm.activateCommonobjectsU2D [38].color = new Color (1, 0, 0);



		} else {
		if (transform.localPosition.x < xMin) {

				gm.activateCommonobjectsU2D [38].color = new Color (1, 0, 0);


		} else {
						if (transform.localPosition.y > yMax) {

				gm.activateCommonobjectsU2D [38].color = new Color (1, 0, 0);


						} else {
								if (transform.localPosition.y < yMin) {

										gm.activateCommonobjectsU2D [38].color = new Color (1, 0, 0);


										} else {
		gm.activateCommonobjectsU2D [38].color = new Color (0, 1, 0.09f);

}
}
}
}
}


						// These release checks sit outside the selection test, so they run whether
						// or not slot 38 is flagged. Each limit is tested separately, so a release
						// past a corner, such as x > xMax and y > yMax, calls EditMenuCloseClick
						// once for each limit exceeded.
						if (transform.localPosition.x > xMax) {

							if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();

			}
		}

		if (transform.localPosition.x < xMin) {

							if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();

			}
		}

		if (transform.localPosition.y > yMax) {

							if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();

			}
		}


		if (transform.localPosition.y < yMin) {

							if (Input.GetMouseButtonUp (0)) {
				gm.EditMenuCloseClick ();


			}
		}

				


	}





}
