/*
 * Drags one placeable, slot 13 in the shared GameManager arrays, around the layout with the mouse
 * and keeps GameManager's selection state in step with it. Each frame Update runs a fixed order of
 * steps. A press picks an object by raycast, may start a drag and may make slot 13 the only
 * selection. A release refreshes the scene, ends the drag and turns the background items back on.
 * An active drag moves the object and maps its height to a depth band, then the bounds tint runs,
 * then a drop outside the limits closes the menu. All shared state lives on the GameManager found
 * in Start: tempmovableBool works as a one-hot selection over 81 slots, and screenPosition, offset
 * and target1 are set on a press and read on later frames.
 */
using UnityEngine;

public class DragMove14 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the object, taken at the press; only its z (distance from the
    /// camera) is reused while dragging, so every pointer position is unprojected onto that same
    /// depth plane.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space vector from the unprojected pointer to the object at the press; adding it back
    /// each frame keeps the grabbed point under the cursor. Example: object at x=2.0, pointer maps
    /// to x=1.5, so the offset is 0.5; when the pointer later maps to x=3.0, the object goes to
    /// x=3.5.
    /// </summary>
    Vector3 offset;

    /// <summary>
    /// Object hit by the last press, which can be any collider in the scene, not only this
    /// component's object; it is what the drag block moves, and it is cleared on release.
    /// </summary>
    GameObject target1;
    GameManager gm;

    /// <summary>
    /// True from a press that starts a drag until the next release; it gates the movement block in
    /// Update.
    /// </summary>
    public bool isMouseDrag = false;
    /// <summary>
    /// Last depth band chosen; it is set and read only inside the same band branch, so its value
    /// from earlier frames is never used.
    /// </summary>
    int tempLayerValue = 0;
    //移動制限
    public float xMax = 330f;
    /// <summary>
    /// The four limits are in localPosition units of this component's own transform and can be set
    /// in the Inspector. They only drive the red tint and the close-on-drop checks; nothing clamps
    /// the drag, so the object can be moved past them. yMin and yMax equal the outer edges of the
    /// depth bands (-835 and 860).
    /// </summary>
    public float xMin = -330f;
    public float yMax = 860f;
    public float yMin = -835f;

    /// <summary>
    /// Takes the first active GameManager; if none exists gm stays null and the first access in
    /// Update throws, so one must be in the scene before this runs.
    /// </summary>
    void Start()
    {

        //ゲームマネージャースクリプトを取得
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void OnEnable()
    {

        // Catches only a release that happens in the same frame the component becomes enabled;
        // Update did not run while it was disabled, so without this a drag flag left set could
        // move the object again.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    //クリックしているオブジェクトを取得
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        // The ray goes from gm.mycamera through the pointer. This Raycast overload has no
        // maxDistance and treats the second argument as a direction, so scaling it by 10 does not
        // limit reach. The nearest hit collider's object is returned, or null on a miss.
        GameObject target;
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        else
            target = null;
        return target;
    }

    void Update()
    {


        // Press handling runs first, so a drag begun here is moved by the drag block in this same
        // frame.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            // Overwritten on every press, even one that starts no drag; a miss sets it to null,
            // and the drag block then does nothing.
            target1 = ReturnClickedObject(out hit);


            //nullじゃなく、編集メニューが表示されていなければ
            if (target1 != null && !gm.EditMenu.activeSelf)
            {


                // A drag starts only when slot 13 was already selected at the moment of this press
                // and the edit menu is hidden. The selecting press sets the flag later in this
                // block, so that press does not start a drag itself.
                if (gm.tempmovableBool[13])
                {
                    isMouseDrag = true;

                    //クリックしたオブジェクト座標を画面座標に変換して、Z座標に加減
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);

                    //クリックしたオブジェクトの座標をワールド座標に変換して、オブジェクトの位置からクリックした座標をひいて、オフセットを取得
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));



                }


                //クリックしたオブジェクトの名前がmovable14だったら
                if (target1.name == "movable14" &&
                    !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[4] &&
                    !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] &&
                    !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] &&
                    !gm.tempmovableBool[0] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] &&
                    !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] &&
                    !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] &&
                    !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] &&
                    !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] &&
                    !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] &&
                    !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] &&
                    !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] &&
                    !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] &&
                    !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] &&
                    !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] &&
                    !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] &&
                    !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] &&
                    !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] &&
                    !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] &&
                    !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] &&
                    !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
                {

                    // ①tempmovableBoolすべて false
                    for (int value = 0; value < 81; value++)
                    {
                        // Runs only when the clicked object is named movable14 and no other slot
                        // is selected; slot 13's own flag is not checked, so clicking it again
                        // while selected also passes. Clearing all 81 and then setting index 13
                        // keeps the flags one-hot. tempmovableBool needs at least 81 entries or
                        // this loop throws.
                        gm.tempmovableBool[value] = false;
                    }
                    // ② 該当のムーバブルのみ true
                    gm.tempmovableBool[13] = true;


                    //選択した時だけ編集メニューを表示
                    gm.EditMenu.SetActive(true);
                    // レベルの値を取得して編集メニューのレベルに値を表示
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[13];

                    // クリックしたら色を緑に戻す
                    gm.GameDesignerAnimU2D[0].color = new Color(0, 255 / 255f, 0.09f);
                    // The same green is used by the bounds tint below when the object is inside
                    // the limits. It is applied to the first three GameDesignerAnimU2D entries,
                    // which the tint code also recolours.
                    gm.GameDesignerAnimU2D[1].color = new Color(0, 255 / 255f, 0.09f);
                    gm.GameDesignerAnimU2D[2].color = new Color(0, 255 / 255f, 0.09f);

                    // 他のオブジェクトを動かせないようにして
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // The six BGSUDSV/BGSBC pairs are turned off together here and turned back on
                    // together in the release block, but only while gm.testonce is still false.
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



                    //全ドラッグフラグをおろす
                    gm.testonce = false;

                    // ムーバブルをすべてクリック無効にして
                    for (int value = 0; value < 81; value++)
                    {
                        // Turns off all 81 movable colliders and then turns index 13 back on, so
                        // later raycasts can hit only this movable among them, plus any
                        // non-movable colliders.
                        gm.activateCommonobjectsBC[value].enabled = false;
                    }
                    //該当のムーバブルのみクリック有効にして
                    gm.activateCommonobjectsBC[13].enabled = true;

                    // 該当のoff
                    gm.activateCommonobjects0.enabled = false;
                    // These named fields parallel the activateCommonobjectsBC array, and each is
                    // set separately; a change to which slot is active has to be made in both
                    // places or they disagree.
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

                    // 該当のみ表示
                    gm.activateCommonobjects13.enabled = true;

                    // 該当off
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

        // マウスボタンを離したときの処理
        if (Input.GetMouseButtonUp(0))
        {

            // BGSをsetactive falseを一旦してtrueに変更しないとドラッグ中に重なった際に映像が消えてしまう
            gm.weedpacket.SetActive(false);
            // マウスUPしてレベルウィードを通過するたびにセットアクティブし直すことでアウトゲームの起動中に
            // 強制終了によるBGSなしの状態でも次回起動時に草を映し出すことができる。
            gm.weedpacket.SetActive(true);
            // Clearing the drag here, before the movement block, means the object is not moved
            // again on the release frame. The close-on-drop checks at the end still see the
            // position reached on earlier frames.
            isMouseDrag = false;
            target1 = null;

            //一つ以上ムーバブルをドラッグしていたら
            if (gm.testonce == false)
            {
                // 非アクティブにしていたオブジェクトだけ全部あらためて映像、BCを有効にしてあげる。
                gm.BGSUDSV[0].enabled = true;
                // The selection branch sets testonce to false, so a selection followed by a
                // release re-enables these pairs; if something else has set it true, they stay
                // off.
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


        // Runs every frame while the drag flag is set, after press and release handling, so it
        // uses the offset and depth from the press.
        if (isMouseDrag)
        {
            //マウスの座標を取得して、スクリーン座標からワールド座標に変換
            Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // The pointer is given the z recorded at the press, so ScreenToWorldPoint returns a
            // point at the object's original distance from the camera, and the offset restores the
            // grab point.
            Vector3 targetPosition = gm.mycamera.ScreenToWorldPoint(mousePosition) + offset;


            // Null when the press hit nothing; the flag can still be true from an earlier press in
            // that case, and this check keeps the move from throwing.
            if (target1 != null)
            {
                //ワールド座標とオフセットを使ってオブジェクトを移動
                target1.transform.position = targetPosition;

                // 今選択しているだけのムーバブルのXYを取得してtempに記憶させる
                if (gm.tempmovableBool[13])
                {
                    // Stores localPosition, not the world position just assigned, and only while
                    // slot 13 is the selection.
                    gm.tempmovableX[13] = target1.transform.localPosition.x;
                    gm.tempmovableY[13] = target1.transform.localPosition.y;
                }


                // BGSをsetactive falseを一旦してtrueに変更しないとドラッグ中に重なった際に映像が消えてしまう
                gm.weedpacket.SetActive(false);
                // The same off-and-on toggle as on release, repeated every drag frame.
                gm.weedpacket.SetActive(true);


                // Yの値によってレベルの値を変化させる
                if (gm.activateCommonobjects[13].transform.localPosition.y > -835)
                {
                    // Bands are chosen from the y of gm.activateCommonobjects[13], not target1,
                    // with strict bounds: (-835,-550) gives 7, (-550,-265) 10, (-265,25) 15,
                    // (25,320) 22, (320,605) 28, (605,860) 29. A y exactly on an edge, or outside
                    // (-835,860), matches no band and leaves depth, label and level unchanged.
                    // Example: y=100 is >25 and <320, so depth 22.
                    if (gm.activateCommonobjects[13].transform.localPosition.y < -550)
                    {
                        // Each band writes the same value to the three GameDesignerAnimUW depths,
                        // the menu label and tempmovableLY[13], so the stored level always equals
                        // the drawn depth.
                        tempLayerValue = 7;

                        //LayerMaskの値を変更、編集メニューのレベルも変更してあげる
                        gm.GameDesignerAnimUW[0].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[1].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[13] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[13].transform.localPosition.y > -550)
                {
                    if (gm.activateCommonobjects[13].transform.localPosition.y < -265)
                    {
                        tempLayerValue = 10;

                        //LayerMaskの値を変更、編集メニューのレベルも変更してあげる
                        gm.GameDesignerAnimUW[0].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[1].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[13] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[13].transform.localPosition.y > -265)
                {
                    if (gm.activateCommonobjects[13].transform.localPosition.y < 25)
                    {
                        tempLayerValue = 15;

                        //LayerMaskの値を変更、編集メニューのレベルも変更してあげる
                        gm.GameDesignerAnimUW[0].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[1].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[13] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[13].transform.localPosition.y > 25)
                {
                    if (gm.activateCommonobjects[13].transform.localPosition.y < 320)
                    {
                        tempLayerValue = 22;

                        //LayerMaskの値を変更、編集メニューのレベルも変更してあげる
                        gm.GameDesignerAnimUW[0].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[1].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[13] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[13].transform.localPosition.y > 320)
                {
                    if (gm.activateCommonobjects[13].transform.localPosition.y < 605)
                    {
                        tempLayerValue = 28;

                        //LayerMaskの値を変更、編集メニューのレベルも変更してあげる
                        gm.GameDesignerAnimUW[0].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[1].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[13] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[13].transform.localPosition.y > 605)
                {
                    if (gm.activateCommonobjects[13].transform.localPosition.y < 860)
                    {
                        tempLayerValue = 29;

                        //LayerMaskの値を変更、編集メニューのレベルも変更してあげる
                        gm.GameDesignerAnimUW[0].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[1].depth = tempLayerValue;
                        gm.GameDesignerAnimUW[2].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[13] = tempLayerValue;
                    }
                }

            }
        }


        //移動範囲外なら赤色で表示します
        if (gm.tempmovableBool[13])
        {
            // Runs every frame while slot 13 is selected, dragging or not, and tests this
            // component's own transform rather than target1. The first limit exceeded stops the
            // chain, and any one of them gives red (1,0,0).
            if (transform.localPosition.x > xMax)
            {
                gm.GameDesignerAnimU2D[0].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[1].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                gm.GameDesignerAnimU2D[0].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[1].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                gm.GameDesignerAnimU2D[0].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[1].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                gm.GameDesignerAnimU2D[0].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[1].color = new Color(1f, 0, 0);
                gm.GameDesignerAnimU2D[2].color = new Color(1f, 0, 0);
            }
            else
            {
                // Green only when x and y are within all four limits; a value equal to a limit
                // counts as inside. The checks after this call gm.EditMenuCloseClick on the
                // release frame once for each limit exceeded, whether or not slot 13 is selected,
                // so a drop past both an x and a y limit makes two calls.
                gm.GameDesignerAnimU2D[0].color = new Color(0, 255 / 255f, 0.09f);
                gm.GameDesignerAnimU2D[1].color = new Color(0, 255 / 255f, 0.09f);
                gm.GameDesignerAnimU2D[2].color = new Color(0, 255 / 255f, 0.09f);
            }
        }

        //X軸のMAXを超えてドラッグを離した時にメニューバーを閉じる
        // MAXはドラッグが出来る範囲の値
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            // ドラッグオブジェクトをメニューバーで消し去ったときにドラックを有効にしてあげる
            gm.EditMenuCloseClick();
        }

        //X軸のMINを超えてドラッグを離した時にメニューバーを閉じる
        // MINはドラッグが出来る範囲の値
        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            // ドラッグオブジェクトをメニューバーで消し去ったときにドラックを有効にしてあげる
            gm.EditMenuCloseClick();
        }

        //Y軸のMAXを超えてドラッグを離した時にメニューバーを閉じる
        // MAXはドラッグが出来る範囲の値
        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            // ドラッグオブジェクトをメニューバーで消し去ったときにドラックを有効にしてあげる
            gm.EditMenuCloseClick();
        }

        //Y軸のMINを超えてドラッグを離した時にメニューバーを閉じる
        // MINはドラッグが出来る範囲の値
        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            // ドラッグオブジェクトをメニューバーで消し去ったときにドラックを有効にしてあげる
            gm.EditMenuCloseClick();
        }

    }
}
