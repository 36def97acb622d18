/*
 * Lets the user drag one scene item, number 12 in GameManager's parallel arrays, and gives it a
 * drawing depth from its height. Each frame Update handles four things in order: selecting on
 * press, releasing, moving while dragging, and then showing and enforcing the allowed area. The
 * first click on an item named "movable13" selects it, but only when no item is selected.
 * Selecting sets flag 12, opens the edit menu and turns off the other items' colliders. A later
 * press starts the drag. The shared GameManager holds every flag, position, depth and UI
 * reference, so this component only reads and writes them.
 */
using UnityEngine;

public class DragMove13 : MonoBehaviour {
	/// <summary>
	/// Screen-space position of the target at press time. Its z (distance from the camera) is
	/// reused every drag frame, so the pointer maps onto the same depth plane and the item does not
	/// jump toward or away from the camera.
	/// </summary>
	Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the item's pivot and the pointer at press time. Adding it back while
	/// dragging keeps the grab point under the cursor instead of snapping the pivot to it.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Whatever collider the last press hit, not necessarily this GameObject. It is cleared on
	/// every release.
	/// </summary>
	GameObject target1;
	GameManager gm;
	/// <summary>
	/// True from a qualifying press until the next release. Only while it is set does Update move
	/// target1 and recompute the depth.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth band chosen during a drag. It is copied to the widgets, the menu label and
	/// tempmovableLY[12].
	/// </summary>
	int tempLayerValue;
	/// <summary>
	/// Allowed local-position rectangle for this object. Outside it the item turns red, and
	/// releasing the button there closes the edit menu.
	/// </summary>
	public float xMax=330f;
	public float xMin=-330f;
	public float yMax=1500f;
	public float yMin=-240f;
	// Use this for initialization
	void Start () 
	{
		// Looks up the first GameManager in the scene once. Every other method goes through gm, so
		// the script fails if none exists.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}
	void OnEnable()
	{
		// Clears the drag state if the component is enabled in the same frame as a release, so a
		// stale target is not carried into later frames.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag=false;
			target1=null;
		}
	}
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject ts = null;
		// Casts from gm.mycamera through the pointer. With no distance argument the raycast is
		// unbounded, and scaling the direction does not change which collider is hit first.
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin,ray.direction * 10,out hit))
			ts=hit.collider.gameObject;
		return ts;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// A press first picks what is under the pointer. Everything else in this block is skipped
		// when nothing is hit or when the edit menu is already open.
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1=ReturnClickedObject(out hit);
			if(target1!=null)
			{
				if(!gm.EditMenu.activeSelf)
				{
					// The drag can only start once flag 12 is already set. On the click that
					// selects the item the flag is still false at this point, so that press opens
					// the menu but does not begin dragging.
					if(gm.tempmovableBool[12])
					{
						isMouseDrag=true;
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}
					// Selection requires the hit object to be named "movable13" and every other
					// flag from 0 to 80 to be false. So a new item cannot be selected while any
					// item, including this one, is already selected.
					if(target1.name=="movable13" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[0] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
					{
						// Clears all 81 flags, then sets only index 12, so exactly one item is
						// selected afterward.
						for (int i=0;i<81;i++) 
						{
							gm.tempmovableBool[i]=false;
						}
						
						gm.tempmovableBool[12]=true;
						gm.EditMenu.SetActive(true);
						// Shows this item's stored depth (tempmovableLY[12]) after the label text.
						gm.editMenuLayerLabel.text="レベル  : "+gm.tempmovableLY[12];
						// Tints the three 2D widgets green, the color that means "inside the
						// allowed area". The check near the end of Update keeps this color
						// current.
						gm.ProjectManagerAnimU2D[0].color= new Color(0f,1f,0.09f);
						gm.ProjectManagerAnimU2D[1].color= new Color(0f,1f,0.09f);
						gm.ProjectManagerAnimU2D[2].color= new Color(0f,1f,0.09f);
						// Disables the exit layout's collider and the six scroll-view and collider
						// pairs, so that pointer input goes to the item instead of scrolling the
						// background.
						gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled=false;
						gm.BGSUDSV[0].enabled=false;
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
						// Marks that the scroll locks are applied. The release handler reads this
						// flag to decide whether to re-enable them.
						gm.testonce=false;
						
						// Turns off all 81 item colliders and both arrays of per-item components,
						// except index 12. This leaves only the selected item interactive.
						for(int i=0;i<81;i++)
						{
							gm.activateCommonobjectsBC[i].enabled=false;
						}
						gm.activateCommonobjectsBC[12].enabled=true;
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
						gm.activateCommonobjects12.enabled=true;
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
						gm.activateCommonobjects64.enabled=false;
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
						
					}//End of if(!gm.tempmovableBool[0...80])
				}//End of if(!gm.EditMenu.activeSelf)
			}//End of if(target1!=null)
		}//End of if(Input.GetMouseButtonDown(0))
		// Release ends any drag. Because this runs before the drag block, a release never moves
		// the item in the same frame.
		if(Input.GetMouseButtonUp(0))
		{
			// Deactivating and then reactivating weedpacket in the same frame runs its OnDisable
			// and OnEnable again. The drag block does the same on every moved frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			isMouseDrag=false;
			target1=null;
			// testonce is only set false by selection, so this restores background scrolling after
			// the first release that follows a selection.
			if(!gm.testonce)
			{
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
		if(isMouseDrag)
		{
			// Rebuilds a screen point at the stored depth z, converts it to world space and adds
			// the grab offset to get the item's new position.
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
			if(target1!=null)
			{
				target1.transform.position = curPosition;
				// Stores the local x and y into the shared arrays only while this item is the
				// selected one, so other code can read its placement.
				if(gm.tempmovableBool[12])
				{
					gm.tempmovableX[12]=target1.transform.localPosition.x;
					gm.tempmovableY[12]=target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				
				// Chooses a depth from the local y of activateCommonobjects[12] using open bands:
				// (-240,45)→7, (45,335)→10, (335,625)→15, (625,920)→22, (920,1205)→28,
				// (1205,1500)→29. For example, y=500 falls between 335 and 625, so all three
				// widgets get depth 15 and tempmovableLY[12] becomes 15. When y is outside every
				// band, nothing is changed.
				if(gm.activateCommonobjects[12].transform.localPosition.y>-240f)
				{
					if(gm.activateCommonobjects[12].transform.localPosition.y<45f)
					{
						tempLayerValue=7;
						gm.ProjectManagerAnimUW[0].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[1].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[2].depth=tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[12]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[12].transform.localPosition.y>45f)
				{
					if(gm.activateCommonobjects[12].transform.localPosition.y<335f)
					{
						tempLayerValue=10;
						gm.ProjectManagerAnimUW[0].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[1].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[2].depth=tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[12]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[12].transform.localPosition.y>335f)
				{
					if(gm.activateCommonobjects[12].transform.localPosition.y<625f)
					{
						tempLayerValue=15;
						gm.ProjectManagerAnimUW[0].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[1].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[2].depth=tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[12]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[12].transform.localPosition.y>625f)
				{
					if(gm.activateCommonobjects[12].transform.localPosition.y<920f)
					{
						tempLayerValue=22;
						gm.ProjectManagerAnimUW[0].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[1].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[2].depth=tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[12]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[12].transform.localPosition.y>920f)
				{
					if(gm.activateCommonobjects[12].transform.localPosition.y<1205f)
					{
						tempLayerValue=28;
						gm.ProjectManagerAnimUW[0].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[1].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[2].depth=tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[12]=tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[12].transform.localPosition.y>1205f)
				{
					if(gm.activateCommonobjects[12].transform.localPosition.y<1500f)
					{
						tempLayerValue=29;
						gm.ProjectManagerAnimUW[0].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[1].depth=tempLayerValue;
						gm.ProjectManagerAnimUW[2].depth=tempLayerValue;
						gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
						gm.tempmovableLY[12]=tempLayerValue;
					}
				}
			}
		}
		// While selected, the widgets are recolored every frame, red when this object's local
		// position is outside [xMin,xMax]×[yMin,yMax] and green otherwise. For example, x=400 is
		// greater than xMax=330, so the widgets show red.
		if(gm.tempmovableBool[12])
		{
			if(transform.localPosition.x>xMax)
			{
				gm.ProjectManagerAnimU2D[0].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[1].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[2].color= new Color(1f,0f,0f);
			}
			else if(transform.localPosition.x<xMin)
			{
				gm.ProjectManagerAnimU2D[0].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[1].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[2].color= new Color(1f,0f,0f);
			}
			else if(transform.localPosition.y>yMax)
			{
				gm.ProjectManagerAnimU2D[0].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[1].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[2].color= new Color(1f,0f,0f);
			}
			else if(transform.localPosition.y<yMin)
			{
				gm.ProjectManagerAnimU2D[0].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[1].color= new Color(1f,0f,0f);
				gm.ProjectManagerAnimU2D[2].color= new Color(1f,0f,0f);
			}
			else
			{
				gm.ProjectManagerAnimU2D[0].color= new Color(0f,1f,0.09f);
				gm.ProjectManagerAnimU2D[1].color= new Color(0f,1f,0.09f);
				gm.ProjectManagerAnimU2D[2].color= new Color(0f,1f,0.09f);
			}
		}
		// Each side is checked on its own. A release made while this object is past any bound
		// calls EditMenuCloseClick, once per violated side, so a corner position can call it
		// twice.
		if(transform.localPosition.x>xMax)
		{
			if(Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
		if(transform.localPosition.x<xMin)
		{
			if(Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
		if(transform.localPosition.y>yMax)
		{
			if(Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
		if(transform.localPosition.y<yMin)
		{
			if(Input.GetMouseButtonUp(0))
			{
				gm.EditMenuCloseClick();
			}
		}
	}
}
