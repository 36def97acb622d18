/*
 * Lets one layout decoration, slot 23 in the shared GameManager arrays, be selected by a tap and
 * then dragged with the pointer. On press, a raycast picks the touched object. If no other slot is
 * selected, it claims slot 23, opens the edit menu and turns off the colliders of every other slot
 * and the background controls. While a drag is armed, each frame moves the object under the
 * pointer, saves its local x and y, and picks a draw depth from its height. While selected, the
 * outline turns red outside the xMin..xMax and yMin..yMax box, and releasing there calls the
 * manager's edit-menu close.
 */
using UnityEngine;

/// <summary>
/// Shares state with GameManager: tempmovableBool is the per-slot selection flag, and tempmovableX,
/// tempmovableY and tempmovableLY hold the saved position and layer of slot 23.
/// </summary>
public class DragMove24 : MonoBehaviour
{
  /// <summary>
  /// Screen-space position of the object at press time; only its z (distance from the camera) is
  /// reused, so the pointer is mapped back to world space at the object's own depth.
  /// </summary>
  private Vector3 screenPosition;
  /// <summary>
  /// World-space gap between the object and the pointer at press, kept so the object does not jump
  /// to centre on the pointer.
  /// </summary>
  private Vector3 offset;
  /// <summary>
  /// Object hit by the last press; null when nothing was hit and after every release.
  /// </summary>
  private GameObject target1;
  private GameManager gm;
  /// <summary>
  /// True from a press that armed the drag until the next release; public so other code can read
  /// it.
  /// </summary>
  public bool isMouseDrag;
  /// <summary>
  /// Last depth chosen from the height bands; 0 until a band first matches.
  /// </summary>
  private int tempLayerValue;
  /// <summary>
  /// Public, so Unity serializes these four limits and inspector values override the defaults; the
  /// box is in the object's local coordinates.
  /// </summary>
  public float xMax = 330f;
  public float xMin = -330f;
  public float yMax = 300f;
  public float yMin = -1440f;

  /// <summary>
  /// Requires a GameManager in the scene, because every other method dereferences gm.
  /// </summary>
  private void Start() => this.gm = (GameManager) Object.FindObjectOfType(typeof (GameManager));

  /// <summary>
  /// When the component is enabled in the same frame as a release, the drag state is cleared so a
  /// stale target does not keep following the pointer.
  /// </summary>
  private void OnEnable()
  {
    if (!Input.GetMouseButtonUp(0))
      return;
    this.isMouseDrag = false;
    this.target1 = (GameObject) null;
  }

  /// <summary>
  /// Casts a ray from the manager's camera through the pointer and returns the hit collider's
  /// GameObject, or null when nothing is hit; Physics.Raycast fills hit either way.
  /// </summary>
  private GameObject ReturnClickedObject(out RaycastHit hit)
  {
    GameObject gameObject = (GameObject) null;
    Ray ray = this.gm.mycamera.ScreenPointToRay(Input.mousePosition);
    if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
      gameObject = hit.collider.gameObject;
    return gameObject;
  }

  /// <summary>
  /// Runs in this order each frame: press handling, release handling, drag movement with layer
  /// choice, outline colour, then the out-of-bounds close. GetMouseButtonUp stays true for the
  /// whole frame, so the close checks at the end still see the release handled above.
  /// </summary>
  private void Update()
  {
    if (Input.GetMouseButtonDown(0))
    {
      RaycastHit hit;
      // target1 is whatever collider the ray hits, not necessarily this object.
      this.target1 = this.ReturnClickedObject(out hit);
      // Presses are ignored while the edit menu is already open.
      if ((Object) this.target1 != (Object) null && !this.gm.EditMenu.activeSelf)
      {
        // A drag is armed only if slot 23 was already selected before this press. The selection
        // block below sets the flag after this test, so the press that selects the item does not
        // start a drag.
        if (this.gm.tempmovableBool[23])
        {
          this.isMouseDrag = true;
          this.screenPosition = this.gm.mycamera.WorldToScreenPoint(this.target1.transform.position);
          // Example: with the object at world (1, 2) and the pointer mapped to (0.8, 2.1), the
          // offset is (0.2, -0.1, 0). When the pointer later maps to (1.8, 2.1), the object is
          // placed at (2.0, 2.0), keeping the grab point.
          this.offset = this.target1.transform.position - this.gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
        }
        // Selects only when the hit object is named movable24 and no other slot from 0 to 80 is
        // flagged. Flag 23 itself is not tested, so tapping the item again while it is selected
        // also passes.
        if (this.target1.name == "movable24" && !this.gm.tempmovableBool[1] && !this.gm.tempmovableBool[2] && !this.gm.tempmovableBool[3] && !this.gm.tempmovableBool[4] && !this.gm.tempmovableBool[5] && !this.gm.tempmovableBool[6] && !this.gm.tempmovableBool[7] && !this.gm.tempmovableBool[8] && !this.gm.tempmovableBool[9] && !this.gm.tempmovableBool[10] && !this.gm.tempmovableBool[11] && !this.gm.tempmovableBool[12] && !this.gm.tempmovableBool[13] && !this.gm.tempmovableBool[14] && !this.gm.tempmovableBool[15] && !this.gm.tempmovableBool[16] && !this.gm.tempmovableBool[17] && !this.gm.tempmovableBool[18] && !this.gm.tempmovableBool[19] && !this.gm.tempmovableBool[20] && !this.gm.tempmovableBool[21] && !this.gm.tempmovableBool[22] && !this.gm.tempmovableBool[0] && !this.gm.tempmovableBool[24] && !this.gm.tempmovableBool[25] && !this.gm.tempmovableBool[26] && !this.gm.tempmovableBool[27] && !this.gm.tempmovableBool[28] && !this.gm.tempmovableBool[29] && !this.gm.tempmovableBool[30] && !this.gm.tempmovableBool[31] && !this.gm.tempmovableBool[32] && !this.gm.tempmovableBool[33] && !this.gm.tempmovableBool[34] && !this.gm.tempmovableBool[35] && !this.gm.tempmovableBool[36] && !this.gm.tempmovableBool[37] && !this.gm.tempmovableBool[38] && !this.gm.tempmovableBool[39] && !this.gm.tempmovableBool[40] && !this.gm.tempmovableBool[41] && !this.gm.tempmovableBool[42] && !this.gm.tempmovableBool[43] && !this.gm.tempmovableBool[44] && !this.gm.tempmovableBool[45] && !this.gm.tempmovableBool[46] && !this.gm.tempmovableBool[47] && !this.gm.tempmovableBool[48] && !this.gm.tempmovableBool[49] && !this.gm.tempmovableBool[50] && !this.gm.tempmovableBool[51] && !this.gm.tempmovableBool[52] && !this.gm.tempmovableBool[53] && !this.gm.tempmovableBool[54] && !this.gm.tempmovableBool[55] && !this.gm.tempmovableBool[56] && !this.gm.tempmovableBool[57] && !this.gm.tempmovableBool[58] && !this.gm.tempmovableBool[59] && !this.gm.tempmovableBool[60] && !this.gm.tempmovableBool[61] && !this.gm.tempmovableBool[62] && !this.gm.tempmovableBool[63] && !this.gm.tempmovableBool[64] && !this.gm.tempmovableBool[65] && !this.gm.tempmovableBool[66] && !this.gm.tempmovableBool[67] && !this.gm.tempmovableBool[68] && !this.gm.tempmovableBool[69] && !this.gm.tempmovableBool[70] && !this.gm.tempmovableBool[71] && !this.gm.tempmovableBool[72] && !this.gm.tempmovableBool[73] && !this.gm.tempmovableBool[74] && !this.gm.tempmovableBool[75] && !this.gm.tempmovableBool[76] && !this.gm.tempmovableBool[77] && !this.gm.tempmovableBool[78] && !this.gm.tempmovableBool[79] && !this.gm.tempmovableBool[80])
        {
          // Clears all 81 flags before setting slot 23, so exactly one slot stays selected.
          for (int index = 0; index < 81; ++index)
            this.gm.tempmovableBool[index] = false;
          this.gm.tempmovableBool[23] = true;
          this.gm.EditMenu.SetActive(true);
          // Shows the stored layer of slot 23 in the edit menu label.
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.gm.tempmovableLY[23];
          // Green marks the item as selected and inside bounds; the per-frame check below
          // recolours it afterwards.
          this.gm.UserAcquisitionManagerAnimU2D[0].color = new Color(0.0f, 1f, 0.09f);
          this.gm.UserAcquisitionManagerAnimU2D[1].color = new Color(0.0f, 1f, 0.09f);
          this.gm.UserAcquisitionManagerAnimU2D[2].color = new Color(0.0f, 1f, 0.09f);
          // Disables the exit control's collider so it cannot be tapped during editing.
          this.gm.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
          // The six background component pairs are disabled here; the release branch re-enables
          // them only while testonce is still false.
          this.gm.BGSUDSV[0].enabled = false;
          this.gm.BGSBC[0].enabled = false;
          this.gm.BGSUDSV[1].enabled = false;
          this.gm.BGSBC[1].enabled = false;
          this.gm.BGSUDSV[2].enabled = false;
          this.gm.BGSBC[2].enabled = false;
          this.gm.BGSUDSV[3].enabled = false;
          this.gm.BGSBC[3].enabled = false;
          this.gm.BGSUDSV[4].enabled = false;
          this.gm.BGSBC[4].enabled = false;
          this.gm.BGSUDSV[5].enabled = false;
          this.gm.BGSBC[5].enabled = false;
          // Cleared here so the release branch restores the background components; anything that
          // sets testonce true before the release keeps them disabled.
          this.gm.testonce = false;
          // Turns off every slot's collider and then re-enables slot 23, so other decorations stop
          // receiving raycast hits while this one is selected.
          for (int index = 0; index < 81; ++index)
            this.gm.activateCommonobjectsBC[index].enabled = false;
          this.gm.activateCommonobjectsBC[23].enabled = true;
          // Same pattern for the 81 individually named components: all are turned off except
          // activateCommonobjects23.
          this.gm.activateCommonobjects0.enabled = false;
          this.gm.activateCommonobjects1.enabled = false;
          this.gm.activateCommonobjects2.enabled = false;
          this.gm.activateCommonobjects3.enabled = false;
          this.gm.activateCommonobjects4.enabled = false;
          this.gm.activateCommonobjects5.enabled = false;
          this.gm.activateCommonobjects6.enabled = false;
          this.gm.activateCommonobjects7.enabled = false;
          this.gm.activateCommonobjects8.enabled = false;
          this.gm.activateCommonobjects9.enabled = false;
          this.gm.activateCommonobjects10.enabled = false;
          this.gm.activateCommonobjects11.enabled = false;
          this.gm.activateCommonobjects12.enabled = false;
          this.gm.activateCommonobjects13.enabled = false;
          this.gm.activateCommonobjects14.enabled = false;
          this.gm.activateCommonobjects15.enabled = false;
          this.gm.activateCommonobjects16.enabled = false;
          this.gm.activateCommonobjects17.enabled = false;
          this.gm.activateCommonobjects18.enabled = false;
          this.gm.activateCommonobjects19.enabled = false;
          this.gm.activateCommonobjects20.enabled = false;
          this.gm.activateCommonobjects21.enabled = false;
          this.gm.activateCommonobjects22.enabled = false;
          this.gm.activateCommonobjects23.enabled = true;
          this.gm.activateCommonobjects24.enabled = false;
          this.gm.activateCommonobjects25.enabled = false;
          this.gm.activateCommonobjects26.enabled = false;
          this.gm.activateCommonobjects27.enabled = false;
          this.gm.activateCommonobjects28.enabled = false;
          this.gm.activateCommonobjects29.enabled = false;
          this.gm.activateCommonobjects30.enabled = false;
          this.gm.activateCommonobjects31.enabled = false;
          this.gm.activateCommonobjects32.enabled = false;
          this.gm.activateCommonobjects33.enabled = false;
          this.gm.activateCommonobjects34.enabled = false;
          this.gm.activateCommonobjects35.enabled = false;
          this.gm.activateCommonobjects36.enabled = false;
          this.gm.activateCommonobjects37.enabled = false;
          this.gm.activateCommonobjects38.enabled = false;
          this.gm.activateCommonobjects39.enabled = false;
          this.gm.activateCommonobjects40.enabled = false;
          this.gm.activateCommonobjects41.enabled = false;
          this.gm.activateCommonobjects42.enabled = false;
          this.gm.activateCommonobjects43.enabled = false;
          this.gm.activateCommonobjects44.enabled = false;
          this.gm.activateCommonobjects45.enabled = false;
          this.gm.activateCommonobjects46.enabled = false;
          this.gm.activateCommonobjects47.enabled = false;
          this.gm.activateCommonobjects48.enabled = false;
          this.gm.activateCommonobjects49.enabled = false;
          this.gm.activateCommonobjects50.enabled = false;
          this.gm.activateCommonobjects51.enabled = false;
          this.gm.activateCommonobjects52.enabled = false;
          this.gm.activateCommonobjects53.enabled = false;
          this.gm.activateCommonobjects54.enabled = false;
          this.gm.activateCommonobjects55.enabled = false;
          this.gm.activateCommonobjects56.enabled = false;
          this.gm.activateCommonobjects57.enabled = false;
          this.gm.activateCommonobjects58.enabled = false;
          this.gm.activateCommonobjects59.enabled = false;
          this.gm.activateCommonobjects60.enabled = false;
          this.gm.activateCommonobjects61.enabled = false;
          this.gm.activateCommonobjects62.enabled = false;
          this.gm.activateCommonobjects63.enabled = false;
          this.gm.activateCommonobjects64.enabled = false;
          this.gm.activateCommonobjects65.enabled = false;
          this.gm.activateCommonobjects66.enabled = false;
          this.gm.activateCommonobjects67.enabled = false;
          this.gm.activateCommonobjects68.enabled = false;
          this.gm.activateCommonobjects69.enabled = false;
          this.gm.activateCommonobjects70.enabled = false;
          this.gm.activateCommonobjects71.enabled = false;
          this.gm.activateCommonobjects72.enabled = false;
          this.gm.activateCommonobjects73.enabled = false;
          this.gm.activateCommonobjects74.enabled = false;
          this.gm.activateCommonobjects75.enabled = false;
          this.gm.activateCommonobjects76.enabled = false;
          this.gm.activateCommonobjects77.enabled = false;
          this.gm.activateCommonobjects78.enabled = false;
          this.gm.activateCommonobjects79.enabled = false;
          this.gm.activateCommonobjects80.enabled = false;
        }
      }
    }
    // On release the drag ends and the target is dropped in every case, whether or not this item
    // is selected.
    if (Input.GetMouseButtonUp(0))
    {
      // Deactivating and then reactivating weedpacket runs its components' OnDisable and OnEnable.
      // The same toggle repeats on every dragged frame below.
      this.gm.weedpacket.SetActive(false);
      this.gm.weedpacket.SetActive(true);
      this.isMouseDrag = false;
      this.target1 = (GameObject) null;
      if (!this.gm.testonce)
      {
        this.gm.BGSUDSV[0].enabled = true;
        this.gm.BGSBC[0].enabled = true;
        this.gm.BGSUDSV[1].enabled = true;
        this.gm.BGSBC[1].enabled = true;
        this.gm.BGSUDSV[2].enabled = true;
        this.gm.BGSBC[2].enabled = true;
        this.gm.BGSUDSV[3].enabled = true;
        this.gm.BGSBC[3].enabled = true;
        this.gm.BGSUDSV[4].enabled = true;
        this.gm.BGSBC[4].enabled = true;
        this.gm.BGSUDSV[5].enabled = true;
        this.gm.BGSBC[5].enabled = true;
      }
    }
    // Runs every frame while the drag is armed, even if the pointer has not moved.
    if (this.isMouseDrag)
    {
      // Maps the current pointer back to world space at the press-time depth and adds offset, as
      // traced above.
      Vector3 position = this.gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z)) + this.offset;
      if ((Object) this.target1 != (Object) null)
      {
        this.target1.transform.position = position;
        // Saves local x and y into slot 23 of the manager, so the new position can be read from
        // there.
        if (this.gm.tempmovableBool[23])
        {
          this.gm.tempmovableX[23] = this.target1.transform.localPosition.x;
          this.gm.tempmovableY[23] = this.target1.transform.localPosition.y;
        }
        this.gm.weedpacket.SetActive(false);
        this.gm.weedpacket.SetActive(true);
        // Bands on the local y of activateCommonobjects[23] set the depth of the three
        // UserAcquisitionManagerAnimUW widgets; in NGUI a higher depth draws on top. The bands are
        // (-1440,-1155) → 7, (-1155,-865) → 10, (-865,-575) → 15, (-575,-280) → 22, (-280,2) → 28
        // and (2,300) → 29. Example: y = -700 lies in the third band, so the depth, the label and
        // tempmovableLY[23] all become 15. Outside -1440..300 no band matches, and the previous
        // depth is kept.
        if ((double) this.gm.activateCommonobjects[23].transform.localPosition.y > -1440.0 && (double) this.gm.activateCommonobjects[23].transform.localPosition.y < -1155.0)
        {
          this.tempLayerValue = 7;
          this.gm.UserAcquisitionManagerAnimUW[0].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[1].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[2].depth = this.tempLayerValue;
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.tempLayerValue;
          this.gm.tempmovableLY[23] = this.tempLayerValue;
        }
        // Each band repeats the same writes. When adding or changing a band, update the widget
        // depths, the label text and tempmovableLY[23] together so they agree.
        if ((double) this.gm.activateCommonobjects[23].transform.localPosition.y > -1155.0 && (double) this.gm.activateCommonobjects[23].transform.localPosition.y < -865.0)
        {
          this.tempLayerValue = 10;
          this.gm.UserAcquisitionManagerAnimUW[0].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[1].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[2].depth = this.tempLayerValue;
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.tempLayerValue;
          this.gm.tempmovableLY[23] = this.tempLayerValue;
        }
        if ((double) this.gm.activateCommonobjects[23].transform.localPosition.y > -865.0 && (double) this.gm.activateCommonobjects[23].transform.localPosition.y < -575.0)
        {
          this.tempLayerValue = 15;
          this.gm.UserAcquisitionManagerAnimUW[0].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[1].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[2].depth = this.tempLayerValue;
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.tempLayerValue;
          this.gm.tempmovableLY[23] = this.tempLayerValue;
        }
        if ((double) this.gm.activateCommonobjects[23].transform.localPosition.y > -575.0 && (double) this.gm.activateCommonobjects[23].transform.localPosition.y < -280.0)
        {
          this.tempLayerValue = 22;
          this.gm.UserAcquisitionManagerAnimUW[0].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[1].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[2].depth = this.tempLayerValue;
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.tempLayerValue;
          this.gm.tempmovableLY[23] = this.tempLayerValue;
        }
        if ((double) this.gm.activateCommonobjects[23].transform.localPosition.y > -280.0 && (double) this.gm.activateCommonobjects[23].transform.localPosition.y < 2.0)
        {
          this.tempLayerValue = 28;
          this.gm.UserAcquisitionManagerAnimUW[0].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[1].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[2].depth = this.tempLayerValue;
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.tempLayerValue;
          this.gm.tempmovableLY[23] = this.tempLayerValue;
        }
        if ((double) this.gm.activateCommonobjects[23].transform.localPosition.y > 2.0 && (double) this.gm.activateCommonobjects[23].transform.localPosition.y < 300.0)
        {
          this.tempLayerValue = 29;
          this.gm.UserAcquisitionManagerAnimUW[0].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[1].depth = this.tempLayerValue;
          this.gm.UserAcquisitionManagerAnimUW[2].depth = this.tempLayerValue;
          this.gm.editMenuLayerLabel.text = "レベル  : " + (object) this.tempLayerValue;
          this.gm.tempmovableLY[23] = this.tempLayerValue;
        }
      }
    }
    // While slot 23 is selected the outline is recoloured every frame, dragged or not. The first
    // failing limit wins, though every failing limit gives red.
    if (this.gm.tempmovableBool[23])
    {
      // Example with the defaults: a local x of 340 exceeds xMax 330, so the outline turns red
      // even if y is inside.
      if ((double) this.transform.localPosition.x > (double) this.xMax)
      {
        this.gm.UserAcquisitionManagerAnimU2D[0].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[1].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[2].color = new Color(1f, 0.0f, 0.0f);
      }
      else if ((double) this.transform.localPosition.x < (double) this.xMin)
      {
        this.gm.UserAcquisitionManagerAnimU2D[0].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[1].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[2].color = new Color(1f, 0.0f, 0.0f);
      }
      else if ((double) this.transform.localPosition.y > (double) this.yMax)
      {
        this.gm.UserAcquisitionManagerAnimU2D[0].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[1].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[2].color = new Color(1f, 0.0f, 0.0f);
      }
      else if ((double) this.transform.localPosition.y < (double) this.yMin)
      {
        this.gm.UserAcquisitionManagerAnimU2D[0].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[1].color = new Color(1f, 0.0f, 0.0f);
        this.gm.UserAcquisitionManagerAnimU2D[2].color = new Color(1f, 0.0f, 0.0f);
      }
      else
      {
        // Inside all four limits, with equality counting as inside, the outline returns to the
        // selection green.
        this.gm.UserAcquisitionManagerAnimU2D[0].color = new Color(0.0f, 1f, 0.09f);
        this.gm.UserAcquisitionManagerAnimU2D[1].color = new Color(0.0f, 1f, 0.09f);
        this.gm.UserAcquisitionManagerAnimU2D[2].color = new Color(0.0f, 1f, 0.09f);
      }
    }
    // Releasing while any coordinate is outside the box asks the manager to close the edit menu.
    // These tests are not gated on selection and are independent, so a position past two limits
    // calls EditMenuCloseClick twice in the same frame.
    if ((double) this.transform.localPosition.x > (double) this.xMax && Input.GetMouseButtonUp(0))
      this.gm.EditMenuCloseClick();
    if ((double) this.transform.localPosition.x < (double) this.xMin && Input.GetMouseButtonUp(0))
      this.gm.EditMenuCloseClick();
    if ((double) this.transform.localPosition.y > (double) this.yMax && Input.GetMouseButtonUp(0))
      this.gm.EditMenuCloseClick();
    // The last test is inverted: the method returns unless y is below yMin and the button was
    // released this frame, in which case the menu is closed.
    if ((double) this.transform.localPosition.y >= (double) this.yMin || !Input.GetMouseButtonUp(0))
      return;
    this.gm.EditMenuCloseClick();
  }
}
