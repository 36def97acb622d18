/*
 * Lets the player select and drag the decoration kept in slot 31 of the shared GameManager arrays,
 * whose scene object is named movable32. Each frame, Update handles the press, the release, the
 * drag, the bounds tint and the close-on-release, in that order. A press on movable32 while no
 * other slot is flagged claims slot 31 and opens the edit menu. It also turns off the components
 * of every other slot and of the background. A later press with slot 31 flagged starts a drag that
 * keeps the grab offset. While dragging, the object's local height picks one of six depth values,
 * which is shown in the menu label and stored back into the manager, and a release outside the
 * xMin..xMax, yMin..yMax box closes the menu.
 */
using UnityEngine;

public class DragMove32 : MonoBehaviour

{

    /// <summary>
    /// Screen-space position of the target at press time; only its z, the distance from the camera,
    /// is reused so the cursor is turned back into a world point at the object's own depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at press time, added back on every drag
    /// frame.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Whatever object the last press hit, or null; every release sets it back to null.
    /// </summary>
    private GameObject target1;
    private GameManager gm;
    /// <summary>
    /// True from a press that starts a drag until the next release, and gates the per-frame move.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Last depth band chosen while dragging; it is written to the widget depth, the menu label and
    /// the stored layer in one go.
    /// </summary>
    private int tempLayerValue;
    /// <summary>
    /// Limits in this object's local coordinates; outside them it is tinted red and a release
    /// closes the menu, while a value exactly on a limit counts as inside. Being public, these
    /// defaults can be overridden in the Inspector. yMin and yMax equal the lower edge of the
    /// lowest depth band and the upper edge of the highest.
    /// </summary>
    public float xMax = 330f;
    public float xMin = -330f;
    public float yMax = 1530f;
    public float yMin = -305f;
    void Start()
    {
        // Looks up the GameManager in the scene; every other method uses gm without a null check,
        // so a manager must be present when Start runs.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    void OnEnable()
    {
        // If the object is enabled on the frame the button is released, it drops leftover drag
        // state just as Update does on a release.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from the manager's camera through the cursor and returns the GameObject of the
    /// first collider hit, or null when nothing is hit. The ray's range is not limited by the
    /// length of ray.direction * 10, because this Raycast overload defaults to an unlimited
    /// distance.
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
        // Press handling: a press does something only when it hits a collider while the edit menu
        // is closed.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null)
            {
                if (!gm.EditMenu.activeSelf)
                {
                    // Starts a drag only when slot 31 is already flagged from an earlier
                    // selection. This check runs before the selection block, so the press that
                    // first selects movable32 does not also start a drag.
                    if (gm.tempmovableBool[31] == true)
                    {
                        isMouseDrag = true;
                        screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Offset keeps the grab point under the cursor. Example: the object is at
                        // x 5 and the cursor maps to x 3, so the offset is 2; when the cursor
                        // later maps to x 4, the object goes to 6 instead of jumping to 4.
                        offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }
                    // Selection is granted only when the hit object is named movable32 and every
                    // slot from 0 to 80 except 31 is unflagged, meaning no other decoration is
                    // being edited; the object named movable32 uses index 31 throughout.
                    if (target1.name == "movable32" && (gm.tempmovableBool[1] == false && gm.tempmovableBool[2] == false && gm.tempmovableBool[3] == false && gm.tempmovableBool[4] == false && gm.tempmovableBool[5] == false
                        && gm.tempmovableBool[6] == false && gm.tempmovableBool[7] == false && gm.tempmovableBool[8] == false && gm.tempmovableBool[9] == false && gm.tempmovableBool[10] == false
                        && gm.tempmovableBool[11] == false && gm.tempmovableBool[12] == false && gm.tempmovableBool[13] == false && gm.tempmovableBool[14] == false && gm.tempmovableBool[15] == false
                        && gm.tempmovableBool[16] == false && gm.tempmovableBool[17] == false && gm.tempmovableBool[18] == false && gm.tempmovableBool[19] == false && gm.tempmovableBool[20] == false
                        && gm.tempmovableBool[21] == false && gm.tempmovableBool[22] == false && gm.tempmovableBool[23] == false && gm.tempmovableBool[24] == false && gm.tempmovableBool[25] == false
                        && gm.tempmovableBool[26] == false && gm.tempmovableBool[27] == false && gm.tempmovableBool[28] == false && gm.tempmovableBool[29] == false && gm.tempmovableBool[30] == false
                        && gm.tempmovableBool[0] == false
                        && gm.tempmovableBool[32] == false && gm.tempmovableBool[33] == false && gm.tempmovableBool[34] == false
                        && gm.tempmovableBool[35] == false && gm.tempmovableBool[36] == false && gm.tempmovableBool[37] == false
                        && gm.tempmovableBool[38] == false && gm.tempmovableBool[39] == false && gm.tempmovableBool[40] == false
                        && gm.tempmovableBool[41] == false && gm.tempmovableBool[42] == false && gm.tempmovableBool[43] == false
                        && gm.tempmovableBool[44] == false && gm.tempmovableBool[45] == false && gm.tempmovableBool[46] == false
                        && gm.tempmovableBool[47] == false && gm.tempmovableBool[48] == false && gm.tempmovableBool[49] == false
                        && gm.tempmovableBool[50] == false && gm.tempmovableBool[51] == false && gm.tempmovableBool[52] == false
                        && gm.tempmovableBool[53] == false && gm.tempmovableBool[54] == false && gm.tempmovableBool[55] == false
                        && gm.tempmovableBool[56] == false && gm.tempmovableBool[57] == false && gm.tempmovableBool[58] == false
                        && gm.tempmovableBool[59] == false && gm.tempmovableBool[60] == false && gm.tempmovableBool[61] == false
                        && gm.tempmovableBool[62] == false && gm.tempmovableBool[63] == false && gm.tempmovableBool[64] == false
                        && gm.tempmovableBool[65] == false && gm.tempmovableBool[66] == false && gm.tempmovableBool[67] == false
                        && gm.tempmovableBool[68] == false && gm.tempmovableBool[69] == false && gm.tempmovableBool[70] == false
                        && gm.tempmovableBool[71] == false && gm.tempmovableBool[72] == false && gm.tempmovableBool[73] == false
                        && gm.tempmovableBool[74] == false && gm.tempmovableBool[75] == false && gm.tempmovableBool[76] == false
                        && gm.tempmovableBool[77] == false && gm.tempmovableBool[78] == false && gm.tempmovableBool[79] == false && gm.tempmovableBool[80] == false))
                    {
                        // Clears all 81 flags and then sets 31, so slot 31 ends up as the only
                        // flagged slot.
                        for (int i = 0; i < 81; i++)
                        {
                            gm.tempmovableBool[i] = false;
                        }
                        gm.tempmovableBool[31] = true;
                        gm.EditMenu.SetActive(true);
                        // Shows the layer last stored for slot 31, which the drag code updates as
                        // the object moves.
                        gm.editMenuLayerLabel.text = "レベル  : " + gm.tempmovableLY[31];

                        // This green is the same colour the bounds check later uses to mean in
                        // bounds.
                        gm.activateCommonobjectsU2D[31].color = new Color(0f, 1.0f, 0.09f);

                        // Turns off the exit layout's collider and the six background component
                        // pairs while editing; the release handler turns the pairs back on.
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
                        // Cleared so that the release following this press re-enables the
                        // background pairs turned off above.
                        gm.testonce = false;
                        // Disables the BC component of every slot and then re-enables only slot
                        // 31's.
                        for (int i = 0; i < 81; i++)
                        {
                            gm.activateCommonobjectsBC[i].enabled = false;
                        }
                        gm.activateCommonobjectsBC[31].enabled = true;
                        // Disables the numbered per-slot fields from 0 to 80 and leaves only
                        // activateCommonobjects31 enabled.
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
                        gm.activateCommonobjects31.enabled = true;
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

        // Release handling runs before the drag block, so isMouseDrag is already false on the
        // release frame and the object is not moved again on that frame.
        if (Input.GetMouseButtonUp(0))
        {
            // Deactivating and reactivating weedpacket in the same frame runs its OnDisable and
            // OnEnable handlers; the drag block repeats this on every frame the object moves.
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            isMouseDrag = false;
            target1 = null;
            // Re-enables the six background pairs whenever testonce is false. The selection step
            // sets it false, so the release after a selection always restores them.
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
            //track mouse position.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //convert screen position to world position with offset changes.
            Vector3 currentPosition = gm.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            //It will update target gameobject's current postion.
            if (target1 != null)
            {
                // Moves target1 in world space. The values saved for slot 31 are its resulting
                // local coordinates relative to its parent, not the world point.
                target1.transform.position = currentPosition;
                if (gm.tempmovableBool[31] == true)
                {
                    gm.tempmovableX[31] = target1.transform.localPosition.x;
                    gm.tempmovableY[31] = target1.transform.localPosition.y;
                }
                gm.weedpacket.SetActive(false);
                gm.weedpacket.SetActive(true);

                // Depth bands depend on the local height of slot 31's object: (-305,-20) gives 7,
                // (-20,270) gives 10, (270,565) gives 15, (565,855) gives 22, (855,1145) gives 28
                // and (1145,1530) gives 29. All tests are strict, so a height exactly on an edge
                // such as 270, or outside -305..1530, matches no band and the previous depth,
                // label and stored layer stay. Example: y 400 falls in (270,565), which gives
                // depth 15.
                if (gm.activateCommonobjects[31].transform.localPosition.y > -305f)
                {
                    if (gm.activateCommonobjects[31].transform.localPosition.y < -20f)
                    {

                        // Each band writes the same value to the depth, the label and
                        // tempmovableLY[31], so the label shown at the next selection matches the
                        // depth last applied.
                        tempLayerValue = 7;
                        gm.activateCommonobjectsUW[31].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[31] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[31].transform.localPosition.y > -20f)
                {
                    if (gm.activateCommonobjects[31].transform.localPosition.y < 270f)
                    {

                        tempLayerValue = 10;
                        gm.activateCommonobjectsUW[31].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[31] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[31].transform.localPosition.y > 270f)
                {
                    if (gm.activateCommonobjects[31].transform.localPosition.y < 565f)
                    {

                        tempLayerValue = 15;
                        gm.activateCommonobjectsUW[31].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[31] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[31].transform.localPosition.y > 565f)
                {
                    if (gm.activateCommonobjects[31].transform.localPosition.y < 855f)
                    {

                        tempLayerValue = 22;
                        gm.activateCommonobjectsUW[31].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[31] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[31].transform.localPosition.y > 855f)
                {
                    if (gm.activateCommonobjects[31].transform.localPosition.y < 1145f)
                    {

                        tempLayerValue = 28;
                        gm.activateCommonobjectsUW[31].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[31] = tempLayerValue;
                    }
                }
                if (gm.activateCommonobjects[31].transform.localPosition.y > 1145f)
                {
                    if (gm.activateCommonobjects[31].transform.localPosition.y < 1530f)
                    {

                        tempLayerValue = 29;
                        gm.activateCommonobjectsUW[31].depth = tempLayerValue;
                        gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                        gm.tempmovableLY[31] = tempLayerValue;
                    }
                }
            }
            }

        // The tint tests this object's own local position and applies only while slot 31 is
        // flagged. It turns red as soon as any one limit is exceeded, checking x before y, and
        // goes back to green once every limit holds.
        if (gm.tempmovableBool[31] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                gm.activateCommonobjectsU2D[31].color = new Color(1.0f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                gm.activateCommonobjectsU2D[31].color = new Color(1.0f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                gm.activateCommonobjectsU2D[31].color = new Color(1.0f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                gm.activateCommonobjectsU2D[31].color = new Color(1.0f, 0.0f, 0.0f);
            }
            else
            {
                gm.activateCommonobjectsU2D[31].color = new Color(0.0f, 1.0f, 0.09f);
            }
        }
        // A release outside the box closes the edit menu through the manager whether or not slot
        // 31 is flagged. The four tests are independent, so a release beyond both an x limit and a
        // y limit calls EditMenuCloseClick twice in that frame.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            gm.EditMenuCloseClick();
        }
    }
}
