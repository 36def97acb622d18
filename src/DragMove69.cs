/*
 * Lets the player select and drag one layout item, the one the GameManager tracks at index 68 of
 * its per-item arrays, and keeps that shared GameManager state in step. Each frame, Update reads
 * the mouse. A press raycasts through the GameManager camera and either arms a drag or, when the
 * object named movable69 is tapped while no other item is selected, marks index 68 as the only
 * selected item and turns off the other items' colliders. While dragging, the hit object follows
 * the pointer, and index 68's stored position, draw depth and level label follow its height. A
 * release ends the drag, re-enables the background components, and closes the edit menu if this
 * object lies outside the bound fields.
 */
using UnityEngine;

public class DragMove69: MonoBehaviour {
	/// <summary>
	/// Screen-space position of the grabbed object, taken at press time. Only its z is reused, so
	/// the object keeps the same distance from the camera throughout the drag.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the pointer at press time. For example, an object at
	/// (2, 3) grabbed with the pointer mapping to (1.5, 3.2) gives (0.5, -0.2), so the object does
	/// not jump to the pointer.
	/// </summary>
	private Vector3 offset;

	//define project areas
	public float xMax = 330f;
	/// <summary>
	/// Limits checked against this object's local position; a value strictly beyond any limit tints
	/// the item red and, on release, closes the edit menu. The y limits equal the outer ends of the
	/// height bands used for draw depth.
	/// </summary>
	public float xMin = -330f;
	public float yMax = 560f;
	public float yMin = -1180f;
	/// <summary>
	/// Object hit by the press raycast. It stays set until release so that each frame can keep
	/// moving it.
	/// </summary>
	GameObject target1;
	GameManager gm;

	public bool isMouseDrag;

	/// <summary>
	/// Last draw depth picked from the height bands; it is only written when the height falls
	/// inside a band.
	/// </summary>
	int tempLayerValue;

	void Start()
	{
		// Update reads gm on every frame, so a GameManager must exist in the scene when Start
		// runs.
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}

	void OnEnable()
	{
		// Input.GetMouseButtonUp is only true in the frame the button is released, so the drag
		// state is cleared here only if enabling happens in that exact frame.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Casts a ray from the GameManager camera through the pointer and returns the first collider's
	/// object, or null if nothing is hit. No distance limit is passed. The local target1 shadows
	/// the field, so the field only changes through the caller's assignment.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target1 = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) 
		{
			target1 = hit.collider.gameObject;
		}
		return target1;
	}

	// Update is called once per frame
	void Update () 
	{

		if(Input.GetMouseButtonDown(0))
		{ 
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			// Presses are ignored while the edit menu is showing, so neither a drag nor a
			// selection starts then.
			if (target1 != null && !gm.EditMenu.activeSelf) 
			{
				// Arming the drag tests only flag 68, not the hit object's name, so the drag moves
				// whichever object the ray hit. On the very first tap the flag is still false, so
				// that tap selects without dragging.
				if (gm.tempmovableBool [68]) {
					isMouseDrag = true;

					//convert world position to screen position
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// The pointer is projected at the object's own screen depth so that
					// subtracting gives a pure in-plane offset.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 
						(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

                // Selection requires every flag except 68 to be false, so another selected item
                // blocks it. Index 68 is absent from the list, so tapping again while this item is
                // selected repeats the selection steps.
                if (target1.name == "movable69" && !gm.tempmovableBool[1] 
						&& !gm.tempmovableBool[2] 
						&& !gm.tempmovableBool[3] 
						&& !gm.tempmovableBool[4] 
						&& !gm.tempmovableBool[5] 
						&& !gm.tempmovableBool[6] 
						&& !gm.tempmovableBool[7] 
						&& !gm.tempmovableBool[8] 
						&& !gm.tempmovableBool[9] 
						&& !gm.tempmovableBool[10] 
						&& !gm.tempmovableBool[11] 
						&& !gm.tempmovableBool[12] 
						&& !gm.tempmovableBool[13] 
						&& !gm.tempmovableBool[14] 
						&& !gm.tempmovableBool[15] 
						&& !gm.tempmovableBool[16] 
						&& !gm.tempmovableBool[17] 
						&& !gm.tempmovableBool[18] 
						&& !gm.tempmovableBool[19] 
						&& !gm.tempmovableBool[20] 
						&& !gm.tempmovableBool[21] 
						&& !gm.tempmovableBool[22] 
						&& !gm.tempmovableBool[23] 
						&& !gm.tempmovableBool[24] 
						&& !gm.tempmovableBool[25] 
						&& !gm.tempmovableBool[26] 
						&& !gm.tempmovableBool[27] 
						&& !gm.tempmovableBool[28] 
						&& !gm.tempmovableBool[29] 
						&& !gm.tempmovableBool[30] 
						&& !gm.tempmovableBool[31] 
						&& !gm.tempmovableBool[32] 
						&& !gm.tempmovableBool[33] 
						&& !gm.tempmovableBool[34] 
						&& !gm.tempmovableBool[35] 
						&& !gm.tempmovableBool[36] 
						&& !gm.tempmovableBool[37] 
						&& !gm.tempmovableBool[38] 
						&& !gm.tempmovableBool[39] 
						&& !gm.tempmovableBool[40] 
						&& !gm.tempmovableBool[41] 
						&& !gm.tempmovableBool[42] 
						&& !gm.tempmovableBool[43] 
						&& !gm.tempmovableBool[44] 
						&& !gm.tempmovableBool[45] 
						&& !gm.tempmovableBool[46] 
						&& !gm.tempmovableBool[47] 
						&& !gm.tempmovableBool[48] 
						&& !gm.tempmovableBool[49] 
						&& !gm.tempmovableBool[50] 
						&& !gm.tempmovableBool[51] 
						&& !gm.tempmovableBool[52] 
						&& !gm.tempmovableBool[53] 
						&& !gm.tempmovableBool[54] 
						&& !gm.tempmovableBool[55] 
						&& !gm.tempmovableBool[56] 
						&& !gm.tempmovableBool[57] 
						&& !gm.tempmovableBool[58] 
						&& !gm.tempmovableBool[59] 
						&& !gm.tempmovableBool[60] 
						&& !gm.tempmovableBool[61] 
						&& !gm.tempmovableBool[62] 
						&& !gm.tempmovableBool[63] 
						&& !gm.tempmovableBool[64] 
						&& !gm.tempmovableBool[65] 
						&& !gm.tempmovableBool[66] 
						&& !gm.tempmovableBool[67] 
						&& !gm.tempmovableBool[0] 
						&& !gm.tempmovableBool[69] 
						&& !gm.tempmovableBool[70] 
						&& !gm.tempmovableBool[71] 
						&& !gm.tempmovableBool[72] 
						&& !gm.tempmovableBool[73] 
						&& !gm.tempmovableBool[74] 
						&& !gm.tempmovableBool[75] 
						&& !gm.tempmovableBool[76] 
						&& !gm.tempmovableBool[77] 
						&& !gm.tempmovableBool[78] 
						&& !gm.tempmovableBool[79] 
						&& !gm.tempmovableBool[80]) {
					// All 81 flags are cleared before 68 is set, which leaves exactly one selected
					// item.
					for (int i = 0;i<=80;i++) {
						gm.tempmovableBool [i] = false;
					}
					gm.tempmovableBool [68] = true;
					gm.EditMenu.SetActive (true);
					// Shows the level last stored for index 68, which is the value the height
					// bands write during a drag.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [68];

					// The same green that the bounds check uses for an in-bounds position.
					gm.activateCommonobjectsU2D [68].color = new Color (0, 1, 0.09f);
					// Turns off the collider under ExitLayout so that it cannot take taps while an
					// item is being edited.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;

					// Background components 0 to 5 stay off until the next release, which turns
					// them back on while testonce is false.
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
					// Clearing testonce lets the release branch re-enable the background
					// components.
					gm.testonce = false;
                    for (int i = 0; i<=80;i++) {
						gm.activateCommonobjectsBC [i].enabled = false;
					}
					// After all 81 colliders are turned off, only this item's collider is turned
					// back on, so later raycasts can hit it but no other item.
					gm.activateCommonobjectsBC [68].enabled = true;
					// Each numbered field is turned off except number 68, mirroring the collider
					// array above.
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
					gm.activateCommonobjects68.enabled = true;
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


		if(Input.GetMouseButtonUp(0))
		{
			// Toggling weedpacket off and on again re-runs its components' disable and enable
			// callbacks. This happens on every release and every dragged frame.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);

			isMouseDrag = false;
			target1 = null;
			// Skipped while testonce is true, so whatever sets it keeps the background components
			// disabled.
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

		//In every frame check if the mouse is clicked
		if(isMouseDrag)
		{
			//track mouse position
			Vector3 currentScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

			//convert screen position to world position with offset changes
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenPoint) + offset;

			if( target1 != null )
			{
				//change the position of the object based on its drag
				target1.transform.position = currentPosition;
				// Position is saved into the shared X and Y arrays only while index 68 is
				// selected, as local coordinates.
				if (gm.tempmovableBool [68]) 
				{
					gm.tempmovableX [68] = target1.transform.localPosition.x;
					gm.tempmovableY [68] = target1.transform.localPosition.y;
				}

				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);
				// Height bands map the local y of item 68 to a draw depth: (-1180, -895) gives 7,
				// (-895, -610) gives 10, (-610, -315) gives 15, (-315, -25) gives 22, (-25, 265)
				// gives 28 and (265, 560) gives 29. For example, y = -400 falls in the third band
				// and gives 15. A height exactly on a band edge, or outside the whole range,
				// matches no band and keeps the previous depth.
				if (gm.activateCommonobjects [68].transform.localPosition.y > -1180f) 
				{
					if (gm.activateCommonobjects [68].transform.localPosition.y < -895f) 
					{
						tempLayerValue = 7;
						gm.activateCommonobjectsUW [68].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [68] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [68].transform.localPosition.y > -895f) 
				{
					if (gm.activateCommonobjects [68].transform.localPosition.y < -610f) 
					{
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [68].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [68] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [68].transform.localPosition.y > -610f) 
				{
					if (gm.activateCommonobjects [68].transform.localPosition.y < -315f) 
					{
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [68].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [68] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [68].transform.localPosition.y > -315f) 
				{
					if (gm.activateCommonobjects [68].transform.localPosition.y < -25f) 
					{
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [68].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [68] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [68].transform.localPosition.y > -25f) 
				{
					if (gm.activateCommonobjects [68].transform.localPosition.y < 265f) 
					{
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [68].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [68] = tempLayerValue;
					}
				}
				if (gm.activateCommonobjects [68].transform.localPosition.y > 265f) 
				{
					if (gm.activateCommonobjects [68].transform.localPosition.y < 560f) 
					{
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [68].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [68] = tempLayerValue;
					}
				}
			}
		}

		// The tint is recomputed every frame while selected, so it turns green again as soon as
		// the item returns inside all four limits.
		if (gm.tempmovableBool [68]) 
		{
		//define boundaries

			if(transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D [68].color = new Color (1f, 0, 0);
			}else if(transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D [68].color = new Color (1f, 0, 0);
			}else if(transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D [68].color = new Color (1f, 0, 0);
			}else if(transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D [68].color = new Color (1f, 0, 0);
			}else{
				gm.activateCommonobjectsU2D [68].color = new Color (0, 1, 0.09f);
			}
		}


		// These four checks run on the release frame whether or not index 68 is selected. A
		// position outside on both axes, such as x > 330 with y > 560, calls EditMenuCloseClick
		// twice.
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick ();
		}

		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick ();
		}

		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick ();
		}

		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick ();
		}
	}
}
