/*
 * Lets the player select one item, slot 76 in the GameManager's shared arrays, by clicking it,
 * then drag it under the mouse while its draw depth follows its height and its tint shows whether
 * it lies inside fixed bounds. Each frame, Update runs press handling first (start a drag, or
 * select this item and lock every other one). It then handles release (end the drag and restore
 * the background components), then drag movement with depth banding, and finally the tint and the
 * close-on-release-outside check. All state lives in GameManager arrays indexed 0 to 80 that other
 * items share, so selecting here clears every other item's flag. gm must be found in Start before
 * Update runs.
 */
using UnityEngine;

public class DragMove77 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the grabbed object at press time; only its z is reused, to keep the
    /// dragged object at the same camera depth.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the pointer at press time, added back each drag frame
    /// so the object keeps the grab point instead of snapping its centre to the pointer.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Object hit by the last press; null when the ray hit nothing or after release.
    /// </summary>
    GameObject target1;
    private GameManager gm;
    public bool isMouseDrag;
    /// <summary>
    /// Last depth band chosen while dragging; written to the widget depth, the edit label and
    /// tempmovableLY[76].
    /// </summary>
    int tempLayerValue;
    /// <summary>
    /// Bounds for this component's local position; equal values count as inside. yMax and yMin
    /// match the outer limits of the depth bands below.
    /// </summary>
    public float xMax=330;
    public float xMin=-330;
    public float yMax=300;
    public float yMin=-1495;

    /// <summary>
    /// Looks up the scene's GameManager once; every other method dereferences gm without a null
    /// check, so a scene without one throws in Update.
    /// </summary>
    void Start()
    {
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
    }
    /// <summary>
    /// If the component is enabled on the same frame the button is released, the drag state is
    /// cleared here so no stale target keeps following the pointer.
    /// </summary>
    void OnEnable()
    {
        if(Input.GetMouseButtonUp(0))
        {
            isMouseDrag=false;
            target1=null;
        }
    }
    /// <summary>
    /// Casts a ray from gm.mycamera through the pointer and returns the first collider's
    /// GameObject, or null with a default hit when nothing is struck.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target=null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)) 
        {
            target = hit.collider.gameObject;
        }
        return target;
        
    }

    void Update()
    {
        
        // Press handling: an object must be hit and the edit menu must be hidden for either the
        // drag or the selection branch to run.
        if(Input.GetMouseButtonDown(0))
        {
           
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null && !gm.EditMenu.activeSelf )
            {
                // A drag only starts if slot 76 was already selected before this press. On the
                // press that selects the item, the flag is still false here, so no drag starts on
                // that frame.
                if (gm.tempmovableBool[76])
                {
                    isMouseDrag=true;
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: object at world (1, 2), pointer mapping to (0.8, 2.5) gives offset
                    // (0.2, -0.5). A later pointer at (3, 0) then places the object at (3.2,
                    // -0.5).
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
 
                }
                // Selects this item only if its name matches and no other slot's flag is set.
                // Index 76 is left out of the test, so re-selecting the same item still passes.
                if (target1.name == "movable77" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[0] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
                {
                    
                    // Clears all 81 flags before setting 76, so at most one item stays flagged as
                    // selected.
                    for (int i=0;i<81;i++)
                    {
                        gm.tempmovableBool[i]=false;
                    }
                            gm.tempmovableBool[76]=true;
                            gm.EditMenu.SetActive(true);
                            // The label shows the depth stored for slot 76 from an earlier drag or
                            // load.
                            gm.editMenuLayerLabel.text="レベル  : "+gm.tempmovableLY[76];
                            gm.activateCommonobjectsU2D[76].color= new Color(0.0f, 1.0f, 0.09f);
                            // While editing, the exit control's collider and the six BGSUDSV/BGSBC
                            // pairs are disabled so clicks cannot reach them. The release branch
                            // re-enables the pairs when testonce is false.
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
                            
                            gm.testonce=false;
                            // Disables all 81 item colliders, then re-enables only slot 76, so
                            // raycasts can hit no other item while this one is selected.
                            for (int j=0;j<81;j++)
                            {
                                gm.activateCommonobjectsBC[j].enabled = false;      
                            }
                            gm.activateCommonobjectsBC[76].enabled = true;
                            // The numbered activateCommonobjects fields are turned off one by one,
                            // except 76, which stays enabled.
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
                            gm.activateCommonobjects75.enabled = false;
                            gm.activateCommonobjects76.enabled = true;
                            gm.activateCommonobjects77.enabled = false;
                            gm.activateCommonobjects78.enabled = false;
                            gm.activateCommonobjects79.enabled = false;
                            gm.activateCommonobjects80.enabled = false;
                }
            }
        }
        // Release handling runs every frame the button comes up, whether or not anything was
        // dragged.
        if (Input.GetMouseButtonUp(0))
        { 
            // Turning weedpacket off and on again makes Unity call its OnDisable and then
            // OnEnable.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag=false;
            target1=null;   
                // testonce is false after a selection here, so the first release after selecting
                // turns the background pairs back on.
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
        
       // Drag movement: the pointer is mapped back to world space at the depth saved at press
       // time, then shifted by the grab offset.
       if(isMouseDrag)
        {
            Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPos = gm.mycamera.ScreenToWorldPoint(curScreenPosition) + offset;
            if(target1 != null)
            {
                target1.transform.position = currentPos;
                if (gm.tempmovableBool[76])
                {
                    // Stores the local x and y, not the world position just set, so the saved
                    // layout is relative to the item's parent.
                    gm.tempmovableX[76]=target1.transform.localPosition.x;
                    gm.tempmovableY[76]=target1.transform.localPosition.y;  
                }              
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);

            // Picks a depth from the local y of activateCommonobjects[76]: (-1495,-1210) gives 7,
            // (-1210,-920) gives 10, (-920,-625) gives 15, (-625,-335) gives 22, (-335,-50) gives
            // 28 and (-50,300) gives 29. Example: y = -700 fails the first two bands, then passes
            // > -920 and < -625, giving 15.
            if (gm.activateCommonobjects[76].transform.localPosition.y >-1495)
            {
                if (gm.activateCommonobjects[76].transform.localPosition.y < -1210)
                { 
                    tempLayerValue=7;
                    gm.activateCommonobjectsUW[76].depth = tempLayerValue;   
                    gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                    gm.tempmovableLY[76]=tempLayerValue;
                }
            }
            // All comparisons are strict, so a y exactly on a boundary such as -1210, or at or
            // beyond -1495 or 300, matches no band and the previous depth is kept.
            if (gm.activateCommonobjects[76].transform.localPosition.y > -1210)
            {
                if (gm.activateCommonobjects[76].transform.localPosition.y < -920)
                { 
                    tempLayerValue=10;
                    gm.activateCommonobjectsUW[76].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                    gm.tempmovableLY[76]=tempLayerValue;
                }
            }
            if (gm.activateCommonobjects[76].transform.localPosition.y > -920)
            {
                if (gm.activateCommonobjects[76].transform.localPosition.y < -625)
                { 
                    tempLayerValue=15;
                    
                    gm.activateCommonobjectsUW[76].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                    gm.tempmovableLY[76]=tempLayerValue;
                }
            }
            if (gm.activateCommonobjects[76].transform.localPosition.y > -625)
            {
                if (gm.activateCommonobjects[76].transform.localPosition.y < -335)
                { 
                    tempLayerValue=22;
                   
                    gm.activateCommonobjectsUW[76].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                    gm.tempmovableLY[76]=tempLayerValue;
                }
            }
            if (gm.activateCommonobjects[76].transform.localPosition.y > -335)
            {
                if (gm.activateCommonobjects[76].transform.localPosition.y < -50)
                { 
                    tempLayerValue=28;
                  
                    gm.activateCommonobjectsUW[76].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                    gm.tempmovableLY[76]=tempLayerValue;
                }
            }
            // The top band ends at 300, the same value as yMax, so any height that gets a depth
            // here is also inside the vertical bounds.
            if (gm.activateCommonobjects[76].transform.localPosition.y > -50)
            {
                if (gm.activateCommonobjects[76].transform.localPosition.y < 300)
                { 
                    tempLayerValue=29;
         
                    gm.activateCommonobjectsUW[76].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                    gm.tempmovableLY[76]=tempLayerValue;
                }
            }
            }
        
        }
        // While slot 76 is selected, the tint is re-evaluated every frame from this component's
        // own local position: red when outside any bound, green otherwise.
        if (gm.tempmovableBool[76])
        {
            // Example: x = 340 is above xMax 330, so the tint is red whatever y is.
            if (transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[76].color= new Color(1.0f, 0.0f, 0.0f);
            }
            else  if (transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[76].color= new Color(1.0f, 0.0f, 0.0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[76].color= new Color(1.0f, 0.0f, 0.0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[76].color= new Color(1.0f, 0.0f, 0.0f);
            }
            else
            {
                gm.activateCommonobjectsU2D[76].color= new Color(0.0f, 1.0f, 0.09f);
            }
        } 
        // On the release frame these four checks run even when slot 76 is not selected, and each
        // one calls EditMenuCloseClick independently. A position outside both an x and a y bound,
        // such as (400, 350), therefore calls it twice.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
             gm.EditMenuCloseClick();
        }
        if (transform.localPosition.x < xMin&& Input.GetMouseButtonUp(0))
        {
             gm.EditMenuCloseClick();
        }
        if (transform.localPosition.y > yMax&& Input.GetMouseButtonUp(0))
        {
             gm.EditMenuCloseClick();
        }
        // Below yMin, which is also where the lowest depth band ends.
        if (transform.localPosition.y < yMin&& Input.GetMouseButtonUp(0))
        {
             gm.EditMenuCloseClick();
        }
    }
}
