/*
 * Lets the player select the object named movable28 with a mouse press, which makes slot 27 of
 * gm's per-item arrays the only selected slot and opens the edit menu. While slot 27 stays
 * selected, later presses drag whatever the ray hit. Update runs in a fixed order each frame.
 * First the press does the raycast and selection, then the release ends the drag and re-enables
 * the BGSUDSV and BGSBC components. After that the drag step moves the target and records its
 * position and layer, and the last two steps tint the handles and close the menu based on this
 * object's local position. State that lasts past one frame is kept in gm's arrays at index 27.
 */
using UnityEngine;

public class DragMove28:MonoBehaviour
{
	/// <summary>
	/// Only the z part (depth from the camera at press time) is reused while dragging, so the
	/// cursor is unprojected at the object's own depth.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// Gap from the cursor's world point to the object at press time, added back each frame so the
	/// grab point holds. Example: object at (2,3,0) with the cursor mapping to (1,1,0) gives offset
	/// (1,2,0), so the cursor at (5,5,0) places the object at (6,7,0).
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the latest press, or null when nothing was hit or after a release.
	/// </summary>
	private GameObject target1;

	private GameManager gm;

	public bool isMouseDrag;

	/// <summary>
	/// Layer chosen by the last height band that matched; it keeps its value on frames where no
	/// band matches.
	/// </summary>
	private int tempLayerValue;


	/// <summary>
	/// Limits in this object's local coordinates. Outside them the handles turn red and a release
	/// closes the edit menu. yMin and yMax equal the outer edges of the height bands.
	/// </summary>
	public float xMax=330f;

	public float xMin=-330f;

	public float yMax=1490f;

	public float yMin=-245f;

	private void Start()
	{
		// Every other method dereferences gm, so a GameManager must exist in the scene before
		// Update runs.
		gm=(GameManager)FindObjectOfType(typeof(GameManager));
	}

	private void OnEnable()
	{
		// If the component is enabled on the frame the button is released, the drag state is
		// dropped so an earlier drag does not resume.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag=false;
			target1=null;
		}
	}

	/// <summary>
	/// Returns the GameObject of the collider the ray from gm.mycamera through the cursor hits, or
	/// null when it hits nothing.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result=null;
		Ray ray=gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray.origin,ray.direction*10.0f,out hit))
		{
			result=hit.collider.gameObject;
		}
		return result;
	}

	private void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1=ReturnClickedObject(out hit);
			// No new selection or drag starts while the edit menu is open.
			if(target1!=null&&!gm.EditMenu.activeSelf)
			{
				// The drag depends on slot 27 being selected before this press. On the press that
				// first selects movable28 the flag is only set below, so dragging starts on the
				// next press.
				if(gm.tempmovableBool[27])
				{
					isMouseDrag=true;
					screenPosition=gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// The cursor is unprojected at the stored depth so that the offset and the
					// later positions share one plane.
					offset=target1.transform.position-gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
				}
				// Selection needs the name movable28 and no other slot from 0 to 80 selected. Slot
				// 27 itself is not tested, so the object can be picked again.
				if(target1.name=="movable28"&&!gm.tempmovableBool[1]&&!gm.tempmovableBool[2]&&!gm.tempmovableBool[3]&&!gm.tempmovableBool[4]&&!gm.tempmovableBool[5]&&!gm.tempmovableBool[6]&&!gm.tempmovableBool[7]&&!gm.tempmovableBool[8]&&!gm.tempmovableBool[9]&&!gm.tempmovableBool[10]&&!gm.tempmovableBool[11]&&!gm.tempmovableBool[12]&&!gm.tempmovableBool[13]&&!gm.tempmovableBool[14]&&!gm.tempmovableBool[15]&&!gm.tempmovableBool[16]&&!gm.tempmovableBool[17]&&!gm.tempmovableBool[18]&&!gm.tempmovableBool[19]&&!gm.tempmovableBool[20]&&!gm.tempmovableBool[21]&&!gm.tempmovableBool[22]&&!gm.tempmovableBool[23]&&!gm.tempmovableBool[24]&&!gm.tempmovableBool[25]&&!gm.tempmovableBool[26]&&!gm.tempmovableBool[0]&&!gm.tempmovableBool[28]&&!gm.tempmovableBool[29]&&!gm.tempmovableBool[30]&&!gm.tempmovableBool[31]&&!gm.tempmovableBool[32]&&!gm.tempmovableBool[33]&&!gm.tempmovableBool[34]&&!gm.tempmovableBool[35]&&!gm.tempmovableBool[36]&&!gm.tempmovableBool[37]&&!gm.tempmovableBool[38]&&!gm.tempmovableBool[39]&&!gm.tempmovableBool[40]&&!gm.tempmovableBool[41]&&!gm.tempmovableBool[42]&&!gm.tempmovableBool[43]&&!gm.tempmovableBool[44]&&!gm.tempmovableBool[45]&&!gm.tempmovableBool[46]&&!gm.tempmovableBool[47]&&!gm.tempmovableBool[48]&&!gm.tempmovableBool[49]&&!gm.tempmovableBool[50]&&!gm.tempmovableBool[51]&&!gm.tempmovableBool[52]&&!gm.tempmovableBool[53]&&!gm.tempmovableBool[54]&&!gm.tempmovableBool[55]&&!gm.tempmovableBool[56]&&!gm.tempmovableBool[57]&&!gm.tempmovableBool[58]&&!gm.tempmovableBool[59]&&!gm.tempmovableBool[60]&&!gm.tempmovableBool[61]&&!gm.tempmovableBool[62]&&!gm.tempmovableBool[63]&&!gm.tempmovableBool[64]&&!gm.tempmovableBool[65]&&!gm.tempmovableBool[66]&&!gm.tempmovableBool[67]&&!gm.tempmovableBool[68]&&!gm.tempmovableBool[69]&&!gm.tempmovableBool[70]&&!gm.tempmovableBool[71]&&!gm.tempmovableBool[72]&&!gm.tempmovableBool[73]&&!gm.tempmovableBool[74]&&!gm.tempmovableBool[75]&&!gm.tempmovableBool[76]&&!gm.tempmovableBool[77]&&!gm.tempmovableBool[78]&&!gm.tempmovableBool[79]&&!gm.tempmovableBool[80])
				{
					// Clears all 81 flags and then marks only slot 27, so at most one slot is left
					// selected.
					for(int i=0;i<81;i++)
					{
						gm.tempmovableBool[i]=false;
					}
					gm.tempmovableBool[27]=true;
					gm.EditMenu.SetActive(true);
					// The label shows the layer already stored for slot 27 until a drag picks a
					// new one.
					gm.editMenuLayerLabel.text="レベル  : "+(gm.tempmovableLY[27]);
					gm.ExecutiveProducerAnimU2D[0].color=new Color(0,1,0.09f);
					gm.ExecutiveProducerAnimU2D[1].color=new Color(0,1,0.09f);
					gm.ExecutiveProducerAnimU2D[2].color=new Color(0,1,0.09f);
					// Turns off the collider under ExitLayout and the six BGSUDSV and BGSBC pairs
					// while this item is selected.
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
					// With testonce false, the release step below turns the six pairs back on,
					// including on this same click's release.
					gm.testonce=false;

					// Only slot 27's collider stays enabled, so raycasts can hit just this item
					// among the 81.
					for(int i=0;i<81;i++)
					{
						gm.activateCommonobjectsBC[i].enabled=false;
					}
					gm.activateCommonobjectsBC[27].enabled=true;

					// Same rule for the separately named fields: only number 27 stays enabled.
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
					gm.activateCommonobjects27.enabled=true;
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
				}
			}
		}
		if(Input.GetMouseButtonUp(0))
		{
			// Turning weedpacket off and on runs its components' OnDisable and OnEnable again.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			// The flag is cleared before the drag block runs, so the object does not move on the
			// release frame.
			isMouseDrag=false;
			target1=null;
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
			Vector3 v=new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
			// New world position is the cursor point at the stored depth plus the grab offset.
			Vector3 b=gm.mycamera.ScreenToWorldPoint(v)+offset;
			if(target1!=null)
			{
				target1.transform.position=b;

				// The local x and y are recorded only while slot 27 is selected. A drag on another
				// hit object leaves these values alone.
				if(gm.tempmovableBool[27])
				{
					gm.tempmovableX[27]=target1.transform.localPosition.x;
					gm.tempmovableY[27]=target1.transform.localPosition.y;
				}
			
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

				// Height bands on activateCommonobjects[27]'s local y: (-245,50) gives 7, (50,335)
				// gives 10, (335,625) gives 15, (625,925) gives 22, (925,1210) gives 28 and
				// (1210,1490) gives 29. All edges are exclusive, so at exactly 50, or below -245
				// or above 1490, the previous layer stays. Example: y=400 falls between 335 and
				// 625 and gives 15.
				if(gm.activateCommonobjects[27].transform.localPosition.y>-245&&
					gm.activateCommonobjects[27].transform.localPosition.y<50)
				{
					tempLayerValue=7;
					// The band's layer goes to the depth of the three ExecutiveProducerAnimUW
					// widgets, to the label and to tempmovableLY[27], so all of them agree.
					gm.ExecutiveProducerAnimUW[0].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[1].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[2].depth=tempLayerValue;
					gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
					gm.tempmovableLY[27]=tempLayerValue;
				}
				if(gm.activateCommonobjects[27].transform.localPosition.y>50&&
					gm.activateCommonobjects[27].transform.localPosition.y<335)
				{
					tempLayerValue=10;
					gm.ExecutiveProducerAnimUW[0].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[1].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[2].depth=tempLayerValue;
					gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
					gm.tempmovableLY[27]=tempLayerValue;
				}
				if(gm.activateCommonobjects[27].transform.localPosition.y>335&&
					gm.activateCommonobjects[27].transform.localPosition.y<625)
				{
					tempLayerValue=15;
					gm.ExecutiveProducerAnimUW[0].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[1].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[2].depth=tempLayerValue;
					gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
					gm.tempmovableLY[27]=tempLayerValue;
				}
				if(gm.activateCommonobjects[27].transform.localPosition.y>625&&
					gm.activateCommonobjects[27].transform.localPosition.y<925)
				{
					tempLayerValue=22;
					gm.ExecutiveProducerAnimUW[0].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[1].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[2].depth=tempLayerValue;
					gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
					gm.tempmovableLY[27]=tempLayerValue;
				}


				if(gm.activateCommonobjects[27].transform.localPosition.y>925&&
					gm.activateCommonobjects[27].transform.localPosition.y<1210)
				{
					tempLayerValue=28;
					gm.ExecutiveProducerAnimUW[0].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[1].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[2].depth=tempLayerValue;
					gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
					gm.tempmovableLY[27]=tempLayerValue;
				}
				if(gm.activateCommonobjects[27].transform.localPosition.y>1210&&
					gm.activateCommonobjects[27].transform.localPosition.y<1490)
				{
					tempLayerValue=29;
					gm.ExecutiveProducerAnimUW[0].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[1].depth=tempLayerValue;
					gm.ExecutiveProducerAnimUW[2].depth=tempLayerValue;
					gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
					gm.tempmovableLY[27]=tempLayerValue;
				}
			}
		}
		// Runs every frame while slot 27 is selected, not only during a drag. Any axis outside its
		// limit turns the three handles red, otherwise they turn green. Example: x=350 is above
		// 330 and gives red.
		if(gm.tempmovableBool[27])
		{
			if(transform.localPosition.x>xMax)
			{
				gm.ExecutiveProducerAnimU2D[0].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[1].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[2].color=new Color(1,0,0);
			}
			else if(transform.localPosition.x<xMin)
			{
				gm.ExecutiveProducerAnimU2D[0].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[1].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[2].color=new Color(1,0,0);
			}
			else if(transform.localPosition.y>yMax)
			{
				gm.ExecutiveProducerAnimU2D[0].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[1].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[2].color=new Color(1,0,0);
			}
			else if(transform.localPosition.y<yMin)
			{
				gm.ExecutiveProducerAnimU2D[0].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[1].color=new Color(1,0,0);
				gm.ExecutiveProducerAnimU2D[2].color=new Color(1,0,0);
			}
			else
			{
				gm.ExecutiveProducerAnimU2D[0].color=new Color(0,1,0.09f);
				gm.ExecutiveProducerAnimU2D[1].color=new Color(0,1,0.09f);
				gm.ExecutiveProducerAnimU2D[2].color=new Color(0,1,0.09f);
			}
		}
		// Each axis is checked on its own and regardless of selection. Releasing at x=400 and
		// y=1600 fails two checks, so EditMenuCloseClick is called twice.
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
