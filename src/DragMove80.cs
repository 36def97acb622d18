/*
 * Lets the player pick the decoration named movable80, which is slot 79 in the GameManager's
 * parallel arrays, and drag it under the mouse. Update runs its steps in a fixed order each frame.
 * A press selects the item and locks the other items and background controls. A release ends the
 * drag and turns the background back on. An active drag moves the object and records its local x,
 * y and a depth level taken from its height. Last, the tint and menu-close checks compare this
 * object's local position with the bounds. All shared state lives in the GameManager found in
 * Start.
 */
using UnityEngine;

public class DragMove80 : MonoBehaviour {
	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z is reused later, as
	/// the depth at which the mouse is turned back into a world point.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the point under the cursor at press time, so the grab
	/// point stays under the mouse instead of the object snapping to it.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press; cleared on release so the drag step stops moving it.
	/// </summary>
	private GameObject target1;
	public bool isMouseDrag;
	/// <summary>
	/// Bounds for this object's local position, editable in the inspector; the y limits match the
	/// outer edges of the depth bands in Update (-1640 and 120).
	/// </summary>
	public float xMax = 330f;
	public float xMin = -330f;
	public float yMax = 120f;
	public float yMin = -1640f;
	/// <summary>
	/// Level chosen by the most recent drag step, kept between frames.
	/// </summary>
	private int tempLayerValue;
	private GameManager gm;

	void Start(){
		// Update uses gm without a null check, so a GameManager must exist in the scene before
		// this component runs.
		gm = GameObject.FindObjectOfType(typeof(GameManager)) as GameManager;
	}

	void OnEnable(){
		// GetMouseButtonUp is true only during the frame of a release, so the drag state is reset
		// only when the component is enabled in that same frame.
		if (Input.GetMouseButtonUp(0)) {
			isMouseDrag = false;
			target1 = null;
		}
	}

	GameObject ReturnClickedObject(out RaycastHit hit){
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		// The hit collider's GameObject is returned, or null when nothing is hit; the out
		// parameter is filled either way.
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}

	void Update(){
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			// Nothing happens while the edit menu is already open, so a second item cannot be
			// picked until it closes.
			if (target1 != null && !gm.EditMenu.activeSelf) {
				// Once slot 79 is selected, any object the press hits starts a drag, not only
				// movable80.
				if (gm.tempmovableBool [79]) {
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: if the object sits at world (2, 1) and the cursor maps to (1.5,
					// 1.2), offset is (0.5, -0.2), and later frames add it back to the cursor
					// point.
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection happens only when the hit object is movable80 and every other slot
				// flag (0 to 78 and 80) is false, so only one item is ever selected at a time.
				if (target1.name == "movable80" && gm.tempmovableBool[1]==false && gm.tempmovableBool[2]==false && gm.tempmovableBool[3]==false && gm.tempmovableBool[4]==false && gm.tempmovableBool[5]==false && gm.tempmovableBool[6]==false && gm.tempmovableBool[7]==false && gm.tempmovableBool[8]==false && gm.tempmovableBool[9]==false && gm.tempmovableBool[10]==false && gm.tempmovableBool[11]==false && gm.tempmovableBool[12]==false && gm.tempmovableBool[13]==false && gm.tempmovableBool[14]==false && gm.tempmovableBool[15]==false && gm.tempmovableBool[16]==false && gm.tempmovableBool[17]==false && gm.tempmovableBool[18]==false && gm.tempmovableBool[19]==false && gm.tempmovableBool[20]==false && gm.tempmovableBool[21]==false && gm.tempmovableBool[22]==false && gm.tempmovableBool[23]==false && gm.tempmovableBool[24]==false && gm.tempmovableBool[25]==false && gm.tempmovableBool[26]==false && gm.tempmovableBool[27]==false && gm.tempmovableBool[28]==false && gm.tempmovableBool[29]==false && gm.tempmovableBool[30]==false && gm.tempmovableBool[31]==false && gm.tempmovableBool[32]==false && gm.tempmovableBool[33]==false && gm.tempmovableBool[34]==false && gm.tempmovableBool[35]==false && gm.tempmovableBool[36]==false && gm.tempmovableBool[37]==false && gm.tempmovableBool[38]==false && gm.tempmovableBool[39]==false && gm.tempmovableBool[40]==false && gm.tempmovableBool[41]==false && gm.tempmovableBool[42]==false && gm.tempmovableBool[43]==false && gm.tempmovableBool[44]==false && gm.tempmovableBool[45]==false && gm.tempmovableBool[46]==false && gm.tempmovableBool[47]==false && gm.tempmovableBool[48]==false && gm.tempmovableBool[49]==false && gm.tempmovableBool[50]==false && gm.tempmovableBool[51]==false && gm.tempmovableBool[52]==false && gm.tempmovableBool[53]==false && gm.tempmovableBool[54]==false && gm.tempmovableBool[55]==false && gm.tempmovableBool[56]==false && gm.tempmovableBool[57]==false && gm.tempmovableBool[58]==false && gm.tempmovableBool[59]==false && gm.tempmovableBool[60]==false && gm.tempmovableBool[61]==false && gm.tempmovableBool[62]==false && gm.tempmovableBool[63]==false && gm.tempmovableBool[64]==false && gm.tempmovableBool[65]==false && gm.tempmovableBool[66]==false && gm.tempmovableBool[67]==false && gm.tempmovableBool[68]==false && gm.tempmovableBool[69]==false && gm.tempmovableBool[70]==false && gm.tempmovableBool[71]==false && gm.tempmovableBool[72]==false && gm.tempmovableBool[73]==false && gm.tempmovableBool[74]==false && gm.tempmovableBool[75]==false && gm.tempmovableBool[76]==false && gm.tempmovableBool[77]==false && gm.tempmovableBool[78]==false && gm.tempmovableBool[0]==false && gm.tempmovableBool[80]==false) {
					// Clears all 81 flags before raising flag 79, leaving exactly one selected
					// slot.
					for(int i=0; i<81; i++){
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool [79] = true;
					gm.EditMenu.SetActive (true);
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[79];
					gm.activateCommonobjectsU2D [79].color = new Color (0f, 1f, 0.09f);
					// Disables the exit button's collider and the six background scroll views and
					// colliders, so clicks during editing reach only this item.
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
					// Clearing testonce lets the next release turn the background components back
					// on.
					gm.testonce = false;
					// Turns off every item collider and then turns on only slot 79's, so later
					// raycasts can hit only this item.
					for(int i=0;i<81;i++){
						gm.activateCommonobjectsBC[i].enabled = false;
					}
					gm.activateCommonobjectsBC[79].enabled = true;
					// Only activateCommonobjects79 stays enabled; every other numbered component
					// is switched off.
					gm.activateCommonobjects0.enabled = false; gm.activateCommonobjects1.enabled = false; gm.activateCommonobjects2.enabled = false; gm.activateCommonobjects3.enabled = false; gm.activateCommonobjects4.enabled = false; gm.activateCommonobjects5.enabled = false; gm.activateCommonobjects6.enabled = false; gm.activateCommonobjects7.enabled = false; gm.activateCommonobjects8.enabled = false; gm.activateCommonobjects9.enabled = false; gm.activateCommonobjects10.enabled = false; gm.activateCommonobjects11.enabled = false; gm.activateCommonobjects12.enabled = false; gm.activateCommonobjects13.enabled = false; gm.activateCommonobjects14.enabled = false; gm.activateCommonobjects15.enabled = false; gm.activateCommonobjects16.enabled = false; gm.activateCommonobjects17.enabled = false; gm.activateCommonobjects18.enabled = false; gm.activateCommonobjects19.enabled = false; gm.activateCommonobjects20.enabled = false; gm.activateCommonobjects21.enabled = false; gm.activateCommonobjects22.enabled = false; gm.activateCommonobjects23.enabled = false; gm.activateCommonobjects24.enabled = false; gm.activateCommonobjects25.enabled = false; gm.activateCommonobjects26.enabled = false; gm.activateCommonobjects27.enabled = false; gm.activateCommonobjects28.enabled = false; gm.activateCommonobjects29.enabled = false; gm.activateCommonobjects30.enabled = false; gm.activateCommonobjects31.enabled = false; gm.activateCommonobjects32.enabled = false; gm.activateCommonobjects33.enabled = false; gm.activateCommonobjects34.enabled = false; gm.activateCommonobjects35.enabled = false; gm.activateCommonobjects36.enabled = false; gm.activateCommonobjects37.enabled = false; gm.activateCommonobjects38.enabled = false; gm.activateCommonobjects39.enabled = false; gm.activateCommonobjects40.enabled = false; gm.activateCommonobjects41.enabled = false; gm.activateCommonobjects42.enabled = false; gm.activateCommonobjects43.enabled = false; gm.activateCommonobjects44.enabled = false; gm.activateCommonobjects45.enabled = false; gm.activateCommonobjects46.enabled = false; gm.activateCommonobjects47.enabled = false; gm.activateCommonobjects48.enabled = false; gm.activateCommonobjects49.enabled = false; gm.activateCommonobjects50.enabled = false; gm.activateCommonobjects51.enabled = false; gm.activateCommonobjects52.enabled = false; gm.activateCommonobjects53.enabled = false; gm.activateCommonobjects54.enabled = false; gm.activateCommonobjects55.enabled = false; gm.activateCommonobjects56.enabled = false; gm.activateCommonobjects57.enabled = false; gm.activateCommonobjects58.enabled = false; gm.activateCommonobjects59.enabled = false; gm.activateCommonobjects60.enabled = false; gm.activateCommonobjects61.enabled = false; gm.activateCommonobjects62.enabled = false; gm.activateCommonobjects63.enabled = false; gm.activateCommonobjects64.enabled = false; gm.activateCommonobjects65.enabled = false; gm.activateCommonobjects66.enabled = false; gm.activateCommonobjects67.enabled = false; gm.activateCommonobjects68.enabled = false; gm.activateCommonobjects69.enabled = false; gm.activateCommonobjects70.enabled = false; gm.activateCommonobjects71.enabled = false; gm.activateCommonobjects72.enabled = false; gm.activateCommonobjects73.enabled = false; gm.activateCommonobjects74.enabled = false; gm.activateCommonobjects75.enabled = false; gm.activateCommonobjects76.enabled = false; gm.activateCommonobjects77.enabled = false; gm.activateCommonobjects78.enabled = false; gm.activateCommonobjects79.enabled = true; gm.activateCommonobjects80.enabled = false;
				}
			}
		}
		if (Input.GetMouseButtonUp(0)) {
			// Deactivating and reactivating weedpacket runs its OnDisable and OnEnable handlers in
			// turn.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			isMouseDrag = false;
			target1 = null;
			// Selection always clears testonce, so the release that follows a selection restores
			// the background scroll views and colliders disabled on press.
			if(!gm.testonce){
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
		// The release step above has already cleared isMouseDrag in the release frame, so the
		// object does not move on that frame.
		if (isMouseDrag) {
			Vector3 currentScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint (currentScreenPosition) + offset;
			if (target1 != null) {
				// Position is set in world space, but the saved x and y are the resulting local
				// coordinates.
				target1.transform.position = currentPosition;
				if(gm.tempmovableBool[79]){
					gm.tempmovableX[79] = target1.transform.localPosition.x;
					gm.tempmovableY[79] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);
				// Bands on slot 79's local y, from low to high: -1640 to -1350 gives 7, -1350 to
				// -1065 gives 10, -1065 to -770 gives 15, -770 to -480 gives 22, -480 to -190
				// gives 28 and -190 to 120 gives 29. Example: y = -600 falls in the fourth band,
				// so depth, label and tempmovableLY[79] become 22.
				if(gm.activateCommonobjects[79].transform.localPosition.y > -1640f){
					if(gm.activateCommonobjects[79].transform.localPosition.y < -1350f){
						tempLayerValue = 7;
						gm.activateCommonobjectsUW [79].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[79] = tempLayerValue;
					}
				}
				// Comparisons are strict, so a y exactly on a boundary such as -1350, or outside
				// -1640 to 120, matches no band and the previous level stays.
				if(gm.activateCommonobjects[79].transform.localPosition.y > -1350f){
					if(gm.activateCommonobjects[79].transform.localPosition.y < -1065f){
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [79].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[79] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[79].transform.localPosition.y > -1065f){
					if(gm.activateCommonobjects[79].transform.localPosition.y < -770f){
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [79].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[79] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[79].transform.localPosition.y > -770f){
					if(gm.activateCommonobjects[79].transform.localPosition.y < -480f){
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [79].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[79] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[79].transform.localPosition.y > -480f){
					if(gm.activateCommonobjects[79].transform.localPosition.y < -190f){
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [79].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[79] = tempLayerValue;
					}
				}
				if(gm.activateCommonobjects[79].transform.localPosition.y > -190f){
					if(gm.activateCommonobjects[79].transform.localPosition.y < 120f){
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [79].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY[79] = tempLayerValue;
					}
				}
			}
		}
		// Runs every frame while slot 79 is selected, not only while dragging. The tint is red
		// when any one limit is passed and green otherwise. Example: local x = 400 is above xMax
		// 330, so the item turns red.
		if(gm.tempmovableBool[79]){
			if(transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D [79].color = new Color (1f, 0f, 0f);
			}else if(transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D [79].color = new Color (1f, 0f, 0f);
			}else if(transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D [79].color = new Color (1f, 0f, 0f);
			}else if(transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D [79].color = new Color (1f, 0f, 0f);
			}else{
				gm.activateCommonobjectsU2D [79].color = new Color (0f, 1f, 0.09f);
			}
		}
		// These four checks are separate, so a position past both an x limit and a y limit calls
		// EditMenuCloseClick twice in the release frame.
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
		}
		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
		}
		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
		}
		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0)){
			gm.EditMenuCloseClick();
		}
	}
}
