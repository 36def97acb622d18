/*
 * Lets the player select and drag the object in slot 75 of the shared GameManager tables, whose
 * collider is named "movable76". A click on that object while no slot is selected makes 75 the
 * only selected slot, opens the edit menu, and turns off the colliders of the other slots and of
 * the background objects. While slot 75 is selected and the edit menu is closed, a later press
 * starts a drag. During the drag, the object follows the mouse, its local position is stored, and
 * its draw depth is set from its height. On release, the background objects are switched back on,
 * and if the object is outside the bounds the edit menu is closed through GameManager.
 */
using UnityEngine;

public class DragMove76 : MonoBehaviour
{
    
    /// <summary>
    /// Screen-space position of the dragged object at press time. Only its z (the depth from the
    /// camera) is reused, so the drag stays in that depth plane.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the mouse at press time. Adding it
    /// back each frame keeps the object from jumping so its pivot sits under the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last press, or null. Cleared on release.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    public bool isMouseDrag = false;
    /// <summary>
    /// Depth chosen from the object's height band during a drag. It is also written to
    /// tempmovableLY[75] and shown on the level label.
    /// </summary>
    private int tempLayerValue;
    /// <summary>
    /// Bounds in local units, checked against this object's localPosition. yMin and yMax match the
    /// outer edges of the height bands in Update.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 265f;
    public float yMin = -1465f;




    // Use this for initialization
    void Start()
    {
        // Every other call to gm assumes this lookup found a GameManager. If none exists, gm stays
        // null and Update throws.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }



    /// <summary>
    /// Clears any drag state if the component is enabled in the same frame the left button is
    /// released.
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
    /// Casts a ray from gm.mycamera through the mouse position. Returns the GameObject of the first
    /// collider hit, or null, and passes the hit out to the caller.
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




    // Update is called once per frame
    void Update()
    {
        //ドラッグ開始時
        if (Input.GetMouseButtonDown(0))
        {
         
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            
            // Presses are ignored while the edit menu is open, so neither a drag nor a selection
            // can start until it is closed.
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
               
                // A drag starts for any hit object, not only movable76, as long as slot 75 is
                // already selected. The selection block below is what sets this flag, so the first
                // click on the object selects it and a later click drags it.
                if (gm.tempmovableBool[75] == true)
                {
                    isMouseDrag = true;
                                      
                    // Takes the object's screen depth from its world position. Offset is the
                    // object position minus the mouse converted to world space at that depth. For
                    // example, with the object at (10,0,5) and the mouse point at (8,0,5), offset
                    // is (2,0,0).
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Checks all 81 flags except 75, from 0 through 80. Selection goes ahead only when
                // no other slot is selected, whether or not 75 is already set.
                if (target1.name == "movable76" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false 
				&& gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false
					 && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false
					 && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false
					 && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false
					 && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false
					 && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false
					 && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false
					 && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false
					 && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false
					 && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false
					 && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    
						// Clears every flag first and then sets 75, so 75 ends up as the only
						// selected slot.
						for (int i = 0; i < 81; i++) { gm.tempmovableBool [i] = false; }                   
							gm.tempmovableBool [75] = true;
                        
						gm.EditMenu.SetActive (true);
						// Shows the level stored for slot 75. During a drag this label is
						// overwritten with the new band value.
						gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY [75];
                        // Green marks a selected object inside the bounds. Update switches it to
                        // red when the object leaves the bounds.
                        gm.activateCommonobjectsU2D[75].color = new Color(0, 1, 0.09f);                       
                        gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
						// Turns off both components of the six background entries. They are turned
						// back on at release only while testonce is false, and this line sets it
						// false.
						gm.BGSUDSV [0].enabled = false;
						gm.BGSBC [0].enabled = false;              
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
						// Disables the colliders of all 81 slots and then re-enables slot 75, so
						// only this object can receive raycasts while the menu is open.
						for (int g = 0; g < 81; g++) { gm.activateCommonobjectsBC[g].enabled = false; }
                        gm.activateCommonobjectsBC [75].enabled = true;
                        // Disables each of the 81 numbered fields except activateCommonobjects75,
                        // which is enabled.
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
                        gm.activateCommonobjects70.enabled = false;
                        gm.activateCommonobjects71.enabled = false;
                        gm.activateCommonobjects72.enabled = false;
                        gm.activateCommonobjects73.enabled = false;
                        gm.activateCommonobjects74.enabled = false;
                        gm.activateCommonobjects75.enabled = true;
                        gm.activateCommonobjects76.enabled = false;
                        gm.activateCommonobjects77.enabled = false;
                        gm.activateCommonobjects78.enabled = false;
                        gm.activateCommonobjects79.enabled = false;
                        gm.activateCommonobjects80.enabled = false;      
                }
            }
        }
        
       
        // Release handling runs every frame the left button goes up, whether or not a drag or
        // selection happened.
        if (Input.GetMouseButtonUp(0))
        {  
            // Deactivating and then reactivating weedpacket makes Unity run OnDisable and then
            // OnEnable on its components.
            gm.weedpacket.SetActive(false);
			gm.weedpacket.SetActive(true);               
            isMouseDrag = false;
            target1 = null;
            // Background components are restored only while testonce is false. Whatever sets it
            // true keeps them disabled after release.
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

        //ドラッグ中の処理
        if (isMouseDrag)
        {
            //ドラッグ中のオブジェクトの位置を更新する

            Vector3 mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
          
            // Converts the mouse at the stored depth back to world space and adds the press-time
            // offset. Keeping the same z holds the object in its original depth plane.
            Vector3 position = gm.mycamera.ScreenToWorldPoint(mousePos) + offset;
           
            if (target1 != null)
            {
                
                target1.transform.position = position;
                if (gm.tempmovableBool[75] == true)
                {
                    // Stores the local coordinates, not the world ones just assigned, as the saved
                    // position for slot 75.
                    gm.tempmovableX[75] = target1.transform.localPosition.x;
                    gm.tempmovableY[75] = target1.transform.localPosition.y;
                }
                // Toggles weedpacket on every drag frame, as on release, so its OnDisable and
                // OnEnable run each frame.
                gm.weedpacket.SetActive(false);
				gm.weedpacket.SetActive(true);
                
					// Picks a depth from the local y of activateCommonobjects[75] using open
					// intervals. The bands are (-1465,-1175)→7, (-1175,-885)→10, (-885,-600)→15,
					// (-600,-300)→22, (-300,-15)→28 and (-15,265)→29. For example, y = -700 passes
					// >-885 and <-600, giving 15. A y exactly on an edge such as -1175, or outside
					// -1465..265, matches no band, so depth, label and tempmovableLY keep their
					// previous values.
					if (gm.activateCommonobjects [75].transform.localPosition.y > -1465) { if (gm.activateCommonobjects [75].transform.localPosition.y < -1175) { tempLayerValue = 7; gm.activateCommonobjectsUW [75].depth = tempLayerValue; gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY [75] = tempLayerValue; } }
					if (gm.activateCommonobjects [75].transform.localPosition.y > -1175) { if (gm.activateCommonobjects [75].transform.localPosition.y < -885) { tempLayerValue = 10; gm.activateCommonobjectsUW [75].depth = tempLayerValue; gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY [75] = tempLayerValue; } }
					if (gm.activateCommonobjects [75].transform.localPosition.y > -885) { if (gm.activateCommonobjects [75].transform.localPosition.y < -600) { tempLayerValue = 15; gm.activateCommonobjectsUW [75].depth = tempLayerValue; gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY [75] = tempLayerValue; } }
					if (gm.activateCommonobjects [75].transform.localPosition.y > -600) { if (gm.activateCommonobjects [75].transform.localPosition.y < -300) { tempLayerValue = 22; gm.activateCommonobjectsUW [75].depth = tempLayerValue; gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY [75] = tempLayerValue; } }
					if (gm.activateCommonobjects [75].transform.localPosition.y > -300) { if (gm.activateCommonobjects [75].transform.localPosition.y < -15) {  tempLayerValue = 28; gm.activateCommonobjectsUW [75].depth = tempLayerValue; gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY [75] = tempLayerValue; } }
					if (gm.activateCommonobjects [75].transform.localPosition.y > -15) { if (gm.activateCommonobjects [75].transform.localPosition.y < 265) { tempLayerValue = 29; gm.activateCommonobjectsUW [75].depth = tempLayerValue; gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; gm.tempmovableLY [75] = tempLayerValue; } }

            }
        }

        

        // Recolors only while slot 75 is selected: red if this object's local position is past any
        // bound, otherwise green. For example, x = 400 is above xMax = 330 and turns it red.
        if (gm.tempmovableBool[75] == true)
        {
            //右
            if (this.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[75].color = new Color(1, 0, 0);                
            }
            //左
            else if (this.transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[75].color = new Color(1, 0, 0);
            }
            //上
            else if (this.transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[75].color = new Color(1, 0, 0);                
            }
            //下
            else if (this.transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[75].color = new Color(1, 0, 0);
            }else{
                gm.activateCommonobjectsU2D[75].color = new Color(0, 1, 0.09f);                
            }
        }

        // The four bound checks run independently of the selection flag. On a release frame, each
        // exceeded bound calls EditMenuCloseClick, so a position past both an x and a y bound
        // (e.g. x = 400, y = 300) calls it twice in that frame.
        if (this.transform.localPosition.x > xMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }

        if (this.transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }

        if (this.transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }

        if (this.transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        
    }
}
