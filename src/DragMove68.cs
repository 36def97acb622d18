/*
 * Lets one decoration piece, slot 67 in the shared GameManager arrays, be selected and dragged
 * with the left mouse button. Update does all the work in a fixed order each frame: a press either
 * selects the piece or starts a drag, a release ends the drag and turns the background controls
 * back on, a drag moves the piece and sets its depth from its height, and a final pass tints it
 * and closes the edit menu if it is released out of bounds. The selection flags, layer values and
 * positions live in GameManager arrays shared with the other pieces.
 */
using UnityEngine;

public class DragMove68 : MonoBehaviour
{
 /// <summary>
 /// Screen-space position of the dragged object at press time; only its z is reused while dragging,
 /// so the mouse maps back to the world at the object's distance from the camera.
 /// </summary>
 private Vector3 screenPosition;

    /// <summary>
    /// World offset from the mouse point to the object at press time. For example, an object at
    /// world x 2 grabbed at mouse x 1.5 gives 0.5, so moving the mouse to 3 puts the object at 3.5.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// The four bounds are compared against this component's own localPosition, not the world
    /// position. They are public, so values set in the Inspector replace these defaults.
    /// </summary>
    public float xMax = 330f;

    /// <summary>
    /// Object hit by the latest press; Update sets it back to null on every release.
    /// </summary>
    private GameObject target1;

    public float xMin = -330f;

    public float yMax = 570f;

    public float yMin = -1185f;

    private GameManager gm;

    /// <summary>
    /// True only between a press that starts a drag and the next release.
    /// </summary>
    public bool isMouseDrag = false;

    /// <summary>
    /// Last depth chosen from the height bands while dragging.
    /// </summary>
    private int tempLayerValue = 0;

    // Use this for initialization
    void Start()
    {
        // Update uses gm on every frame, so a scene without a GameManager fails there rather than
        // here.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void OnEnable()
    {
        // Clears any drag left over if the component is enabled in the same frame as a release.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }


    /// <summary>
    /// Returns the object under the mouse, or null when the ray hits nothing; hit is filled only
    /// when a collider is found.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        // Casts from the GameManager's camera rather than Camera.main.
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        // No maximum distance is passed, so this overload uses its default range.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }


    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            //  レイが当たったオブジェクトの情報を入れる箱
            RaycastHit hit;
            //  マウスが当たったオブジェクトの取得
            target1 = ReturnClickedObject(out hit);
            //  マウスドラッグ中であること、ターゲットが存在していること
            if (target1 != null && gm.EditMenu.activeSelf == false)

            {
                // Dragging starts only if slot 67 was already selected before this press. On the
                // first press the selection block below runs instead, so a second press is needed
                // to move the piece. This check looks only at slot 67, while selection also
                // requires the hit object's name.
                if (gm.tempmovableBool[67] == true)
                {
                    isMouseDrag = true;
                    // Stores the object's depth from the camera so the offset below and each drag
                    // frame use the same z.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    //  オブジェクトの座標 - マウスのワールド座標 を取得している
                    offset = target1.transform.position -
                        gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }

                // Selects this piece only when the clicked object is named movable68 and every
                // other slot from 0 to 80 is unselected. Slot 67 itself is not tested, so clicking
                // an already selected piece runs this setup again.
                if (target1.name=="movable68" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[0] == false&& gm.tempmovableBool[68] == false&& gm.tempmovableBool[69] == false&& gm.tempmovableBool[70] == false&& gm.tempmovableBool[71] == false&& gm.tempmovableBool[72] == false&& gm.tempmovableBool[73] == false&& gm.tempmovableBool[74] == false&& gm.tempmovableBool[75] == false&& gm.tempmovableBool[76] == false&& gm.tempmovableBool[77] == false&& gm.tempmovableBool[78] == false&& gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clears all 81 slots and then sets slot 67, so exactly one piece is marked
                    // selected afterward.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[67] = true;
                    gm.EditMenu.SetActive(true);
                    // Shows the stored layer for this piece until a drag sets a new one.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[67];

                    // Green marks the piece as selected and inside bounds; the same color is set
                    // again below when it is in range.
                    gm.activateCommonobjectsU2D[67].color = new Color(0f / 255f, 255f / 255f, 0.09f);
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
                    // Lets the release branch below turn the background controls back on, so they
                    // stay off only while the button is held.
                    gm.testonce = false;

                    // Turns off every piece's collider and then turns this one back on, so only
                    // this piece can be hit while it is selected.
                    for (int j = 0; j < 81; j++)
                    {
                        gm.activateCommonobjectsBC[j].enabled = false;
                    }
                    gm.activateCommonobjectsBC[67].enabled = true;

                    // Same pattern for the individually named components: everything is disabled
                    // except number 67.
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
                    gm.activateCommonobjects67.enabled = true;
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
        // This runs before the drag block, so on the frame of release the object is not moved
        // again.
        if (Input.GetMouseButtonUp(0))
        {
            // Turning the object off and on in the same frame makes Unity run its OnDisable and
            // OnEnable handlers.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // This branch is reached only when testonce is false, which the selection branch above
            // sets.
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
            // 現在のマウス位置のワールド座標をオブジェクトの現在座標に代入している
            Vector3 currentScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // Mouse position at the stored depth plus the press-time offset keeps the grab point
            // under the cursor.
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenPosition) + offset;
            if (target1 != null)
            {
                target1.transform.position = currentPosition;
                if (gm.tempmovableBool[67] == true)
                {
                    // Saves the local position, not the world position, in slot 67.
                    gm.tempmovableX[67] = target1.transform.localPosition.x;
                    gm.tempmovableY[67] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                // Depth bands by height, using the slot 67 object rather than target1. For
                // example, y = -400 falls in (-610, -315) and gives depth 15. The tests are
                // strict, so a y exactly on a boundary such as -900, or outside -1185 to 570,
                // matches no band and keeps the previous depth.
                if (gm.activateCommonobjects[67].transform.localPosition.y > -1185f && gm.activateCommonobjects[67].transform.localPosition.y < -900f)
                {
                    tempLayerValue = 7;
                    // Each band writes the same value to the widget depth, the label and the saved
                    // layer, so the three always agree.
                    gm.activateCommonobjectsUW[67].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[67] = tempLayerValue;
                }
                if (gm.activateCommonobjects[67].transform.localPosition.y > -900f && gm.activateCommonobjects[67].transform.localPosition.y < -610f)
                {
                    tempLayerValue = 10;
                    gm.activateCommonobjectsUW[67].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[67] = tempLayerValue;
                }
                if (gm.activateCommonobjects[67].transform.localPosition.y > -610f && gm.activateCommonobjects[67].transform.localPosition.y < -315f)
                {
                    tempLayerValue = 15;
                    gm.activateCommonobjectsUW[67].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[67] = tempLayerValue;
                }

                if (gm.activateCommonobjects[67].transform.localPosition.y > -315f && gm.activateCommonobjects[67].transform.localPosition.y < -25f)
                {
                    tempLayerValue = 22;
                    gm.activateCommonobjectsUW[67].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[67] = tempLayerValue;
                }
                if (gm.activateCommonobjects[67].transform.localPosition.y > -25f && gm.activateCommonobjects[67].transform.localPosition.y < 265f)
                {
                    tempLayerValue = 28;
                    gm.activateCommonobjectsUW[67].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[67] = tempLayerValue;
                }
                if (gm.activateCommonobjects[67].transform.localPosition.y > 265f && gm.activateCommonobjects[67].transform.localPosition.y < 570f)
                {
                    tempLayerValue = 29;
                    gm.activateCommonobjectsUW[67].depth = tempLayerValue;
                    gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                    gm.tempmovableLY[67] = tempLayerValue;
                }
            }

        }
        // Tinting runs only while slot 67 is selected. It checks x against xMax and xMin, then y
        // against yMax and yMin. Any value out of range gives red, and only a position inside all
        // four bounds gives green again.
        if (gm.tempmovableBool[67] == true)
        {
            if (transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[67].color = new Color(255f / 255, 0f / 255, 0f / 255);       /* 上限 */
            }
            else
            {
                if (transform.localPosition.x < xMin)
                {
                    gm.activateCommonobjectsU2D[67].color = new Color(255f / 255, 0f / 255, 0f / 255);       /* 下限 */
                }
                else
                {
                    if (transform.localPosition.y > yMax)
                    {
                        gm.activateCommonobjectsU2D[67].color = new Color(255f / 255, 0f / 255, 0f / 255);       /* 上限 */
                    }
                    else
                    {
                        if (transform.localPosition.y < yMin)
                        {
                            gm.activateCommonobjectsU2D[67].color = new Color(255f / 255, 0f / 255, 0f / 255);
                        }
                        else
                        {
                            gm.activateCommonobjectsU2D[67].color = new Color(0f / 255f, 255f / 255f, 0.09f);
                        }
                    }
                }
            }
        }
        // Releasing the button while the piece is out of bounds on any side closes the edit menu.
        // These checks do not depend on whether slot 67 is selected.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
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
