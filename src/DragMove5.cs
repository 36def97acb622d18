/*
 * Lets the player select one placeable item, numbered slot 4 in the shared GameManager arrays, and
 * then drag it with the mouse or a touch. Update runs in this order each frame: press handling,
 * release handling, the per-frame drag move and layer banding, the outline colour, and finally the
 * release-outside-bounds close. All state is kept on GameManager: the per-slot selection flags,
 * the stored positions and layers, the edit menu, the outline sprites and the collider arrays. The
 * component only remembers the grabbed object, its screen depth and the grab offset between a
 * press and its release.
 */
using UnityEngine;

public class DragMove5 : MonoBehaviour {

	/// <summary>
	/// Screen-space position of the grabbed object at press time; only its z (distance from the
	/// camera) is reused while dragging, so the object stays at the same depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's pivot and the point under the cursor at press time, so
	/// the object keeps the point where it was grabbed instead of snapping its pivot to the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object whose collider the last press hit; cleared on release and null when the press missed
	/// everything.
	/// </summary>
	private GameObject target1;
	private GameManager gm;
  /// <summary>
  /// True from a drag-starting press until the next release; the move block in Update runs only
  /// while it is set.
  /// </summary>
  public bool isMouseDrag;
	/// <summary>
	/// Depth last chosen by the height bands; it is only written, never compared.
	/// </summary>
	int tempLayerValue;
  /// <summary>
  /// Inspector-editable bounds, compared against this component's own local position (not the
  /// dragged object's) to choose the outline colour and to close the menu on release.
  /// </summary>
  public float xMax = 330f;
  public float xMin = -330f;
  public float yMax = 1140f;
  public float yMin = -585f;

  void Start()
  {
      // Finds the first active GameManager in the scene; if there is none, gm stays null and every
      // Update throws on its first use.
      gm = (GameManager)FindObjectOfType(typeof(GameManager));
  }

  void OnEnable()
  {
      // Clears drag state if the component is re-enabled on the same frame the button is released,
      // so a stale grab does not carry over.
      if (Input.GetMouseButtonUp(0))
      {
          isMouseDrag = false;
          target1 = null;
      }
  }

  /// <summary>
  /// Casts a ray from the GameManager camera through the cursor and returns the first collider's
  /// GameObject, or null on a miss; hit is always assigned because Physics.Raycast sets it either
  /// way.
  /// </summary>
  GameObject ReturnClickedObject(out RaycastHit hit)
  {
      GameObject target = null;
      Ray ray = gm.mycamera.ScreenPointToRay(Input.mousePosition);
      // With no distance argument the cast is unlimited, so scaling the direction by 10 does not
      // shorten it.
      if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
      {
          target = hit.collider.gameObject;
      }
      return target;
  }
	
	void Update () {
    // Press handling: grab what is under the cursor, then possibly select slot 4.
    if (Input.GetMouseButtonDown(0))
    {
        RaycastHit hit;
        target1 = ReturnClickedObject(out hit);
        // Nothing happens on a press while the edit menu is already open, or when the press hits
        // no collider.
        if (target1 != null && (!gm.EditMenu.activeSelf))
        {
            // A drag starts only if slot 4 is already flagged when the press arrives; the press
            // that first selects this item does not start a drag, because the flag is checked here
            // before it is set below.
            if (gm.tempmovableBool[4])
            {
                isMouseDrag = true;
                screenPosition = gm.mycamera.WorldToScreenPoint(target1.transform.position);
                // Worked example: object at world x = 2 and cursor mapped to x = 1.5 at the same
                // depth gives offset 0.5, so when the cursor moves to x = 3 the object goes to
                // 3.5.
                offset = target1.transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
            }

            // Selection needs the hit object to be named "movable5" and every slot except 4 to be
            // unflagged; slot 4 itself may be either value, so re-tapping the selected item also
            // passes. The arrays must hold at least 81 entries.
            if (target1.name == "movable5" && !gm.tempmovableBool[1] && !gm.tempmovableBool[2] && !gm.tempmovableBool[3] && !gm.tempmovableBool[0] && !gm.tempmovableBool[5] && !gm.tempmovableBool[6] && !gm.tempmovableBool[7] && !gm.tempmovableBool[8] && !gm.tempmovableBool[9] && !gm.tempmovableBool[10] && !gm.tempmovableBool[11] && !gm.tempmovableBool[12] && !gm.tempmovableBool[13] && !gm.tempmovableBool[14] && !gm.tempmovableBool[15] && !gm.tempmovableBool[16] && !gm.tempmovableBool[17] && !gm.tempmovableBool[18] && !gm.tempmovableBool[19] && !gm.tempmovableBool[20] && !gm.tempmovableBool[21] && !gm.tempmovableBool[22] && !gm.tempmovableBool[23] && !gm.tempmovableBool[24] && !gm.tempmovableBool[25] && !gm.tempmovableBool[26] && !gm.tempmovableBool[27] && !gm.tempmovableBool[28] && !gm.tempmovableBool[29] && !gm.tempmovableBool[30] && !gm.tempmovableBool[31] && !gm.tempmovableBool[32] && !gm.tempmovableBool[33] && !gm.tempmovableBool[34] && !gm.tempmovableBool[35] && !gm.tempmovableBool[36] && !gm.tempmovableBool[37] && !gm.tempmovableBool[38] && !gm.tempmovableBool[39] && !gm.tempmovableBool[40] && !gm.tempmovableBool[41] && !gm.tempmovableBool[42] && !gm.tempmovableBool[43] && !gm.tempmovableBool[44] && !gm.tempmovableBool[45] && !gm.tempmovableBool[46] && !gm.tempmovableBool[47] && !gm.tempmovableBool[48] && !gm.tempmovableBool[49] && !gm.tempmovableBool[50] && !gm.tempmovableBool[51] && !gm.tempmovableBool[52] && !gm.tempmovableBool[53] && !gm.tempmovableBool[54] && !gm.tempmovableBool[55] && !gm.tempmovableBool[56] && !gm.tempmovableBool[57] && !gm.tempmovableBool[58] && !gm.tempmovableBool[59] && !gm.tempmovableBool[60] && !gm.tempmovableBool[61] && !gm.tempmovableBool[62] && !gm.tempmovableBool[63] && !gm.tempmovableBool[64] && !gm.tempmovableBool[65] && !gm.tempmovableBool[66] && !gm.tempmovableBool[67] && !gm.tempmovableBool[68] && !gm.tempmovableBool[69] && !gm.tempmovableBool[70] && !gm.tempmovableBool[71] && !gm.tempmovableBool[72] && !gm.tempmovableBool[73] && !gm.tempmovableBool[74] && !gm.tempmovableBool[75] && !gm.tempmovableBool[76] && !gm.tempmovableBool[77] && !gm.tempmovableBool[78] && !gm.tempmovableBool[79] && !gm.tempmovableBool[80])
            {
                // Makes slot 4 the only selected item.
                for (int i = 0; i <= 80; i++)
                {
                    gm.tempmovableBool[i] = false;
                }
                gm.tempmovableBool[4] = true;
                gm.EditMenu.SetActive(true);
            // Shows the layer last stored for slot 4, before any dragging changes it.
            gm.editMenuLayerLabel.text = "レベル  : "+gm.tempmovableLY[4];
            // Outline starts green (inside the allowed area); the bounds check later in the same
            // frame may turn it red.
            gm.QATesterAnimU2D[0].color = new Color(0, 1f, 0.09f);
            gm.QATesterAnimU2D[1].color = new Color(0, 1f, 0.09f);
            gm.QATesterAnimU2D[2].color = new Color(0, 1f, 0.09f);
            // Disables the exit-layout collider, the six BGSUDSV/BGSBC pairs and every other
            // item's collider while editing, so the taps that follow reach only this item.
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
							// Marks the background components as disabled so the next release
							// turns them back on.
							gm.testonce = false;
            for (int i = 0; i <= 80; i++)
            {
                gm.activateCommonobjectsBC[i].enabled = false;
            }
                    // All 81 colliders were just disabled; only slot 4's is re-enabled.
                    gm.activateCommonobjectsBC[4].enabled = true;
                    // Same pattern for the individually named fields: only number 4 stays enabled.
                    gm.activateCommonobjects0.enabled = false;
                    gm.activateCommonobjects1.enabled = false;
                    gm.activateCommonobjects2.enabled = false;
                    gm.activateCommonobjects3.enabled = false;
              gm.activateCommonobjects4.enabled = true;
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
                    gm.activateCommonobjects80.enabled = false;
            }
        }
    }

    // Release handling runs before the drag block, so the object is not moved on the release
    // frame.
    if (Input.GetMouseButtonUp(0))
    {
        // Deactivating and reactivating in one frame re-runs the weedpacket object's
        // OnDisable/OnEnable handlers.
        gm.weedpacket.SetActive(false);
        gm.weedpacket.SetActive(true);
        isMouseDrag = false;
        target1 = null;

        // Re-enables the background components that the selection step disabled, but only when
        // testonce is false; nothing in this component sets it back to true.
        if (gm.testonce == false){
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

    // Move step: runs every frame from a drag-starting press until the release.
    if (isMouseDrag)
    {
        // Reuses the press-time depth so ScreenToWorldPoint returns a point on the same plane as
        // the object.
        var curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
        var curPosition = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
        if (target1 != null)
        {

            // Moves whatever object the press hit, not only movable5, as long as slot 4 was
            // flagged at press time.
            target1.transform.position = curPosition;
            if (gm.tempmovableBool[4])
            {
                // Records the local position for slot 4 each frame the flag is set.
                gm.tempmovableX[4] = target1.transform.localPosition.x;
                gm.tempmovableY[4] = target1.transform.localPosition.y;
            }
            gm.weedpacket.SetActive(false);
            gm.weedpacket.SetActive(true);
            // The height bands read the slot-4 item in activateCommonobjects, not the dragged
            // object. The bands are open intervals: (-585,-300)→7, (-300,-5)→10, (-5,285)→15,
            // (285,575)→22, (575,860)→28, (860,1140)→29. For example, y = 100 gives depth 15 on
            // all three outline widgets, the label and the stored layer. A y exactly on an edge
            // such as -300, or outside -585..1140, matches no band and leaves the previous depth
            // in place.
            if (gm.activateCommonobjects[4].transform.localPosition.y > -585)
            {
              if (gm.activateCommonobjects[4].transform.localPosition.y < -300)
              {
                  tempLayerValue = 7;
                  gm.QATesterAnimUW[0].depth = tempLayerValue;
                  gm.QATesterAnimUW[1].depth = tempLayerValue;
                  gm.QATesterAnimUW[2].depth = tempLayerValue;
                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                gm.tempmovableLY[4] = tempLayerValue;
              }
            }
            if (gm.activateCommonobjects[4].transform.localPosition.y > -300)
            {
              if (gm.activateCommonobjects[4].transform.localPosition.y < -5)
              {
                  tempLayerValue = 10;
                  gm.QATesterAnimUW[0].depth = tempLayerValue;
                  gm.QATesterAnimUW[1].depth = tempLayerValue;
                  gm.QATesterAnimUW[2].depth = tempLayerValue;
                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                gm.tempmovableLY[4] = tempLayerValue;
              }
            }
            if (gm.activateCommonobjects[4].transform.localPosition.y > -5)
            {
              if (gm.activateCommonobjects[4].transform.localPosition.y < 285)
              {
                  tempLayerValue = 15;
                  gm.QATesterAnimUW[0].depth = tempLayerValue;
                  gm.QATesterAnimUW[1].depth = tempLayerValue;
                  gm.QATesterAnimUW[2].depth = tempLayerValue;
                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                gm.tempmovableLY[4] = tempLayerValue;
              }
            }
            if (gm.activateCommonobjects[4].transform.localPosition.y > 285)
            {
              if (gm.activateCommonobjects[4].transform.localPosition.y < 575)
              {
                  tempLayerValue = 22;
                  gm.QATesterAnimUW[0].depth = tempLayerValue;
                  gm.QATesterAnimUW[1].depth = tempLayerValue;
                  gm.QATesterAnimUW[2].depth = tempLayerValue;
                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                gm.tempmovableLY[4] = tempLayerValue;
              }
            }
            if (gm.activateCommonobjects[4].transform.localPosition.y > 575)
            {
              if (gm.activateCommonobjects[4].transform.localPosition.y < 860)
              {
                  tempLayerValue = 28;
                  gm.QATesterAnimUW[0].depth = tempLayerValue;
                  gm.QATesterAnimUW[1].depth = tempLayerValue;
                  gm.QATesterAnimUW[2].depth = tempLayerValue;
                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                gm.tempmovableLY[4] = tempLayerValue;
              }
            }
            if (gm.activateCommonobjects[4].transform.localPosition.y > 860)
            {
              if (gm.activateCommonobjects[4].transform.localPosition.y < 1140)
              {
                  tempLayerValue = 29;
                  gm.QATesterAnimUW[0].depth = tempLayerValue;
                  gm.QATesterAnimUW[1].depth = tempLayerValue;
                  gm.QATesterAnimUW[2].depth = tempLayerValue;
                gm.editMenuLayerLabel.text = "レベル  : " + tempLayerValue;
                gm.tempmovableLY[4] = tempLayerValue;
              }
            }
        }
    }

        // Outline colour is updated every frame while slot 4 is selected, not only while dragging:
        // red if this object is past any bound, green otherwise. Each bound is strict, so a value
        // equal to xMax still counts as inside.
        if (gm.tempmovableBool[4])
        {
        if (transform.localPosition.x > xMax)
        {
            gm.QATesterAnimU2D[0].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[1].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[2].color = new Color(1f, 0, 0);
        }
        else if (transform.localPosition.x < xMin)
        {
            gm.QATesterAnimU2D[0].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[1].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[2].color = new Color(1f, 0, 0);
        }
        else if (transform.localPosition.y > yMax)
        {
            gm.QATesterAnimU2D[0].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[1].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[2].color = new Color(1f, 0, 0);
        }
        else if (transform.localPosition.y < yMin)
        {
            gm.QATesterAnimU2D[0].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[1].color = new Color(1f, 0, 0);
            gm.QATesterAnimU2D[2].color = new Color(1f, 0, 0);
        }
        else
        {
            gm.QATesterAnimU2D[0].color = new Color(0, 1f, 0.09f);
            gm.QATesterAnimU2D[1].color = new Color(0, 1f, 0.09f);
            gm.QATesterAnimU2D[2].color = new Color(0, 1f, 0.09f);
        }
        }
        // Releasing while outside the bounds closes the edit menu. The four checks are separate,
        // so a release past two bounds at once (for example x > xMax and y > yMax) calls
        // EditMenuCloseClick twice; these checks do not look at the slot-4 flag.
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
