/*
 * Lets the player select the object named movable16 (item 15) by tapping it and then drag it with
 * the mouse, keeping the shared selection and layout state in the scene's GameManager. A press
 * casts a ray from gm.mycamera. If item 15 is already selected, the press starts a drag.
 * Otherwise, a tap on movable16 while no other item is selected marks it selected, opens
 * gm.EditMenu and disables the other objects' colliders and components. While dragging, each frame
 * moves the hit object, stores its local X/Y in tempmovableX/Y[15] and picks a draw depth from its
 * height band, and every frame the colours and the close-on-release check compare this object's
 * local position with the xMin..xMax and yMin..yMax bounds.
 */
using UnityEngine;

public class DragMove16 : MonoBehaviour
{
	/// <summary>
	/// Screen position of the grabbed object at press time; only its z (depth from the camera) is
	/// reused while dragging, so the cursor is unprojected at the object's own depth.
	/// </summary>
	private Vector3 screenPosition ;
	/// <summary>
	/// World vector from the point under the cursor to the object at press time, added back every
	/// drag frame so the object keeps its grab point instead of snapping its centre onto the
	/// cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press; it is cleared on every release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// Set by a press that hits something while item 15 is selected, and cleared by the next
	/// release; while true, Update moves the object each frame.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Local-position bounds of the allowed area, inclusive: x from -330 to 330 and y from -1155 to
	/// 555. These are public, so values set in the Inspector replace these defaults.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 555;
	public float yMin = -1155;
	/// <summary>
	/// Depth of the last height band matched; it is never reset, so it keeps its previous value
	/// when no band matches.
	/// </summary>
	private int tempLayerValue;
	
	void Start () 
	{
		// Every other method uses gm without a null check, so a GameManager must exist in the
		// scene before the first Update.
		gm = (GameManager) GameObject.FindObjectOfType(typeof(GameManager));
	}  	
	
	void OnEnable()
	{
		// If the component is enabled on the same frame the button is released, the drag state is
		// dropped here as well.
		if (Input.GetMouseButtonUp (0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}
	
	/// <summary>
	/// Returns the object whose collider the ray from gm.mycamera through the cursor hits first, or
	/// null when nothing is hit; hit carries the hit details.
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
	
	
	void Update ()
	{

		//Move Object Code
		
		if (Input.GetMouseButtonDown (0))
		{
			RaycastHit hitInfo;
			target1 = ReturnClickedObject (out hitInfo);
			// A press does nothing while the edit menu is open, so the selection cannot change
			// until the menu has been closed.
			if(target1 != null && !gm.EditMenu.activeSelf )
			{
				// This check runs before the selection step below, so the press that selects item
				// 15 does not start a drag; the drag begins on a later press, and it moves
				// whatever object the ray hit.
				if(gm.tempmovableBool[15])
				{
					isMouseDrag = true;
					
					//Convert world position to screen position.
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// Example: the object is at world (2, 1) and the cursor unprojects to (1.5,
					// 1), so offset is (0.5, 0); when the cursor later maps to (3, 1), the object
					// is placed at (3.5, 1).
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}		
				// Selection needs the name movable16 and every flag other than 15 to be false, so
				// nothing happens while another item is selected; if flag 15 is already true, the
				// selection steps simply run again.
				if(target1.name =="movable16" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[0] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
					// All 81 flags are cleared and then only flag 15 is set, so at most one item
					// is marked selected.
					for(int i =0; i<81;i++)
					{
						gm.tempmovableBool[i]= false;
					}

					gm.tempmovableBool[15]= true;
					gm.EditMenu.SetActive (true);
					// The label shows the layer stored for item 15 by an earlier drag.
					gm.editMenuLayerLabel.text = "レベル  : "+ gm.tempmovableLY[15];
					
					// The colours start green; the bounds check at the end of Update recolours
					// them every frame while item 15 is selected.
					gm.GameMusicDesignerAnimU2D[0].color = new Color(0f, 1f, 0.09f);
					gm.GameMusicDesignerAnimU2D[1].color = new Color(0f, 1f, 0.09f);
					gm.GameMusicDesignerAnimU2D[2].color = new Color(0f, 1f, 0.09f);

					// The exit collider and the six BGSUDSV/BGSBC pairs are switched off during
					// editing; setting testonce to false lets the release below switch the pairs
					// back on.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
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
					gm.testonce = false;
					
					// Of these 81 colliders, only item 15's stays enabled, so later presses on
					// them can hit only item 15.
					for(int i =0; i<81;i++)
					{
						gm.activateCommonobjectsBC[i].enabled = false;
					}
					gm.activateCommonobjectsBC[15].enabled = true;	


					// The separately named components follow the same pattern: only
					// activateCommonobjects15 stays enabled.
					gm.activateCommonobjects0.enabled= false;
					gm.activateCommonobjects1.enabled= false;
					gm.activateCommonobjects2.enabled= false;
					gm.activateCommonobjects3.enabled= false;
					gm.activateCommonobjects4.enabled= false;
					gm.activateCommonobjects5.enabled= false;
					gm.activateCommonobjects6.enabled= false;
					gm.activateCommonobjects7.enabled= false;
					gm.activateCommonobjects8.enabled= false;
					gm.activateCommonobjects9.enabled= false;
					gm.activateCommonobjects10.enabled= false;
					gm.activateCommonobjects11.enabled= false;
					gm.activateCommonobjects12.enabled= false;
					gm.activateCommonobjects13.enabled= false;
					gm.activateCommonobjects14.enabled= false;
					gm.activateCommonobjects15.enabled= true;
					gm.activateCommonobjects16.enabled= false;
					gm.activateCommonobjects17.enabled= false;
					gm.activateCommonobjects18.enabled= false;
					gm.activateCommonobjects19.enabled= false;
					gm.activateCommonobjects20.enabled= false;
					gm.activateCommonobjects21.enabled= false;
					gm.activateCommonobjects22.enabled= false;
					gm.activateCommonobjects23.enabled= false;
					gm.activateCommonobjects24.enabled= false;
					gm.activateCommonobjects25.enabled= false;
					gm.activateCommonobjects26.enabled= false;
					gm.activateCommonobjects27.enabled= false;
					gm.activateCommonobjects28.enabled= false;
					gm.activateCommonobjects29.enabled= false;
					gm.activateCommonobjects30.enabled= false;
					gm.activateCommonobjects31.enabled= false;
					gm.activateCommonobjects32.enabled= false;
					gm.activateCommonobjects33.enabled= false;
					gm.activateCommonobjects34.enabled= false;
					gm.activateCommonobjects35.enabled= false;
					gm.activateCommonobjects36.enabled= false;
					gm.activateCommonobjects37.enabled= false;
					gm.activateCommonobjects38.enabled= false;
					gm.activateCommonobjects39.enabled= false;
					gm.activateCommonobjects40.enabled= false;
					gm.activateCommonobjects41.enabled= false;
					gm.activateCommonobjects42.enabled= false;
					gm.activateCommonobjects43.enabled= false;
					gm.activateCommonobjects44.enabled= false;
					gm.activateCommonobjects45.enabled= false;
					gm.activateCommonobjects46.enabled= false;
					gm.activateCommonobjects47.enabled= false;
					gm.activateCommonobjects48.enabled= false;
					gm.activateCommonobjects49.enabled= false;
					gm.activateCommonobjects50.enabled= false;
					gm.activateCommonobjects51.enabled= false;
					gm.activateCommonobjects52.enabled= false;
					gm.activateCommonobjects53.enabled= false;
					gm.activateCommonobjects54.enabled= false;
					gm.activateCommonobjects55.enabled= false;
					gm.activateCommonobjects56.enabled= false;
					gm.activateCommonobjects57.enabled= false;
					gm.activateCommonobjects58.enabled= false;
					gm.activateCommonobjects59.enabled= false;
					gm.activateCommonobjects60.enabled= false;
					gm.activateCommonobjects61.enabled= false;
					gm.activateCommonobjects62.enabled= false;
					gm.activateCommonobjects63.enabled= false;
					gm.activateCommonobjects64.enabled= false;
					gm.activateCommonobjects65.enabled= false;
					gm.activateCommonobjects66.enabled= false;
					gm.activateCommonobjects67.enabled= false;
					gm.activateCommonobjects68.enabled= false;
					gm.activateCommonobjects69.enabled= false;
					gm.activateCommonobjects70.enabled= false;
					gm.activateCommonobjects71.enabled= false;
					gm.activateCommonobjects72.enabled= false;
					gm.activateCommonobjects73.enabled= false;
					gm.activateCommonobjects74.enabled= false;
					gm.activateCommonobjects75.enabled= false;
					gm.activateCommonobjects76.enabled= false;
					gm.activateCommonobjects77.enabled= false;
					gm.activateCommonobjects78.enabled= false;
					gm.activateCommonobjects79.enabled= false;
					gm.activateCommonobjects80.enabled= false;

				}
			}
		}
		
		if (Input.GetMouseButtonUp (0)) {
			
			// Deactivating and then reactivating makes Unity call OnDisable and then OnEnable on
			// weedpacket's enabled components; the same happens on every drag frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			
			isMouseDrag = false;
			target1 = null;
			
			// This runs on every release, including the one that ends the selecting tap, unless
			// other code has set testonce to true.
			if(!gm.testonce)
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
		
		if (isMouseDrag) {
				// The cursor is unprojected at the depth stored at press time, and the grab offset
				// is added back.
				var currentScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
				var currentPosition = gm.mycamera.ScreenToWorldPoint (currentScreenPoint) + offset;
				
				if (target1 != null) {
					target1.transform.position = currentPosition;
			
					// The stored values are the local position, read after the move, not the world
					// position just assigned.
					if(gm.tempmovableBool[15])
					{
						gm.tempmovableX[15] = target1.transform.localPosition.x;
						gm.tempmovableY[15] = target1.transform.localPosition.y;
					}

				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);

					// The depth comes from activateCommonobjects[15]'s local y, using open bands:
					// y = -400 lies in (-580, -290) and gives depth 15, which goes to the three UW
					// widgets, the label and tempmovableLY[15]. A y of exactly -865, -580, -290, 5
					// or 290, or one outside (-1155, 555), matches no band and leaves everything
					// unchanged.
					if(gm.activateCommonobjects[15].transform.localPosition.y > -1155 && gm.activateCommonobjects[15].transform.localPosition.y < -865)
					{
						tempLayerValue = 7;
						gm.GameMusicDesignerAnimUW[0].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[1].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = ("レベル  : "+tempLayerValue);
						gm.tempmovableLY[15] = tempLayerValue;
					}
					// The bands rise with height: 7, 10, 15, 22, 28, 29 from the lowest band to
					// the highest.
					if(gm.activateCommonobjects[15].transform.localPosition.y > -865 && gm.activateCommonobjects[15].transform.localPosition.y < -580)
					{
						tempLayerValue = 10;
						gm.GameMusicDesignerAnimUW[0].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[1].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = ("レベル  : "+tempLayerValue);
						gm.tempmovableLY[15] = tempLayerValue;
					}
					if(gm.activateCommonobjects[15].transform.localPosition.y > -580 && gm.activateCommonobjects[15].transform.localPosition.y < -290 )
					{
						tempLayerValue = 15;
						gm.GameMusicDesignerAnimUW[0].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[1].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = ("レベル  : "+tempLayerValue);
						gm.tempmovableLY[15] = tempLayerValue;
					}
					if(gm.activateCommonobjects[15].transform.localPosition.y > -290 && gm.activateCommonobjects[15].transform.localPosition.y < 5)
					{
						tempLayerValue = 22;
						gm.GameMusicDesignerAnimUW[0].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[1].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = ("レベル  : "+tempLayerValue);
						gm.tempmovableLY[15] = tempLayerValue;
					}
					if(gm.activateCommonobjects[15].transform.localPosition.y > 5 && gm.activateCommonobjects[15].transform.localPosition.y < 290)
					{
						tempLayerValue = 28;
						gm.GameMusicDesignerAnimUW[0].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[1].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = ("レベル  : "+tempLayerValue);
						gm.tempmovableLY[15] = tempLayerValue;
					}
					if(gm.activateCommonobjects[15].transform.localPosition.y > 290 && gm.activateCommonobjects[15].transform.localPosition.y < 555)
					{
						tempLayerValue = 29;
						gm.GameMusicDesignerAnimUW[0].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[1].depth = tempLayerValue;
						gm.GameMusicDesignerAnimUW[2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = ("レベル  : "+tempLayerValue);
						gm.tempmovableLY[15] = tempLayerValue;
					}
				}

			}
		
		// The colours change only while item 15 is selected. They use this object's transform, not
		// target1, and one out-of-range axis is enough to turn all three red.
		if(gm.tempmovableBool[15])
		{
			if (transform.localPosition.x > xMax) {
				gm.GameMusicDesignerAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[2].color = new Color(1f, 0f, 0f);
			} else if (transform.localPosition.x < xMin) {
				gm.GameMusicDesignerAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[2].color = new Color(1f, 0f, 0f);
			} else if (transform.localPosition.y > yMax) {
				gm.GameMusicDesignerAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[2].color = new Color(1f, 0f, 0f);
			} else if (transform.localPosition.y < yMin) {
				gm.GameMusicDesignerAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.GameMusicDesignerAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else
			{
				gm.GameMusicDesignerAnimU2D[0].color = new Color(0f, 1f, 0.09f);
				gm.GameMusicDesignerAnimU2D[1].color = new Color(0f, 1f, 0.09f);
				gm.GameMusicDesignerAnimU2D[2].color = new Color(0f, 1f, 0.09f);
			}
		}
		// These four checks run whether or not item 15 is selected, so any release with this
		// object outside the bounds calls EditMenuCloseClick; at x = 400 and y = 600, two checks
		// match and it is called twice in the same frame.
		if (transform.localPosition.x > xMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick();
		}
	}
}
