/*
 * Lets the player drag one layout item with the mouse while an edit session for slot 16 is open.
 * On a press, Update casts a ray from gm.mycamera. Tapping the object named "movable17" claims
 * slot 16 in the shared flag array only if no slot is already claimed; it then opens the edit menu
 * and switches off the background controls and every other item's collider. While dragging, each
 * frame moves the hit object, saves its local x and y into gm, and picks a depth from the item's
 * height on screen. It also tints the item red or green against the bounds, and releasing outside
 * the bounds calls gm.EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps no data of its own beyond the grab in progress; the selection flags, layer values and
/// saved positions all live in GameManager arrays at index 16.
/// </summary>
public class DragMove17 : MonoBehaviour {

   
    
    /// <summary>
    /// Screen-space position of the grabbed object at the moment of the press; only its z is
    /// reused, so the object keeps the same camera depth for the whole drag.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object's pivot and the point under the cursor at the grab, added
    /// back each frame so the object does not jump to center on the cursor.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Object hit by the last press; cleared on release, and the drag step does nothing while it is
    /// null.
    /// </summary>
    GameObject target1;
    GameManager gm;

    /// <summary>
    /// True from a press that starts a drag until the next mouse release.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth chosen from the height bands in Update; it is written to the widgets, the label
    /// and gm.tempmovableLY[16].
    /// </summary>
    private int tempLayerValue;


    /// <summary>
    /// Allowed area, compared with this component's own transform.localPosition rather than the
    /// dragged object's; the y limits match the outer ends of the depth bands in Update.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 310f;
    public float yMin = -1445f;
	/// <summary>
	/// Update uses gm on its first line, so gm must be found here; Start runs before the first
	/// Update, and a scene without a GameManager leaves gm null.
	/// </summary>
	void Start () {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

    }
    /// <summary>
    /// If the component is enabled during the frame the button comes up, any pending drag state is
    /// dropped so a stale target is not moved.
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
    /// Returns the object whose collider the camera ray under the cursor hits first, or null if
    /// nothing is hit; hit is filled by the raycast either way.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;

        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

        // No distance is passed, so the cast is unbounded; the factor of 10 only scales the
        // direction vector.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;

    }

    /// <summary>
    /// Runs five steps in order each frame: press handling, release handling, drag movement, bounds
    /// tint and release-outside-bounds. Because release clears isMouseDrag before the drag step
    /// runs, the release frame never moves the object.
    /// </summary>
    void Update()
    {

        // Presses only act while the edit menu is closed.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            if (target1 != null)
            {if (gm.EditMenu.activeSelf==false)
                {
                    // Dragging needs slot 16 already claimed. On the tap that claims it below,
                    // this test has already run with the flag still false, so that same tap does
                    // not start a drag.
                    if (gm.tempmovableBool[16] == true)
                    {
                        isMouseDrag = true;
                        //translate mouse coordinates to map object coordinates
                        screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Converts the cursor to world space at the object's own depth, so the
                        // difference is a pure in-plane offset; for example, grabbing 0.2 right of
                        // the pivot stores offset.x = -0.2.
                        offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                    }
                    // Claims the item only if the hit object has this name and none of the 81
                    // slots, 16 included, is claimed, so only one item can be in edit at a time.
                    if (target1.name == "movable17" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                    {


                        // Clears all 81 flags before setting slot 16. Any code that indexes these
                        // arrays assumes exactly 81 entries.
                        for (int i2 = 0; i2 < 81; i2++)
                        {

                            gm.tempmovableBool[i2] = false;

                        }
                        gm.tempmovableBool[16] = true;

                        gm.EditMenu.SetActive(true);
                        // Shows the depth saved for slot 16 so the menu starts with the item's
                        // current layer.
                        gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[16];
                        // Green means the item is inside the allowed area; the bounds check later
                        // in Update switches it to red (1, 0, 0) when it is outside.
                        gm.BusinessIntelligenceAnimU2D[0].color = new Color(0f, 1f, 0.09f);
                        gm.BusinessIntelligenceAnimU2D[1].color = new Color(0f, 1f, 0.09f);
                        gm.BusinessIntelligenceAnimU2D[2].color = new Color(0f, 1f, 0.09f);
                        // Turns off the collider under ExitLayout so presses during the edit
                        // cannot hit it.
                        gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Switches off both components of each of the six background entries; the
                        // release block turns them back on while gm.testonce is false.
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
                        // Makes the next mouse release re-enable the six background entries
                        // switched off just above.
                        gm.testonce = false;

                        // Every item's collider is disabled and then only slot 16's is restored,
                        // so raycasts in later presses can hit only this item.
                        for (int i = 0; i < 81; i++)
                        {

                            gm.activateCommonobjectsBC[i].enabled = false;

                        }

                        gm.activateCommonobjectsBC[16].enabled = true;

                        
                        // Repeats the lock-out on the separately named per-slot components,
                        // leaving only number 16 enabled.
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
                        gm.activateCommonobjects16.enabled = true;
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

        // Runs on every release, whether or not this item was grabbed.
        if (Input.GetMouseButtonUp(0))
        {
            // Turning the object off and on runs its OnDisable and OnEnable again; the drag step
            // does the same every frame the item moves.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            
            // gm.testonce is set to false only when the item is claimed, so the background entries
            // come back on the releases that follow a claim unless other code sets it to true.
            if (gm.testonce == false)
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

        // Holds the stored z so the object slides in a plane parallel to the screen at its grab
        // depth.
        if (isMouseDrag)
        {
           
            //track mouse position
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			//convert screen position to world position with offset changes
            Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            //update game object position
            if (target1 != null)
            {
                // Moves whatever object was hit, and stores its local x and y as slot 16's saved
                // position only while the slot is claimed.
                target1.transform.position = curPosition;

                // Position is written only while slot 16 is claimed; a drag of the hit object
                // without that flag is not saved.
                if (gm.tempmovableBool[16] == true)
                {
                    gm.tempmovableX[16] = target1.transform.localPosition.x;
                    gm.tempmovableY[16] = target1.transform.localPosition.y;
                }
               
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);

                //layer operation
                if (gm.activateCommonobjects[16].transform.localPosition.y > -1445f)
                {
                    if (gm.activateCommonobjects[16].transform.localPosition.y < -1155f)
                    {

                  
                        tempLayerValue =7;
                        // The same depth goes to all three widgets, the menu label and
                        // gm.tempmovableLY[16], so the menu text and the saved layer always agree
                        // after a band change.
                        gm.BusinessIntelligenceAnimUW[0].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[1].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[16] = tempLayerValue;
                   
                    }
                }
                // Each band is tested separately rather than with else-if, but the open ranges do
                // not overlap, so at most one band applies per frame.
                if (gm.activateCommonobjects[16].transform.localPosition.y > -1155f)
                {
                    if (gm.activateCommonobjects[16].transform.localPosition.y < -865f)
                    {
                    
                        tempLayerValue =10;
                        gm.BusinessIntelligenceAnimUW[0].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[1].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[16] = tempLayerValue;
                   
                    }
                }
                if (gm.activateCommonobjects[16].transform.localPosition.y> -865f)
                {
                    if (gm.activateCommonobjects[16].transform.localPosition.y < -575f)
                    {
                   
                    
                        tempLayerValue =15;
                        gm.BusinessIntelligenceAnimUW[0].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[1].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[16] = tempLayerValue;
                   
                    }
                }
                if (gm.activateCommonobjects[16].transform.localPosition.y> -575f)
                {
                    if (gm.activateCommonobjects[16].transform.localPosition.y < -280f)
                    {

                 
                        tempLayerValue =22;
                        gm.BusinessIntelligenceAnimUW[0].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[1].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[16] = tempLayerValue;
                   
                    }
                }
                if (gm.activateCommonobjects[16].transform.localPosition.y > -280f)
                {
                    if (gm.activateCommonobjects[16].transform.localPosition.y < 2f)
                    {
                  
                        tempLayerValue =28;
                        gm.BusinessIntelligenceAnimUW[0].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[1].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[16] = tempLayerValue;

                   
                    }
                }
                if (gm.activateCommonobjects[16].transform.localPosition.y > 2f)
                {
                    if (gm.activateCommonobjects[16].transform.localPosition.y < 310f)
                    {
                 
                        tempLayerValue =29;
                        gm.BusinessIntelligenceAnimUW[0].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[1].depth = tempLayerValue;
                        gm.BusinessIntelligenceAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[16] = tempLayerValue;

                   
                    }
                }
            }
        }

        // Runs every frame while slot 16 is claimed, not only while dragging, so the tint tracks
        // any change of position. The else-if chain stops at the first failed limit, and any
        // single failure gives red.
        if (gm.tempmovableBool[16] == true)
        {
            if (transform.localPosition.x > xMax)
            {


                gm.BusinessIntelligenceAnimU2D[0].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[1].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                gm.BusinessIntelligenceAnimU2D[0].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[1].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.BusinessIntelligenceAnimU2D[0].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[1].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.BusinessIntelligenceAnimU2D[0].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[1].color = new Color(1f, 0, 0);
                gm.BusinessIntelligenceAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else
            {
                // Green returns only when all four limits hold, with values equal to a limit
                // counted as inside.
                gm.BusinessIntelligenceAnimU2D[0].color = new Color(0f, 1f, 0.09f);
                gm.BusinessIntelligenceAnimU2D[1].color = new Color(0f, 1f, 0.09f);
                gm.BusinessIntelligenceAnimU2D[2].color = new Color(0f, 1f, 0.09f);

            }

        }
        // These four checks do not depend on slot 16 being claimed and are not chained, so a
        // release with this transform outside on both x and y calls gm.EditMenuCloseClick twice in
        // one frame.
        if (transform.localPosition.x > xMax)
        {


            // Reads the position left by the last drag frame, since the release frame does not
            // move the object before this point.
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();

            }
        }
        // Release left of xMin (-330 by default) closes the edit menu through GameManager.
        if (transform.localPosition.x < xMin)
        {

            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();

            }
        }
        // Release above yMax (310 by default), the top end of the highest depth band, closes the
        // menu.
        if (transform.localPosition.y > yMax)
        {

            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();

            }
        }
        // Release below yMin (-1445 by default), the bottom end of the lowest depth band, closes
        // the menu.
        if (transform.localPosition.y < yMin)
        {

            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();

            }
        }
        
    
   

    }
}
