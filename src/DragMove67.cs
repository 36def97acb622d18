/*
 * Lets the player tap one placeable item to select it, then drag it around the edit area. All
 * shared state lives in the scene's GameManager, in arrays indexed by slot 66. A press casts a ray
 * from the GameManager camera. If it hits the object named movable67 while no other slot is
 * flagged, it flags slot 66, opens the edit menu and disables the other items and the background
 * scroll views. While a drag is active, each frame moves the hit object under the cursor, saves
 * its local position and picks a draw depth from its height band. Every frame the item is tinted
 * red when outside the x/y limits, and releasing there closes the edit menu.
 */
using UnityEngine;

//移動するオブジェクトが取る動作
public class DragMove67 : MonoBehaviour
{
    /// <summary>
    /// Captured once at press time. Only its z, the distance from the camera, is reused, so the
    /// cursor is projected at the object's own depth for the whole drag.
    /// </summary>
    Vector3 screenPosition;			// オブジェクトのscreen座標を格納
    /// <summary>
    /// Keeps the grab point under the cursor: if the object sits at x=100 and the cursor maps to
    /// x=90, the offset is 10, and a later cursor at x=150 places the object at x=160.
    /// </summary>
    Vector3 offset;					// オブジェクト位置とマウスカーソル位置の誤差

    /// <summary>
    /// Whatever collider the last press hit, not necessarily this item. It is cleared on every
    /// release.
    /// </summary>
    GameObject target1;				// 動かす為のオブジェクト

    /// <summary>
    /// Set in Start and used without a null check throughout Update, so a GameManager must exist in
    /// the scene.
    /// </summary>
    GameManager gm;						// GameManagerにアクセスするため
    /// <summary>
    /// Set true on a press only when slot 66 is already flagged. While true, Update moves target1
    /// every frame until release.
    /// </summary>
    public bool isMouseDrag; 			// マウスドラッグ中か否
    /// <summary>
    /// All four limits are compared against this object's localPosition. yMin and yMax equal the
    /// outer ends of the depth bands (-1190 and 575).
    /// </summary>
    public float xMax = 330;        // x軸最大値
    public float xMin = -330;		// x軸最小値
    public float yMax = 575;		// y軸最大値
    public float yMin = -1190;		// y軸最小値
    /// <summary>
    /// Holds the depth of the band last matched. It is copied into the widget depth, the menu label
    /// and the saved level in one step.
    /// </summary>
    int tempLayerValue;				// ローカルレイヤー値一時格納用




    /// <summary>
    /// Runs before the first Update, so gm is assigned before any input is read.
    /// </summary>
    void Start()
    {
        //「GameManager」クラスを持つゲームオブジェクトを探して取得する
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    // マウスドラッグ中確認用
    void OnEnable()
    {
        // This only clears drag state if the component is enabled in the same frame the button is
        // released. Otherwise the previous values stay.
        if (Input.GetMouseButtonUp(0)) 
        {	
            isMouseDrag = false;
            target1 = null;
        }
    }

    // クリックされたオブジェクトを返す
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        // Stays null when the ray hits nothing, so callers must null-check the result.
        GameObject clickedObject = null;
        // The ray goes from the cursor through gm.mycamera, so only objects with a collider can be
        // picked.
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            // The first collider hit decides the result, so a collider in front of the item takes
            // the press.
            clickedObject = hit.collider.gameObject;
        }
        return clickedObject;
    }

    void Update()
    {
        // ドラッグ開始時の処理
        if (Input.GetMouseButtonDown(0))
        {
            // Filled by the raycast. It is not read afterwards; only the returned object is used.
            RaycastHit hit;

            // メソッドに代入
            target1 = ReturnClickedObject(out hit);

            // Presses are ignored while the edit menu is already open, so neither a drag nor a new
            // selection can start from here then.
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
                // This check runs before the selection block below, so the press that first flags
                // slot 66 does not itself start a drag.
                if(gm.tempmovableBool[66])
                {
                    // The cursor's world point is taken at the object's own screen depth;
                    // subtracting it from the object's position gives the offset added back during
                    // the drag.
                    isMouseDrag = true;      // マウス入力を許可

                    // スクリーン座標からワールド座標の誤差（スクリーン座標）を計る
                    screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);

                    // offset計算
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // The name must be exactly "movable67", and every flag from 0 to 80 except 66 must
                // be false. Slot 66 itself is not tested, so pressing the item again while it is
                // flagged still passes.
                if(target1.name == "movable67" && gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false && gm.tempmovableBool[31] == false && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false && gm.tempmovableBool[65] == false && gm.tempmovableBool[0] == false && gm.tempmovableBool[67] == false && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false)
                {
                    // Clearing all 81 flags and then setting 66 leaves exactly one slot selected.
                    // The array must hold at least 81 entries.
                    for(int i=0;i<81;i++)
                    {
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[66] = true;
                    gm.EditMenu.SetActive(true);
                    // The label shows the level last saved for this slot until a drag recomputes
                    // it.
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[66];
                    // The same green used below for an in-bounds position marks the item as
                    // selected.
                    gm.activateCommonobjectsU2D[66].color = new Color(0,1,0.09f);
                    // Disabling the exit layout's collider keeps taps from reaching it while the
                    // item is being edited.
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled=false;
                    // All six background scroll views and their colliders are turned off. The
                    // release block turns them back on while testonce stays false.
                    gm.BGSUDSV[0].enabled=false;
                    gm.BGSBC[0].enabled=false;
                    gm.BGSUDSV[1].enabled=false;
                    gm.BGSBC[1].enabled=false;
                    gm.BGSUDSV[2].enabled=false;
                    gm.BGSBC[2].enabled=false;
                    gm.BGSUDSV[3].enabled=false;
                    gm.BGSBC[3].enabled=false;
                    gm.BGSUDSV[4].enabled=false;
                    gm.BGSBC[4].enabled=false;
                    gm.BGSUDSV[5].enabled=false;
                    gm.BGSBC[5].enabled=false;
                    // Clearing this flag lets the next release restore the background scrolling.
                    gm.testonce=false;
                    // Every item collider is switched off and then only slot 66 is switched back
                    // on, so later raycasts can hit only this item among the items.
                    for(int i=0;i<81;i++)
                    {
                        gm.activateCommonobjectsBC[i].enabled=false;
                    }
                    gm.activateCommonobjectsBC[66].enabled=true;
                    // The numbered fields repeat the same rule: only the component for 66 stays
                    // enabled.
                    gm.activateCommonobjects0.enabled=false;
                    gm.activateCommonobjects1.enabled=false;
                    gm.activateCommonobjects2.enabled=false;
                    gm.activateCommonobjects3.enabled=false;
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
                    gm.activateCommonobjects66.enabled=true;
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

        // カーソルが画面から離されたときの処理														
        if (Input.GetMouseButtonUp (0)) 	
        {			
            // Turning the object off and on again runs the OnDisable and OnEnable callbacks of its
            // components.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            // Clearing these here, before the drag block, means the object is not moved on the
            // frame of release.
            isMouseDrag = false;
            target1 = null;

            // The background is restored only if a selection cleared testonce. If it is true, the
            // release leaves the scroll views as they are.
            if(gm.testonce==false)
            {
                gm.BGSUDSV[0].enabled=true;
                gm.BGSBC[0].enabled=true;
                gm.BGSUDSV[1].enabled=true;
                gm.BGSBC[1].enabled=true;
                gm.BGSUDSV[2].enabled=true;
                gm.BGSBC[2].enabled=true;
                gm.BGSUDSV[3].enabled=true;
                gm.BGSBC[3].enabled=true;
                gm.BGSUDSV[4].enabled=true;
                gm.BGSBC[4].enabled=true;
                gm.BGSUDSV[5].enabled=true;
                gm.BGSBC[5].enabled=true;
            }
        }

        // 動かしてるオブジェクトの処理
        if (isMouseDrag)
        {
            // マウスのスクリーン座標位置（z値は対象オブジェクトの距離）
            Vector3 cusorScreenPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            // マウス位置を実際のワールド座標に変換＆誤差を足す（オブジェクトをつかんだ位置のズレを造る）
            Vector3 fixPosition = gm.mycamera.ScreenToWorldPoint(cusorScreenPos) + offset;

            //オブジェクトがターゲットを取っているかどうか
            if (target1 != null)			
            {		
                // フリックしたオブジェクトに変換後のワールド座標をセット
                target1.transform.position = fixPosition;

                // The position is saved only while slot 66 is flagged. Local coordinates are
                // stored, so the values are relative to the object's parent.
                if(gm.tempmovableBool[66])
                {
                    gm.tempmovableX[66]=target1.transform.localPosition.x;
                    gm.tempmovableY[66]=target1.transform.localPosition.y;
                }

                //frameupdate呼ぶため
                gm.weedpacket.SetActive(false);
                // Toggled on every drag frame so its components run their enable callbacks as the
                // item moves.
                gm.weedpacket.SetActive(true);

                //if special箇所
                if(gm.activateCommonobjects[66].transform.localPosition.y > -1190)
                {
                    // Depth comes from the height of activateCommonobjects[66], not of target1.
                    // The bands are (-1190,-900)→7, (-900,-610)→10, (-610,-320)→15, (-320,-30)→22,
                    // (-30,260)→28 and (260,575)→29. For example, y=-700 gives 10. A higher
                    // position on screen gets a larger depth.
                    if(gm.activateCommonobjects[66].transform.localPosition.y < -900)
                    {
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[66].depth=tempLayerValue;
                        gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                        gm.tempmovableLY[66]=tempLayerValue;
                    }
                }
                // Each band is open at both ends, so a height exactly on a boundary such as -900
                // matches no band. The previous depth and label then remain.
                if(gm.activateCommonobjects[66].transform.localPosition.y > -900)
                {
                    if(gm.activateCommonobjects[66].transform.localPosition.y < -610)
                    {
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[66].depth=tempLayerValue;
                        gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                        gm.tempmovableLY[66]=tempLayerValue;
                    }
                }
                if(gm.activateCommonobjects[66].transform.localPosition.y > -610)
                {
                    if(gm.activateCommonobjects[66].transform.localPosition.y < -320)
                    {
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[66].depth=tempLayerValue;
                        gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                        gm.tempmovableLY[66]=tempLayerValue;
                    }
                }
                if(gm.activateCommonobjects[66].transform.localPosition.y > -320)
                {
                    if(gm.activateCommonobjects[66].transform.localPosition.y < -30)
                    {
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[66].depth=tempLayerValue;
                        gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                        gm.tempmovableLY[66]=tempLayerValue;
                    }
                }
                if(gm.activateCommonobjects[66].transform.localPosition.y > -30)
                {
                    if(gm.activateCommonobjects[66].transform.localPosition.y < 260)
                    {
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[66].depth=tempLayerValue;
                        gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                        gm.tempmovableLY[66]=tempLayerValue;
                    }
                }
                if(gm.activateCommonobjects[66].transform.localPosition.y > 260)
                {
                    if(gm.activateCommonobjects[66].transform.localPosition.y < 575)
                    {
                        // Above 575 or below -1190 no band matches, so an item dragged out of
                        // range keeps the last level it had inside.
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[66].depth=tempLayerValue;
                        gm.editMenuLayerLabel.text="レベル  : "+tempLayerValue;
                        gm.tempmovableLY[66]=tempLayerValue;
                    }
                }
            }
        }

        // The tint is recomputed every frame while slot 66 is flagged, whether or not a drag is
        // active. It reads this object's position, not target1's.
        if(gm.tempmovableBool[66])
        {
            // Any one axis out of range is enough. The checks stop at the first that matches, and
            // all of them set the same red.
            if (this.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[66].color = new Color(1,0,0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                // Below xMin the tint is red, the same as past xMax.
                gm.activateCommonobjectsU2D[66].color = new Color(1,0,0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                // Above yMax the tint is red, matching the top of the highest depth band.
                gm.activateCommonobjectsU2D[66].color = new Color(1,0,0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                // Below yMin the tint is red, matching the bottom of the lowest depth band.
                gm.activateCommonobjectsU2D[66].color = new Color(1,0,0);
            }
            else
            {
                // The green matches the colour set on selection, so an in-bounds item looks the
                // same as one just picked.
                gm.activateCommonobjectsU2D[66].color = new Color(0,1,0.09f);
            }
        }

        // These four checks run every frame, even when slot 66 is not flagged. Each one tests this
        // object's own position at the moment of release.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))       // X軸とカーソルを離したら
        {
            // Releasing past the right edge closes the edit menu through the GameManager.
            gm.EditMenuCloseClick();
        }
        // The checks are separate ifs, so a corner position such as x<xMin and y>yMax calls the
        // close method twice in one frame.
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        // Releasing above yMax closes the edit menu the same way.
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))       // Y軸とカーソルを離したら
        {
            gm.EditMenuCloseClick();
        }
        // Releasing below yMin also closes the menu. The position itself is left where it was
        // dropped.
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }

    }
}
