/*
 * Lets the player select and drag the placeable item kept at slot 19 of the GameManager's shared
 * arrays. A press on the object named "movable20" while no slot is selected marks slot 19 as
 * selected and opens the edit menu. It also turns off the colliders of the backgrounds and the
 * other items, so only this one stays clickable. Later presses start a drag that moves the hit
 * object under the pointer, saves its local position, and picks a drawing depth and level from its
 * height band. While slot 19 is selected, the arrows are tinted red or green each frame by the
 * bounds, and a release outside them closes the menu.
 */
using UnityEngine;

public class DragMove20 : MonoBehaviour
{
	/// <summary>
	/// Screen position of the dragged object at press time. Only its z (distance from the camera)
	/// is reused, so the pointer maps back to that same depth on every drag frame.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the pointer at press time. It is added back each
	/// frame so the object keeps its grip point instead of snapping its centre to the pointer.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press, and the one the drag moves. It need not be the object this
	/// component sits on. It is null when nothing was hit or after a release.
	/// </summary>
	private GameObject target1;
	GameManager gm;
	/// <summary>
	/// True from a press that starts a drag until the next release.
	/// </summary>
	public bool isMouseDrag;
	/// <summary>
	/// Last depth chosen. It keeps its old value while the item's height lies outside every band.
	/// </summary>
	int tempLayerValue;

	/// <summary>
	/// The allowed area, in this object's local coordinates. Outside it the arrows turn red and a
	/// release closes the menu. yMin and yMax equal the outer edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 285;
	public float yMin = -1450;

	void Start()
	{
		// Looked up once here. Update then reads gm every frame with no null check.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	private void OnEnable()
	{
		// If this is enabled during the frame the button is released, any drag state left from
		// before is cleared.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		// Casts from the GameManager's camera through the pointer. It returns the first collider's
		// object, or null if nothing is hit.
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			if (target1 != null)
			{
				// Both the drag start and the selection below need the edit menu to be hidden.
				if(gm.EditMenu.activeSelf == false){
				// A drag starts only when slot 19 is already selected. The press that selects it
				// sets the flag further down, after this check, and also opens the menu, so that
				// press never starts a drag.
				if (gm.tempmovableBool[19])
				{
					isMouseDrag = true;
					// Example: an object 8 units in front of the camera gives z = 8, and the
					// pointer is projected to that same distance each frame.
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs this exact name and no selected slot anywhere in 0–80. Only one
				// item can be chosen at a time; pressing this item while another is selected does
				// nothing.
				if (target1.name == "movable20" && gm.tempmovableBool[ 1]== false && gm.tempmovableBool[ 2]== false && gm.tempmovableBool[ 3]== false && gm.tempmovableBool[ 4]== false && gm.tempmovableBool[ 5]== false && gm.tempmovableBool[ 6]== false && gm.tempmovableBool[ 7]== false && gm.tempmovableBool[ 8]== false && gm.tempmovableBool[ 9]== false && gm.tempmovableBool[ 10]== false && gm.tempmovableBool[ 11]== false && gm.tempmovableBool[ 12]== false && gm.tempmovableBool[ 13]== false && gm.tempmovableBool[ 14]== false && gm.tempmovableBool[ 15]== false && gm.tempmovableBool[ 16]== false && gm.tempmovableBool[ 17]== false && gm.tempmovableBool[ 18]== false && gm.tempmovableBool[ 0]== false && gm.tempmovableBool[ 20]== false && gm.tempmovableBool[ 21]== false && gm.tempmovableBool[ 22]== false && gm.tempmovableBool[ 23]== false && gm.tempmovableBool[ 24]== false && gm.tempmovableBool[ 25]== false && gm.tempmovableBool[ 26]== false && gm.tempmovableBool[ 27]== false && gm.tempmovableBool[ 28]== false && gm.tempmovableBool[ 29]== false && gm.tempmovableBool[ 30]== false && gm.tempmovableBool[ 31]== false && gm.tempmovableBool[ 32]== false && gm.tempmovableBool[ 33]== false && gm.tempmovableBool[ 34]== false && gm.tempmovableBool[ 35]== false && gm.tempmovableBool[ 36]== false && gm.tempmovableBool[ 37]== false && gm.tempmovableBool[ 38]== false && gm.tempmovableBool[ 39]== false && gm.tempmovableBool[ 40]== false && gm.tempmovableBool[ 41]== false && gm.tempmovableBool[ 42]== false && gm.tempmovableBool[ 43]== false && gm.tempmovableBool[ 44]== false && gm.tempmovableBool[ 45]== false && gm.tempmovableBool[ 46]== false && gm.tempmovableBool[ 47]== false && gm.tempmovableBool[ 48]== false && gm.tempmovableBool[ 49]== false && gm.tempmovableBool[ 50]== false && gm.tempmovableBool[ 51]== false && gm.tempmovableBool[ 52]== false && gm.tempmovableBool[ 53]== false && gm.tempmovableBool[ 54]== false && gm.tempmovableBool[ 55]== false && gm.tempmovableBool[ 56]== false && gm.tempmovableBool[ 57]== false && gm.tempmovableBool[ 58]== false && gm.tempmovableBool[ 59]== false && gm.tempmovableBool[ 60]== false && gm.tempmovableBool[ 61]== false && gm.tempmovableBool[ 62]== false && gm.tempmovableBool[ 63]== false && gm.tempmovableBool[ 64]== false && gm.tempmovableBool[ 65]== false && gm.tempmovableBool[ 66]== false && gm.tempmovableBool[ 67]== false && gm.tempmovableBool[ 68]== false && gm.tempmovableBool[ 69]== false && gm.tempmovableBool[ 70]== false && gm.tempmovableBool[ 71]== false && gm.tempmovableBool[ 72]== false && gm.tempmovableBool[ 73]== false && gm.tempmovableBool[ 74]== false && gm.tempmovableBool[ 75]== false && gm.tempmovableBool[ 76]== false && gm.tempmovableBool[ 77]== false && gm.tempmovableBool[ 78]== false && gm.tempmovableBool[ 79]== false && gm.tempmovableBool[ 80]== false) {
						// Clears all 81 flags and then marks slot 19 alone as selected.
						for (int i = 0; i < 81; i++) {
							gm.tempmovableBool [i] = false;
						}
					gm.tempmovableBool [19] = true;


					gm.EditMenu.SetActive (true);

					// Shows the level saved for slot 19 until a drag picks a new one.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [19];

					// Green, the same tint the bounds check uses for "inside the area".
					gm.TranslationCoordinatorAnimU2D [0].color = new Color (0f, 1f, 9f/100f);
					gm.TranslationCoordinatorAnimU2D [1].color = new Color (0f, 1f, 9f/100f);
					gm.TranslationCoordinatorAnimU2D [2].color = new Color (0f, 1f, 9f/100f);

					// A disabled collider is not hit by raycasts, so the exit layout can't be
					// pressed while editing.
					gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;



					// Turns off the six background pairs. The release handler turns them back on
					// when testonce is false.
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

					// Because it is cleared here, the release that ends this same click turns the
					// background pairs back on.
					gm.testonce = false;
					// Turns off every item collider and then turns slot 19's back on, so a press
					// can only reach this item.
					for (int i = 0; i < 81; i++) {
						gm.activateCommonobjectsBC[i].enabled = false;
					}
					gm.activateCommonobjectsBC[19].enabled = true;

					// The named per-slot fields get the same treatment: all off except 19.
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
					gm.activateCommonobjects19.enabled = true;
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

		if (Input.GetMouseButtonUp(0))
		{
			// Turning it off and on again makes weedpacket run its disable and enable callbacks.
			// The same is done on every drag frame.
			gm.weedpacket.SetActive (false);
			gm.weedpacket.SetActive (true);
			// Cleared before the drag block runs, so the object does not move on the release
			// frame.
			isMouseDrag = false;
			target1 = null;
			// testonce is false after a selection, so the background colliders come back on
			// release.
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

		if (isMouseDrag)
		{
			// track mouse position.
			var currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

			// convert screen position to world position with offset changes.
			var currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

			// update object's position.
			if (target1 != null)
			{

				target1.transform.position = currentPosition;
				// Saved in local coordinates, only while slot 19 is the selected one.
				if (gm.tempmovableBool[ 19]) {
					gm.tempmovableX [ 19] = target1.transform.localPosition.x;
					gm.tempmovableY [ 19] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive (false);
				gm.weedpacket.SetActive (true);
				// Maps the height of activateCommonobjects[19] to a depth: (-1450,-1155)→7,
				// (-1155,-865)→10, (-865,-575)→15, (-575,-280)→22, (-280,2)→28, (2,285)→29.
				// Example: y = -700 falls in the third band and gives 15. The tests are strict, so
				// a value exactly on an edge, or outside -1450..285, matches no band and leaves
				// depth, label and saved level as they were.
				if (gm.activateCommonobjects [19].transform.localPosition.y > -1450f) {
					if (gm.activateCommonobjects [19].transform.localPosition.y < -1155f) {
						tempLayerValue = 7;
						// All three arrow widgets share one depth, so they stay on the same layer
						// as each other.
						gm.TranslationCoordinatorAnimUW [0].depth = tempLayerValue;
						gm.TranslationCoordinatorAnimUW [1].depth = tempLayerValue;
						gm.TranslationCoordinatorAnimUW [2].depth = tempLayerValue;
						gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
						// Saved per slot, so the next selection's label shows this level.
						gm.tempmovableLY [19] = tempLayerValue;
					}
				}
					if (gm.activateCommonobjects [19].transform.localPosition.y > -1155f) {
						if (gm.activateCommonobjects [19].transform.localPosition.y < -865f) {
							tempLayerValue = 10;
							gm.TranslationCoordinatorAnimUW [0].depth = tempLayerValue;
							gm.TranslationCoordinatorAnimUW [1].depth = tempLayerValue;
							gm.TranslationCoordinatorAnimUW [2].depth = tempLayerValue;
							gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
							gm.tempmovableLY [19] = tempLayerValue;
						}
					}
						if (gm.activateCommonobjects [19].transform.localPosition.y > -865f) {
							if (gm.activateCommonobjects [19].transform.localPosition.y < -575f) {
								tempLayerValue = 15;
								gm.TranslationCoordinatorAnimUW [0].depth = tempLayerValue;
								gm.TranslationCoordinatorAnimUW [1].depth = tempLayerValue;
								gm.TranslationCoordinatorAnimUW [2].depth = tempLayerValue;
								gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
								gm.tempmovableLY [19] = tempLayerValue;
							}
						}
							if (gm.activateCommonobjects [19].transform.localPosition.y > -575f) {
								if (gm.activateCommonobjects [19].transform.localPosition.y < -280f) {
									tempLayerValue = 22;
									gm.TranslationCoordinatorAnimUW [0].depth = tempLayerValue;
									gm.TranslationCoordinatorAnimUW [1].depth = tempLayerValue;
									gm.TranslationCoordinatorAnimUW [2].depth = tempLayerValue;
									gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
									gm.tempmovableLY [19] = tempLayerValue;
								}
							}
								if (gm.activateCommonobjects [19].transform.localPosition.y > -280f) {
									if (gm.activateCommonobjects [19].transform.localPosition.y < 2f) {
										tempLayerValue = 28;
										gm.TranslationCoordinatorAnimUW [0].depth = tempLayerValue;
										gm.TranslationCoordinatorAnimUW [1].depth = tempLayerValue;
										gm.TranslationCoordinatorAnimUW [2].depth = tempLayerValue;
										gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
										gm.tempmovableLY [19] = tempLayerValue;
									}
								}
									if (gm.activateCommonobjects [19].transform.localPosition.y > 2f) {
										if (gm.activateCommonobjects [19].transform.localPosition.y < 285f) {
											tempLayerValue = 29;
											gm.TranslationCoordinatorAnimUW [0].depth = tempLayerValue;
											gm.TranslationCoordinatorAnimUW [1].depth = tempLayerValue;
											gm.TranslationCoordinatorAnimUW [2].depth = tempLayerValue;
											gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
											gm.tempmovableLY [19] = tempLayerValue;
										}
									}
			}
		}

		// Runs every frame while slot 19 is selected, whether or not it is dragged.
		if(gm.tempmovableBool[ 19]){
		// Checks this component's own object against the bounds. The first bound it exceeds sets
		// red; each branch gives the same colour.
		if (transform.localPosition.x > xMax) {
			gm.TranslationCoordinatorAnimU2D [0].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [1].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [2].color = new Color (1f, 0f, 0f);
		} else if (transform.localPosition.x < xMin) {
			gm.TranslationCoordinatorAnimU2D [0].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [1].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [2].color = new Color (1f, 0f, 0f);
		} else if (transform.localPosition.y > yMax) {
			gm.TranslationCoordinatorAnimU2D [0].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [1].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [2].color = new Color (1f, 0f, 0f);
		} else if (transform.localPosition.y < yMin) {
			gm.TranslationCoordinatorAnimU2D [0].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [1].color = new Color (1f, 0f, 0f);
			gm.TranslationCoordinatorAnimU2D [2].color = new Color (1f, 0f, 0f);
		} else {
			gm.TranslationCoordinatorAnimU2D [0].color = new Color (0f, 1f, 9f/100f);
			gm.TranslationCoordinatorAnimU2D [1].color = new Color (0f, 1f, 9f/100f);
			gm.TranslationCoordinatorAnimU2D [2].color = new Color (0f, 1f, 9f/100f);
		}
		}

		// These checks don't look at the selection flag. Any release with this object outside the
		// area calls the close handler, once for each bound it exceeds. On the release frame they
		// run after the drag state is cleared.
		if (transform.localPosition.x > xMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp (0)) {
			gm.EditMenuCloseClick ();
		}
	}
}
