/*
 * Lets the player select the decoration in slot 41 of the GameManager's parallel arrays and drag
 * it in edit mode. A press on it opens the edit menu only when no other slot is selected. It then
 * marks slot 41 as the only selection and turns off the other colliders and background inputs. A
 * later press while slot 41 is selected starts a drag that keeps the grab offset, saves the new
 * position into the slot-41 entries and picks an NGUI depth from the object's y band. Every frame
 * the selected object is tinted red outside the xMin..xMax, yMin..yMax box, and a release there
 * calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove42 : MonoBehaviour {
	
	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z, the distance from the
	/// camera, is reused so the drag stays on that plane.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the pointer at press time, added back every drag
	/// frame so the object keeps its place under the pointer instead of jumping to it.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// True from a press on the selected slot until the next release.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Object hit by the last press; null after a release or when the ray missed.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// Last depth chosen by the y bands; it keeps its value between frames when no band matches.
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Local-position bounds of the allowed area, compared strictly, so a value equal to a bound
	/// counts as inside: x = 330 stays green, x = 330.5 turns red. yMin and yMax equal the outer
	/// limits of the depth bands.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 1120;
	public float yMin = -570;

	void Start () {
		// gm must be found before Update runs, because every other method here reads it.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
		
	}

	void OnEnable () {
		// If the component is enabled in the same frame as a release, clear the drag state so a
		// stale drag does not resume.
		if(Input.GetMouseButtonUp(0)){
			isMouseDrag = false;
			target1 = null;
		}
	}
	
	/// <summary>
	/// Casts a ray from gm.mycamera through the pointer and returns the hit collider's GameObject,
	/// or null on a miss. No distance argument is passed, so Unity's default unlimited range
	/// applies whatever the scale of the direction. The hit data is filled in, but Update does not
	/// use it.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit){
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}
	
	void Update()
	{
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			// Nothing happens on a miss or while the edit menu is already open.
			if(target1 != null&&!gm.EditMenu.activeSelf)
			{

				// The drag check runs before the selection block, so the press that selects slot
				// 41 does not start a drag, because the flag is still false at that point; a later
				// press does. The drag takes whatever object the ray hit.
				if(gm.tempmovableBool[41])
				{
					isMouseDrag = true;
					// Keeping the object's own screen depth makes ScreenToWorldPoint give a point
					// at its distance. For example, an object at world (2, 1, z) with the pointer
					// mapping to (1.5, 1, z) gives an offset of (0.5, 0, 0).
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Selects only when the name matches and all 80 other flags in indices 0 to 80 are
				// false, so a decoration that is already selected blocks this one.
				if(target1.name == "movable42" 
					&& gm.tempmovableBool[1] == false
					&& gm.tempmovableBool[2] == false
					&& gm.tempmovableBool[3] == false
					&& gm.tempmovableBool[4] == false
					&& gm.tempmovableBool[5] == false
					&& gm.tempmovableBool[6] == false
					&& gm.tempmovableBool[7] == false
					&& gm.tempmovableBool[8] == false
					&& gm.tempmovableBool[9] == false
					&& gm.tempmovableBool[10] == false
					&& gm.tempmovableBool[11] == false
					&& gm.tempmovableBool[12] == false
					&& gm.tempmovableBool[13] == false
					&& gm.tempmovableBool[14] == false
					&& gm.tempmovableBool[15] == false
					&& gm.tempmovableBool[16] == false
					&& gm.tempmovableBool[17] == false
					&& gm.tempmovableBool[18] == false
					&& gm.tempmovableBool[19] == false
					&& gm.tempmovableBool[20] == false
					&& gm.tempmovableBool[21] == false
					&& gm.tempmovableBool[22] == false
					&& gm.tempmovableBool[23] == false
					&& gm.tempmovableBool[24] == false
					&& gm.tempmovableBool[25] == false
					&& gm.tempmovableBool[26] == false
					&& gm.tempmovableBool[27] == false
					&& gm.tempmovableBool[28] == false
					&& gm.tempmovableBool[29] == false
					&& gm.tempmovableBool[30] == false
					&& gm.tempmovableBool[31] == false
					&& gm.tempmovableBool[32] == false
					&& gm.tempmovableBool[33] == false
					&& gm.tempmovableBool[34] == false
					&& gm.tempmovableBool[35] == false
					&& gm.tempmovableBool[36] == false
					&& gm.tempmovableBool[37] == false
					&& gm.tempmovableBool[38] == false
					&& gm.tempmovableBool[39] == false
					&& gm.tempmovableBool[40] == false
					&& gm.tempmovableBool[0] == false
					&& gm.tempmovableBool[42] == false
					&& gm.tempmovableBool[43] == false
					&& gm.tempmovableBool[44] == false
					&& gm.tempmovableBool[45] == false
					&& gm.tempmovableBool[46] == false
					&& gm.tempmovableBool[47] == false
					&& gm.tempmovableBool[48] == false
					&& gm.tempmovableBool[49] == false
					&& gm.tempmovableBool[50] == false
					&& gm.tempmovableBool[51] == false
					&& gm.tempmovableBool[52] == false
					&& gm.tempmovableBool[53] == false
					&& gm.tempmovableBool[54] == false
					&& gm.tempmovableBool[55] == false
					&& gm.tempmovableBool[56] == false
					&& gm.tempmovableBool[57] == false
					&& gm.tempmovableBool[58] == false
					&& gm.tempmovableBool[59] == false
					&& gm.tempmovableBool[60] == false
					&& gm.tempmovableBool[61] == false
					&& gm.tempmovableBool[62] == false
					&& gm.tempmovableBool[63] == false
					&& gm.tempmovableBool[64] == false
					&& gm.tempmovableBool[65] == false
					&& gm.tempmovableBool[66] == false
					&& gm.tempmovableBool[67] == false
					&& gm.tempmovableBool[68] == false
					&& gm.tempmovableBool[69] == false
					&& gm.tempmovableBool[70] == false
					&& gm.tempmovableBool[71] == false
					&& gm.tempmovableBool[72] == false
					&& gm.tempmovableBool[73] == false
					&& gm.tempmovableBool[74] == false
					&& gm.tempmovableBool[75] == false
					&& gm.tempmovableBool[76] == false
					&& gm.tempmovableBool[77] == false
					&& gm.tempmovableBool[78] == false
					&& gm.tempmovableBool[79] == false
					&& gm.tempmovableBool[80] == false){


					// Clears every flag and then sets 41, so exactly one slot stays selected.
					for(int i =0; i< 81; i++)
					{
						gm.tempmovableBool[i] = false;
					}

					gm.tempmovableBool[41] = true;

					gm.EditMenu.SetActive(true);

					// The label shows the layer stored for slot 41, which the drag bands update
					// later.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[41].ToString();

					// The same green tint the bounds check uses for an in-range position.
					gm.activateCommonobjectsU2D[41].color = new Color(0,1, 0.09f);


					// Turns off the exit button's collider and the six BGSUDSV/BGSBC pairs so
					// presses during editing don't reach them; the release block turns the pairs
					// back on while testonce is false.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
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

					// Cleared so the next release restores the background inputs.
					gm.testonce = false;
					// Disables every slot's collider and then re-enables 41, so later raycasts can
					// only hit this object.
					for(int i =0; i< 81; i++)
					{
						gm.activateCommonobjectsBC[i].enabled = false;
					}

					gm.activateCommonobjectsBC[41].enabled = true;
					// The same exclusion for the per-slot fields: only activateCommonobjects41
					// stays enabled.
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
					gm.activateCommonobjects41.enabled = true;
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

		
		// Any release ends the drag, whether or not this object was being dragged.
		if(Input.GetMouseButtonUp(0)){
			// Deactivating and then reactivating weedpacket runs its OnDisable and OnEnable
			// handlers again.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			
			isMouseDrag = false;
			target1 = null;
			
			// Re-enables the six background scroll and collider pairs switched off at selection.
			if(gm.testonce == false)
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
		

		
		// Pointer depth is fixed to the depth captured at press time, so the object moves in a
		// plane parallel to the screen.
		if(isMouseDrag){

			// track mouse position.
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			// convert screen position to world position with offset changes.
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
			
			// It will update target gameobject's current postion.
			if(target1 != null) {
				// Moves the object in world space, then saves its local x and y into the slot-41
				// entries while the slot is selected.
				target1.transform.position = currentPosition;
				
				if(gm.tempmovableBool[41]){
					gm.tempmovableX[41] = target1.transform.localPosition.x;
					gm.tempmovableY[41] = target1.transform.localPosition.y;
				}
				
				// weedpacket is cycled every drag frame, not only on release.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				// Picks a depth from the local y of activateCommonobjects[41], using open bands:
				// (-570, -285) gives 7, (-285, 5) gives 10, (5, 300) gives 15, (300, 585) gives
				// 22, (585, 880) gives 28 and (880, 1120) gives 29. For y = 120 only the third
				// band matches, so depth, label and tempmovableLY[41] become 15. A y exactly on an
				// edge such as 5, or outside -570..1120, matches no band and leaves the previous
				// layer.
				if((float)gm.activateCommonobjects[41].transform.localPosition.y > -570)
				{
					if((float)gm.activateCommonobjects[41].transform.localPosition.y  < -285)
					{
						tempLayerValue = 7;
						
						gm.activateCommonobjectsUW[41].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString();
						gm.tempmovableLY[41] = tempLayerValue;
					}
				}
				if((float)gm.activateCommonobjects[41].transform.localPosition.y > -285)
				{
					if((float)gm.activateCommonobjects[41].transform.localPosition.y < 5)
					{
						tempLayerValue = 10;
						
						gm.activateCommonobjectsUW[41].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString();
						gm.tempmovableLY[41] = tempLayerValue;
						
					}
				}
				
				if((float)gm.activateCommonobjects[41].transform.localPosition.y > 5)
				{
					if((float)gm.activateCommonobjects[41].transform.localPosition.y <300)
					{
						tempLayerValue = 15;
						
						gm.activateCommonobjectsUW[41].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString();
						gm.tempmovableLY[41] = tempLayerValue;
						
					}
				}
				
				if((float)gm.activateCommonobjects[41].transform.localPosition.y > 300)
				{
					if((float)gm.activateCommonobjects[41].transform.localPosition.y < 585)
					{
						tempLayerValue = 22;
						
						gm.activateCommonobjectsUW[41].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString();
						gm.tempmovableLY[41] = tempLayerValue;
						
					}
				}
				
				if((float)gm.activateCommonobjects[41].transform.localPosition.y > 585)
				{
					if((float)gm.activateCommonobjects[41].transform.localPosition.y < 880)
					{
						tempLayerValue = 28;
						
						gm.activateCommonobjectsUW[41].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString();
						gm.tempmovableLY[41] = tempLayerValue;
						
					}
				}
				
				if((float)gm.activateCommonobjects[41].transform.localPosition.y > 880)
				{
					if((float)gm.activateCommonobjects[41].transform.localPosition.y < 1120)
					{
						tempLayerValue = 29;
						
						gm.activateCommonobjectsUW[41].depth = tempLayerValue;
						
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue.ToString();
						gm.tempmovableLY[41] = tempLayerValue;
						
					}
				}
				
			}
		}



		// Runs every frame while slot 41 is selected and reads this component's own transform, not
		// target1. The first failing bound turns the tint red; otherwise it is green again.
		if(gm.tempmovableBool[41])
		{
			if(transform.localPosition.x >xMax)
			{
				gm.activateCommonobjectsU2D[41].color = new Color(1, 0,0);
			}
			else if(transform.localPosition.x <xMin)
			{
				gm.activateCommonobjectsU2D[41].color = new Color(1, 0,0);
			}
			else if(transform.localPosition.y >yMax)
			{
				gm.activateCommonobjectsU2D[41].color = new Color(1, 0,0);
			}
			else if(transform.localPosition.y <yMin)
			{
				gm.activateCommonobjectsU2D[41].color = new Color(1, 0,0);
			}
			else
			{
				gm.activateCommonobjectsU2D[41].color = new Color(0,1, 0.09f);
			}
		}

		// On the release frame, a local position past any bound closes the edit menu. This check
		// does not look at the selection flag.
		if(transform.localPosition.x >xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();

		}
		if(transform.localPosition.x <xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();

		}
		if(transform.localPosition.y >yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();

		}
		if(transform.localPosition.y <yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();

		}
	}
}
