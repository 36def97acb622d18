/*
 * Lets the player select and drag the item kept in slot 64 of the GameManager's shared per-item
 * arrays. A press that hits an object named movable65, while no other slot is flagged, selects it.
 * Selecting clears the shared flags and sets slot 64, opens the edit menu, and switches off the
 * colliders and components of every other item and of the BGS groups. While slot 64 is flagged, a
 * later press with the menu hidden starts a drag that moves the hit object, saves its local
 * position and sets a drawing depth from its height. Each frame the item is tinted red outside the
 * xMin..xMax and yMin..yMax box, and a release there calls EditMenuCloseClick, while any release
 * ends the drag and re-enables the BGS components.
 */
using UnityEngine;

public class DragMove65 : MonoBehaviour
{
	// Declare global variable of Vector3
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the target and the point under the cursor at press time; adding it
	/// each frame keeps the grabbed point under the cursor instead of snapping the pivot to it.
	/// screenPosition above keeps the target's camera depth (z) from the press, so later cursor
	/// points land on that same plane.
	/// </summary>
	Vector3 offset;
	
	/// <summary>
	/// Object hit by the latest press; it is cleared on release, and the drag moves it only while
	/// it is non-null.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth chosen from the height bands; it keeps its old value when the item sits exactly
	/// on a band edge.
	/// </summary>
	int tempLayerValue;

	//Conditions
	public float xMax = 330;
	/// <summary>
	/// Local-position box for this object's own transform: outside it the item is tinted red and a
	/// release closes the editor. yMin and yMax equal the outer ends of the depth bands below.
	/// </summary>
	public float xMin = -330;
	public float yMax = 605;
	public float yMin = -1225;
	
	void Start () 
	{
		// Every method here reads gm, so it must resolve to the scene's GameManager before the
		// first input frame.
		gm=(GameManager)FindObjectOfType(typeof(GameManager));
	}

	void OnEnable()
	{
		// Re-enabling the object on a release frame drops any drag state left from before it was
		// disabled.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Casts a physics ray from gm.mycamera through the cursor and returns the GameObject of the
	/// first collider hit, or null when nothing is hit. Only objects with enabled colliders can be
	/// picked, so the BoxCollider toggles below decide which items a press can reach.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin,ray.direction*10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}

	// Update is called once per frame
	void Update () 
	{
		// A press does two separate things in order: it starts a drag if slot 64 is already
		// selected, then tries to select slot 64. Because the drag check runs first, the press
		// that selects the item does not also drag it.
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);			
			// Nothing happens while the edit menu is open or when the ray hits nothing.
			if(target1!=null && gm.EditMenu.activeSelf==false)
			{
				if(gm.tempmovableBool[64] == true)
				{
					isMouseDrag = true;
					// Move object on screen
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: a target at world (0,0,0) with the cursor mapping to (1,2,0) at
					// that depth gives offset (-1,-2,0), which keeps the target that far from the
					// cursor during the drag.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs the hit object to be named movable65 and every flag from 0 to 80
				// except 64 to be false, so only one item is selected at a time. Slot 64 is not in
				// the chain, so the block can run again for an item already selected once the menu
				// is hidden.
				if(target1.name=="movable65" && gm.tempmovableBool[1] == false) { if(gm.tempmovableBool[2] == false) { if(gm.tempmovableBool[3] == false) { if(gm.tempmovableBool[4] == false) { if(gm.tempmovableBool[5] == false) { if(gm.tempmovableBool[6] == false) { if(gm.tempmovableBool[7] == false) { if(gm.tempmovableBool[8] == false) { if(gm.tempmovableBool[9] == false) { if(gm.tempmovableBool[10] == false) { if(gm.tempmovableBool[11] == false) { if(gm.tempmovableBool[12] == false) { if(gm.tempmovableBool[13] == false) { if(gm.tempmovableBool[14] == false) { if(gm.tempmovableBool[15] == false) { if(gm.tempmovableBool[16] == false) { if(gm.tempmovableBool[17] == false) { if(gm.tempmovableBool[18] == false) { if(gm.tempmovableBool[19] == false) { if(gm.tempmovableBool[20] == false) { if(gm.tempmovableBool[21] == false) { if(gm.tempmovableBool[22] == false) { if(gm.tempmovableBool[23] == false) { if(gm.tempmovableBool[24] == false) { if(gm.tempmovableBool[25] == false) { if(gm.tempmovableBool[26] == false) { if(gm.tempmovableBool[27] == false) { if(gm.tempmovableBool[28] == false) { if(gm.tempmovableBool[29] == false) { if(gm.tempmovableBool[30] == false) { if(gm.tempmovableBool[31] == false) { if(gm.tempmovableBool[32] == false) { if(gm.tempmovableBool[33] == false) { if(gm.tempmovableBool[34] == false) { if(gm.tempmovableBool[35] == false) { if(gm.tempmovableBool[36] == false) { if(gm.tempmovableBool[37] == false) { if(gm.tempmovableBool[38] == false) { if(gm.tempmovableBool[39] == false) { if(gm.tempmovableBool[40] == false) { if(gm.tempmovableBool[41] == false) { if(gm.tempmovableBool[42] == false) { if(gm.tempmovableBool[43] == false) { if(gm.tempmovableBool[44] == false) { if(gm.tempmovableBool[45] == false) { if(gm.tempmovableBool[46] == false) { if(gm.tempmovableBool[47] == false) { if(gm.tempmovableBool[48] == false) { if(gm.tempmovableBool[49] == false) { if(gm.tempmovableBool[50] == false) { if(gm.tempmovableBool[51] == false) { if(gm.tempmovableBool[52] == false) { if(gm.tempmovableBool[53] == false) { if(gm.tempmovableBool[54] == false) { if(gm.tempmovableBool[55] == false) { if(gm.tempmovableBool[56] == false) { if(gm.tempmovableBool[57] == false) { if(gm.tempmovableBool[58] == false) { if(gm.tempmovableBool[59] == false) { if(gm.tempmovableBool[60] == false) { if(gm.tempmovableBool[61] == false) { if(gm.tempmovableBool[62] == false) { if(gm.tempmovableBool[63] == false) { if(gm.tempmovableBool[0] == false) { if(gm.tempmovableBool[65] == false) { if(gm.tempmovableBool[66] == false) { if(gm.tempmovableBool[67] == false) { if(gm.tempmovableBool[68] == false) { if(gm.tempmovableBool[69] == false) { if(gm.tempmovableBool[70] == false) { if(gm.tempmovableBool[71] == false) { if(gm.tempmovableBool[72] == false) { if(gm.tempmovableBool[73] == false) { if(gm.tempmovableBool[74] == false) { if(gm.tempmovableBool[75] == false) { if(gm.tempmovableBool[76] == false) { if(gm.tempmovableBool[77] == false) { if(gm.tempmovableBool[78] == false) { if(gm.tempmovableBool[79] == false) { if(gm.tempmovableBool[80] == false) 
				{
				// Clears all 81 flags before setting slot 64, leaving exactly one set.
				for(int i=0;i<81;i++){gm.tempmovableBool[i]=false;}

				gm.tempmovableBool[64] = true;
				gm.EditMenu.SetActive(true);
				// The label shows the depth last saved for slot 64, which the drag updates.
				gm.editMenuLayerLabel.text="レベル  : "+gm.tempmovableLY[64];
				// This green marks the selection; the bounds check below later switches the tint
				// between it and red.
				gm.activateCommonobjectsU2D[64].color=new Color(0,1,0.09f);
				
				// Disables the exit control's collider so the raycast cannot hit it while editing.
				gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled=false;
				//storewall boxcollider
				gm.BGSUDSV[0].enabled=false;
				// Both BGS component groups, indices 0 to 5, are turned off here and turned back
				// on by the release branch.
				gm.BGSBC[0].enabled=false;
				gm.BGSUDSV[1].enabled=false;
				gm.BGSBC[1].enabled=false;
				gm.BGSUDSV[2].enabled=false;
				gm.BGSBC[2].enabled=false;
				gm.BGSUDSV[3].enabled=false;
				gm.BGSBC[3].enabled=false;
				gm.BGSUDSV[4].enabled=false;
				gm.BGSBC[4].enabled=false;
				gm.BGSUDSV[5].enabled=false;
				gm.BGSBC[5].enabled=false;
				// Arms the release branch to re-enable the BGS components.
				gm.testonce=false;

				// Only slot 64 keeps its BoxCollider, so among the 81 items later presses can hit
				// only this one.
				for(int i=0;i<81;i++)
				gm.activateCommonobjectsBC[i].enabled=false;
				gm.activateCommonobjectsBC[64].enabled=true;

				// Same pattern for the numbered components: all are switched off except
				// activateCommonobjects64.
				gm.activateCommonobjects0.enabled=false;
				gm.activateCommonobjects1.enabled=false;
				gm.activateCommonobjects2.enabled=false;
				gm.activateCommonobjects3.enabled=false;
				gm.activateCommonobjects4.enabled=false;
				gm.activateCommonobjects5.enabled=false;
				gm.activateCommonobjects6.enabled=false;
				gm.activateCommonobjects7.enabled=false;
				gm.activateCommonobjects8.enabled=false;
				gm.activateCommonobjects9.enabled=false;
				gm.activateCommonobjects10.enabled=false;
				gm.activateCommonobjects11.enabled=false;
				gm.activateCommonobjects12.enabled=false;
				gm.activateCommonobjects13.enabled=false;
				gm.activateCommonobjects14.enabled=false;
				gm.activateCommonobjects15.enabled=false;
				gm.activateCommonobjects16.enabled=false;
				gm.activateCommonobjects17.enabled=false;
				gm.activateCommonobjects18.enabled=false;
				gm.activateCommonobjects19.enabled=false;
				gm.activateCommonobjects20.enabled=false;
				gm.activateCommonobjects21.enabled=false;
				gm.activateCommonobjects22.enabled=false;
				gm.activateCommonobjects23.enabled=false;
				gm.activateCommonobjects24.enabled=false;
				gm.activateCommonobjects25.enabled=false;
				gm.activateCommonobjects26.enabled=false;
				gm.activateCommonobjects27.enabled=false;
				gm.activateCommonobjects28.enabled=false;
				gm.activateCommonobjects29.enabled=false;
				gm.activateCommonobjects30.enabled=false;
				gm.activateCommonobjects31.enabled=false;
				gm.activateCommonobjects32.enabled=false;
				gm.activateCommonobjects33.enabled=false;
				gm.activateCommonobjects34.enabled=false;
				gm.activateCommonobjects35.enabled=false;
				gm.activateCommonobjects36.enabled=false;
				gm.activateCommonobjects37.enabled=false;
				gm.activateCommonobjects38.enabled=false;
				gm.activateCommonobjects39.enabled=false;
				gm.activateCommonobjects40.enabled=false;
				gm.activateCommonobjects41.enabled=false;
				gm.activateCommonobjects42.enabled=false;
				gm.activateCommonobjects43.enabled=false;
				gm.activateCommonobjects44.enabled=false;
				gm.activateCommonobjects45.enabled=false;
				gm.activateCommonobjects46.enabled=false;
				gm.activateCommonobjects47.enabled=false;
				gm.activateCommonobjects48.enabled=false;
				gm.activateCommonobjects49.enabled=false;
				gm.activateCommonobjects50.enabled=false;
				gm.activateCommonobjects51.enabled=false;
				gm.activateCommonobjects52.enabled=false;
				gm.activateCommonobjects53.enabled=false;
				gm.activateCommonobjects54.enabled=false;
				gm.activateCommonobjects55.enabled=false;
				gm.activateCommonobjects56.enabled=false;
				gm.activateCommonobjects57.enabled=false;
				gm.activateCommonobjects58.enabled=false;
				gm.activateCommonobjects59.enabled=false;
				gm.activateCommonobjects60.enabled=false;
				gm.activateCommonobjects61.enabled=false;
				gm.activateCommonobjects62.enabled=false;
				gm.activateCommonobjects63.enabled=false;
				gm.activateCommonobjects64.enabled=true;
				gm.activateCommonobjects65.enabled=false;
				gm.activateCommonobjects66.enabled=false;
				gm.activateCommonobjects67.enabled=false;
				gm.activateCommonobjects68.enabled=false;
				gm.activateCommonobjects69.enabled=false;
				gm.activateCommonobjects70.enabled=false;
				gm.activateCommonobjects71.enabled=false;
				gm.activateCommonobjects72.enabled=false;
				gm.activateCommonobjects73.enabled=false;
				gm.activateCommonobjects74.enabled=false;
				gm.activateCommonobjects75.enabled=false;
				gm.activateCommonobjects76.enabled=false;
				gm.activateCommonobjects77.enabled=false;
				gm.activateCommonobjects78.enabled=false;
				gm.activateCommonobjects79.enabled=false;
				gm.activateCommonobjects80.enabled=false;
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
				}
			}
		}
		
		// Release ends the drag and clears target1. Switching weedpacket off and on runs OnDisable
		// and then OnEnable on its enabled components.
		if(Input.GetMouseButtonUp(0))
		{
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;

			// testonce is false after a selection, so the BGS components disabled there come back
			// on at the next release.
			if(gm.testonce==false)
			{
				//storewall boxcollider
				gm.BGSUDSV[0].enabled=true;
				gm.BGSBC[0].enabled=true;
				gm.BGSUDSV[1].enabled=true;
				gm.BGSBC[1].enabled=true;
				gm.BGSUDSV[2].enabled=true;
				gm.BGSBC[2].enabled=true;
				gm.BGSUDSV[3].enabled=true;
				gm.BGSBC[3].enabled=true;
				gm.BGSUDSV[4].enabled=true;
				gm.BGSBC[4].enabled=true;
				gm.BGSUDSV[5].enabled=true;
				gm.BGSBC[5].enabled=true;
			}
		}
		
		// On a release frame the branch above has already cleared isMouseDrag, so the last move
		// happens on the frame before the release.
		if(isMouseDrag)
		{
			// Track mouse position.
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPosition.z);
			
			// Convert screen position to world position with offset changes.
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

			
			
			// It will update target gameobject's current postion.
			if (target1!=null)
			{
				// Puts the hit object at the cursor's world point, taken at the press depth, plus
				// offset.
				target1.transform.position=currentPosition;

				if(gm.tempmovableBool[64]==true)
				{
				// The new local position is saved into slot 64 only while slot 64 is selected.
				gm.tempmovableX[64]=target1.transform.localPosition.x;
				gm.tempmovableY[64]=target1.transform.localPosition.y;
				}
				// weedpacket is toggled on every drag frame, as it is on release.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

				// Depth follows the height of activateCommonobjects[64]: -1225 to -935 gives 7,
				// -935 to -650 gives 10, -650 to -355 gives 15, -355 to -60 gives 22, -60 to 225
				// gives 28 and 225 to 605 gives 29. Example: y = -400 lies between -650 and -355,
				// so 15 goes to the UW depth, the label and tempmovableLY[64]. The tests are
				// strict, so a y exactly on an edge or outside -1225..605 changes nothing.
				if(gm.activateCommonobjects[64].transform.localPosition.y > -1225)
				{
				if(gm.activateCommonobjects[64].transform.localPosition.y < -935)
				{
				tempLayerValue=7;
				gm.activateCommonobjectsUW[64].depth=tempLayerValue;
				gm.editMenuLayerLabel.text="レベル  : "+ tempLayerValue;
				gm.tempmovableLY[64]=tempLayerValue;
				}
				}
				
				if(gm.activateCommonobjects[64].transform.localPosition.y > -935)
				{
				if(gm.activateCommonobjects[64].transform.localPosition.y < -650)
				{
				tempLayerValue=10;
				gm.activateCommonobjectsUW[64].depth=tempLayerValue;
				gm.editMenuLayerLabel.text="レベル  : "+ tempLayerValue;
				gm.tempmovableLY[64]=tempLayerValue;
				}
				}
				
				if(gm.activateCommonobjects[64].transform.localPosition.y > -650)
				{
				if(gm.activateCommonobjects[64].transform.localPosition.y < -355)
				{
				tempLayerValue=15;
				gm.activateCommonobjectsUW[64].depth=tempLayerValue;
				gm.editMenuLayerLabel.text="レベル  : "+ tempLayerValue;
				gm.tempmovableLY[64]=tempLayerValue;
				}
				}
				
				if(gm.activateCommonobjects[64].transform.localPosition.y > -355)
				{
				if(gm.activateCommonobjects[64].transform.localPosition.y < -60)
				{
				tempLayerValue=22;
				gm.activateCommonobjectsUW[64].depth=tempLayerValue;
				gm.editMenuLayerLabel.text="レベル  : "+ tempLayerValue;
				gm.tempmovableLY[64]=tempLayerValue;
				}
				}
				
				if(gm.activateCommonobjects[64].transform.localPosition.y > -60)
				{
				if(gm.activateCommonobjects[64].transform.localPosition.y < 225)
				{
				tempLayerValue=28;
				gm.activateCommonobjectsUW[64].depth=tempLayerValue;
				gm.editMenuLayerLabel.text="レベル  : "+ tempLayerValue;
				gm.tempmovableLY[64]=tempLayerValue;
				}
				}
				
				if(gm.activateCommonobjects[64].transform.localPosition.y > 225)
				{
				if(gm.activateCommonobjects[64].transform.localPosition.y < 605)
				{
				tempLayerValue=29;
				gm.activateCommonobjectsUW[64].depth=tempLayerValue;
				gm.editMenuLayerLabel.text="レベル  : "+ tempLayerValue;
				gm.tempmovableLY[64]=tempLayerValue;
				}
				}
			}
		}
		
		// The tint is updated only while slot 64 is selected, from this object's own local
		// position, testing x before y.
		if(gm.tempmovableBool[64]==true)
		{
		
		if(this.transform.localPosition.x > xMax) 
		{
		// Any single bound exceeded gives red; the other branches below do the same for the
		// remaining bounds.
		gm.activateCommonobjectsU2D[64].color=new Color(1,0,0);
		}
		else if(this.transform.localPosition.x < xMin) 
		{
		gm.activateCommonobjectsU2D[64].color=new Color(1,0,0);
		}
		else if(this.transform.localPosition.y > yMax) 
		{
		gm.activateCommonobjectsU2D[64].color=new Color(1,0,0);
		}
		else if(this.transform.localPosition.y < yMin) 
		{
		gm.activateCommonobjectsU2D[64].color=new Color(1,0,0);
		}
		else
		{
		// Inside all four bounds the tint goes back to the selection green.
		gm.activateCommonobjectsU2D[64].color=new Color(0,1,0.09f);
		}
		}

		// These checks run whether or not slot 64 is selected. Each exceeded bound calls
		// EditMenuCloseClick on its own, so a release past a corner, for example x = 400 and y =
		// 700, calls it twice in that frame.
		if(this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) 
		{
		gm.EditMenuCloseClick();
		}

		if(this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) 
		{
		gm.EditMenuCloseClick();
		}

		if(this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)) 
		{
		gm.EditMenuCloseClick();
		}

		if(this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)) 
		{
		gm.EditMenuCloseClick();
		}

	}
}
