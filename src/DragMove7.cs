/*
 * Lets the player select one scene item (slot 6 of the GameManager's per-item arrays) with a
 * click, then drag it with the mouse, keeping the shared GameManager state in step. A mouse-down
 * either starts a drag, when slot 6 is already selected, or selects slot 6; selecting opens the
 * edit menu and switches off the other items' colliders and the background components. While
 * dragging, each frame moves the hit object, stores its local position in slot 6, and sets the
 * three outline widgets' depth from the height of activateCommonobjects[6]. Every frame, the
 * position of the object carrying this script is checked against the xMin..xMax, yMin..yMax box:
 * outside it the outline turns red, and releasing the mouse there calls EditMenuCloseClick.
 * Mouse-up ends the drag and, unless testonce is set, turns the background components back on.
 */
using UnityEngine;

public class DragMove7 : MonoBehaviour
{
    /// <summary>
    /// Screen-space point of the dragged object at grab time. Only its z (distance from the camera)
    /// is reused, so every drag frame projects the cursor onto that same depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object's pivot and the cursor at grab time. Adding it back each
    /// frame stops the object from jumping so that its pivot sits under the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last mouse-down raycast. Mouse-up clears it, and the drag step only moves
    /// it while it is non-null.
    /// </summary>
    private GameObject target1;
    /// <summary>
    /// Found once in Start and dereferenced on every Update, so a GameManager must exist in the
    /// scene before the first frame.
    /// </summary>
    private GameManager gm;

    /// <summary>
    /// True from a qualifying mouse-down until the next mouse-up. It is public, so other code and
    /// the Inspector can read or set it.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Allowed box for this object's local position, in its parent's units. As public serialized
    /// fields, values set in the Inspector replace these defaults. The ±860 edges of the depth
    /// bands in Update are written separately and do not follow yMin or yMax.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 860f;
    public float yMin = -860f;
    /// <summary>
    /// Last depth band chosen during a drag. It is kept between frames but only read right after it
    /// is set.
    /// </summary>
    private int tempLayerValue;

    /// <summary>
    /// On the first activation this runs after OnEnable, so gm is still null during that first
    /// OnEnable, which does not use it.
    /// </summary>
    void Start()
    {
        gm = (GameManager)GameObject.FindObjectOfType(typeof(GameManager));
    }

    /// <summary>
    /// If the component is enabled on the same frame the left button is released, this drops any
    /// drag state left from before it was disabled, since Update did not see that release.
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
    /// Casts a ray from gm.mycamera through the cursor and returns the GameObject of the first
    /// collider hit, or null when nothing is hit; in that case hit holds the default struct. This
    /// Raycast overload has no distance limit.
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
        // Both branches below need a hit and a hidden edit menu, so while the menu is shown no
        // click here starts a drag or a new selection.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null && !gm.EditMenu.activeSelf)
            {
                // A drag starts only when slot 6 is already selected. This test runs before the
                // selection block below, so when slot 6 is not yet set, the click that selects it
                // does not also start a drag. target1 is the object that was hit, which need not
                // be the one carrying this script.
                if (gm.tempmovableBool[6] == true)
                {
                    isMouseDrag = true;
                    // Example: with the object 12 units in front of the camera, screenPosition.z
                    // is 12, and the cursor is unprojected at that same 12 units both here and
                    // while dragging.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selects slot 6 only when the hit object is named movable7 and every other slot
                // from 0 to 80 is false. Index 6 itself is not tested, so the click also passes
                // when slot 6 is already the only selection.
                if (target1.name == "movable7" &&
                    gm.tempmovableBool[1]  == false && gm.tempmovableBool[2]  == false && gm.tempmovableBool[3]  == false &&
                    gm.tempmovableBool[4]  == false && gm.tempmovableBool[5]  == false && gm.tempmovableBool[0]  == false &&
                    gm.tempmovableBool[7]  == false && gm.tempmovableBool[8]  == false && gm.tempmovableBool[9]  == false &&
                    gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false &&
                    gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false &&
                    gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false &&
                    gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false &&
                    gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false &&
                    gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false &&
                    gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false &&
                    gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false &&
                    gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false &&
                    gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false &&
                    gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false &&
                    gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false &&
                    gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false &&
                    gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false &&
                    gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false &&
                    gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false &&
                    gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false &&
                    gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false &&
                    gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false &&
                    gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false &&
                    gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false &&
                    gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false &&
                    gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false &&
                    gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clears all 81 slots, then marks slot 6, leaving it as the single selected
                    // item. The arrays must hold at least 81 entries.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[6] = true;
                    
                    // Opens the edit menu, shows slot 6's stored depth in the label, and paints
                    // the three outline widgets green, the same in-bounds colour used further
                    // down.
                    gm.EditMenu.SetActive(true);
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[6]; 
                    gm.ConceptArtistAnimU2D[0].color = new Color(0F, 1F, 0.09F);
                    gm.ConceptArtistAnimU2D[1].color = new Color(0F, 1F, 0.09F);
                    gm.ConceptArtistAnimU2D[2].color = new Color(0F, 1F, 0.09F);

                    // The first BoxCollider in the exit layout's children and the six background
                    // component pairs are switched off. Clearing testonce lets the mouse-up branch
                    // below switch the background pairs back on.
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
                    // Disables every item collider, then re-enables slot 6's, so only this item
                    // stays clickable. The order matters because the loop also turns slot 6 off.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[6].enabled = true;
                    // The numbered fields follow the same rule: only activateCommonobjects6 stays
                    // enabled.
                    gm.activateCommonobjects0.enabled = false;
                    gm.activateCommonobjects1.enabled = false;
                    gm.activateCommonobjects2.enabled = false;
                    gm.activateCommonobjects3.enabled = false;
                    gm.activateCommonobjects4.enabled = false;
                    gm.activateCommonobjects5.enabled = false;
                    gm.activateCommonobjects6.enabled = true;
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
                    gm.activateCommonobjects76.enabled = false;
                    gm.activateCommonobjects77.enabled = false;
                    gm.activateCommonobjects78.enabled = false;
                    gm.activateCommonobjects79.enabled = false;
                    gm.activateCommonobjects80.enabled = false;
                }
            }
        }
        // Mouse-up always ends the drag and forgets the target. Deactivating and reactivating
        // weedpacket sends its components disable and enable again.
        if (Input.GetMouseButtonUp(0))
        {
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // The selection block clears testonce, so after a selecting click this turns back on
            // the background pairs that block switched off. While testonce is true they stay as
            // they are.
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
        // While isMouseDrag is set, the cursor is unprojected at the grab depth and the grab
        // offset is added. On the release frame isMouseDrag was already cleared above, so no move
        // happens.
        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Stores the local position, not the world position, as slot 6's x and y.
                if (gm.tempmovableBool[6] == true)
                {
                    gm.tempmovableX[6] = target1.transform.localPosition.x;
                    gm.tempmovableY[6] = target1.transform.localPosition.y;
                }
                // Same off-and-on toggle of weedpacket as on mouse-up, repeated on every drag
                // frame.
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);

                // Depth bands use the local y of activateCommonobjects[6], not of target1:
                // (-860,-575) gives 7, (-575,-285) 10, (-285,5) 15, (5,300) 22, (300,585) 28 and
                // (585,860) 29, so higher items get a higher NGUI depth. Example: y = 100 fails
                // the first three bands and falls in (5,300), giving 22. All tests are strict, so
                // exactly -575, -285, 5, 300 or 585, or any y at or beyond ±860, matches no band
                // and the previous depth stays.
                if (gm.activateCommonobjects[6].transform.localPosition.y > -860)
                {
                    if (gm.activateCommonobjects[6].transform.localPosition.y < -575)
                    {
                        // Each band writes its value to four places: the three outline widgets'
                        // depth, the label and slot 6's stored depth in tempmovableLY.
                        tempLayerValue = 7;
                        gm.ConceptArtistAnimUW[0].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[1].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[6] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[6].transform.localPosition.y > -575)
                {
                    if (gm.activateCommonobjects[6].transform.localPosition.y < -285)
                    {
                        tempLayerValue = 10;
                        gm.ConceptArtistAnimUW[0].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[1].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[6] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[6].transform.localPosition.y > -285)
                {
                    if (gm.activateCommonobjects[6].transform.localPosition.y < 5)
                    {
                        tempLayerValue = 15;
                        gm.ConceptArtistAnimUW[0].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[1].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[6] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[6].transform.localPosition.y > 5)
                {
                    if (gm.activateCommonobjects[6].transform.localPosition.y < 300)
                    {
                        tempLayerValue = 22;
                        gm.ConceptArtistAnimUW[0].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[1].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[6] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[6].transform.localPosition.y > 300)
                {
                    if (gm.activateCommonobjects[6].transform.localPosition.y < 585)
                    {
                        tempLayerValue = 28;
                        gm.ConceptArtistAnimUW[0].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[1].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[6] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[6].transform.localPosition.y > 585)
                {
                    if (gm.activateCommonobjects[6].transform.localPosition.y < 860)
                    {
                        tempLayerValue = 29;
                        gm.ConceptArtistAnimUW[0].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[1].depth = tempLayerValue;
                        gm.ConceptArtistAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue; 
                        gm.tempmovableLY[6] = tempLayerValue;
                    }
                }
            }
        }


        // Outline colour follows the bounds of the object carrying this script, and only while
        // slot 6 is selected. The edges count as inside, so x = 330 with xMax at 330 stays green.
        if (gm.tempmovableBool[6] == true)
        {
            // The four checks are chained with else, so leaving the box on any side gives red, and
            // only one colour is set per frame.
            if (gameObject.transform.localPosition.x > xMax)
            {
                gm.ConceptArtistAnimU2D[0].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[1].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[2].color = new Color(1F, 0F, 0F);
            }
            else if (gameObject.transform.localPosition.x < xMin)
            {
                gm.ConceptArtistAnimU2D[0].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[1].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[2].color = new Color(1F, 0F, 0F);
            }
            else if (gameObject.transform.localPosition.y > yMax)
            {
                gm.ConceptArtistAnimU2D[0].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[1].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[2].color = new Color(1F, 0F, 0F);
            }
            else if (gameObject.transform.localPosition.y < yMin)
            {
                gm.ConceptArtistAnimU2D[0].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[1].color = new Color(1F, 0F, 0F);
                gm.ConceptArtistAnimU2D[2].color = new Color(1F, 0F, 0F);
            }
            else
            {
                // Inside the box the outline goes back to the green used at selection.
                gm.ConceptArtistAnimU2D[0].color = new Color(0F, 1F, 0.09F);
                gm.ConceptArtistAnimU2D[1].color = new Color(0F, 1F, 0.09F);
                gm.ConceptArtistAnimU2D[2].color = new Color(0F, 1F, 0.09F);
            }
        }
        // Releasing the mouse outside the box closes the edit menu whether or not slot 6 is
        // selected or a drag was in progress. These checks are not chained, so a position outside
        // on both axes calls EditMenuCloseClick twice in that frame.
        if (gameObject.transform.localPosition.x > xMax)
        {
            // The position tested is the one left by earlier frames, because the drag step above
            // does not move anything on the release frame.
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        if (gameObject.transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        if (gameObject.transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
        if (gameObject.transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                gm.EditMenuCloseClick();
            }
        }
    }
}
