/*
 * Lets the player select item 80 of the layout (the object named movable81) with a mouse click and
 * then drag it, working almost entirely through shared state on the scene's GameManager. A press
 * raycasts from gm.mycamera. If no other item's flag in gm.tempmovableBool is set, the click
 * selects this item, opens the edit menu, and disables the colliders and components of every other
 * item and of the background sets. While dragging, the object follows the cursor, its local X/Y
 * are written back to the manager, and its draw depth and shown level are chosen from its local Y.
 * Every frame the selected item is tinted red when this object's local position is outside the
 * xMin..xMax, yMin..yMax box, and a release outside that box calls gm.EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove81 : MonoBehaviour
{

    /// <summary>
    /// Screen-space position of the grabbed object at press time; only its z (distance from the
    /// camera) is reused, so the drag keeps the object at the same depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor's point at press time, added back each
    /// drag frame so the object keeps its grab point instead of snapping its centre to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last press, cleared on release; the drag moves whatever this is, not
    /// necessarily this component's own object.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    /// <summary>
    /// True from a press that started a drag until the left button is released.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Last depth chosen by the height bands in Update; it is written and read within the same
    /// frame.
    /// </summary>
    private int tempLayerValue;

    /// <summary>
    /// Allowed box for this object's local position. The y limits match the outer edges of the
    /// height bands in Update. Outside the box the item is tinted red, and a release there closes
    /// the edit menu.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 285f;
    public float yMin = -1485f;

    // Use this for initialization
    void Start()
    {
        // Needs a GameManager in the scene: FindObjectOfType returns null when none exists, and
        // every later access to gm would then throw.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void OnEnable()
    {
        // Clears the drag state when the component is enabled on the frame the left button is
        // released, so a drag does not carry over across a disable.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from gm.mycamera through the cursor and returns the GameObject of the first
    /// collider hit, or null when nothing is hit; Physics.Raycast fills hit either way.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        // This local shadows the field of the same name; Update assigns the field from the return
        // value.
        GameObject target1 = null;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target1 = hit.collider.gameObject;
        }
        return target1;
    }

    void Update()
    {

        // Drag start is checked before selection, so the click that selects the item does not
        // start a drag, because flag 80 is still false at that point; only a later press with flag
        // 80 already set does.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // A press while the edit menu is open does nothing here, neither a drag nor a
            // selection.
            if (target1 != null && !gm.EditMenu.activeSelf)
            {
                // Starts a drag on whatever object was hit, without checking its name, as long as
                // item 80 is the selected one.
                if (gm.tempmovableBool[80])
                {
                    isMouseDrag = true;
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: object at world (0,0,5) and cursor mapping to (1,2,5) at that depth
                    // give offset (-1,-2,0); moving the cursor so it maps to (3,2,5) later places
                    // the object at (2,0,5).
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selects this item only when the hit object is named movable81 and flags 0 to 79
                // are all false. Flag 80 itself is not tested, so clicking the item while it is
                // already selected runs the selection again.
                if (target1.name == "movable81" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6]
                && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12]
                && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18]
                && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24]
                && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30]
                && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36]
                && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42]
                && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48]
                && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54]
                && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60]
                && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66]
                && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72]
                && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78]
                && !gm.tempmovableBool[79] && !gm.tempmovableBool[0])
                {
                    // Clears all 81 flags, including 80, and then sets 80, so exactly one item is
                    // marked selected.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }

                    gm.tempmovableBool[80] = true;

                    //編集メニューの表示
                    gm.EditMenu.SetActive(true);
                    //編集メニューのレベルの反映
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[80];

                    // Green marks the item as selected and in bounds; the bounds check below
                    // restores the same colour.
                    gm.activateCommonobjectsU2D[80].color = new Color(0f, 1f, 0.09f);
                    // With its collider off, raycasts can no longer hit the exit control while the
                    // item is selected.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // Disables both component sets of background entries 0 to 5; the next release
                    // turns them back on, because testonce is set false below.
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


                    // Setting testonce to false makes the release branch re-enable the background
                    // components.
                    gm.testonce = false;

                    // Turns off the colliders of all 81 items and then turns item 80's back on, so
                    // among the items later raycasts can hit only this one.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }


                    gm.activateCommonobjectsBC[80].enabled = true;



                    // Disables the per-item components 0 to 79 and enables 80's. These are
                    // separate fields, not the activateCommonobjectsBC array, so adding an item
                    // means extending this list as well as the loop bounds.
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
                    gm.activateCommonobjects76.enabled = false;
                    gm.activateCommonobjects77.enabled = false;
                    gm.activateCommonobjects78.enabled = false;
                    gm.activateCommonobjects79.enabled = false;
                    gm.activateCommonobjects80.enabled = true;
                }
            }
        }

        // Toggling weedpacket off and on runs its components' OnDisable and OnEnable again. The
        // drag ends here, before the drag block below, so the release frame does not move the
        // object.
        if (Input.GetMouseButtonUp(0))
        {
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;

            // A selection sets testonce to false, so background components are restored on every
            // release until something else sets it to true.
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

        if (isMouseDrag)
        {
            Vector3 pos_Move = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // Converts the cursor, at the press-time depth, back to world space and adds the grab
            // offset.
            Vector3 pos = gm.mycamera.ScreenToWorldPoint(pos_Move) + offset;

            if (target1 != null)
            {
                target1.transform.position = pos;
                // Saves local x and y to the manager only while item 80 is selected; z is not
                // stored.
                if (gm.tempmovableBool[80])
                {
                    gm.tempmovableX[80] = target1.transform.localPosition.x;
                    gm.tempmovableY[80] = target1.transform.localPosition.y;
                }

                // Repeated on every drag frame, so weedpacket's components are re-enabled as the
                // object moves.
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);


                // Depth bands by item 80's local Y, read from activateCommonobjects[80] rather
                // than target1: (-1485,-1200) gives 7, (-1200,-910) 10, (-910,-620) 15,
                // (-620,-325) 22, (-325,-40) 28, (-40,285) 29. All bounds are strict, so at
                // exactly -1200, -910, -620, -325 or -40, or outside the whole range, nothing
                // changes and the previous depth and label stay. Example: y = -700 is above -910
                // and below -620, so the depth becomes 15.
                if (gm.activateCommonobjects[80].transform.localPosition.y > -1485)
                {
                    if (gm.activateCommonobjects[80].transform.localPosition.y < -1200)
                    {
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[80].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        // Keeps the level in the manager, so the label written at the next
                        // selection shows the same depth.
                        gm.tempmovableLY[80] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[80].transform.localPosition.y > -1200)
                {
                    if (gm.activateCommonobjects[80].transform.localPosition.y < -910)
                    {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[80].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[80] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[80].transform.localPosition.y > -910)
                {
                    if (gm.activateCommonobjects[80].transform.localPosition.y < -620)
                    {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[80].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[80] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[80].transform.localPosition.y > -620)
                {
                    if (gm.activateCommonobjects[80].transform.localPosition.y < -325)
                    {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[80].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[80] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[80].transform.localPosition.y > -325)
                {
                    if (gm.activateCommonobjects[80].transform.localPosition.y < -40)
                    {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[80].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[80] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[80].transform.localPosition.y > -40)
                {
                    if (gm.activateCommonobjects[80].transform.localPosition.y < 285)
                    {
                        // Top band; its upper limit equals the default yMax.
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[80].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                        gm.tempmovableLY[80] = tempLayerValue;
                    }
                }
            }


        }

        // Runs every frame while item 80 is selected, not only during a drag, and tests this
        // component's own transform, which can differ from target1.
        if (gm.tempmovableBool[80])
        {

            // Any one side out of range gives red; the else-if chain stops at the first match, and
            // only a position inside all four limits turns green.
            if (base.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[80].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[80].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[80].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[80].color = new Color(1f, 0f, 0f);
            }
            else
            {
                gm.activateCommonobjectsU2D[80].color = new Color(0f, 1f, 0.09f);
            }
        }

        // A release outside the box closes the edit menu. The four checks are independent, so a
        // release beyond a corner (for example x > xMax and y > yMax) calls EditMenuCloseClick
        // twice in one frame. They also run whether or not item 80 is selected.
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
