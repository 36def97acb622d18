/*
 * Lets the player select and drag one placed item (slot 20) in the layout editor, storing where it
 * ends up and which drawing depth it gets. A press on the item named "movable21", when no other
 * slot is flagged, flags slot 20 on the shared GameManager, opens the edit menu and disables every
 * other clickable collider. A later press starts a drag that keeps the grab point under the
 * cursor. Each drag frame writes the item's local x and y into the manager's arrays and picks a
 * depth from the height band. Every frame while the slot is flagged, the outline is green inside
 * xMin..xMax/yMin..yMax and red outside, and a release outside those bounds calls
 * gm.EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.Advertisements;


/// <summary>
/// Every slot-specific read and write uses index 20 of the manager's parallel arrays plus the name
/// "movable21", so moving this behaviour to another slot means changing all of them together.
/// </summary>
public class DragMove21 : MonoBehaviour
{
    /// <summary>
    /// Only the z (camera depth) of this screen point is reused while dragging, so the item stays
    /// at the distance it had when grabbed.
    /// </summary>
    private Vector3 screenPosition;   // 画面位置(X,Y,Z)
    /// <summary>
    /// World vector from the cursor's point to the object at press time. Example: object at x=2,
    /// cursor maps to x=1.5, offset 0.5; cursor later at x=3 puts the object at 3.5.
    /// </summary>
    private Vector3 offset;    // ドラッグして掴んだ位置から 
    /// <summary>
    /// Whatever collider the latest press hit, or null after a miss or a release; the drag block
    /// moves this object.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Found once in Start and used by every other method, so the scene must contain a GameManager
    /// before the first input.
    /// </summary>
    GameManager gm;
    public bool isMouseDrag;
    /// <summary>
    /// Holds the last band depth and is kept between frames; when y sits exactly on a band edge no
    /// band matches and the previous depth stays.
    /// </summary>
    int tempLayerValue;

    /// <summary>
    /// Bounds are compared against this transform's localPosition with strict &gt; and &lt;, so x
    /// exactly 330 still counts as inside.
    /// </summary>
    public float xMax = 330.0f;         //移動可能最大x座標
    public float xMin = -330.0f;         //移動可能X最小座標
    public float yMax = 565.0f;         //移動可能最大y座標
    public float yMin = -1155.0f;         //移動可能y最小座標
    /// <summary>
    /// Unity runs Start before the first Update, so gm is set before any input is read.
    /// </summary>
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    /// <summary>
    /// GetMouseButtonUp is true only in the frame the button is released, so this clears a leftover
    /// drag only when the component is enabled in that exact frame.
    /// </summary>
    void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;

        }
    }
    // レイを投射して、オブジェクトを返す関数
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target;

        //クリック座標をワールド座標に変換
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        // hit is only meaningful when Raycast returns true; on a miss the caller gets null and
        // must not read hit.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            //オブジェクトが取得できたら返す
            target = hit.collider.gameObject;

        }
        else
        {
            //何も取得できなければ、nullを返す
            target = null;
        }

        return target;
    }

    /// <summary>
    /// Runs press handling, release handling, the drag move, the outline colour and the
    /// out-of-bounds close in that order each frame; release is handled before the move, and the
    /// bounds checks see the position set this frame.
    /// </summary>
    void Update()
    {
        
        // マウスのボタンが押された時の処理
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            // The hit data is not used further; only the returned object matters.
            target1 = ReturnClickedObject(out hit);

            //ゲームデータロードエラー回避
            if (target1 != null && !gm.EditMenu.activeSelf)
            {
                // The slot flag is set further down in this same block, so the press that first
                // selects the item does not start a drag; dragging begins on a later press.
                if (gm.tempmovableBool[20])
                {
                    isMouseDrag = true;
                    // Records the object's screen depth so the cursor can be projected back at the
                    // same distance.
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                    // The cursor is converted at the object's depth, so offset has no depth jump
                    // and the object does not snap to the cursor on the first drag frame.
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,
                      Input.mousePosition.y, screenPosition.z));
                }

                // Selection needs an exact name match and every flag from 0 to 80 false except 20,
                // which is not tested, so a press while another slot is being edited never
                // reselects here.
                if (string.Equals(target1.name, "movable21") && gm.tempmovableBool[1] == false &&
                    gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false &&
                    gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false &&
                    gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false &&
                    gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false &&
                    gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false &&
                    gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false &&
                    gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false &&
                    gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false &&
                    gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false &&
                    gm.tempmovableBool[0] == false && gm.tempmovableBool[21] == false &&
                    gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false &&
                    gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false &&
                    gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false &&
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
                        gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false &&
                        gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false &&
                        gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false &&
                        gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false &&
                        gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false &&
                        gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false &&
                        gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clears all 81 flags before raising slot 20, leaving it the only selected
                    // slot.
                    for (int i = 0; i < 81; i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[20] = true;

                    gm.EditMenu.SetActive(true);
                    // The label shows the depth stored for slot 20, the same value the drag block
                    // updates.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[20];

                    // Starts with the same green used later for an in-bounds position.
                    gm.GameWriterAnimU2D[0].color = new Color(0, 1, 0.09f);
                    gm.GameWriterAnimU2D[1].color = new Color(0, 1, 0.09f);
                    gm.GameWriterAnimU2D[2].color = new Color(0, 1, 0.09f);

                    // A disabled collider is ignored by Physics.Raycast, so clicks cannot reach
                    // the ExitLayout object while this item is selected.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // The six BGSUDSV/BGSBC pairs are switched off here and switched back on at
                    // release whenever gm.testonce is false.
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

                    // Setting this false makes the next release re-enable the six pairs above.
                    gm.testonce = false;
                    // Turns off all 81 colliders and then re-enables index 20, so only this item
                    // can be hit by later presses.
                    for (int g = 0; g < 81; g++)
                    {
                        gm.activateCommonobjectsBC[g].enabled = false;
                    }

                    gm.activateCommonobjectsBC[20].enabled = true;

                    // The named fields follow the same rule: only activateCommonobjects20 stays
                    // enabled.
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
                    gm.activateCommonobjects20.enabled = true;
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
            //クリックを離したとき
            if (Input.GetMouseButtonUp(0))
            {

            // Deactivating then reactivating makes Unity run the object's disable and enable
            // handlers again; the drag block repeats this every frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);

            // Clearing the flag here, before the drag block, means the release frame does not move
            // the item.
            isMouseDrag = false;
                target1 = null;
                //start※editmenu無く、バナーボタン非表示の場合
                if (!gm.testonce)
                {
                    // Runs on every release while gm.testonce is false, whether or not anything
                    // was selected or dragged.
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
                //end※editmenu無く、バナーボタン非表示の場合
            }
            // Uses the depth saved at press time, so only x and y follow the cursor.
            if (isMouseDrag)
            {
                // トラックしてるオブジェクトの位置
                Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

                // スクリーン座標をワールド座標に変換
                Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
                // The drag only applies when the press actually hit an object.
                if (target1 != null)
                {
                    // Sets the world position; the saved values below are the resulting local
                    // coordinates.
                    target1.transform.position = currentPosition;

                //start保存


                if (gm.tempmovableBool[20])
                {
                    // Local x and y are stored only while slot 20 is flagged.
                    gm.tempmovableX[20] = target1.transform.localPosition.x;
                    gm.tempmovableY[20] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                //end保存

                //start階層(LGUW) 

                if (gm.activateCommonobjects[20].transform.localPosition.y > -1155) {
                     // Depth follows activateCommonobjects[20]'s local y in open bands:
                     // -1155..-870 gives 7, -870..-580 gives 10, -580..-285 gives 15, -285..5
                     // gives 22, 5..290 gives 28, 290..565 gives 29. Example: y=-400 falls in the
                     // third band, so depth, label and tempmovableLY[20] become 15.
                     if(gm.activateCommonobjects[20].transform.localPosition.y < -870) {
                            tempLayerValue=7;
                        gm.GameWriterAnimUW[0].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[1].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[2].depth = (tempLayerValue);
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[20] = tempLayerValue;
                     }
                }
                // Each band writes the same three depths, the label and the stored value; only the
                // number differs.
                if (gm.activateCommonobjects[20].transform.localPosition.y > -870) {
                     if(gm.activateCommonobjects[20].transform.localPosition.y < -580) {
                            tempLayerValue=10;
                        gm.GameWriterAnimUW[0].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[1].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[2].depth = (tempLayerValue);
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[20] = tempLayerValue;
                     }
                }
                if (gm.activateCommonobjects[20].transform.localPosition.y > -580) {
                     if(gm.activateCommonobjects[20].transform.localPosition.y < -285) {
                            tempLayerValue=15;
                        gm.GameWriterAnimUW[0].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[1].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[2].depth = (tempLayerValue);
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[20] = tempLayerValue;
                     }
                }
                if (gm.activateCommonobjects[20].transform.localPosition.y > -285) {
                     if(gm.activateCommonobjects[20].transform.localPosition.y < 5) {
                            tempLayerValue=22;
                        gm.GameWriterAnimUW[0].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[1].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[2].depth = (tempLayerValue);
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[20] = tempLayerValue;
                     }
                }
                if (gm.activateCommonobjects[20].transform.localPosition.y > 5) {
                     if(gm.activateCommonobjects[20].transform.localPosition.y < 290) {
                            tempLayerValue=28;
                        gm.GameWriterAnimUW[0].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[1].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[2].depth = (tempLayerValue);
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[20] = tempLayerValue;
                     }
                }
                // The top band ends at 565, equal to yMax, and the lowest starts at -1155, equal
                // to yMin, so any position outside the bounds keeps its last depth.
                if (gm.activateCommonobjects[20].transform.localPosition.y > 290) {
                     if(gm.activateCommonobjects[20].transform.localPosition.y < 565) {
                            tempLayerValue=29;
                        gm.GameWriterAnimUW[0].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[1].depth = (tempLayerValue);
                        gm.GameWriterAnimUW[2].depth = (tempLayerValue);
                            gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                            gm.tempmovableLY[20] = tempLayerValue;
                     }
                }

                
                //end階層(LGUW) 
                
            }
            }
        // Runs every frame while slot 20 is flagged, not only while dragging, so the colour stays
        // correct after release.
        if (gm.tempmovableBool[20])
        {
            // The first edge that is crossed paints the outline red; the later tests are skipped.
            if (transform.localPosition.x > xMax)
            {
                gm.GameWriterAnimU2D[0].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[1].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[2].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                gm.GameWriterAnimU2D[0].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[1].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[2].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.GameWriterAnimU2D[0].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[1].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[2].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.GameWriterAnimU2D[0].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[1].color = new Color(1, 0, 0);
                gm.GameWriterAnimU2D[2].color = new Color(1, 0, 0);
            }
            else {
                // Every bound holds, so the outline goes back to green.
                gm.GameWriterAnimU2D[0].color = new Color(0, 1, 0.09f);
                gm.GameWriterAnimU2D[1].color = new Color(0, 1, 0.09f);
                gm.GameWriterAnimU2D[2].color = new Color(0, 1, 0.09f);
            }
        }

        //markerが画面領域外に出たらEditMenu非表示。
        if (transform.localPosition.x > xMax)
        {
            // This runs after the release handling above in the same frame, so a drop outside xMax
            // closes the edit menu.
            if (Input.GetMouseButtonUp(0))
            {
                //3D2Dアニメーションobject非表示
                gm.EditMenuCloseClick();
            }

        }
        // Each edge has its own test, so a drop past any one bound closes the menu.
        if (transform.localPosition.x < xMin)
        {

            if (Input.GetMouseButtonUp(0))
            {
                //3D2Dアニメーションobject非表示
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.y > yMax)
        {

            if (Input.GetMouseButtonUp(0))
            {
                //3D2Dアニメーションobject非表示
                gm.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.y < yMin)
        {
            // Same release test for the bottom edge, using this transform's local y.
            if (Input.GetMouseButtonUp(0))
            {
                //3D2Dアニメーションobject非表示
                gm.EditMenuCloseClick();
            }
        }
        //markerが画面領域外に出たらEditMenu非表示。
    }

}
