/*
 * Lets the player select one placeable object, slot 63 in the GameManager's per-slot arrays, and
 * drag it within fixed bounds. Update does all the work each frame. A left press raycasts from the
 * GameManager's camera. If slot 63 is already selected, the press starts a drag. If it hits an
 * object named movable64 while no other slot is selected, it selects slot 63, opens the edit menu
 * and disables every other slot's collider and toggle. While dragging, the hit object follows the
 * cursor, slot 63 stores its local position, and its depth is set from its height band. A release
 * ends the drag, re-enables the BGSUDSV and BGSBC entries, and calls EditMenuCloseClick when this
 * object's local position is outside the bounds.
 */
using UnityEngine;

public class DragMove64 : MonoBehaviour
{
	//マウスドラッグ中のオブジェクトの画面位置
	private Vector3 screenPosition;

	//マウスドラッグ対象のオブジェクトの中心と、マウスの選択位置との差
	private Vector3 offset;

	//ドラッグ対象の識別用
	private GameObject target1;

	/// <summary>
	/// Set once in Start and used every frame without a null check, so a GameManager must exist in
	/// the scene when this component starts.
	/// </summary>
	private GameManager gm;

	//ドラッグできる範囲
	public float xMax = 330f;

	/// <summary>
	/// All four bounds are compared with this component's own local position, not with the dragged
	/// target's.
	/// </summary>
	public float xMin = -330f;

	public float yMax = 600f;

	/// <summary>
	/// The y defaults, -1215 and 600, are the outer edges of the lowest and highest depth bands
	/// used while dragging.
	/// </summary>
	public float yMin = -1215f;

	//ドラッグ中かどうかの判定
	public bool isMouseDrag;

	/// <summary>
	/// Holds the last depth chosen. When y sits exactly on a band edge such as -930, no band
	/// matches and the previous depth stays.
	/// </summary>
	private int tempLayerValue;

	//オブジェクト使用開始
	
	private void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
	}
	
	//再び使用された時にオブジェクト使用開始
	
	private void OnEnable ()
	{
		// GetMouseButtonUp is true only in the frame of release, so drag state is cleared here
		// only when the object is re-enabled during that frame.
		if (Input.GetMouseButtonUp (0)) {
			this.isMouseDrag = false;
			this.target1 = null;
		}
	}

	//マウスでクリックしたオブジェクトを返す処理
	
	private GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = gm.mycamera.ScreenPointToRay (Input.mousePosition);
		// No max distance is passed, so the nearest collider anywhere along the ray is returned; a
		// miss returns null.
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}

	
	//フレームレートでの処理(毎フレーム)
	
	private void Update ()
	{
		//クリックした時の処理
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			this.target1 = this.ReturnClickedObject (out hit);
			// Presses are ignored while the edit menu is open, so a drag can only begin on a press
			// made while the menu is closed.
			if (target1 != null && !gm.EditMenu.activeSelf) {

				// Dragging starts for whatever collider was hit once slot 63 is selected. This
				// test runs before the selection block, so the press that selects slot 63 does not
				// also start a drag that frame.
				if (gm.tempmovableBool [63]) {
					isMouseDrag = true;
					// The object's screen depth is kept so that ScreenToWorldPoint maps the 2D
					// cursor onto the plane the object sits in.
					screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
					// The offset stops the object jumping to the cursor. An object at (10,0,0)
					// with the cursor mapping to (12,1,0) gives an offset of (-2,-1,0). A later
					// cursor point of (20,5,0) then places it at (18,4,0).
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (new Vector3 (
						Input.mousePosition.x,
						Input.mousePosition.y,
						screenPosition.z));
				}

				//オブジェクト名を確認して対応するオブジェクトのみ移動できるようにする処理

				if (target1.name == "movable64" && !gm.tempmovableBool [1] && !gm.tempmovableBool [2] && !gm.tempmovableBool [3] && !gm.tempmovableBool [4] && !gm.tempmovableBool [5] && !gm.tempmovableBool [6] && !gm.tempmovableBool [7] && !gm.tempmovableBool [8] && !gm.tempmovableBool [9] && !gm.tempmovableBool [10] && !gm.tempmovableBool [11] && !gm.tempmovableBool [12] && !gm.tempmovableBool [13] && !gm.tempmovableBool [14] && !gm.tempmovableBool [15] && !gm.tempmovableBool [16] && !gm.tempmovableBool [17] && !gm.tempmovableBool [18] && !gm.tempmovableBool [19] && !gm.tempmovableBool [20] && !gm.tempmovableBool [21] && !gm.tempmovableBool [22] && !gm.tempmovableBool [23] && !gm.tempmovableBool [24] && !gm.tempmovableBool [25] && !gm.tempmovableBool [26] && !gm.tempmovableBool [27] && !gm.tempmovableBool [28] && !gm.tempmovableBool [29] && !gm.tempmovableBool [30] && !gm.tempmovableBool [31] && !gm.tempmovableBool [32] && !gm.tempmovableBool [33] && !gm.tempmovableBool [34] && !gm.tempmovableBool [35] && !gm.tempmovableBool [36] && !gm.tempmovableBool [37] && !gm.tempmovableBool [38] && !gm.tempmovableBool [39] && !gm.tempmovableBool [40] && !gm.tempmovableBool [41] && !gm.tempmovableBool [42] && !gm.tempmovableBool [43] && !gm.tempmovableBool [44] && !gm.tempmovableBool [45] && !gm.tempmovableBool [46] && !gm.tempmovableBool [47] && !gm.tempmovableBool [48] && !gm.tempmovableBool [49] && !gm.tempmovableBool [50] && !gm.tempmovableBool [51] && !gm.tempmovableBool [52] && !gm.tempmovableBool [53] && !gm.tempmovableBool [54] && !gm.tempmovableBool [55] && !gm.tempmovableBool [56] && !gm.tempmovableBool [57] && !gm.tempmovableBool [58] && !gm.tempmovableBool [59] && !gm.tempmovableBool [60] && !gm.tempmovableBool [61] && !gm.tempmovableBool [62] && !gm.tempmovableBool [0] && !gm.tempmovableBool [64] && !gm.tempmovableBool [65] && !gm.tempmovableBool [66] && !gm.tempmovableBool [67] && !gm.tempmovableBool [68] && !gm.tempmovableBool [69] && !gm.tempmovableBool [70] && !gm.tempmovableBool [71] && !gm.tempmovableBool [72] && !gm.tempmovableBool [73] && !gm.tempmovableBool [74] && !gm.tempmovableBool [75] && !gm.tempmovableBool [76] && !gm.tempmovableBool [77] && !gm.tempmovableBool [78] && !gm.tempmovableBool [79] && !gm.tempmovableBool [80]) {
					// Clearing all 81 flags and then setting 63 leaves slot 63 as the only
					// selected slot.
					for (int i = 0; i < 81; i++) {
						gm.tempmovableBool [i] = false;
					}

					gm.tempmovableBool [63] = true;
					gm.EditMenu.SetActive (true);
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [63];
					// Green is the in-bounds colour, the same one the bounds check below restores.
					gm.activateCommonobjectsU2D [63].color = new Color (0f, 1f, 0.09f); // irodo

					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
					gm.BGSUDSV [0].enabled = false;
					gm.BGSBC [0].enabled = false;
					gm.BGSUDSV [1].enabled = false;
					gm.BGSBC [1].enabled = false;
					gm.BGSUDSV [2].enabled = false;
					gm.BGSBC [2].enabled = false;
					gm.BGSUDSV [3].enabled = false;
					gm.BGSBC [3].enabled = false;
					gm.BGSUDSV [4].enabled = false;
					gm.BGSBC [4].enabled = false;
					gm.BGSUDSV [5].enabled = false;
					gm.BGSBC [5].enabled = false;
					// Clearing testonce makes the release that follows re-enable the six BGSUDSV
					// and BGSBC pairs disabled just above.
					gm.testonce = false;

					// Turning off all 81 colliders and then re-enabling slot 63's leaves it as the
					// only one of these that the click raycast can hit.
					for (int i = 0; i < 81; i++) {
						gm.activateCommonobjectsBC [i].enabled = false;
					}

					gm.activateCommonobjectsBC [63].enabled = true;
					// Of the 81 separate fields, only activateCommonobjects63 is left enabled.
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
					gm.activateCommonobjects63.enabled = true;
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
				//マウスのクリック解除した時の処理
				if (Input.GetMouseButtonUp (0)) {
					// Runs on every release, whether or not a drag happened, putting weedpacket
					// through a disable and re-enable in one frame.
					gm.weedpacket.SetActive (false);
					gm.weedpacket.SetActive (true);
					isMouseDrag = false;
					target1 = null;

					// The background entries come back only while testonce is false; selecting
					// slot 63 clears it.
					if (!gm.testonce) {
						gm.BGSUDSV [0].enabled = true;
						gm.BGSBC [0].enabled = true;
						gm.BGSUDSV [1].enabled = true;
						gm.BGSBC [1].enabled = true;
						gm.BGSUDSV [2].enabled = true;
						gm.BGSBC [2].enabled = true;
						gm.BGSUDSV [3].enabled = true;
						gm.BGSBC [3].enabled = true;
						gm.BGSUDSV [4].enabled = true;
						gm.BGSBC [4].enabled = true;
						gm.BGSUDSV [5].enabled = true;
						gm.BGSBC [5].enabled = true;
					}
				}

		//マウスをドラッグ中の処理
		if (isMouseDrag) {
			//マウスポジション座標を取得して、Vector3型のcursorPointに格納
			Vector3 cursorPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			//cursorPointをワールド座標に変換して、ターゲットの位置をそれに合わせる
			Vector3 objectPosition = gm.mycamera.ScreenToWorldPoint (cursorPoint) + offset;

			// The move is made in world space. The values saved to slot 63 are the resulting local
			// coordinates, read back after the move.
			if (target1 != null) {
				target1.transform.position = objectPosition;
				if (gm.tempmovableBool [63]) {
					gm.tempmovableX [63] = target1.transform.localPosition.x;
					gm.tempmovableY [63] = target1.transform.localPosition.y;
				}
				// Repeated on every drag frame, so weedpacket is cycled once per frame while the
				// object moves.
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);

				// Bands are open intervals on the local y of the slot 63 object, not of target1:
				// (-1215,-930) gives 7, (-930,-640) 10, (-640,-345) 15, (-345,-55) 22, (-55,230)
				// 28, (230,600) 29. For y = -500 only the third band matches, so the depth becomes
				// 15.
				if (gm.activateCommonobjects [63].transform.localPosition.y > -1215f) {
					if (gm.activateCommonobjects [63].transform.localPosition.y < -930) {
						tempLayerValue = 7;
						// Depth, menu label and stored layer get the same value, so all three stay
						// in step.
						gm.activateCommonobjectsUW [63].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [63] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [63].transform.localPosition.y > -930f) {
					if (gm.activateCommonobjects [63].transform.localPosition.y < -640) {
						tempLayerValue = 10;
						gm.activateCommonobjectsUW [63].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [63] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [63].transform.localPosition.y > -640f) {
					if (gm.activateCommonobjects [63].transform.localPosition.y < -345) {
						tempLayerValue = 15;
						gm.activateCommonobjectsUW [63].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [63] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [63].transform.localPosition.y > -345f) {
					if (gm.activateCommonobjects [63].transform.localPosition.y < -55) {
						tempLayerValue = 22;
						gm.activateCommonobjectsUW [63].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [63] = tempLayerValue;
					}
				}

				if (gm.activateCommonobjects [63].transform.localPosition.y > -55f) {
					if (gm.activateCommonobjects [63].transform.localPosition.y < 230) {
						tempLayerValue = 28;
						gm.activateCommonobjectsUW [63].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [63] = tempLayerValue;
					}
				}

				// Above 600 no band matches and the depth keeps its last value.
				if (gm.activateCommonobjects [63].transform.localPosition.y > 230f) {
					if (gm.activateCommonobjects [63].transform.localPosition.y < 600) {
						tempLayerValue = 29;
						gm.activateCommonobjectsUW [63].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						gm.tempmovableLY [63] = tempLayerValue;
					}
				}
			}
		}

		// Red marks a position outside any of the four bounds and green one inside. The first
		// failing bound wins, but all of them give the same colour.
		if (gm.tempmovableBool [63]) {
			if (this.transform.localPosition.x > this.xMax) {
				gm.activateCommonobjectsU2D [63].color = new Color (1f, 0f, 0f); // irodo
			} else if (this.transform.localPosition.x < this.xMin) {
				gm.activateCommonobjectsU2D [63].color = new Color (1f, 0f, 0f); // irodo
			} else if (this.transform.localPosition.y > this.yMax) {
				gm.activateCommonobjectsU2D [63].color = new Color (1f, 0f, 0f); // irodo
			} else if (this.transform.localPosition.y < this.yMin) {
				gm.activateCommonobjectsU2D [63].color = new Color (1f, 0f, 0f); // irodo
			} else {
				gm.activateCommonobjectsU2D [63].color = new Color (0f, 1f, 0.09f); // irodo
			}
		}

		// Each bound is checked on its own, so a release with x above xMax and y below yMin calls
		// EditMenuCloseClick twice.
		if (this.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (this.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (this.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (this.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
	}
}
