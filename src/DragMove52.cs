/*
 * Lets the player select the piece stored at slot 51 with a tap and then drag it, keeping all
 * shared editing state in the GameManager found at start. A press on a collider named movable52
 * opens the edit menu and disables other pieces' colliders and sprites. This only happens while
 * the edit menu is hidden and no slot flag is set. A later press with slot 51 still flagged starts
 * a drag that stores the piece's local position and picks its drawing depth from its height. Every
 * frame the sprite is also tinted red or green against the edge bounds, and releasing past them
 * calls EditMenuCloseClick.
 */
using UnityEngine;

//ドラッグ&ドロップで部屋の残りの白画像をドラッグして編集するスクリプト

public class DragMove52 : MonoBehaviour {
	
	/// <summary>
	/// Screen position of the target when the drag began; its z is reused every frame so the
	/// pointer converts to world space at the piece's own depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between piece and pointer at press time, added back each frame so the piece
	/// keeps its grab point instead of snapping its centre to the pointer.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press; set to null on release.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
	/// <summary>
	/// Set by a press that starts a drag and cleared on release; gates the move block in Update.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth picked from the height bands; keeps its old value when the height falls in no
	/// band.
	/// </summary>
	private int tempLayerValue;
	/// <summary>
	/// Edge bounds in this object's local units; past any of them the sprite turns red and a
	/// release closes the menu. They are public, so inspector values may replace these defaults.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 890;
	public float yMin = -925;

	
	void Start(){
		// Looked up once; every other method dereferences gm, so Update relies on Start having run
		// and a GameManager being in the scene.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

	}

	void OnEnable(){

		// Clears drag state if the object is re-enabled on the same frame the button goes up, so a
		// stale drag does not carry over.
		if(Input.GetMouseButtonUp (0)){
			isMouseDrag=false;
			target1=null;
		}

	}

	/// <summary>
	/// Casts a ray from the pointer through gm.mycamera and returns the first collider's object, or
	/// null when nothing is hit; hit is filled by Physics.Raycast.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit){
		GameObject target;
		Ray ray=gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray.origin, ray.direction * 10,out hit)){
			target=hit.collider.gameObject;
		}else{
			target=null;
		}
		return target;
	}
	
	void Update(){
		//ドラッグ開始

		if(Input.GetMouseButtonDown (0)){
			RaycastHit hit;
			target1=ReturnClickedObject(out hit);
			// Both the drag start and the selection below are ignored while the edit menu is
			// showing.
			if(target1!=null && !gm.EditMenu.activeSelf){
				// Tested before the selection block, so the press that first selects the piece
				// does not also start a drag; dragging begins on a later press while slot 51 stays
				// flagged.
				if(gm.tempmovableBool[51]){
				isMouseDrag=true;
				// The piece's screen depth and the pointer-to-piece offset are captured here once
				// per press and used unchanged for the rest of the drag.
				screenPosition=gm.mycamera.WorldToScreenPoint(target1.transform.position);
				offset=target1.transform.position-gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
				}
				// Selection needs the hit object to be named movable52 and every flag from 0 to 80
				// to be false, meaning no piece is currently selected.
				if(target1.name == "movable52" &&
				   gm.tempmovableBool[  1]==false &&
				   gm.tempmovableBool[  2]==false &&
				   gm.tempmovableBool[  3]==false &&
				   gm.tempmovableBool[  4]==false &&
				   gm.tempmovableBool[  5]==false &&
				   gm.tempmovableBool[  6]==false &&
				   gm.tempmovableBool[  7]==false &&
				   gm.tempmovableBool[  8]==false &&
				   gm.tempmovableBool[  9]==false &&
				   gm.tempmovableBool[ 10]==false &&
				   gm.tempmovableBool[ 11]==false &&
				   gm.tempmovableBool[ 12]==false &&
				   gm.tempmovableBool[ 13]==false &&
				   gm.tempmovableBool[ 14]==false &&
				   gm.tempmovableBool[ 15]==false &&
				   gm.tempmovableBool[ 16]==false &&
				   gm.tempmovableBool[ 17]==false &&
				   gm.tempmovableBool[ 18]==false &&
				   gm.tempmovableBool[ 19]==false &&
				   gm.tempmovableBool[ 20]==false &&
				   gm.tempmovableBool[ 21]==false &&
				   gm.tempmovableBool[ 22]==false &&
				   gm.tempmovableBool[ 23]==false &&
				   gm.tempmovableBool[ 24]==false &&
				   gm.tempmovableBool[ 25]==false &&
				   gm.tempmovableBool[ 26]==false &&
				   gm.tempmovableBool[ 27]==false &&
				   gm.tempmovableBool[ 28]==false &&
				   gm.tempmovableBool[ 29]==false &&
				   gm.tempmovableBool[ 30]==false &&
				   gm.tempmovableBool[ 31]==false &&

				   gm.tempmovableBool[ 32]==false &&
				   gm.tempmovableBool[ 33]==false &&
				   gm.tempmovableBool[ 34]==false &&
				   gm.tempmovableBool[ 35]==false &&
				   gm.tempmovableBool[ 36]==false &&
				   gm.tempmovableBool[ 37]==false &&
				   gm.tempmovableBool[ 38]==false &&
				   gm.tempmovableBool[ 39]==false &&
				   gm.tempmovableBool[ 40]==false &&
				   gm.tempmovableBool[ 41]==false &&
				   gm.tempmovableBool[ 42]==false &&
				   gm.tempmovableBool[ 43]==false &&
				   gm.tempmovableBool[ 44]==false &&
				   gm.tempmovableBool[ 45]==false &&
				   gm.tempmovableBool[ 46]==false &&
				   gm.tempmovableBool[ 47]==false &&
				   gm.tempmovableBool[ 48]==false &&
				   gm.tempmovableBool[ 49]==false &&
				   gm.tempmovableBool[ 50]==false &&
				   gm.tempmovableBool[  0]==false &&
				   gm.tempmovableBool[ 52]==false &&
				   gm.tempmovableBool[ 53]==false &&
				   gm.tempmovableBool[ 54]==false &&
				   gm.tempmovableBool[ 55]==false &&
				   gm.tempmovableBool[ 56]==false &&
				   gm.tempmovableBool[ 57]==false &&
				   gm.tempmovableBool[ 58]==false &&
				   gm.tempmovableBool[ 59]==false &&
				   gm.tempmovableBool[ 60]==false &&
				   gm.tempmovableBool[ 61]==false &&
				   gm.tempmovableBool[ 62]==false &&
				   gm.tempmovableBool[ 63]==false &&
				   gm.tempmovableBool[ 64]==false &&
				   gm.tempmovableBool[ 65]==false &&
				   gm.tempmovableBool[ 66]==false &&
				   gm.tempmovableBool[ 67]==false &&
				   gm.tempmovableBool[ 68]==false &&
				   gm.tempmovableBool[ 69]==false &&
				   gm.tempmovableBool[ 70]==false &&
				   gm.tempmovableBool[ 71]==false &&
				   gm.tempmovableBool[ 72]==false &&
				   gm.tempmovableBool[ 73]==false &&
				   gm.tempmovableBool[ 74]==false &&
				   gm.tempmovableBool[ 75]==false &&
				   gm.tempmovableBool[ 76]==false &&
				   gm.tempmovableBool[ 77]==false &&
				   gm.tempmovableBool[ 78]==false &&
				   gm.tempmovableBool[ 79]==false &&
				   gm.tempmovableBool[ 80]==false){
					// Resets all 81 flags so that slot 51 is the only one set afterward.
					for(int j = 0; j < 81; j++){
						gm.tempmovableBool[j]=false;
					}
					gm.tempmovableBool[51]=true;
					gm.EditMenu.SetActive(true);
					// Shows slot 51's stored depth in the menu label.
					gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[51];
					// Green marks a selected piece inside the bounds, the same colour the
					// in-bounds branch below sets.
					gm.activateCommonobjectsU2D[51].color = new Color(0.0f, 1.0f, 0.09f);
					// ExitLayout's child collider stays off while this piece is being edited.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// BGSUDSV and BGSBC entries 0 to 5 are switched off here and switched back on
					// by the release branch when testonce is false.
					gm.BGSUDSV[  0].enabled=false;
					gm.BGSBC  [  0].enabled=false;
					gm.BGSUDSV[  1].enabled=false;
					gm.BGSBC  [  1].enabled=false;
					gm.BGSUDSV[  2].enabled=false;
					gm.BGSBC  [  2].enabled=false;
					gm.BGSUDSV[  3].enabled=false;
					gm.BGSBC  [  3].enabled=false;
					gm.BGSUDSV[  4].enabled=false;
					gm.BGSBC  [  4].enabled=false;
					gm.BGSUDSV[  5].enabled=false;
					gm.BGSBC  [  5].enabled=false;
					// Cleared here, so unless something else sets it true first, the entries above
					// come back on at the next button release.
					gm.testonce=false;

					//--------アクティベーション

					for(int j = 0; j < 81; j++){
						gm.activateCommonobjectsBC[j].enabled=false;
					}
					gm.activateCommonobjectsBC[51].enabled=true;

					//--------写真


					gm.activateCommonobjects0.enabled=false;
					// Same rule for the numbered fields: every one is disabled except
					// activateCommonobjects51.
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
					// The single field left enabled, matching slot 51.
					gm.activateCommonobjects51.enabled=true;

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
		//ドラッグ終了
		if(Input.GetMouseButtonUp (0)){
			// Turning weedpacket off and on makes its components receive OnDisable and OnEnable
			// again; the drag block repeats this every moving frame.
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			// Release ends any drag wherever the pointer is.
			isMouseDrag=false;
			target1=null;
			// Re-enables the entries disabled at selection whenever testonce is still false.
			if(!gm.testonce){
				gm.BGSUDSV[  0].enabled=true;
				gm.BGSBC  [  0].enabled=true;
				gm.BGSUDSV[  1].enabled=true;
				gm.BGSBC  [  1].enabled=true;
				gm.BGSUDSV[  2].enabled=true;
				gm.BGSBC  [  2].enabled=true;
				gm.BGSUDSV[  3].enabled=true;
				gm.BGSBC  [  3].enabled=true;
				gm.BGSUDSV[  4].enabled=true;
				gm.BGSBC  [  4].enabled=true;
				gm.BGSUDSV[  5].enabled=true;
				gm.BGSBC  [  5].enabled=true;
			}
		}

		//ドラッグ中
		if(isMouseDrag){
			// The pointer gets the depth recorded at press time, so ScreenToWorldPoint returns a
			// point in the piece's plane.
			Vector3 mousePosition=new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
			Vector3 targetPosition=gm.mycamera.ScreenToWorldPoint(mousePosition)+offset;
			if(target1 != null){
				// Moves whichever object the press hit.
				target1.transform.position=targetPosition;
				// Local, not world, coordinates are stored in tempmovableX and tempmovableY, and
				// only while slot 51 is flagged.
				if(gm.tempmovableBool[51]){
				gm.tempmovableX[51] = target1.transform.localPosition.x;
				gm.tempmovableY[51] = target1.transform.localPosition.y;
				}
			gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);
			// Local y of activateCommonobjects[51] is mapped to a depth by bands: (-925,-640)
			// gives 7, (-640,-350) 10, (-350,-55) 15, (-55,235) 22, (235,520) 28 and (520,890) 29.
			// Each band sets the widget depth, the menu label and tempmovableLY[51] together.
			// Example: y = -100 passes -350 < y < -55, so depth becomes 15.
			if (gm.activateCommonobjects[51].transform.localPosition.y > -925) {
				if (gm.activateCommonobjects[51].transform.localPosition.y < -640) {
					tempLayerValue = 7;
					gm.activateCommonobjectsUW [51].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;gm.tempmovableLY [51]=tempLayerValue;}
			}

			// All limits are strict, so a y exactly on a limit such as -640, or outside -925 to
			// 890, matches no band and leaves the depth unchanged.
			if (gm.activateCommonobjects[51].transform.localPosition.y > -640) {
				if (gm.activateCommonobjects[51].transform.localPosition.y < -350) {
					tempLayerValue = 10;
					gm.activateCommonobjectsUW [51].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;gm.tempmovableLY [51]=tempLayerValue;}
			}
			if (gm.activateCommonobjects[51].transform.localPosition.y > -350) {
				if (gm.activateCommonobjects[51].transform.localPosition.y < -55) {
					tempLayerValue = 15;
					gm.activateCommonobjectsUW [51].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;gm.tempmovableLY [51]=tempLayerValue;}
			}
			if (gm.activateCommonobjects[51].transform.localPosition.y > -55) {
				if (gm.activateCommonobjects[51].transform.localPosition.y < 235) {
					tempLayerValue = 22;
					gm.activateCommonobjectsUW [51].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;gm.tempmovableLY [51]=tempLayerValue;}
			}
			// Higher y gives a larger depth number throughout, from 7 in the lowest band up to 29
			// in the highest.
			if (gm.activateCommonobjects[51].transform.localPosition.y > 235) {
				if (gm.activateCommonobjects[51].transform.localPosition.y < 520) {
					tempLayerValue = 28;
					gm.activateCommonobjectsUW [51].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;gm.tempmovableLY [51]=tempLayerValue;}
			}
			if (gm.activateCommonobjects[51].transform.localPosition.y > 520) {
				if (gm.activateCommonobjects[51].transform.localPosition.y < 890) {
					tempLayerValue = 29;
					gm.activateCommonobjectsUW [51].depth = tempLayerValue;gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;gm.tempmovableLY [51]=tempLayerValue;}
			}






			}
		}

		//赤白判定切り替え

		if(gm.tempmovableBool[51]){
			// Runs every frame while slot 51 is flagged, even without a drag. It checks this
			// object's local x bounds first and then y; any one failure turns the sprite red.
			if (gameObject.transform.localPosition.x > xMax){
				gm.activateCommonobjectsU2D[51].color = new Color(1.0f, 0.0f, 0.0f);
			}else if (gameObject.transform.localPosition.x < xMin){
				gm.activateCommonobjectsU2D[51].color = new Color(1.0f, 0.0f, 0.0f);
			}else if (gameObject.transform.localPosition.y > yMax){
				gm.activateCommonobjectsU2D[51].color = new Color(1.0f, 0.0f, 0.0f);
			}else if (gameObject.transform.localPosition.y < yMin){
				gm.activateCommonobjectsU2D[51].color = new Color(1.0f, 0.0f, 0.0f);
			}else{
				// Inside all four bounds the sprite returns to the selection green.
				gm.activateCommonobjectsU2D[51].color = new Color(0.0f, 1.0f, 0.09f);
			}
		}

		//（右画面端越え判定）
		if (gameObject.transform.localPosition.x > xMax){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
		//（左画面端越え判定）
		if (gameObject.transform.localPosition.x < xMin){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
		//（上画面端越え判定）
		if (gameObject.transform.localPosition.y > yMax){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
		//（下画面端越え判定）
		if (gameObject.transform.localPosition.y < yMin){
			if(Input.GetMouseButtonUp (0)){
				gm.EditMenuCloseClick();
			}
		}
	}
}
