/*
 * Lets the player select item 11 by tapping the object named movable12, then drag whatever object
 * the pointer ray hits. It works entirely through shared arrays and fields on the scene's
 * GameManager. A press on the item opens the edit menu and switches off the background and all
 * other items, but only when no other index from 0 to 80 is selected and the menu is closed. Each
 * drag frame moves the hit object, saves its local x and y, and picks a drawing depth from the
 * item's height band. While selected, the item is tinted red outside the xMin..xMax, yMin..yMax
 * box and green inside, and releasing outside closes the edit menu.
 */
using UnityEngine;

public class DragMove12 : MonoBehaviour {

    /// <summary>
    /// Screen-space position of the grabbed object at press time; only its z (depth from the
    /// camera) is reused while dragging, so the object stays at the same distance from the camera.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object's position and the pointer at press time, added back each
    /// frame so the object does not jump to put its pivot under the pointer.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Whatever collider the press ray hit first, not necessarily this object; cleared on release.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    /// <summary>
    /// Allowed box in local coordinates; the y limits match the outer edges of the depth bands in
    /// Update (-570 and 1165).
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 1165f;
    public float yMin = -570f;
    /// <summary>
    /// Drag state, set on a press over an object while index 11 is already selected and cleared on
    /// every release.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Last depth chosen from the height bands; holds its old value when the item sits on a band
    /// edge or outside all bands.
    /// </summary>
    private int tempLayerValue;


    void Start () {
        // Takes the first GameManager found in the scene; Update reads gm every frame, so a scene
        // without one fails with a null reference there.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    void OnEnable () {
        // Clears drag state only if the component is enabled in the same frame the button is
        // released.
        if (Input.GetMouseButtonUp(0)){
            isMouseDrag = false;
            target1 = null;
        }
    }

    GameObject ReturnClickedObject (out RaycastHit hit){
        
        GameObject target = null;
        
        // Casts from the GameManager's camera through the pointer, so a different active camera
        // would give mismatched hits.
        Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
        // No maximum distance is passed, so the multiplied direction does not shorten the ray; the
        // nearest collider along it is returned, or null if none.
        if (Physics.Raycast(ray.origin , ray.direction*10 , out hit)) {
            target = hit.collider.gameObject;
        }
        return target;
    }

    void Update (){

        if (Input.GetMouseButtonDown(0)) {

            RaycastHit hit;
            // The hit is read again on every press, replacing any previous target.
            target1 = ReturnClickedObject (out hit);	

            // An open edit menu blocks both starting a drag and selecting, so nothing here reacts
            // while the menu is up.
            if (target1 != null && gm.EditMenu.activeSelf == false){

                // Dragging needs index 11 to be selected before this press; the selection block
                // below sets it afterwards, so the press that selects the item does not also start
                // a drag.
                if (gm.tempmovableBool[11] == true){
                isMouseDrag = true;
                // Converting to screen space and back at the same z gives the offset; for example,
                // object at (100,200) and pointer mapped to (90,190) give an offset of (10,10).
                screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(
                    new Vector3(Input.mousePosition.x, 
                        Input.mousePosition.y, 
                        screenPosition.z));
                }

            // タップした場所移動可能ボタン
		    if (target1.name == "movable12" && 
                gm.tempmovableBool[1] == false &&
                gm.tempmovableBool[2] == false &&
                gm.tempmovableBool[3] == false &&
                gm.tempmovableBool[4] == false &&
                gm.tempmovableBool[5] == false &&
                gm.tempmovableBool[6] == false &&
                gm.tempmovableBool[7] == false &&
                gm.tempmovableBool[8] == false &&
                gm.tempmovableBool[9] == false &&
                gm.tempmovableBool[10] == false &&
                gm.tempmovableBool[0] == false &&
                gm.tempmovableBool[12] == false &&
                gm.tempmovableBool[13] == false &&
                gm.tempmovableBool[14] == false &&
                gm.tempmovableBool[15] == false &&
                gm.tempmovableBool[16] == false &&
                gm.tempmovableBool[17] == false &&
                gm.tempmovableBool[18] == false &&
                gm.tempmovableBool[19] == false &&
                gm.tempmovableBool[20] == false &&
                gm.tempmovableBool[21] == false &&
                gm.tempmovableBool[22] == false &&
                gm.tempmovableBool[23] == false &&
                gm.tempmovableBool[24] == false &&
                gm.tempmovableBool[25] == false &&
                gm.tempmovableBool[26] == false &&
                gm.tempmovableBool[27] == false &&
                gm.tempmovableBool[28] == false &&
                gm.tempmovableBool[29] == false &&
                gm.tempmovableBool[30] == false &&
                gm.tempmovableBool[31] == false &&
                gm.tempmovableBool[32] == false &&
                gm.tempmovableBool[33] == false &&
                gm.tempmovableBool[34] == false &&
                gm.tempmovableBool[35] == false &&
                gm.tempmovableBool[36] == false &&
                gm.tempmovableBool[37] == false &&
                gm.tempmovableBool[38] == false &&
                gm.tempmovableBool[39] == false &&
                gm.tempmovableBool[40] == false &&
                gm.tempmovableBool[41] == false &&
                gm.tempmovableBool[42] == false &&
                gm.tempmovableBool[43] == false &&
                gm.tempmovableBool[44] == false &&
                gm.tempmovableBool[45] == false &&
                gm.tempmovableBool[46] == false &&
                gm.tempmovableBool[47] == false &&
                gm.tempmovableBool[48] == false &&
                gm.tempmovableBool[49] == false &&
                gm.tempmovableBool[50] == false &&
                gm.tempmovableBool[51] == false &&
                gm.tempmovableBool[52] == false &&
                gm.tempmovableBool[53] == false &&
                gm.tempmovableBool[54] == false &&
                gm.tempmovableBool[55] == false &&
                gm.tempmovableBool[56] == false &&
                gm.tempmovableBool[57] == false &&
                gm.tempmovableBool[58] == false &&
                gm.tempmovableBool[59] == false &&
                gm.tempmovableBool[60] == false &&
                gm.tempmovableBool[61] == false &&
                gm.tempmovableBool[62] == false &&
                gm.tempmovableBool[63] == false &&
                gm.tempmovableBool[64] == false &&
                gm.tempmovableBool[65] == false &&
                gm.tempmovableBool[66] == false &&
                gm.tempmovableBool[67] == false &&
                gm.tempmovableBool[68] == false &&
                gm.tempmovableBool[69] == false &&
                gm.tempmovableBool[70] == false &&
                gm.tempmovableBool[71] == false &&
                gm.tempmovableBool[72] == false &&
                gm.tempmovableBool[73] == false &&
                gm.tempmovableBool[74] == false &&
                gm.tempmovableBool[75] == false &&
                gm.tempmovableBool[76] == false &&
                gm.tempmovableBool[77] == false &&
                gm.tempmovableBool[78] == false &&
                gm.tempmovableBool[79] == false &&
                gm.tempmovableBool[80] == false
                )

				{
		    // 変数初期化 
		    for(int i = 0; i < 81; i++)
		        {
			    // Clears every selection flag so that exactly one index, 11, is true after the
			    // next line.
			    gm.tempmovableBool[i] = false;
		        }

            // This flag gates the drag start, the saved position and the red/green tint check
            // further down.
            gm.tempmovableBool[11] = true;

            // 編集メニュー
            gm.EditMenu.SetActive(true);
            // Shows the item's stored depth, not one recomputed from its current height.
            gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[11];

            // Green tint (red 0, green 1, blue 0.09) marks the item as selected and inside the
            // allowed area until the bounds check below recolours it.
            gm.SeniorProgrammerAnimU2D[0].color = new Color(0f/255f,255f/255f, 0.09f);
            gm.SeniorProgrammerAnimU2D[1].color = new Color(0f/255f,255f/255f, 0.09f);
            gm.SeniorProgrammerAnimU2D[2].color = new Color(0f/255f,255f/255f, 0.09f);

		    // オブジェクト配置メニュー　非活性化 
		    gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

		    //背景を非活性化に変更 
		    gm.BGSUDSV[0].enabled = false;
            // Each background has two components, indexed 0 to 5, and both are switched off so a
            // press on the background is ignored while editing.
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
		    // Cleared here so that the next release re-enables the backgrounds switched off above.
		    gm.testonce = false;

		    // オブジェクトを非活性化
		    for (int i = 0; i < 81; i++)
		        {
                // Turns off all 81 item colliders, then the next line turns 11 back on so only
                // this item can be hit by the ray.
                gm.activateCommonobjectsBC[i].enabled = false;
		        }

		    // The numbered fields below repeat the same pattern on separate components: every one
		    // is disabled except number 11.
		    gm.activateCommonobjectsBC[11].enabled = true;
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
            gm.activateCommonobjects11.enabled = true;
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

	// Release handling runs before the drag step, so on the release frame isMouseDrag is already
	// false and the object is not moved again.
	if (Input.GetMouseButtonUp(0)){

            // オブジェクトリスト消す
                gm.weedpacket.SetActive(false);
                // Turning the list off and straight back on runs its children's disable and enable
                // callbacks, which refreshes it.
                gm.weedpacket.SetActive(true);

            isMouseDrag = false;
            target1 = null;

            // 背景移動可能にしてほしいから
            if(gm.testonce == false){
            // Re-enables the same twelve background components the selection switched off, only
            // while testonce is false.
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

        // Runs every frame the flag is set, including frames where the pointer has not moved.
        if (isMouseDrag){

            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x,
                Input.mousePosition.y, 
                screenPosition.z);

            // Continuing the press example, moving the pointer to map to (150,190) puts the object
            // at (160,200).
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            if (target1 != null){
                // Sets the world position, but the saved values below are local, so they only
                // match the world values when the parent has no offset, rotation or scale.
                target1.transform.position = currentPosition;

                if (gm.tempmovableBool[11] == true){
                    // Keeps the item's position in GameManager while it is selected.
                    gm.tempmovableX[11] = target1.transform.localPosition.x;
                    gm.tempmovableY[11] = target1.transform.localPosition.y;
                }

		    // オブジェクトリスト消す
                gm.weedpacket.SetActive(false);
                // Refreshes the list each drag frame, in the same way as on release.
                gm.weedpacket.SetActive(true);

		    // 干渉防止
		    if (gm.activateCommonobjects[11] .transform.localPosition.y > -570 )
			{
		  	// The height bands use strict comparisons on item 11's local y, not on target1. For
		  	// example, y = 100 falls in the 5 to 300 band and gives depth 15. A y exactly on an
		  	// edge such as -280 or 5, or outside -570 to 1165, matches no band and leaves the
		  	// earlier depth in place.
		  	if (gm.activateCommonobjects[11] .transform.localPosition.y < -280 )
			    {
			    // Lowest band: -570 to -280 maps to depth 7.
			    tempLayerValue = 7;

			    // All three of these components get the same depth, which sets the item's drawing
			    // order.
			    gm.SeniorProgrammerAnimUW[0].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[1].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[2].depth = tempLayerValue;

                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                // Saves the depth for the item so the edit menu label shows it the next time item
                // 11 is selected.
                gm.tempmovableLY[11] = tempLayerValue;
			    }
			}
		    if (gm.activateCommonobjects[11] .transform.localPosition.y > -280 )
			{
		  	if (gm.activateCommonobjects[11] .transform.localPosition.y < 5 )
			    {
			    // Band from -280 to 5 maps to depth 10.
			    tempLayerValue = 10;

			    gm.SeniorProgrammerAnimUW[0].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[1].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[2].depth = tempLayerValue;

                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                gm.tempmovableLY[11] = tempLayerValue;
			    }
			}
			if (gm.activateCommonobjects[11] .transform.localPosition.y > 5 )
			{
			if (gm.activateCommonobjects[11] .transform.localPosition.y < 300 )
			    {
			    // Band from 5 to 300 maps to depth 15.
			    tempLayerValue = 15;

			    gm.SeniorProgrammerAnimUW[0].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[1].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[2].depth = tempLayerValue;

                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                gm.tempmovableLY[11] = tempLayerValue;
			    }
			}
			if (gm.activateCommonobjects[11] .transform.localPosition.y > 300 )
			{
			if (gm.activateCommonobjects[11] .transform.localPosition.y < 590 )
			    {
			    // Band from 300 to 590 maps to depth 22.
			    tempLayerValue = 22;

			    gm.SeniorProgrammerAnimUW[0].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[1].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[2].depth = tempLayerValue;

                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                gm.tempmovableLY[11] = tempLayerValue;
			    }
			}
			if (gm.activateCommonobjects[11] .transform.localPosition.y > 590 )
			{
			if (gm.activateCommonobjects[11] .transform.localPosition.y < 880 )
			    {
			    // Band from 590 to 880 maps to depth 28.
			    tempLayerValue = 28;

			    gm.SeniorProgrammerAnimUW[0].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[1].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[2].depth = tempLayerValue;

                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                gm.tempmovableLY[11] = tempLayerValue;
			    }
			}
			if (gm.activateCommonobjects[11] .transform.localPosition.y > 880 )
			{
			if (gm.activateCommonobjects[11] .transform.localPosition.y < 1165 )
			    {
			    // Top band from 880 to 1165 maps to depth 29, so higher items get larger depth
			    // values.
			    tempLayerValue = 29;

			    gm.SeniorProgrammerAnimUW[0].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[1].depth = tempLayerValue;
                gm.SeniorProgrammerAnimUW[2].depth = tempLayerValue;

                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;

                gm.tempmovableLY[11] = tempLayerValue;
			    }
			}
		    }
        }

        // 範囲外にいるとき
	if(gm.tempmovableBool[11] == true){
	        
	    // The bounds check uses this component's own transform, not target1, and runs every frame
	    // while index 11 is selected, dragging or not.
	    if (transform.localPosition.x > xMax){

		    // Pure red marks the item as outside the allowed box; the else-if chain stops at the
		    // first failed limit, and every failed limit gives the same result.
		    gm.SeniorProgrammerAnimU2D[0].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[1].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[2].color = new Color(255f/255f,0f/255f, 0f/255f);
            
	        }

	    else if (transform.localPosition.x < xMin){

		    gm.SeniorProgrammerAnimU2D[0].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[1].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[2].color = new Color(255f/255f,0f/255f, 0f/255f);

	        }

	    else if (transform.localPosition.y > yMax){

		    gm.SeniorProgrammerAnimU2D[0].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[1].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[2].color = new Color(255f/255f,0f/255f, 0f/255f);

	        }

	    else if (transform.localPosition.y < yMin){

		    gm.SeniorProgrammerAnimU2D[0].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[1].color = new Color(255f/255f,0f/255f, 0f/255f);
            gm.SeniorProgrammerAnimU2D[2].color = new Color(255f/255f,0f/255f, 0f/255f);

	        }

	    else{
		    // Inside all four limits the tint goes back to the same green used at selection; a
		    // value exactly on a limit counts as inside.
		    gm.SeniorProgrammerAnimU2D[0].color = new Color(0f/255f,255f/255f, 0.09f);
            gm.SeniorProgrammerAnimU2D[1].color = new Color(0f/255f,255f/255f, 0.09f);
            gm.SeniorProgrammerAnimU2D[2].color = new Color(0f/255f,255f/255f, 0.09f);

	        }
	    } 

        //範囲外にいてボタンを離した時
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
            
            {
		        // Releasing outside the box closes the edit menu through GameManager. Each limit
		        // is tested separately, so a position past two limits at once, such as x above
		        // xMax and y above yMax, makes this call twice in the same frame.
		        gm.EditMenuCloseClick();

            }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
            
            {
		        // Same close on release for a position left of xMin.
		        gm.EditMenuCloseClick();

            }
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
            
            {
		        // Same close on release for a position above yMax.
		        gm.EditMenuCloseClick();

            }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
            
            {
		        // Same close on release for a position below yMin.
		        gm.EditMenuCloseClick();

            }

    }
}
