/*
 * Lets the player select one placed scene item (slot 3 of the GameManager's 81-entry arrays), drag
 * it with the pointer, and close the edit menu by releasing it out of bounds. Update does all the
 * work in a fixed order each frame. A press raycasts for a target, and either starts a drag or
 * selects the slot and locks every other item. A release clears the drag and restores the
 * background components. An active drag moves the target and picks a draw depth from the item's
 * height. Finally the item is tinted red or green against the bounds, and a release out of bounds
 * closes the menu. All shared state lives on the GameManager found at Start, mainly
 * tempmovableBool, which marks the selected slot.
 */
using UnityEngine;

public class DragMove4 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the target at the moment of the press. Only its z (the depth from
    /// the camera) is reused while dragging, so the item stays on the plane it started on.
    /// </summary>
    private Vector3 screenPosition;

    /// <summary>
    /// World-space gap between the target's position and the point under the pointer at press time.
    /// Adding it back each frame keeps the grab point fixed instead of snapping the item's pivot to
    /// the pointer.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Set once in Start. Update reads it on every frame, so a GameManager must exist in the scene
    /// when Start runs.
    /// </summary>
    private GameManager gm;
    /// <summary>
    /// Object hit by the latest press, or null after a release or a miss. The drag moves this
    /// object.
    /// </summary>
    private GameObject target1;

    /// <summary>
    /// True from a press that began a drag until the next release. It is public, so other scripts
    /// can read or set it.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Scratch value for the depth band chosen in the current drag frame.
    /// </summary>
    private int tempLayerValue;

    /// <summary>
    /// Local-space limits used for the red tint and for closing the menu on release. They are
    /// public, so values set in the Inspector replace these defaults. The y range, -570 to 1145,
    /// matches the outer edges of the depth bands below.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330F;
    public float yMax = 1145f;
    public float yMin = -570f;

    /// <summary>
    /// Finds the scene's GameManager. If there are several, which one it returns is not specified.
    /// </summary>
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    /// <summary>
    /// If the button is released in the same frame this component is enabled, any leftover drag
    /// state is cleared, so no drag resumes on an object from an earlier press.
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
    /// Casts a ray from gm.mycamera through the pointer and returns the GameObject of the first
    /// collider hit, or null on a miss. The hit details come back through the out parameter. Only
    /// objects with an enabled collider can be picked, which is why the selection step below
    /// disables the other items' colliders.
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

    void Update()
    {

        // Press handling runs only on the frame the button goes down. A tap on empty space leaves
        // target1 null and changes nothing.
        if (Input.GetMouseButtonDown(0))
        {

            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            // Nothing can be picked while the edit menu is open. The selection step opens the
            // menu, so dragging needs a later press, made after the menu has closed while slot 3
            // is still selected.
            if ((target1 != null)&&(!gm.EditMenu.activeSelf))
            {
                // A drag can start only when slot 3 is already selected. The selection test comes
                // after this check, so the first tap that selects the item never starts a drag in
                // the same frame.
                if (gm.tempmovableBool[3] == true)
                {
                    isMouseDrag = true;
                    // Example: the item is at world x 2 and the pointer maps to x 1.5 at this
                    // depth, giving an offset x of 0.5. When the pointer later maps to x 3, the
                    // item is placed at 3.5.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z));
                }
                // Selection needs the hit object to be named movable4 and every slot except 3 to
                // be unselected. Slot 3's own flag is not tested, so tapping the item again while
                // it is already selected also passes.
                if(target1.name =="movable4"&&gm.tempmovableBool[1] == false &&gm.tempmovableBool[2]==false && gm.tempmovableBool[0]==false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // The loop clears all 81 flags before slot 3 is set, so slot 3 ends up as the
                    // only selected slot.
                    for (int i=0; i<81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                        
                    }
                    gm.tempmovableBool[3] = true;
                    gm.EditMenu.SetActive(true);
                    // The label shows the slot's stored layer value, which the drag bands below
                    // keep updated.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[3];
                    // The three tint sprites start green. The bounds check at the end of Update
                    // recolors them every frame while slot 3 is selected.
                    gm.JuniorProgrammerAnimU2D[0].color = new Color(0f, 1f, 0.09f);
                    gm.JuniorProgrammerAnimU2D[1].color = new Color(0f, 1f, 0.09f);
                    gm.JuniorProgrammerAnimU2D[2].color = new Color(0f, 1f, 0.09f);
                    // The exit layout's child collider is turned off while editing. Nothing in
                    // this class turns it back on.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // All six background entries of both arrays are disabled here. The release
                    // branch turns them back on, but only while gm.testonce is false, which the
                    // next line makes true for the coming release.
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
                    // Every item's collider is disabled, and then only index 3 is enabled again.
                    // After that, the raycast on later presses can hit only this item.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled=false;
                    }

                    gm.activateCommonobjectsBC[3].enabled=true;
                    // The same rule applies to the numbered fields: only activateCommonobjects3
                    // stays enabled.
                    gm.activateCommonobjects0.enabled=false;
                    gm.activateCommonobjects1.enabled=false;
                    gm.activateCommonobjects2.enabled=false;
                    gm.activateCommonobjects3.enabled=true;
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
                    gm.activateCommonobjects51.enabled=false;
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
        // Release handling. It ends any drag and restores the background components unless
        // gm.testonce has been set to true in the meantime.
        if (Input.GetMouseButtonUp(0))
        {
            // Turning weedpacket off and on makes Unity run its OnDisable and OnEnable handlers
            // again. The same pair runs on every drag frame below.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true); 
            isMouseDrag = false;
            target1 = null;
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
        // Dragging runs on every frame after a press that began a drag, including the frames in
        // which the press and the release happen.
        if (isMouseDrag){
            
            // The pointer keeps the press depth, so ScreenToWorldPoint gives a point on the same
            // camera-distance plane as the item's starting position.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPosition.z);
            
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace)+offset;
            
            if (target1 != null)
            {
                target1.transform.position = currentPosition; 


                // The new local coordinates are saved into slot 3's stored position only while
                // slot 3 is selected.
                if (gm.tempmovableBool[3]==true)
                {
                    gm.tempmovableX[3] = target1.transform.localPosition.x;
                    gm.tempmovableY[3] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true); 

                    // The depth bands read the height of activateCommonobjects[3], not target1.
                    // Each band sets the depth of the three JuniorProgrammerAnimUW widgets, the
                    // menu label, and the stored layer tempmovableLY[3]. The bands are (-570,-280)
                    // to 7, (-280,5) to 10, (5,295) to 15, (295,590) to 22, (590,875) to 28 and
                    // (875,1145) to 29. For example, y = 100 falls in the third band and gives 15.
                    if (gm.activateCommonobjects[3].transform.localPosition.y > -570f) {
                        if (gm.activateCommonobjects[3].transform.localPosition.y < -280f) {
                            tempLayerValue = 7;
                            gm.JuniorProgrammerAnimUW [0].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [1].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [2].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
                            gm.tempmovableLY [3] = tempLayerValue;
                        }
                    }


                    // All comparisons are strict, so a y exactly on a boundary, such as -280 or 5,
                    // matches no band. The same holds for a y outside -570 to 1145. In those cases
                    // the depth and stored layer keep their last values.
                    if (gm.activateCommonobjects[3].transform.localPosition.y > -280) {
                        if (gm.activateCommonobjects[3].transform.localPosition.y < 5f) {
                            tempLayerValue = 10;
                            gm.JuniorProgrammerAnimUW [0].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [1].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [2].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
                            gm.tempmovableLY [3] = tempLayerValue;
                        }
                    }
                

                    
                    if (gm.activateCommonobjects[3].transform.localPosition.y > 5f) {
                        if (gm.activateCommonobjects[3].transform.localPosition.y < 295f) {
                            tempLayerValue = 15;
                            gm.JuniorProgrammerAnimUW [0].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [1].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [2].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
                            gm.tempmovableLY [3] = tempLayerValue;
                        }
                    }

                    

                    // Here and in the bands above 295, the blocks are independent ifs rather than
                    // else-ifs. At most one can match, because the ranges do not overlap.
                    if (gm.activateCommonobjects[3].transform.localPosition.y > 295f) {
                        if (gm.activateCommonobjects[3].transform.localPosition.y < 590f) {
                            tempLayerValue = 22;
                            gm.JuniorProgrammerAnimUW [0].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [1].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [2].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
                            gm.tempmovableLY [3] = tempLayerValue;
                        }
                    }
                

                    if (gm.activateCommonobjects[3].transform.localPosition.y > 590) {
                        if (gm.activateCommonobjects[3].transform.localPosition.y < 875f) {
                            tempLayerValue = 28;
                            gm.JuniorProgrammerAnimUW [0].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [1].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [2].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
                            gm.tempmovableLY [3] = tempLayerValue;
                        }
                    }
                

                    
                    // This top band ends at 1145, the same value as yMax's default.
                    if (gm.activateCommonobjects[3].transform.localPosition.y > 875f) {
                        if (gm.activateCommonobjects[3].transform.localPosition.y < 1145f) {
                            tempLayerValue = 29;
                            gm.JuniorProgrammerAnimUW [0].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [1].depth = tempLayerValue;
                            gm.JuniorProgrammerAnimUW [2].depth = tempLayerValue;
                            gm.editMenuLayerLabel.text = "レベル  : "+tempLayerValue;
                            gm.tempmovableLY [3] = tempLayerValue;
                        }
                    }
                

            }
            
            

            
            
        }
        // The bounds tint runs on every frame while slot 3 is selected, not only during a drag. It
        // tests this component's own transform against the limits. Example: a local x of 331 is
        // over xMax (330), so all three sprites turn red. A value exactly on a limit counts as
        // inside.
        if (gm.tempmovableBool[3] == true)
        {
            if (transform.localPosition.x > xMax )
            {
                gm.JuniorProgrammerAnimU2D[0].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[1].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[2].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                gm.JuniorProgrammerAnimU2D[0].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[1].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[2].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.JuniorProgrammerAnimU2D[0].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[1].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[2].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.JuniorProgrammerAnimU2D[0].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[1].color = new Color(1f, 0f, 0f);
                gm.JuniorProgrammerAnimU2D[2].color = new Color(1f, 0f, 0f);
            }
            else
            {
                // Inside all four limits, the sprites return to the same green used at selection.
                gm.JuniorProgrammerAnimU2D[0].color = new Color(0f, 1f, 0.09f);
                gm.JuniorProgrammerAnimU2D[1].color = new Color(0f, 1f, 0.09f);
                gm.JuniorProgrammerAnimU2D[2].color = new Color(0f, 1f, 0.09f);
            }
        }
        // On the release frame, a position outside any limit closes the edit menu through the
        // GameManager. These checks are not guarded by slot 3's flag. Each axis and side is tested
        // separately, so a position outside on both axes meets two of them in the same frame.
        if (transform.localPosition.x > xMax  && Input.GetMouseButtonUp(0))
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
