/*
 * Lets the player select one placeable item, slot 8 in the GameManager's per-item arrays, by
 * tapping it, and then drag it so it follows the touch at a fixed offset. Update runs every frame
 * in a fixed order. It handles the press first, which either starts a drag or selects the item and
 * opens the edit menu. Then it handles the release, which ends the drag and restores the
 * background colliders. Then it moves the item and picks its layer band, and last it sets the red
 * or green markers and closes the menu on a release outside the bounds. All shared state lives on
 * the GameManager found in Start, which must run before Update first uses gm.
 */
using UnityEngine;

public class DragMove9 : MonoBehaviour
{

    /// <summary>
    /// Screen position of the grabbed object at press time; only its z, the distance from the
    /// camera, is reused, so every later touch is projected back at that same depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the touch point at press time. It is added back each
    /// drag frame so the object keeps the grabbed spot under the finger instead of snapping its
    /// centre to it.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Whatever object the last press ray hit, not only this item; every release clears it, so it
    /// is non-null only between a press and its release.
    /// </summary>
    private GameObject target1 = null;
    private GameManager gm;
    /// <summary>
    /// Set only on a press while slot 8 is flagged and the edit menu is closed; the move block
    /// below runs each frame while it is true.
    /// </summary>
    public bool isMouseDrag;
    private int tempLayerValue;
    /// <summary>
    /// Local-space limits of the allowed area, checked against this component's own transform and
    /// editable in the Inspector; the y limits equal the outer edges of the layer bands.
    /// </summary>
    public float xMax = 330;
    public float xMin = -330;
    public float yMax = 855;
    public float yMin = -855;
    // Use this for initialization
    void Start()
    {

        // Every other method dereferences gm, so a scene without an active GameManager fails on
        // the first Update.
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));

    }

    void OnEnable()
    {
        // GetMouseButtonUp is true only during the frame of release, so this drops drag state when
        // the component is re-enabled in that same frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // On Android a touch also reports as mouse button 0, so this runs on the first frame of a
        // tap.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit r;
            target1 = ReturnClickedObject(out r);
            if (target1 != null)
            {
                // Presses do nothing while the edit menu is open.
                if (gm.EditMenu.activeSelf == false)
                {
                    // The drag starts only if slot 8 is already flagged. On the tap that selects
                    // the item the flag is still false here, because selection happens below, so
                    // that tap opens the menu without starting a drag.
                    if (gm.tempmovableBool[8] == true)
                    {
                        isMouseDrag = true;
                        //CURRENT SCREEN POSITION CONVERT FROM OBJECT
                        screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);

                        //DISTANCE OFFSET BETWEEN OBJECTS
                        offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }
                    // Selection needs the hit object to be named movable9 and every other flag
                    // from 0 to 80 to be false. Slot 8 itself is not tested, so tapping the item
                    // again while it is selected passes and runs this setup again.
                    if (target1.name == "movable9" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                    {
                        // Clears all 81 flags before raising slot 8, so exactly one item ends up
                        // selected.
                        for (int ebx = 0; ebx < 81; ebx++)
                        {
                            gm.tempmovableBool[ebx] = false;
                        };

                        gm.tempmovableBool[8] = true;




                        gm.EditMenu.SetActive(true);	

                        // Shows the layer stored for slot 8 by its last drag rather than one
                        // computed from the current height.
                        gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[8];


                        // Markers start green; the bounds check near the end of Update turns them
                        // red while the item is outside the area.
                        gm.ThreeDArtistAnimU2D[0].color = new Color(0,1,0.09f);
                        gm.ThreeDArtistAnimU2D[1].color = new Color(0,1,0.09f);
                        gm.ThreeDArtistAnimU2D[2].color = new Color(0,1,0.09f);


                        // Turns off the exit layout's collider while the item is selected.
                        gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;



                        // Background colliders 0 to 5 are switched off here; the release branch
                        // turns them back on only while testonce is false, which the next step
                        // sets.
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


                        // Turns off every item's collider and then turns slot 8's back on, so of
                        // these 81 only this item's collider can still be hit by the press
                        // raycast.
                        for (int alll = 0; alll < 81; alll++)
                        {
                            gm.activateCommonobjectsBC[alll].enabled = false;
                        };

                        gm.activateCommonobjectsBC[8].enabled = true;

                        // Same rule for the separately named components: all off except number 8.
                        gm.activateCommonobjects0.enabled = false;
                        gm.activateCommonobjects1.enabled = false;
                        gm.activateCommonobjects2.enabled = false;
                        gm.activateCommonobjects3.enabled = false;
                        gm.activateCommonobjects4.enabled = false;
                        gm.activateCommonobjects5.enabled = false;
                        gm.activateCommonobjects6.enabled = false;
                        gm.activateCommonobjects7.enabled = false;
                        gm.activateCommonobjects8.enabled = true;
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
                        gm.activateCommonobjects76.enabled = false;
                        gm.activateCommonobjects77.enabled = false;
                        gm.activateCommonobjects78.enabled = false;
                        gm.activateCommonobjects79.enabled = false;
                        gm.activateCommonobjects80.enabled = false;

                    }


                }


            }
        }

        // Release ends any drag and refreshes the shared objects, whether or not anything was
        // being dragged.
        if (Input.GetMouseButtonUp(0))
        {
// Deactivating and reactivating weedpacket makes Unity call OnDisable and then OnEnable on its
// components, so whatever they do on enable runs again.
gm.weedpacket.SetActive(false);
gm.weedpacket.SetActive(true);

isMouseDrag = false;
target1 = null;



// While testonce is false, restores the background colliders that selection turned off.
if(gm.testonce == false)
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


if(isMouseDrag)
{
    // Reuses the depth from press time so ScreenToWorldPoint maps the touch onto the plane the
    // object started on.
    Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

    // For example, if at press time the object is at world (2, 3) and the touch maps to (1.5,
    // 3.2), offset is (0.5, -0.2). When the touch later maps to (4, 1), the object is placed at
    // (4.5, 0.8).
    Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;

    if (target1!= null)
    {
        target1.transform.position = curPosition;

        if(gm.tempmovableBool[8] == true){
            // Saves the local x and y into slot 8's stored position, not the world position just
            // assigned, and only while slot 8 is flagged.
            gm.tempmovableX[8] = target1.transform.localPosition.x;
gm.tempmovableY[8] = target1.transform.localPosition.y;
        }


       // Toggled on every drag frame, not just on release, so its enable handling reruns as the
       // item moves.
       gm.weedpacket.SetActive(false);
        gm. weedpacket.SetActive(true);


        //LAYER comparator

        if(gm.activateCommonobjects[8].transform.localPosition.y > -855)
        {
            // The band checks read item 8 through activateCommonobjects[8], not target1, and map
            // its local y to a depth. The bands are (-855,-570) gives 7, (-570,-280) gives 10,
            // (-280,10) gives 15, (10,305) gives 22, (305,590) gives 28 and (590,855) gives 29.
            // For example y = 100 falls in (10,305), so depth, label and tempmovableLY[8] all
            // become 22.
            if(gm.activateCommonobjects[8].transform.localPosition.y < -570)
        {
tempLayerValue = 7;
// The three widget depths, the menu label and the stored layer are always written together, so
// they stay in step.
gm.ThreeDArtistAnimUW[0].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[1].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[2].depth = tempLayerValue;
gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
gm.tempmovableLY[8] = tempLayerValue;
        }
        }


        // All comparisons are strict, so a y exactly on a boundary such as -570 or 10 matches no
        // band, and the depth from the previous frame stays.
        if(gm.activateCommonobjects[8].transform.localPosition.y > -570)
        {
            if(gm.activateCommonobjects[8].transform.localPosition.y < -280)
        {
tempLayerValue = 10;
gm.ThreeDArtistAnimUW[0].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[1].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[2].depth = tempLayerValue;
gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
gm.tempmovableLY[8] = tempLayerValue;
        }
        }


        if(gm.activateCommonobjects[8].transform.localPosition.y > -280)
        {
            if(gm.activateCommonobjects[8].transform.localPosition.y < 10)
        {
tempLayerValue = 15;
gm.ThreeDArtistAnimUW[0].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[1].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[2].depth = tempLayerValue;
gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
gm.tempmovableLY[8] = tempLayerValue;
        }
        }


        if(gm.activateCommonobjects[8].transform.localPosition.y > 10)
        {
            if(gm.activateCommonobjects[8].transform.localPosition.y < 305)
        {
tempLayerValue = 22;
gm.ThreeDArtistAnimUW[0].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[1].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[2].depth = tempLayerValue;
gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
gm.tempmovableLY[8] = tempLayerValue;
        }
        }


        if(gm.activateCommonobjects[8].transform.localPosition.y > 305)
        {
            if(gm.activateCommonobjects[8].transform.localPosition.y < 590)
        {
tempLayerValue = 28;
gm.ThreeDArtistAnimUW[0].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[1].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[2].depth = tempLayerValue;
gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
gm.tempmovableLY[8] = tempLayerValue;
        }
        }


        // Above 855 or below -855 no band matches, so an item dragged outside the area keeps its
        // last depth.
        if(gm.activateCommonobjects[8].transform.localPosition.y > 590)
        {
            if(gm.activateCommonobjects[8].transform.localPosition.y < 855)
        {
tempLayerValue = 29;
gm.ThreeDArtistAnimUW[0].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[1].depth = tempLayerValue;
gm.ThreeDArtistAnimUW[2].depth = tempLayerValue;
gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
gm.tempmovableLY[8] = tempLayerValue;
        }
        }



    }


}

// Marker colour is updated every frame while slot 8 is selected, dragging or not, and is judged by
// this component's own transform rather than target1.
if(gm.tempmovableBool[8])
{
// The else-if chain stops at the first broken limit, and any one limit gives red: for example x =
// 400 is greater than 330.
if (transform.localPosition.x > xMax)
{

gm.ThreeDArtistAnimU2D[0].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[1].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[2].color = new Color(1,0,0);

}	

else if (transform.localPosition.x < xMin)
{

gm.ThreeDArtistAnimU2D[0].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[1].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[2].color = new Color(1,0,0);

}	

else if (transform.localPosition.y > yMax)
{

gm.ThreeDArtistAnimU2D[0].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[1].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[2].color = new Color(1,0,0);

}	
else if (transform.localPosition.y < yMin)
{

gm.ThreeDArtistAnimU2D[0].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[1].color = new Color(1,0,0);
gm.ThreeDArtistAnimU2D[2].color = new Color(1,0,0);

}
else{ 

// Inside all four limits the markers go green; the checks are strict, so x = 330 exactly still
// counts as inside.
gm.ThreeDArtistAnimU2D[0].color = new Color(0,1,0.09f);
gm.ThreeDArtistAnimU2D[1].color = new Color(0,1,0.09f);
gm.ThreeDArtistAnimU2D[2].color = new Color(0,1,0.09f);

}
}
// These four checks are separate ifs and ignore the selection flag. By now the release branch has
// already cleared target1 and isMouseDrag. A release at x = 400, y = 900 breaks two limits, so it
// calls EditMenuCloseClick twice in the same frame.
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


    /// <summary>
    /// Casts a ray from the camera through the touch point and returns the object that owns the
    /// nearest collider hit, or null if nothing is hit; hit carries the details out to the caller.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject t1 = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);

        // No maxDistance is passed, so the ray has no length limit. Multiplying the direction by
        // 10 changes only the vector's length, not how far the cast reaches.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            t1 = hit.collider.gameObject;
        }

        return t1;
    }
}
