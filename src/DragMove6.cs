/*
 * Lets the player tap the scene item in slot 5 (the object named movable6) to open the shared edit
 * menu, then drag it while its drawing depth follows its height and its tint shows whether it is
 * inside a rectangle. All state lives on the GameManager found at Start. tempmovableBool marks
 * which of the 81 slots (0 to 80) is being edited, and tempmovableX, tempmovableY and
 * tempmovableLY hold slot 5's saved x, y and layer. Every frame, Update runs the press, release,
 * drag, tint and drop checks in that order. A drag starts only on a press made while the menu is
 * hidden and slot 5 is already flagged.
 */
using UnityEngine;

/// <summary>
/// Each flag, collider and widget index this class touches is hard-wired to slot 5, so reusing it
/// for another slot means changing every index 5 and the name test.
/// </summary>
public class DragMove6 : MonoBehaviour {
  
	/// <summary>
	/// Screen position of the target at the moment of the press. Only its z, the depth from the
	/// camera, is reused, so every drag frame projects the pointer back onto that same depth plane.
	/// </summary>
	Vector3	screenPosition;
	/// <summary>
	/// World-space gap between the object and the pointer at the press, added back each drag frame
	/// so the object keeps its grip point instead of jumping its pivot under the finger. Example:
	/// object at x 2 and pointer at x 1.5 give an offset of 0.5, so the object stays 0.5 to the
	/// right of the finger.
	/// </summary>
	Vector3	offset;
	/// <summary>
	/// Object hit by the last press, which is whatever collider the ray met first. A release clears
	/// it.
	/// </summary>
	GameObject	target1;
	GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth chosen by the height bands in Update.
	/// </summary>
	private int tempLayerValue;

	/// <summary>
	/// Edges of the allowed rectangle, tested against this component's own localPosition. The
	/// fields are public, so values set in the inspector replace these defaults.
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 865f;
	public float yMin = -845f; 
	
	/// <summary>
	/// Every other method reads gm, so a scene without a GameManager fails on the first Update.
	/// </summary>
	void Start(){
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	/// <summary>
	/// If the component is enabled on a frame where the button is released, drag state is cleared
	/// so a stale drag cannot resume.
	/// </summary>
	void OnEnable(){
		if(Input.GetMouseButtonUp(0)){
			isMouseDrag = false;
			target1 = null;
			return;
		}
	}

	/// <summary>
	/// Casts from gm.mycamera through the pointer and returns the first collider's GameObject, or
	/// null when nothing is hit. The overload used has no distance argument, so scaling the
	/// direction by 10 does not change the range.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	
	}

	void Update(){
		// Press handling runs before the release and drag blocks in the same frame.
		if (Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			if (target1 != null) {
				// While the edit menu is showing, a press neither starts a drag nor reopens the
				// menu.
				if(!gm.EditMenu.activeSelf){
					// Checked before the open block below, so on the very press that opens the
					// menu this flag is still false and no drag begins.
					if(gm.tempmovableBool[5]){
						isMouseDrag = true;
						// Captures the depth and the grip offset at the press; the drag block
						// below needs both.
						screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
						offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
					}	
					
					// Opens only when the hit object is named movable6 and no slot from 0 to 80
					// other than 5 is flagged. Slot 5's own flag may be either value.
					if((target1.name=="movable6")&&
					                 (!gm.tempmovableBool[1])&&
					                 (!gm.tempmovableBool[2])&&
					                 (!gm.tempmovableBool[3])&&
					                 (!gm.tempmovableBool[4])&&
					                 (!gm.tempmovableBool[0])&&
					                 (!gm.tempmovableBool[6])&&
					                 (!gm.tempmovableBool[7])&&
					                 (!gm.tempmovableBool[8])&&
					                 (!gm.tempmovableBool[9])&&
					                 (!gm.tempmovableBool[10])&&
					                 (!gm.tempmovableBool[11])&&
					                 (!gm.tempmovableBool[12])&&
					                 (!gm.tempmovableBool[13])&&
					                 (!gm.tempmovableBool[14])&&
					                 (!gm.tempmovableBool[15])&&
					                 (!gm.tempmovableBool[16])&&
					                 (!gm.tempmovableBool[17])&&
					                 (!gm.tempmovableBool[18])&&
					                 (!gm.tempmovableBool[19])&&
					                 (!gm.tempmovableBool[20])&&
					                 (!gm.tempmovableBool[21])&&
					                 (!gm.tempmovableBool[22])&&
					                 (!gm.tempmovableBool[23])&&
					                 (!gm.tempmovableBool[24])&&
					                 (!gm.tempmovableBool[25])&&
					                 (!gm.tempmovableBool[26])&&
					                 (!gm.tempmovableBool[27])&&
					                 (!gm.tempmovableBool[28])&&
					                 (!gm.tempmovableBool[29])&&
					                 (!gm.tempmovableBool[30])&&
					                 (!gm.tempmovableBool[31])&&
					                 (!gm.tempmovableBool[32])&&
					                 (!gm.tempmovableBool[33])&&
					                 (!gm.tempmovableBool[34])&&
					                 (!gm.tempmovableBool[35])&&
					                 (!gm.tempmovableBool[36])&&
					                 (!gm.tempmovableBool[37])&&
					                 (!gm.tempmovableBool[38])&&
					                 (!gm.tempmovableBool[39])&&
					                 (!gm.tempmovableBool[40])&&
					                 (!gm.tempmovableBool[41])&&
					                 (!gm.tempmovableBool[42])&&
					                 (!gm.tempmovableBool[43])&&
					                 (!gm.tempmovableBool[44])&&
					                 (!gm.tempmovableBool[45])&&
					                 (!gm.tempmovableBool[46])&&
					                 (!gm.tempmovableBool[47])&&
					                 (!gm.tempmovableBool[48])&&
					                 (!gm.tempmovableBool[49])&&
					                 (!gm.tempmovableBool[50])&&
					                 (!gm.tempmovableBool[51])&&
					                 (!gm.tempmovableBool[52])&&
					                 (!gm.tempmovableBool[53])&&
					                 (!gm.tempmovableBool[54])&&
					                 (!gm.tempmovableBool[55])&&
					                 (!gm.tempmovableBool[56])&&
					                 (!gm.tempmovableBool[57])&&
					                 (!gm.tempmovableBool[58])&&
					                 (!gm.tempmovableBool[59])&&
					                 (!gm.tempmovableBool[60])&&
					                 (!gm.tempmovableBool[61])&&
					                 (!gm.tempmovableBool[62])&&
					                 (!gm.tempmovableBool[63])&&
					                 (!gm.tempmovableBool[64])&&
					                 (!gm.tempmovableBool[65])&&
					                 (!gm.tempmovableBool[66])&&
					                 (!gm.tempmovableBool[67])&&
					                 (!gm.tempmovableBool[68])&&
					                 (!gm.tempmovableBool[69])&&
					                 (!gm.tempmovableBool[70])&&
					                 (!gm.tempmovableBool[71])&&
					                 (!gm.tempmovableBool[72])&&
					                 (!gm.tempmovableBool[73])&&
					                 (!gm.tempmovableBool[74])&&
					                 (!gm.tempmovableBool[75])&&
					                 (!gm.tempmovableBool[76])&&
					                 (!gm.tempmovableBool[77])&&
					                 (!gm.tempmovableBool[78])&&
					                 (!gm.tempmovableBool[79])&&
					                 (!gm.tempmovableBool[80])) {
						// All flags are cleared and only slot 5 is set, so exactly one slot is in
						// edit mode afterwards.
						for(int i=0; i<81;i++){
							gm.tempmovableBool[i] = false;
						}
						gm.tempmovableBool[5] = true;
						gm.EditMenu.SetActive(true);
						// The label shows the layer last stored for slot 5, so reopening shows the
						// saved depth.
						gm.editMenuLayerLabel.text = "レベル  : "+(gm.tempmovableLY[5]).ToString();
						// color green during PC dragging
						gm.JuniorArtistAnimU2D[0].color = new Color(0.0f,1.0f,0.09f);
						gm.JuniorArtistAnimU2D[1].color = new Color(0.0f,1.0f,0.09f);
						gm.JuniorArtistAnimU2D[2].color = new Color(0.0f,1.0f,0.09f);
						 //blocking main character 1st time
						 gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
						// The six BGSUDSV and BGSBC pairs are switched off here and back on by the
						// release block while testonce is false.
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

						// With testonce false, the release that ends this tap re-enables the
						// components disabled above.
						gm.testonce = false;
						
						// Every item collider is turned off, then only slot 5's is turned back on,
						// so later taps can reach no other item.
						for(int i=0; i<81;i++){
							gm.activateCommonobjectsBC[i].enabled = false;
						}
						gm.activateCommonobjectsBC[5].enabled = true;

						// Same rule for the individually named fields: only number 5 stays
						// enabled.
						gm.activateCommonobjects0.enabled = false;
						gm.activateCommonobjects1.enabled = false;
						gm.activateCommonobjects2.enabled = false;
						gm.activateCommonobjects3.enabled = false;
						gm.activateCommonobjects4.enabled = false;
						gm.activateCommonobjects5.enabled = true;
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
	
		// Release handling. It runs even when the press this frame hit nothing.
		if(Input.GetMouseButtonUp(0)){
			
			// Deactivating and reactivating weedpacket makes Unity run its OnDisable and OnEnable
			// again.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			
			isMouseDrag = false;
			target1 = null;
			
			//releasing blocking main character  if editmenu click off
			if(!gm.testonce){
				// Runs on every release while testonce is false, not only after a tap on this
				// item.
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

		// Follows the pointer every frame from the starting press until the release clears
		// isMouseDrag.
		if(isMouseDrag){
			// track mouse position.
			Vector3 	currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			// convert screen position to world position with offset changes.
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

			// It will update target gameobject's current postion.
			if(target1 != null){
				// The world position is set first; local x and y are read back afterwards so the
				// saved values are in the parent's space, the same space the bounds use.
				target1.transform.position = currentPosition;
				//save layer x , y when dragging
				if(gm.tempmovableBool[5]){ 
					gm.tempmovableX[5] = target1.transform.localPosition.x;
					gm.tempmovableY[5] = target1.transform.localPosition.y;
				}

				// Same off and on toggle as on release, repeated each drag frame.
				gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
				/* level calculation when dragging */	
			if((gm.activateCommonobjects[5].transform.localPosition.y  > -845) && (gm.activateCommonobjects[5].transform.localPosition.y < -555)){
				tempLayerValue = 7;
				// All three widgets share one depth so they draw as a unit.
				gm.JuniorArtistAnimUW[0].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[1].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
				// Storing the layer lets the next opening of the menu show it.
				gm.tempmovableLY[5] = tempLayerValue;
			}
			// Higher bands get higher depths: 10, 15, 22, 28 and 29 from here upward.
			if((gm.activateCommonobjects[5].transform.localPosition.y  > -555) && (gm.activateCommonobjects[5].transform.localPosition.y < -265) ){
				tempLayerValue =  10;
				gm.JuniorArtistAnimUW[0].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[1].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();		
				gm.tempmovableLY[5] = tempLayerValue;
			}
			if((gm.activateCommonobjects[5].transform.localPosition.y  > -265) && (gm.activateCommonobjects[5].transform.localPosition.y < 20) ){
				tempLayerValue =  15;
				gm.JuniorArtistAnimUW[0].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[1].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
				gm.tempmovableLY[5] = tempLayerValue;
			}
			if((gm.activateCommonobjects[5].transform.localPosition.y  > 20) && (gm.activateCommonobjects[5].transform.localPosition.y < 315) ){
				tempLayerValue =  22;
				gm.JuniorArtistAnimUW[0].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[1].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();		
				gm.tempmovableLY[5] = tempLayerValue;
			}
			if((gm.activateCommonobjects[5].transform.localPosition.y  > 315) && (gm.activateCommonobjects[5].transform.localPosition.y < 600) ){
				tempLayerValue =  28;
				gm.JuniorArtistAnimUW[0].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[1].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();		
				gm.tempmovableLY[5] = tempLayerValue;
			}
			// Top band; its upper edge 865 equals the default yMax.
			if((gm.activateCommonobjects[5].transform.localPosition.y  > 600) && (gm.activateCommonobjects[5].transform.localPosition.y < 865) ){
				tempLayerValue =  29;
				gm.JuniorArtistAnimUW[0].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[1].depth = tempLayerValue;
				gm.JuniorArtistAnimUW[2].depth = tempLayerValue;
				gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue.ToString();
				gm.tempmovableLY[5] = tempLayerValue;
			}
			}

		}
		/* for green and red colors */
		if(gm.tempmovableBool[5]){
			// The tint runs every frame while slot 5 is flagged, dragging or not, and uses this
			// component's transform. The x edges are checked before the y edges, and any side out
			// of bounds gives red. Example: x 400 exceeds 330, so the tint is red whatever y is.
			if((transform.localPosition.x  >  xMax)){ 
				//red to x max
				gm.JuniorArtistAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
			}
			else if((transform.localPosition.x  <  xMin)){
				gm.JuniorArtistAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
			}
			else if((transform.localPosition.y  >  yMax)){ 
				//red to y max
				gm.JuniorArtistAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
			}
			else if((transform.localPosition.y  <  yMin)){
				gm.JuniorArtistAnimU2D[0].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[1].color = new Color(1.0f,0.0f,0.0f);
				gm.JuniorArtistAnimU2D[2].color = new Color(1.0f,0.0f,0.0f);
			}//within edit boundary (Green)
			else{
				// Inside all four edges the tint is the same green set when the menu opened.
				gm.JuniorArtistAnimU2D[0].color = new Color(0.0f,1.0f,0.09f);
				gm.JuniorArtistAnimU2D[1].color = new Color(0.0f,1.0f,0.09f);
				gm.JuniorArtistAnimU2D[2].color = new Color(0.0f,1.0f,0.09f);
			}
		}	
		
		// A release with this transform outside the rectangle closes the menu through GameManager.
		// These checks run whether or not slot 5 is flagged. Example: y -900 is below -845, so the
		// release closes the menu.
		if (((transform.localPosition.x  >  xMax))&&Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}
		// Each edge is tested on its own, so a drop past an x edge and a y edge at once meets two
		// of these conditions.
		if ((transform.localPosition.x <  xMin)&&Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}
		if(((transform.localPosition.y  >  yMax))&&Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}
		if ((transform.localPosition.y <  yMin)&&Input.GetMouseButtonUp(0)) {
			gm.EditMenuCloseClick();
		}


	}//update
}//class
