/*
 * Lets the user select and drag the scene item stored in slot 46 of gm's shared arrays. A left
 * press casts a ray from gm.mycamera, and a hit named movable47 with no other slot flagged in
 * tempmovableBool selects slot 46: it opens EditMenu and switches off the background video
 * textures and every other item's colliders. A later press, made while slot 46 is flagged and the
 * menu is hidden, starts a drag. Each drag frame moves the hit object and sets slot 46's depth,
 * layer label and stored layer from its height. Release ends the drag, restores the backgrounds
 * and calls EditMenuCloseClick if this object lies outside the bounds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;

public class DragMove47 : MonoBehaviour
{
	/// <summary>
	/// Screen-space point of the dragged object at press time; only its z (depth from the camera)
	/// is reused, so the drag stays on that depth plane.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor at press time. Adding it back while
	/// dragging keeps the object from jumping under the cursor. Example: object at (2,1,0) and
	/// cursor mapped to (1.5,1,0) gives offset (0.5,0,0), so a cursor at (3,1,0) puts the object at
	/// (3.5,1,0).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Whatever collider's GameObject the press ray hit, not necessarily this object. Cleared on
	/// every release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	public bool isMouseDrag;
	/// <summary>
	/// Bounds on this object's own localPosition, checked every frame for the red tint and the
	/// close-on-release test. Values on the limits count as inside.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 1150;
	public float yMin = -605;
	/// <summary>
	/// Last depth band chosen during a drag. It keeps its old value when the height falls on a band
	/// edge or outside every band.
	/// </summary>
	private int tempLayerValue;

	void Start()
	{
		// Fills gm with the GameManager found in the scene. Every other method dereferences gm, so
		// they all rely on this having found one.
		gm = FindObjectOfType(typeof(GameManager)) as GameManager;
	}
	void OnEnable(){
		// GetMouseButtonUp is true only in the frame of release, so this clears drag state only if
		// the component is enabled in that same frame.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}
	/// <summary>
	/// Returns the GameObject of the first collider under the mouse, or null when nothing is hit.
	/// The hit info is passed back through hit.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);

		// This Raycast overload has no distance argument, so the cast is unlimited. Scaling the
		// direction by 10 does not shorten it.
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}

    void Update()
    { 
    	// The press is handled before the release and drag blocks below. A press that selects the
    	// item therefore cannot start a drag in the same frame, because the check at 54 runs
    	// before 64 sets the flag.
    	if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit ;
			target1 = ReturnClickedObject (out hit);

			// Nothing happens while EditMenu is open. A drag therefore needs slot 46 to be flagged
			// while the menu is hidden.
			if (target1 != null && gm.EditMenu.activeSelf == false)
			{
				if (gm.tempmovableBool[46])
				{
					isMouseDrag = true;
					// Depth is captured here so that ScreenToWorldPoint maps the mouse onto the
					// object's own plane instead of the camera's near plane.
					screenPosition = gm.mycamera.GetComponent<Camera>().WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.GetComponent<Camera>().ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs the exact name movable47 and every flag except index 46 to be
				// false. Re-pressing an item that is already flagged still passes, because 46 is
				// not tested.
				if(target1.name == "movable47" &&  gm.tempmovableBool[1] == false  &&  gm.tempmovableBool[2] == false  &&  gm.tempmovableBool[3] == false  &&  gm.tempmovableBool[4] == false  &&  gm.tempmovableBool[5] == false  &&  gm.tempmovableBool[6] == false  &&  gm.tempmovableBool[7] == false  &&  gm.tempmovableBool[8] == false  &&  gm.tempmovableBool[9] == false  &&  gm.tempmovableBool[10] == false  &&  gm.tempmovableBool[11] == false  &&  gm.tempmovableBool[12] == false  &&  gm.tempmovableBool[13] == false  &&  gm.tempmovableBool[14] == false  &&  gm.tempmovableBool[15] == false  &&  gm.tempmovableBool[16] == false  &&  gm.tempmovableBool[17] == false  &&  gm.tempmovableBool[18] == false  &&  gm.tempmovableBool[19] == false  &&  gm.tempmovableBool[20] == false  &&  gm.tempmovableBool[21] == false  &&  gm.tempmovableBool[22] == false  &&  gm.tempmovableBool[23] == false  &&  gm.tempmovableBool[24] == false  &&  gm.tempmovableBool[25] == false  &&  gm.tempmovableBool[26] == false  &&  gm.tempmovableBool[27] == false  &&  gm.tempmovableBool[28] == false  &&  gm.tempmovableBool[29] == false  &&  gm.tempmovableBool[30] == false  &&  gm.tempmovableBool[31] == false  &&  gm.tempmovableBool[32] == false  &&  gm.tempmovableBool[33] == false  &&  gm.tempmovableBool[34] == false  &&  gm.tempmovableBool[35] == false  &&  gm.tempmovableBool[36] == false  &&  gm.tempmovableBool[37] == false  &&  gm.tempmovableBool[38] == false  &&  gm.tempmovableBool[39] == false  &&  gm.tempmovableBool[40] == false  &&  gm.tempmovableBool[41] == false  &&  gm.tempmovableBool[42] == false  &&  gm.tempmovableBool[43] == false  &&  gm.tempmovableBool[44] == false  &&  gm.tempmovableBool[45] == false   &&  gm.tempmovableBool[0] == false  &&  gm.tempmovableBool[47] == false  &&  gm.tempmovableBool[48] == false  &&  gm.tempmovableBool[49] == false  &&  gm.tempmovableBool[50] == false  &&  gm.tempmovableBool[51] == false  &&  gm.tempmovableBool[52] == false  &&  gm.tempmovableBool[53] == false  &&  gm.tempmovableBool[54] == false  &&  gm.tempmovableBool[55] == false  &&  gm.tempmovableBool[56] == false  &&  gm.tempmovableBool[57] == false  &&  gm.tempmovableBool[58] == false  &&  gm.tempmovableBool[59] == false  &&  gm.tempmovableBool[60] == false  &&  gm.tempmovableBool[61] == false  &&  gm.tempmovableBool[62] == false  &&  gm.tempmovableBool[63] == false  &&  gm.tempmovableBool[64] == false  &&  gm.tempmovableBool[65] == false  &&  gm.tempmovableBool[66] == false  &&  gm.tempmovableBool[67] == false  &&  gm.tempmovableBool[68] == false  &&  gm.tempmovableBool[69] == false  &&  gm.tempmovableBool[70] == false  &&  gm.tempmovableBool[71] == false  &&  gm.tempmovableBool[72] == false  &&  gm.tempmovableBool[73] == false  &&  gm.tempmovableBool[74] == false  &&  gm.tempmovableBool[75] == false  &&  gm.tempmovableBool[76] == false  &&  gm.tempmovableBool[77] == false  &&  gm.tempmovableBool[78] == false  &&  gm.tempmovableBool[79] == false  &&  gm.tempmovableBool[80] == false ){
			    		// Clears all 81 flags before raising 46, so exactly one slot stays
			    		// selected. tempmovableBool must hold at least 81 entries.
			    		for (int i = 0; i < 81; i++) {
							gm.tempmovableBool[i] = false;
						}
					    gm.tempmovableBool[46] = true;
					    gm.EditMenu.SetActive(true);
						// The label shows the layer stored for slot 46 by the last drag, not a
						// value worked out here.
						gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + gm.tempmovableLY[46];
						// Green marks the selected item as in bounds. 263 uses the same colour and
						// 261 the red used when out of bounds.
						gm.activateCommonobjectsU2D[46].GetComponent<Image>().color = new Color(0,1, 0.09f);
						gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

						// Pauses the six background video textures and disables their colliders.
						// BGSUDSV and BGSBC need entries 0 to 5. The block at 178 undoes this on
						// release.
						gm.BGSUDSV[0].GetComponent<UDSpriteVideoTexture>().enabled = false;
						gm.BGSBC[0].GetComponent<BoxCollider>().enabled = false;
						gm.BGSUDSV[1].GetComponent<UDSpriteVideoTexture>().enabled = false;
						gm.BGSBC[1].GetComponent<BoxCollider>().enabled = false;
						gm.BGSUDSV[2].GetComponent<UDSpriteVideoTexture>().enabled = false;
						gm.BGSBC[2].GetComponent<BoxCollider>().enabled = false;
						gm.BGSUDSV[3].GetComponent<UDSpriteVideoTexture>().enabled = false;
						gm.BGSBC[3].GetComponent<BoxCollider>().enabled = false;
						gm.BGSUDSV[4].GetComponent<UDSpriteVideoTexture>().enabled = false;
						gm.BGSBC[4].GetComponent<BoxCollider>().enabled = false;
						gm.BGSUDSV[5].GetComponent<UDSpriteVideoTexture>().enabled = false;
						gm.BGSBC[5].GetComponent<BoxCollider>().enabled = false;

						// Arms the restore at 178. The next mouse release re-enables the
						// backgrounds while testonce is still false.
						gm.testonce = false;

						// Disables every item's collider, then re-enables only slot 46, so further
						// presses can hit only this item or objects outside these arrays.
						for (int i = 0; i < 81; i++) {
							gm.activateCommonobjectsBC[i].GetComponent<BoxCollider>().enabled = false;
						}
						gm.activateCommonobjectsBC[46].enabled = true;
						// Switches off the numbered activateCommonobjects fields 0 to 80 and
						// leaves only 46 enabled, matching the single flagged slot.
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
						gm.activateCommonobjects46.enabled = true;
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
		// Every release ends any drag and forgets the hit object, whether or not this item was
		// selected.
		if(Input.GetMouseButtonUp(0)){
			// Turning weedpacket off and on runs its disable and enable callbacks again. The drag
			// loop repeats this every frame.
			gm.weedpacket.SetActive(false);
   			gm.weedpacket.SetActive(true);
			isMouseDrag = false;
			target1 = null;
			if(gm.testonce == false){
				gm.BGSUDSV[0].GetComponent<UDSpriteVideoTexture>().enabled = true;
				gm.BGSBC[0].GetComponent<BoxCollider>().enabled = true;
				gm.BGSUDSV[1].GetComponent<UDSpriteVideoTexture>().enabled = true;
				gm.BGSBC[1].GetComponent<BoxCollider>().enabled = true;
				gm.BGSUDSV[2].GetComponent<UDSpriteVideoTexture>().enabled = true;
				gm.BGSBC[2].GetComponent<BoxCollider>().enabled = true;
				gm.BGSUDSV[3].GetComponent<UDSpriteVideoTexture>().enabled = true;
				gm.BGSBC[3].GetComponent<BoxCollider>().enabled = true;
				gm.BGSUDSV[4].GetComponent<UDSpriteVideoTexture>().enabled = true;
				gm.BGSBC[4].GetComponent<BoxCollider>().enabled = true;
				gm.BGSUDSV[5].GetComponent<UDSpriteVideoTexture>().enabled = true;
				gm.BGSBC[5].GetComponent<BoxCollider>().enabled = true;
			}
		}

		// While the button is held, each frame the hit object follows the mouse at the stored
		// depth plus offset.
		if (isMouseDrag)
		{
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 curPosition = gm.mycamera.GetComponent<Camera>().ScreenToWorldPoint(curScreenPoint) + offset;
			if (target1 != null)
			{
				target1.transform.position = curPosition;  
				
				// Stores the local position, relative to the parent, not the world position just
				// set. This happens only while slot 46 is selected.
				if(gm.tempmovableBool[46]){ 
					gm.tempmovableX[46] = target1.transform.localPosition.x;
					gm.tempmovableY[46] = target1.transform.localPosition.y;
				}
				    
				 gm.weedpacket.SetActive(false);
   				 gm.weedpacket.SetActive(true);
                  // Depth comes from activateCommonobjects[46]'s local height, not target1's. Six
                  // bands, each 290 units wide from -605 up to 845 plus a last one from 845 to
                  // 1150, give 7, 10, 15, 22, 28 and 29. Example: y = 100 falls in (-25, 265), so
                  // depth 15. Tests are strict, so y exactly -315 or outside -605 to 1150 changes
                  // nothing. The outer limits are literals and do not follow yMin and yMax.
                  if (gm.activateCommonobjects[46].transform.localPosition.y > -605f) { 
                      if (gm.activateCommonobjects[46].transform.localPosition.y < -315f) {
                          tempLayerValue = 7; 
                          // Each band writes the same three places: the depth on
                          // activateCommonobjectsUW[46], the menu label and the stored layer in
                          // tempmovableLY[46], which 66 reads on the next selection.
                          gm.activateCommonobjectsUW[46].depth = tempLayerValue;
              		      gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + tempLayerValue;
                      gm.tempmovableLY[46] = tempLayerValue;
                      }
                  }
                  if (gm.activateCommonobjects[46].transform.localPosition.y > -315f) {
                      if (gm.activateCommonobjects[46].transform.localPosition.y < -25f) {
                          tempLayerValue = 10;
                          gm.activateCommonobjectsUW[46].depth = tempLayerValue;		  					  
              		      gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + tempLayerValue;
                      gm.tempmovableLY[46] = tempLayerValue;
                      }
                  }
                  if (gm.activateCommonobjects[46].transform.localPosition.y > -25f) {
                      if (gm.activateCommonobjects[46].transform.localPosition.y < 265f) {
                          tempLayerValue = 15;
                          gm.activateCommonobjectsUW[46].depth = tempLayerValue;
              		      gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + tempLayerValue;
                      gm.tempmovableLY[46] = tempLayerValue;
                      }
                  }
                  if (gm.activateCommonobjects[46].transform.localPosition.y > 265f) {
                      if (gm.activateCommonobjects[46].transform.localPosition.y < 555f) {
                          tempLayerValue = 22;
                          gm.activateCommonobjectsUW[46].depth = tempLayerValue;
              		      gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + tempLayerValue;
                      gm.tempmovableLY[46] = tempLayerValue;
                      }
                  }
                  if (gm.activateCommonobjects[46].transform.localPosition.y > 555f) {
                      if (gm.activateCommonobjects[46].transform.localPosition.y < 845f) {
                          tempLayerValue = 28;
                          gm.activateCommonobjectsUW[46].depth = tempLayerValue;
              		      gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + tempLayerValue;
                      gm.tempmovableLY[46] = tempLayerValue;
                      }
                  }
                  if (gm.activateCommonobjects[46].transform.localPosition.y > 845f) {
                      if (gm.activateCommonobjects[46].transform.localPosition.y < 1150f) {
                          tempLayerValue = 29;
                          gm.activateCommonobjectsUW[46].depth = tempLayerValue;
              		      gm.editMenuLayerLabel.GetComponent<Text>().text = "レベル  : " + tempLayerValue;
                      gm.tempmovableLY[46] = tempLayerValue;
                      }
                  }
			}
		}
			// Runs every frame, dragging or not, and tests this component's transform rather than
			// target1. Example with the defaults: x = 340 exceeds xMax 330, so the tint is red,
			// while x = 330 stays green.
			if (gm.tempmovableBool[46]) {
				if (transform.localPosition.x > xMax || transform.localPosition.x < xMin || transform.localPosition.y > yMax || transform.localPosition.y < yMin) {
		  		gm.activateCommonobjectsU2D[46].GetComponent<Image>().color = new Color(1,0, 0);
		  		} else {
				gm.activateCommonobjectsU2D[46].GetComponent<Image>().color = new Color(0,1, 0.09f);
          		} 
			}	
			// The four release checks run even when slot 46 is not selected and after 176 has
			// already stopped the drag, so they use the object's last dragged position. Each axis
			// is tested separately, so a position past a corner triggers EditMenuCloseClick twice.
			if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) {
				gm.EditMenuCloseClick(); 
			}

			if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)) {
				gm.EditMenuCloseClick(); 
			}
			if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)) {
				gm.EditMenuCloseClick(); 
			}
			if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)) {
				gm.EditMenuCloseClick(); 
			}
    }
}
