/*
 * Lets a tap on the block named movable35 claim slot 34 of the GameManager's shared arrays, and
 * lets a later press drag whatever object the ray hits while that slot stays claimed. Update reads
 * mouse state every frame in a fixed order: press handling (drag start, then selection), release
 * handling, the drag step, then the colour and release checks against the allowed rectangle.
 * Shared state lives in the GameManager: tempmovableBool marks which of the 81 slots is selected,
 * testonce decides whether a release restores the six background pairs, and the slot's level goes
 * into tempmovableLY. Bounds are tested on this component's own local position, while the level is
 * chosen from the slot 34 object's local height.
 */
using UnityEngine;

public class DragMove35 : MonoBehaviour {
    /// <summary>
    /// Only its z, the target's depth in screen space, is used later, so the dragged object keeps
    /// the same distance from the camera for the whole drag.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the target and the point under the cursor at press time; adding it
    /// back each frame keeps the grab point under the finger instead of snapping the target's
    /// centre to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last press; cleared on every release, and the drag step only moves it
    /// while it is non-null.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    /// <summary>
    /// Set only on a press that starts a drag, and cleared on any release or when OnEnable sees a
    /// release.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last level picked from the height bands; the same value goes to the slot's depth, the menu
    /// label and tempmovableLY together.
    /// </summary>
    private int tempLayerValue;
    /// <summary>
    /// Allowed rectangle in local units; outside it the slot turns red and a release closes the
    /// edit menu. yMin and yMax also match the outer ends of the lowest and highest level bands.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 1490f;
    public float yMin = -265f;

    // Use this for initialization
    void Start () {
        // Takes the first active GameManager found; every other method reads gm, so Update throws
        // if none exists.
        gm = ((GameManager)FindObjectOfType(typeof(GameManager)));
    }

    void OnEnable(){
        // Drops any leftover drag state if the button is released on the same frame the component
        // is switched back on.
        if (Input.GetMouseButtonUp (0)) {
            isMouseDrag = false;
            target1 = null;
        }
    }
    
    /// <summary>
    /// Casts a ray from the game's camera through the cursor and returns the object of the collider
    /// it hits, or null with a default hit when nothing is struck.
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
    
    void Update () {
        if (Input.GetMouseButtonDown (0)) {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Nothing in this block runs while the edit menu is showing, since this test guards
            // both the drag start and the selection.
            if (target1 != null && gm.EditMenu.activeSelf == false)
            {
                // Dragging needs slot 34 to be selected already; the tap that selects it does not
                // drag, because this check runs before the selection below sets the flag.
                if (gm.tempmovableBool[34] == true){
                    isMouseDrag = true;
                    //z軸周りのオブジェクトの座標を取得
                    screenPosition = gm.mycamera.WorldToScreenPoint (target1.transform.position);
                    // Example: target at world x 2, cursor maps to x 1.5 at the same depth, so
                    // offset x is 0.5; moving the cursor to 3 later places the target at 3.5.
                    offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint (
                        new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Selection only succeeds when every other slot, 0 to 80 except 34, is free; if
                // any other block is selected, the tap does nothing here.
                if (target1.name == "movable35"
                    && gm.tempmovableBool[1] == false
                    && gm.tempmovableBool[2] == false
                    && gm.tempmovableBool[3] == false
                    && gm.tempmovableBool[4] == false
                    && gm.tempmovableBool[5] == false
                    && gm.tempmovableBool[6] == false
                    && gm.tempmovableBool[7] == false
                    && gm.tempmovableBool[8] == false
                    && gm.tempmovableBool[9] == false
                    && gm.tempmovableBool[10] == false
                    && gm.tempmovableBool[11] == false
                    && gm.tempmovableBool[12] == false
                    && gm.tempmovableBool[13] == false
                    && gm.tempmovableBool[14] == false
                    && gm.tempmovableBool[15] == false
                    && gm.tempmovableBool[16] == false
                    && gm.tempmovableBool[17] == false
                    && gm.tempmovableBool[18] == false
                    && gm.tempmovableBool[19] == false
                    && gm.tempmovableBool[20] == false
                    && gm.tempmovableBool[21] == false
                    && gm.tempmovableBool[22] == false
                    && gm.tempmovableBool[23] == false
                    && gm.tempmovableBool[24] == false
                    && gm.tempmovableBool[25] == false
                    && gm.tempmovableBool[26] == false
                    && gm.tempmovableBool[27] == false
                    && gm.tempmovableBool[28] == false
                    && gm.tempmovableBool[29] == false
                    && gm.tempmovableBool[30] == false
                    && gm.tempmovableBool[31] == false
                    && gm.tempmovableBool[32] == false
                    && gm.tempmovableBool[33] == false
                    && gm.tempmovableBool[0] == false
                    && gm.tempmovableBool[35] == false
                    && gm.tempmovableBool[36] == false
                    && gm.tempmovableBool[37] == false
                    && gm.tempmovableBool[38] == false
                    && gm.tempmovableBool[39] == false
                    && gm.tempmovableBool[40] == false
                    && gm.tempmovableBool[41] == false
                    && gm.tempmovableBool[42] == false
                    && gm.tempmovableBool[43] == false
                    && gm.tempmovableBool[44] == false
                    && gm.tempmovableBool[45] == false
                    && gm.tempmovableBool[46] == false
                    && gm.tempmovableBool[47] == false
                    && gm.tempmovableBool[48] == false
                    && gm.tempmovableBool[49] == false
                    && gm.tempmovableBool[50] == false
                    && gm.tempmovableBool[51] == false
                    && gm.tempmovableBool[52] == false
                    && gm.tempmovableBool[53] == false
                    && gm.tempmovableBool[54] == false
                    && gm.tempmovableBool[55] == false
                    && gm.tempmovableBool[56] == false
                    && gm.tempmovableBool[57] == false
                    && gm.tempmovableBool[58] == false
                    && gm.tempmovableBool[59] == false
                    && gm.tempmovableBool[60] == false
                    && gm.tempmovableBool[61] == false
                    && gm.tempmovableBool[62] == false
                    && gm.tempmovableBool[63] == false
                    && gm.tempmovableBool[64] == false
                    && gm.tempmovableBool[65] == false
                    && gm.tempmovableBool[66] == false
                    && gm.tempmovableBool[67] == false
                    && gm.tempmovableBool[68] == false
                    && gm.tempmovableBool[69] == false
                    && gm.tempmovableBool[70] == false
                    && gm.tempmovableBool[71] == false
                    && gm.tempmovableBool[72] == false
                    && gm.tempmovableBool[73] == false
                    && gm.tempmovableBool[74] == false
                    && gm.tempmovableBool[75] == false
                    && gm.tempmovableBool[76] == false
                    && gm.tempmovableBool[77] == false
                    && gm.tempmovableBool[78] == false
                    && gm.tempmovableBool[79] == false
                    && gm.tempmovableBool[80] == false){
                    // Clears all 81 flags, then sets 34, so exactly one slot is marked selected
                    // afterwards.
                    for (int i = 0; i < 81; i++){
                        gm.tempmovableBool[i] = false;
                    }
                    gm.tempmovableBool[34] = true;
                    // Showing the menu also makes the guard above skip later presses until it is
                    // hidden again.
                    gm.EditMenu.SetActive(true);
                    //最初にレベルテキストを打ち込んでおく
                    gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[34];
                    //ゴールを緑色にする
                    gm.activateCommonobjectsU2D[34].color = new Color (0f, 1f, 0.09f);
                    //終了ボタンレイアウトのBoxColliderをオフにする
                    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    //移動可能ブロック配置可能判定BGをオフ
                    gm.BGSUDSV [0].enabled = false;
                    gm.BGSBC [0].enabled = false;
                    gm.BGSUDSV [1].enabled = false;
                    gm.BGSBC [1].enabled = false;
                    gm.BGSUDSV [2].enabled = false;
                    gm.BGSBC [2].enabled = false;
                    gm.BGSUDSV [3].enabled = false;
                    gm.BGSBC [3].enabled = false;
                    gm.BGSUDSV [4].enabled = false;
                    gm.BGSBC [4].enabled = false;
                    gm.BGSUDSV [5].enabled = false;
                    gm.BGSBC [5].enabled = false;
                    // Marks that the background pairs were switched off, so the next release turns
                    // them back on.
                    gm.testonce = false;

                    // Turns off every slot's entry, then switches 34 back on, so among the slots
                    // only 34's stays enabled.
                    for (int i = 0; i < 81; i++){
                        gm.activateCommonobjectsBC[i].enabled = false;
                    }
                    gm.activateCommonobjectsBC[34].enabled = true;
                    // Same pattern on the 81 individually named fields: all off except 34.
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
                    gm.activateCommonobjects34.enabled = true;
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
        // Any release ends the drag, whether or not this component started it.
        if (Input.GetMouseButtonUp (0)) {
            // Switching the object off and on again makes Unity run its components' OnDisable and
            // OnEnable once more; this happens on every release and on every dragged frame.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;

            // Restores the six background pairs only when a selection has switched them off and
            // set testonce to false.
            if (gm.testonce == false) {
                gm.BGSUDSV [0].enabled = true;
                gm.BGSBC [0].enabled = true;
                gm.BGSUDSV [1].enabled = true;
                gm.BGSBC [1].enabled = true;
                gm.BGSUDSV [2].enabled = true;
                gm.BGSBC [2].enabled = true;
                gm.BGSUDSV [3].enabled = true;
                gm.BGSBC [3].enabled = true;
                gm.BGSUDSV [4].enabled = true;
                gm.BGSBC [4].enabled = true;
                gm.BGSUDSV [5].enabled = true;
                gm.BGSBC [5].enabled = true;
            }
        }
        
        // Runs after release handling, so on a release frame isMouseDrag is already false and the
        // target stays where it was.
        if (isMouseDrag)
        {
            // Rebuilds the cursor point at the depth stored at press time, so the target moves in
            // a plane parallel to the screen.
            Vector3 currentPosition = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentObjectPosition = gm.mycamera.ScreenToWorldPoint(currentPosition) + offset;
            if (target1 != null) {
                target1.transform.position = currentObjectPosition;
                if (gm.tempmovableBool[34] == true){
                    // Stores local, not world, coordinates for the slot, and only while 34 is
                    // selected.
                    gm.tempmovableX[34] = target1.transform.localPosition.x;
                    gm.tempmovableY[34] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);
                
                // Six open bands on the slot object's local height pick the level: (-265,25) 7,
                // (25,315) 10, (315,610) 15, (610,895) 22, (895,1185) 28, (1185,1490) 29. Example:
                // y 400 falls in the third band, so depth, label and tempmovableLY all become 15.
                // A height exactly on a boundary, or at or beyond -265 and 1490, matches no band,
                // and the previous level stays.
                if (gm.activateCommonobjects[34].transform.localPosition.y > -265){
                    if (gm.activateCommonobjects[34].transform.localPosition.y < 25){
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[34].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        //再生成禁止の３引数持つメソッドに渡します
                        gm.tempmovableLY[34] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[34].transform.localPosition.y > 25){
                    if (gm.activateCommonobjects[34].transform.localPosition.y < 315){
                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[34].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        //再生成禁止の３引数持つメソッドに渡します
                        gm.tempmovableLY[34] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[34].transform.localPosition.y > 315){
                    if (gm.activateCommonobjects[34].transform.localPosition.y < 610){
                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[34].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        //再生成禁止の３引数持つメソッドに渡します
                        gm.tempmovableLY[34] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[34].transform.localPosition.y > 610){
                    if (gm.activateCommonobjects[34].transform.localPosition.y < 895){
                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[34].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        //再生成禁止の３引数持つメソッドに渡します
                        gm.tempmovableLY[34] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[34].transform.localPosition.y > 895){
                    if (gm.activateCommonobjects[34].transform.localPosition.y < 1185){
                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[34].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        //再生成禁止の３引数持つメソッドに渡します
                        gm.tempmovableLY[34] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[34].transform.localPosition.y > 1185){
                    if (gm.activateCommonobjects[34].transform.localPosition.y < 1490){
                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[34].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        //再生成禁止の３引数持つメソッドに渡します
                        gm.tempmovableLY[34] = tempLayerValue;
                    }
                }
            }
        }
        // Recoloured every frame while slot 34 is selected: red when this component's local
        // position leaves the xMin to xMax, yMin to yMax rectangle, green otherwise. Example: x
        // 350 exceeds 330, so the block turns red.
        if (gm.tempmovableBool[34] == true){
            //配置不可範囲で設定不可能にする
            if (transform.localPosition.x > xMax){
                gm.activateCommonobjectsU2D[34].color = new Color (1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin){
                gm.activateCommonobjectsU2D[34].color = new Color (1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax){
                gm.activateCommonobjectsU2D[34].color = new Color (1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin){
                gm.activateCommonobjectsU2D[34].color = new Color (1f, 0f, 0f);
            }
            else {
                gm.activateCommonobjectsU2D[34].color = new Color (0f, 1f, 0.09f);
            }
        }
        //配置不可範囲で設定メニューを指定にすればメニューが開かなくなる
        if (transform.localPosition.x > xMax) {
            if (Input.GetMouseButtonUp (0)) {
                gm.EditMenuCloseClick ();
            }
        }
        // Left edge: x below xMin, -330 by default.
        if (transform.localPosition.x < xMin) {
            if (Input.GetMouseButtonUp (0)) {
                gm.EditMenuCloseClick ();
            }
        }
        // Top edge: y above yMax, 1490 by default, the same height where the highest level band
        // ends.
        if (transform.localPosition.y > yMax) {
            if (Input.GetMouseButtonUp (0)) {
                gm.EditMenuCloseClick ();
            }
        }
        // Bottom edge: y below yMin, -265 by default, the same height where the lowest level band
        // begins.
        if (transform.localPosition.y < yMin) {
            if (Input.GetMouseButtonUp (0)) {
                gm.EditMenuCloseClick ();
            }
        }
    }
}
