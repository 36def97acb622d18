/*
 * Lets the player select planter slot 70 by tapping the object named movable71, then drag a tapped
 * object with the pointer. Each frame, Update first handles a new press: a raycast pick, the drag
 * start, and the selection. Selection flags slot 70 in the shared GameManager arrays, opens the
 * edit menu and disables input on every other slot. Update then handles a release, then the drag
 * itself, where the slot's NGUI depth is chosen from its height and written back to GameManager
 * with its position. Last, the slot is tinted red or green against the bounds, and releasing
 * outside them closes the menu through GameManager.
 */
using UnityEngine;

public class DragMove71 : MonoBehaviour
{

    /// <summary>
    /// Screen-space position of the picked object at press time; only its z, the distance from the
    /// camera, is reused, so the drag stays on the depth plane the object started on.
    /// </summary>
    private Vector3 screenPosition;


    /// <summary>
    /// World-space gap between the object and the pointer at press time, added back every drag
    /// frame so the object keeps its grip point instead of snapping its centre under the pointer.
    /// </summary>
    private Vector3 offset;


    /// <summary>
    /// Object hit by the press raycast; any collider can land here, not only movable71. Cleared on
    /// every release.
    /// </summary>
    private GameObject target1;


    /// <summary>
    /// Found once in Start and used by every other method for the camera, the menu and the per-slot
    /// arrays, so Update depends on a GameManager being in the scene.
    /// </summary>
    private GameManager gm;


    /// <summary>
    /// True from a press that starts a drag until the next release; Update moves target1 only while
    /// it is set.
    /// </summary>
    public bool isMouseDrag;


    /// <summary>
    /// Last depth band chosen by the drag: 7, 10, 15, 22, 28 or 29.
    /// </summary>
    private int tempLayerValue;

	/// <summary>
	/// Allowed area in this object's local coordinates; the defaults for yMin and yMax match the
	/// outer edges of the depth bands in Update.
	/// </summary>
	public float xMax = 330;
	public float xMin = -330;
	public float yMax = 270;
	public float yMin = -1465;

	void Start ()
    {
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }
    /// <summary>
    /// If the object is enabled on the frame the button goes up, any earlier drag state is dropped
    /// so Update doesn't keep moving an old target.
    /// </summary>
    void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }
    /// <summary>
    /// Casts a ray from the GameManager camera through the pointer and returns the first collider's
    /// GameObject, or null when nothing is hit.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray =
        gm.mycamera.ScreenPointToRay(Input.mousePosition);
        // The range comes from maxDistance, which defaults to unlimited in this overload; the
        // length of the direction vector does not set it.
        if (Physics.Raycast(
        ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    /// <summary>
    /// Order matters: the press is handled before the release, so a press and release on the same
    /// frame clear isMouseDrag before the drag block runs, and the bounds check sees the position
    /// the drag set this frame.
    /// </summary>
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {

            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Presses are ignored while the edit menu is open, so neither a drag nor a new
            // selection can start then.
            if ((target1 != null) && !gm.EditMenu.activeSelf)
            {
                // A drag starts only if slot 70 is already selected; the press that selects it
                // doesn't drag, because the flag is set further down, after this check.
                if (gm.tempmovableBool[70])
                {
                    isMouseDrag = true;

                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);

                    // Example: an object at world (2,0,5) with the pointer mapping to (1.5,0,5)
                    // gives offset (0.5,0,0), which is kept for the whole drag.
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint
                    (new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selects slot 70 only when the tapped object is movable71 and no other slot from
                // 0 to 80 is flagged; index 70 itself is not tested, so a slot 70 that is already
                // selected still passes.
                if (target1.name == "movable71" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2]
                    && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5]
                    && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8]
                    && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11]
                    && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14]
                    && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17]
                    && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20]
                    && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23]
                    && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26]
                    && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29]
                    && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32]
                    && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35]
                    && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38]
                    && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41]
                    && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44]
                    && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47]
                    && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50]
                    && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53]
                    && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56]
                    && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59]
                    && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62]
                    && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65]
                    && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68]
                    && !gm.tempmovableBool[69] && !gm.tempmovableBool[0] && !gm.tempmovableBool[71]
                    && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74]
                    && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77]
                    && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
                {
                    // Clears every flag before setting index 70, so exactly one slot ends up
                    // selected; the arrays need at least 81 entries.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[70] = true;
                    gm.EditMenu.SetActive(true);
                    // The menu label shows the layer value stored for slot 70.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[70];
                    // Green marks the selected slot as inside the bounds; the bounds check below
                    // recolours it every frame while the slot stays selected.
                    gm.activateCommonobjectsU2D[70].color = new Color(0.0f, 1f, 0.09f);
                    // Turns off the exit button's collider and the six background pairs below, so
                    // they can't take taps while the menu is open.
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
                    // With testonce cleared, the release branch below turns the six background
                    // pairs back on at the next release.
                    gm.testonce = false;
                    // Disables every slot's BoxCollider and then re-enables index 70, leaving only
                    // this planter clickable.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[70].enabled = true;
                    // Same pattern for the numbered per-slot fields: all are switched off except
                    // activateCommonobjects70.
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
                    gm.activateCommonobjects63.enabled = false;
                    gm.activateCommonobjects64.enabled = false;
                    gm.activateCommonobjects65.enabled = false;
                    gm.activateCommonobjects66.enabled = false;
                    gm.activateCommonobjects67.enabled = false;
                    gm.activateCommonobjects68.enabled = false;
                    gm.activateCommonobjects69.enabled = false;
                    // The only one of these left enabled.
                    gm.activateCommonobjects70.enabled = true;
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
        // A release ends any drag, whichever object started it.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and reactivating weedpacket in one frame makes Unity run its OnDisable
            // and OnEnable handlers; the drag branch does the same on every drag frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // The background pairs come back only while testonce is false, which the selection
            // branch sets.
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

        if (isMouseDrag)
        {
            // Uses the z saved at press, so the pointer maps onto the depth plane the object
            // started on.
            Vector3 CurrentScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 CurrentPosition = gm.mycamera.ScreenToWorldPoint(CurrentScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = CurrentPosition;
                // Position goes into slot 70 only while it is selected, in local coordinates,
                // whichever object target1 is.
                if (gm.tempmovableBool[70])
                {
                    gm.tempmovableX[70] = target1.transform.localPosition.x;
                    gm.tempmovableY[70] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // Six 290-unit bands on the local y of activateCommonobjects[70], not of target1,
                // pick its NGUI depth, label and stored layer: (-1465,-1175) gives 7, rising to
                // (-15,270), which gives 29. Example: y = -700 lies in (-885,-595), so the depth
                // is 15. The tests are strict, so a y exactly on an edge such as -1175, or outside
                // -1465 to 270, keeps the previous depth. Higher y gets a larger depth, which NGUI
                // draws over smaller depths in the same panel.
                if (gm.activateCommonobjects[70].transform.localPosition.y > (-1465))
                {
                    if (gm.activateCommonobjects[70].transform.localPosition.y < (-1175))
                    {
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[70].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[70] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[70].transform.localPosition.y > (-1175))
                {
                    if (gm.activateCommonobjects[70].transform.localPosition.y < (-885))
                    {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[70].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[70] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[70].transform.localPosition.y > (-885))
                {
                    if (gm.activateCommonobjects[70].transform.localPosition.y < (-595))
                    {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[70].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[70] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[70].transform.localPosition.y > (-595))
                {
                    if (gm.activateCommonobjects[70].transform.localPosition.y < (-305))
                    {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[70].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[70] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[70].transform.localPosition.y > (-305))
                {
                    if (gm.activateCommonobjects[70].transform.localPosition.y < (-15))
                    {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[70].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[70] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[70].transform.localPosition.y > (-15))
                {
                    if (gm.activateCommonobjects[70].transform.localPosition.y < 270)
                    {
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[70].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[70] = tempLayerValue;
                    }
                }
            }
        }

		// While slot 70 is selected, its sprite is red when this object's local position is past
		// any bound and green otherwise. The bounds are public fields, so each object can have its
		// own in the Inspector.
		if (gm.tempmovableBool[70])
		{
			if (transform.localPosition.x > xMax)
			{
                gm.activateCommonobjectsU2D[70].color = new Color(1f, 0.0f, 0.0f);
            }
			else if (transform.localPosition.x < xMin)
			{
                gm.activateCommonobjectsU2D[70].color = new Color(1f, 0.0f, 0.0f);
            }
			else if (transform.localPosition.y > yMax)
			{
                gm.activateCommonobjectsU2D[70].color = new Color(1f, 0.0f, 0.0f);
            }
			else if (transform.localPosition.y < yMin)
			{
                gm.activateCommonobjectsU2D[70].color = new Color(1f, 0.0f, 0.0f);
            }
			else
			{
                gm.activateCommonobjectsU2D[70].color = new Color(0.0f, 1f, 0.09f);
            }
		}
		// On the release frame, a position past any bound closes the edit menu, whether or not
		// slot 70 is selected. Each bound is tested on its own, so a position past two at once
		// calls EditMenuCloseClick twice. Example: x > 330 and y > 270 with the default bounds.
		if (transform.localPosition.x >xMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}

		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			gm.EditMenuCloseClick();
		}
	}
}
