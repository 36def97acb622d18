/*
 * Lets the user select one scene object by clicking it and then drag it with the mouse, keeping
 * its position and a draw depth in slot 28 of the shared GameManager arrays. A first click on the
 * object named "movable29" selects it only when no other slot is selected: it opens the edit menu
 * and disables the colliders of the other slots and the BGS components. A later press on a hit
 * object starts a drag that keeps the grab offset, and the object's y picks one of six depth
 * bands. While slot 28 is selected, three indicators turn red outside the xMin..xMax, yMin..yMax
 * box, and releasing the button outside that box closes the edit menu.
 */
using UnityEngine;

public class DragMove29 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the target at press time; only its z, the depth from the camera, is
	/// reused so each drag frame unprojects the mouse at the object's original distance.
	/// </summary>
	Vector3 screenPosition;

	/// <summary>
	/// World-space gap between the target's pivot and the pressed point, added every drag frame so
	/// the grabbed point stays under the cursor instead of the pivot snapping to it.
	/// </summary>
	Vector3 offset;

	/// <summary>
	/// Object hit by the latest press; set back to null on release.
	/// </summary>
	GameObject target1;

	/// <summary>
	/// Bounds compared with this object's local position; yMin and yMax equal the outer edges of
	/// the depth bands in Update.
	/// </summary>
	public float xMax = 330f;

	public float xMin = -330f;

	public float yMax = 1470f;

	public float yMin = -235f;

	private GameManager gm;

	/// <summary>
	/// Set only by a press while slot 28 is already selected; cleared on release.
	/// </summary>
	public bool isMouseDrag;

	/// <summary>
	/// Last depth band value, also written into the depth and level fields.
	/// </summary>
	private int tempLayerValue;

	private void Start()
	{
		// Found once here; every other method reads through gm, so a GameManager must exist in the
		// scene when Start runs.
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	private void OnEnable()
	{
		// Clears the drag state if the component is enabled in the same frame the left button is
		// released.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	/// <summary>
	/// Casts a ray from gm.mycamera through the mouse position and returns the hit collider's
	/// GameObject, or null when nothing is hit.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject gameObject = null;
		Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			gameObject = hit.collider.gameObject;
		}
		return gameObject;
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			target1 = ReturnClickedObject(out var _);
			if (target1 != null && !gm.EditMenu.activeSelf)
			{
				// Tested before the selection block, so the click that selects the object does not
				// also start a drag. Once slot 28 is selected, a press on any hit collider drags
				// that object, not only the one named "movable29".
				if (gm.tempmovableBool[28])
				{
					isMouseDrag = true;
					screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs the name match and every slot from 0 to 80 except 28 to be
				// false. Slot 28 itself is not tested, so clicking the already selected object
				// runs this block again.
				if (target1.name == "movable29" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[0] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
				{
					// Clears all 81 flags and then sets only 28, leaving exactly one slot
					// selected.
					for (int i = 0; i < 81; i++)
					{
						gm.tempmovableBool[i] = false;
					}
					gm.tempmovableBool[28] = true;
					gm.EditMenu.SetActive(true);
					// Shows the stored depth for slot 28 on the edit menu label.
					gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[28];
					// Green marks a position inside the bounds; the check further down switches it
					// to red.
					gm.CEOAnimU2D[0].color = new Color(0f, 1f, 0.09f);
					gm.CEOAnimU2D[1].color = new Color(0f, 1f, 0.09f);
					gm.CEOAnimU2D[2].color = new Color(0f, 1f, 0.09f);
					// The exit layout's child collider and the six BGS pairs are switched off
					// while editing; testonce is set false so a later release turns the BGS pairs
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
					// Disables every slot's collider, then re-enables only slot 28, so later
					// raycasts cannot hit the other slots through these colliders.
					for (int j = 0; j < 81; j++)
					{
						gm.activateCommonobjectsBC[j].enabled = false;
					}
					gm.activateCommonobjectsBC[28].enabled = true;
					// The numbered fields follow the same rule: only the one for 28 stays enabled.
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
					gm.activateCommonobjects28.enabled = true;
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
		// Handled before the drag block, so on the release frame isMouseDrag is already false and
		// the object is not moved again.
		if (Input.GetMouseButtonUp(0))
		{
			// Turning weedpacket off and then on again reruns its OnDisable and OnEnable handlers.
			gm.weedpacket.SetActive(value: false);
			gm.weedpacket.SetActive(value: true);
			isMouseDrag = false;
			target1 = null;
			// The BGS pairs come back on a release only while testonce is false.
			if (!gm.testonce)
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
		if (isMouseDrag)
		{
			// Uses the depth saved at press time, so the object keeps its distance from the camera
			// while it follows the mouse.
			Vector3 vector = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 position = gm.mycamera.ScreenToWorldPoint(vector) + offset;
			if (target1 != null)
			{
				target1.transform.position = position;
				// Stores the local position, not the world position just assigned; the two differ
				// whenever the target has a transformed parent.
				if (gm.tempmovableBool[28])
				{
					gm.tempmovableX[28] = target1.transform.localPosition.x;
					gm.tempmovableY[28] = target1.transform.localPosition.y;
				}
				gm.weedpacket.SetActive(value: false);
				gm.weedpacket.SetActive(value: true);
				// The bands read the y of gm.activateCommonobjects[28], not of target1. For
				// example, y = 400 falls in 345..635, so depth and level become 15. The bounds are
				// strict, so y exactly 55 or 345, or any y outside -235..1470, matches no band and
				// leaves the last value in place.
				if (gm.activateCommonobjects[28].transform.localPosition.y > -235f && gm.activateCommonobjects[28].transform.localPosition.y < 55f)
				{
					tempLayerValue = 7;
					gm.CEOAnimUW[0].depth = tempLayerValue;
					gm.CEOAnimUW[1].depth = tempLayerValue;
					gm.CEOAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[28] = tempLayerValue;
				}
				if (gm.activateCommonobjects[28].transform.localPosition.y > 55f && gm.activateCommonobjects[28].transform.localPosition.y < 345f)
				{
					tempLayerValue = 10;
					gm.CEOAnimUW[0].depth = tempLayerValue;
					gm.CEOAnimUW[1].depth = tempLayerValue;
					gm.CEOAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[28] = tempLayerValue;
				}
				if (gm.activateCommonobjects[28].transform.localPosition.y > 345f && gm.activateCommonobjects[28].transform.localPosition.y < 635f)
				{
					tempLayerValue = 15;
					gm.CEOAnimUW[0].depth = tempLayerValue;
					gm.CEOAnimUW[1].depth = tempLayerValue;
					gm.CEOAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[28] = tempLayerValue;
				}
				if (gm.activateCommonobjects[28].transform.localPosition.y > 635f && gm.activateCommonobjects[28].transform.localPosition.y < 930f)
				{
					tempLayerValue = 22;
					gm.CEOAnimUW[0].depth = tempLayerValue;
					gm.CEOAnimUW[1].depth = tempLayerValue;
					gm.CEOAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[28] = tempLayerValue;
				}
				if (gm.activateCommonobjects[28].transform.localPosition.y > 930f && gm.activateCommonobjects[28].transform.localPosition.y < 1215f)
				{
					tempLayerValue = 28;
					gm.CEOAnimUW[0].depth = tempLayerValue;
					gm.CEOAnimUW[1].depth = tempLayerValue;
					gm.CEOAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[28] = tempLayerValue;
				}
				if (gm.activateCommonobjects[28].transform.localPosition.y > 1215f && gm.activateCommonobjects[28].transform.localPosition.y < 1470f)
				{
					tempLayerValue = 29;
					gm.CEOAnimUW[0].depth = tempLayerValue;
					gm.CEOAnimUW[1].depth = tempLayerValue;
					gm.CEOAnimUW[2].depth = tempLayerValue;
					gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
					gm.tempmovableLY[28] = tempLayerValue;
				}
			}
		}
		// Uses this component's own transform and tests x before y; the first bound that is broken
		// turns all three indicators red. For example, x = 340 with xMax = 330 gives red;
		// otherwise they turn green.
		if (gm.tempmovableBool[28])
		{
			if (base.transform.localPosition.x > xMax)
			{
				gm.CEOAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				gm.CEOAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				gm.CEOAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				gm.CEOAnimU2D[0].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[1].color = new Color(1f, 0f, 0f);
				gm.CEOAnimU2D[2].color = new Color(1f, 0f, 0f);
			}
			else
			{
				gm.CEOAnimU2D[0].color = new Color(0f, 1f, 0.09f);
				gm.CEOAnimU2D[1].color = new Color(0f, 1f, 0.09f);
				gm.CEOAnimU2D[2].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Each bound has its own if, so a release with both x and y outside, such as x = 400 and y
		// = 1500, calls EditMenuCloseClick twice in that frame.
		if (base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
	}
}
