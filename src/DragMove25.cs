/*
 * Lets the player select one placeable item (index 24 of the GameManager's 81) by tapping the
 * object named movable25, and then drag it on later presses. All shared state lives on the
 * GameManager found in Start: the per-item selection flags in tempmovableBool, the saved positions
 * and layers, and the UI this script turns on or off. Each frame Update runs three stages in a
 * fixed order: the press (select, or begin a drag), the release (end the drag and restore the
 * background controls), and the drag itself, which moves the object and picks a drawing depth from
 * its height band. After that it colours the selection markers red or green, depending on whether
 * this object's local position lies inside xMin..xMax and yMin..yMax, and it closes the edit menu
 * when the button is released outside that area.
 */
using UnityEngine;

public class DragMove25 : MonoBehaviour {
	/// <summary>
	/// Screen position of the grabbed object when it was pressed. Only its z, the distance from the
	/// camera, is reused, so the object stays at that depth while the pointer moves in x and y.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the point under the pointer when it was pressed.
	/// Adding it back on each frame keeps the grab point under the finger, so the object's pivot
	/// does not snap to the pointer.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press. The drag moves this object, and a release clears it.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Last depth picked from the height bands. It keeps its old value when the height lies exactly
	/// on a band edge or outside every band.
	/// </summary>
	private int tempLayerValue;
	/// <summary>
	/// Allowed area in this object's local coordinates. yMin and yMax are the outer edges of the
	/// depth bands used in Update.
	/// </summary>
	public float xMax=330f;
	public float xMin =-330f;
	public float yMax =1485f;
	public float yMin =-215f;

void Start () {
	
// Update reads gm on every frame, so a scene without a GameManager makes it throw
// NullReferenceException.
gm = (GameManager)FindObjectOfType(typeof(GameManager));

}	
 
 void OnEnable(){
// Drag state is cleared only when enabling happens on the frame of a release; otherwise a drag
// left over from before the disable stays active.
if(Input.GetMouseButtonUp(0))
{isMouseDrag = false;
target1 = null;
}
}

	/// <summary>
	/// Casts a ray from gm's camera through the pointer and returns the GameObject of the first
	/// collider hit, or null when nothing is hit.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
 {
 GameObject target = null;
 Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
 if (Physics.Raycast(ray.origin,ray.direction * 10, out hit))
  target = hit.collider.gameObject;
 return target;
 }
	
  void Update() {





// A press either starts a drag or selects the item. Because the drag check comes first, the press
// that selects the item does not also start dragging it.
if (Input.GetMouseButtonDown(0)) 
		{
RaycastHit hit = new RaycastHit(); 
target1 = ReturnClickedObject(out hit);// using the method we have just defined
// While the edit menu is open, presses neither select nor drag.
if(target1!= null && !gm.EditMenu.activeSelf) // if we do hit a GameObject while the edit menu is closed
{ 		




// Once item 24 is selected, any object the ray hits is grabbed; its name is not checked here.
if(gm.tempmovableBool[24])
{
isMouseDrag = true;// then its clicked
screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
// Example: if the object sits at world x 2 and the pointer maps to x 1.5 at the same depth, offset
// x is 0.5, so on later frames the object stays 0.5 to the right of the pointer.
offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
}	




// Selection needs the name movable25 and every other flag clear. Flag 24 is not part of the check,
// so tapping an item that is already selected runs the selection again.
if(target1.name=="movable25" && !gm.tempmovableBool[1]	&& !gm.tempmovableBool[2]	&& !gm.tempmovableBool[3]	&& !gm.tempmovableBool[4]	&& !gm.tempmovableBool[5]	&& !gm.tempmovableBool[6]	&& !gm.tempmovableBool[7]	&& !gm.tempmovableBool[8]	&& !gm.tempmovableBool[9]	&& !gm.tempmovableBool[10]	&& !gm.tempmovableBool[11]	&& !gm.tempmovableBool[12]	&& !gm.tempmovableBool[13]	&& !gm.tempmovableBool[14]	&& !gm.tempmovableBool[15]	&& !gm.tempmovableBool[16]	&& !gm.tempmovableBool[17]	&& !gm.tempmovableBool[18]	&& !gm.tempmovableBool[19]	&& !gm.tempmovableBool[20]	&& !gm.tempmovableBool[21]	&& !gm.tempmovableBool[22]	&& !gm.tempmovableBool[23]	&& !gm.tempmovableBool[0]	&& !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])


{

// Clearing all 81 flags and then setting index 24 leaves exactly one item selected.
for(int i=0;i<81;i++)
{gm.tempmovableBool[i]=false;}
gm.tempmovableBool [24]=true;
gm.EditMenu.SetActive(true);
// The label shows the layer that an earlier drag saved for this item.
gm.editMenuLayerLabel.text="レベル  : "+gm.tempmovableLY [24];
gm.AccountManagerAnimU2D [0].color =new Color (0,1,0.09f);
gm.AccountManagerAnimU2D [1].color =new Color (0,1,0.09f);
gm.AccountManagerAnimU2D [2].color =new Color (0,1,0.09f);


// The exit button's collider and the six background control pairs are switched off, so taps do not
// reach them while the item is selected.
gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
gm.BGSUDSV [0].enabled =false;
gm.BGSBC [0].enabled =false;
gm.BGSUDSV [1].enabled =false;
gm.BGSBC [1].enabled =false;
gm.BGSUDSV [2].enabled =false;
gm.BGSBC [2].enabled =false;
gm.BGSUDSV [3].enabled =false;
gm.BGSBC [3].enabled =false;
gm.BGSUDSV [4].enabled =false;
gm.BGSBC [4].enabled =false;
gm.BGSUDSV [5].enabled =false;
gm.BGSBC [5].enabled =false;
// With testonce false, the next release turns the background controls back on.
gm.testonce =false;


// Only item 24's collider and component stay enabled, so raycasts cannot hit the other placeable
// items while this one is selected.
for(int i=0;i<81;i++)
{gm.activateCommonobjectsBC [i].enabled =false;}
gm.activateCommonobjectsBC [24].enabled =true;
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
gm.activateCommonobjects24.enabled=true;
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
}

}







		}



		if(Input.GetMouseButtonUp(0)) 
		{
// Deactivating and then reactivating weedpacket makes Unity run its OnDisable and OnEnable
// handlers again.
gm.weedpacket.SetActive(false);	
gm.weedpacket.SetActive(true);		
// The release block runs before the drag block, so the object does not move on the frame of the
// release.
isMouseDrag = false;
target1 = null;
if(!gm.testonce ){

gm.BGSUDSV [0].enabled =true;
gm.BGSBC [0].enabled =true;
gm.BGSUDSV [1].enabled =true;
gm.BGSBC [1].enabled =true;
gm.BGSUDSV [2].enabled =true;
gm.BGSBC [2].enabled =true;
gm.BGSUDSV [3].enabled =true;
gm.BGSBC [3].enabled =true;
gm.BGSUDSV [4].enabled =true;
gm.BGSBC [4].enabled =true;
gm.BGSUDSV [5].enabled =true;
gm.BGSBC [5].enabled =true;
}
		}

			if(isMouseDrag)
			 {// if the object is being clicked, we'll drag it
			 // The stored depth turns the 2D pointer into a point on the plane where the object
			 // was grabbed.
			 Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
			 Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint)+offset;
			 
				if(target1!=null)
				 {
             
		           target1.transform.position = curPosition ;
					// Saves the item's local x and y in gm, but only while item 24 is the selected
					// one.
					if(gm.tempmovableBool[24])
{
gm.tempmovableX[24]=target1.transform.localPosition.x; 
gm.tempmovableY[24]=target1.transform.localPosition.y; 
}
gm.weedpacket.SetActive(false);	
gm.weedpacket.SetActive(true);

						// Depth comes from the open height band that holds the local y of
						// activateCommonobjects[24], not of target1: (-215,70) gives 7, (70,355)
						// gives 10, (355,655) gives 15, (655,950) gives 22, (950,1230) gives 28,
						// and (1230,1485) gives 29. Example: y 500 lies in (355,655), so the depth
						// is 15. A height exactly on an edge, such as 70, or one outside
						// -215..1485, matches no band and leaves the last depth as it was.
						if(gm.activateCommonobjects[24].transform.localPosition.y>-215f)
						{
						if(gm.activateCommonobjects[24].transform.localPosition.y<70f)
						{
						tempLayerValue = 7;
// The same depth goes to all three marker widgets, so they stay on one layer.
gm.AccountManagerAnimUW [0].depth =tempLayerValue ;
gm.AccountManagerAnimUW [1].depth =tempLayerValue ;
gm.AccountManagerAnimUW [2].depth =tempLayerValue ;
gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;

// tempmovableLY[24] is the value the label shows the next time the item is selected.
gm.tempmovableLY[24]=tempLayerValue ;
						}}	

							if(gm.activateCommonobjects[24].transform.localPosition.y>70f)
						{
						if(gm.activateCommonobjects[24].transform.localPosition.y<355f)
						{
						tempLayerValue = 10;
gm.AccountManagerAnimUW [0].depth =tempLayerValue ;
gm.AccountManagerAnimUW [1].depth =tempLayerValue ;
gm.AccountManagerAnimUW [2].depth =tempLayerValue ;
gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;

gm.tempmovableLY[24]=tempLayerValue ;
						}}	

							if(gm.activateCommonobjects[24].transform.localPosition.y>355f)
						{
						if(gm.activateCommonobjects[24].transform.localPosition.y<655f)
						{
						tempLayerValue = 15;
gm.AccountManagerAnimUW [0].depth =tempLayerValue ;
gm.AccountManagerAnimUW [1].depth =tempLayerValue ;
gm.AccountManagerAnimUW [2].depth =tempLayerValue ;
gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;

gm.tempmovableLY[24]=tempLayerValue ;
						}}	

							if(gm.activateCommonobjects[24].transform.localPosition.y>655f)
						{
						if(gm.activateCommonobjects[24].transform.localPosition.y<950f)
						{
						tempLayerValue = 22;
gm.AccountManagerAnimUW [0].depth =tempLayerValue ;
gm.AccountManagerAnimUW [1].depth =tempLayerValue ;
gm.AccountManagerAnimUW [2].depth =tempLayerValue ;
gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;

gm.tempmovableLY[24]=tempLayerValue ;
						}}	

							if(gm.activateCommonobjects[24].transform.localPosition.y>950f)
						{
						if(gm.activateCommonobjects[24].transform.localPosition.y<1230f)
						{
						tempLayerValue = 28;
gm.AccountManagerAnimUW [0].depth =tempLayerValue ;
gm.AccountManagerAnimUW [1].depth =tempLayerValue ;
gm.AccountManagerAnimUW [2].depth =tempLayerValue ;
gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;

gm.tempmovableLY[24]=tempLayerValue ;
						}}	

							if(gm.activateCommonobjects[24].transform.localPosition.y>1230f)
						{
						if(gm.activateCommonobjects[24].transform.localPosition.y<1485f)
						{
						// The highest band gives the largest depth, so the depth rises with
						// height.
						tempLayerValue = 29;
gm.AccountManagerAnimUW [0].depth =tempLayerValue ;
gm.AccountManagerAnimUW [1].depth =tempLayerValue ;
gm.AccountManagerAnimUW [2].depth =tempLayerValue ;
gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;

gm.tempmovableLY[24]=tempLayerValue ;
						}}	
			
				}
			}


		// The colour check runs on every frame while the item is selected, whether or not it is
		// being dragged, and it tests this object's own local position.
		if(gm.tempmovableBool[24])	
			{
// Any single axis outside its limit turns all three markers red.
if(this.transform.localPosition.x >xMax)
{gm.AccountManagerAnimU2D [0].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [1].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [2].color =new Color (1,0,0);}

else if(this.transform.localPosition.x <xMin)
{gm.AccountManagerAnimU2D [0].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [1].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [2].color =new Color (1,0,0);}

else if(this.transform.localPosition.y >yMax)
{gm.AccountManagerAnimU2D [0].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [1].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [2].color =new Color (1,0,0);}

else if(this.transform.localPosition.y <yMin)
{gm.AccountManagerAnimU2D [0].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [1].color =new Color (1,0,0);
gm.AccountManagerAnimU2D [2].color =new Color (1,0,0);}

else
{gm.AccountManagerAnimU2D [0].color =new Color (0,1,0.09f);
gm.AccountManagerAnimU2D [1].color =new Color (0,1,0.09f);
gm.AccountManagerAnimU2D [2].color =new Color (0,1,0.09f);}
}



	// These four checks run on any release frame, whether or not the item is selected. A position
	// outside on two axes, for example x 400 and y 1600, calls EditMenuCloseClick twice in one
	// frame.
	if(this.transform.localPosition.x >xMax && Input.GetMouseButtonUp(0) )
{
gm.EditMenuCloseClick();
}

	if(this.transform.localPosition.x <xMin  && Input.GetMouseButtonUp(0))
{
gm.EditMenuCloseClick();
}

	if(this.transform.localPosition.y >yMax  && Input.GetMouseButtonUp(0))
{
gm.EditMenuCloseClick();
}

	if(this.transform.localPosition.y <yMin  && Input.GetMouseButtonUp(0))
{
gm.EditMenuCloseClick();
}

		}
}
