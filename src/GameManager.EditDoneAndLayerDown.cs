/*
 * Handles two edit-mode buttons on the GameManager partial class: finishing a layout edit and
 * pushing the selected objects one depth layer down. DoneEditClick only exits when EditMenu is
 * inactive; otherwise it shows doneEditPopup, which doneEditPopupClose hides again. On exit it
 * restores the main menu, turns off per-object components, resets every sprite tint to white and
 * reloads depths for the generic objects 29 to 80 from PlayerPrefs. EditMenuLayerDownClick works
 * on the shared tempmovableBool and tempmovableLY arrays. Indices 0 to 28 map to named role widget
 * groups and 29 to 80 to activateCommonobjectsUW entries.
 */
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Leaves layout edit mode, but only once the nested EditMenu panel is closed. It has no return
	/// value; all results are scene changes, shared field updates and one analytics event.
	/// </summary>
	public void DoneEditClick ()
	{
		// EditMenu still being open sends control to the else branch, so a pending selection is
		// never left half-applied by an exit.
		if (EditMenu.activeSelf == false) {
			// Turns the myobjectposparentweed component back on and swaps the exit layout for the
			// main menu, which returns the scene to its normal non-edit state.
			myobjectposparentweed.enabled = true;

			mainMenu.SetActive (true);
			ExitLayout.SetActive (false);
			// Walks indices 0 to 80, so activateCommonobjectsBC must hold at least 81 entries or
			// this throws IndexOutOfRangeException.
			for (int i = 0; i < 81; i++) {
				activateCommonobjectsBC [i].enabled = false;
			}


			// Clears the edit-mode flag so code reading editmenuNoBubbleBool sees that edit mode
			// has ended.
			editmenuNoBubbleBool = false;
			// 255f / 255f is 1f, so each call builds Color(1, 1, 1), and Unity's three-argument
			// constructor sets alpha to 1. That is plain white, which removes any tint placed on
			// the sprite. Every role group has exactly three sprites, indices 0 to 2.
			SelfEmployedAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SelfEmployedAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SelfEmployedAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);

			// The female group is reset along with the first group because EditMenuLayerDownClick
			// drives both from index 0 of the shared arrays.
			SelfEmployedFemaleAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SelfEmployedFemaleAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SelfEmployedFemaleAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			// Each following block repeats the same white reset for one role group, in the index
			// order that EditMenuLayerDownClick uses, from 1 up to 28.
			HiringManagerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			HiringManagerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			HiringManagerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			SEOSpecialistAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SEOSpecialistAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SEOSpecialistAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			JuniorProgrammerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			JuniorProgrammerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			JuniorProgrammerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			QATesterAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			QATesterAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			QATesterAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			JuniorArtistAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			JuniorArtistAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			JuniorArtistAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			ConceptArtistAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ConceptArtistAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ConceptArtistAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			AnimatorAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			AnimatorAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			AnimatorAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			ThreeDArtistAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ThreeDArtistAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ThreeDArtistAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			MusicianAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			MusicianAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			MusicianAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			GameSFXAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameSFXAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameSFXAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			SeniorProgrammerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SeniorProgrammerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SeniorProgrammerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			ProjectManagerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ProjectManagerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ProjectManagerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			GameDesignerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameDesignerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameDesignerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			SeniorArtistAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SeniorArtistAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			SeniorArtistAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			GameMusicDesignerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameMusicDesignerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameMusicDesignerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			BusinessIntelligenceAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			BusinessIntelligenceAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			BusinessIntelligenceAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			LiveProductionAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			LiveProductionAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			LiveProductionAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			PublicRelationsAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			PublicRelationsAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			PublicRelationsAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			TranslationCoordinatorAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			TranslationCoordinatorAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			TranslationCoordinatorAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			GameWriterAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameWriterAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			GameWriterAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			OperationsManagerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			OperationsManagerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			OperationsManagerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			DataScientistAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			DataScientistAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			DataScientistAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			UserAcquisitionManagerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			UserAcquisitionManagerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			UserAcquisitionManagerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			AccountManagerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			AccountManagerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			AccountManagerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			BusinessDevelopmentAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			BusinessDevelopmentAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			BusinessDevelopmentAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			BrandManagerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			BrandManagerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			BrandManagerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			ExecutiveProducerAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ExecutiveProducerAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			ExecutiveProducerAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);


			// CEO is the last named group and corresponds to index 28. That is why the generic
			// loop below starts at 29.
			CEOAnimU2D [0].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			CEOAnimU2D [1].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			CEOAnimU2D [2].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);

			// Restores the saved depth for the generic objects only, indices 29 to 80. The key is
			// "movableLY" plus the one-based number, so i = 29 reads "movableLY30" and i = 80
			// reads "movableLY81". PlayerPrefs.GetInt returns 0 for a missing key. Writing both
			// the widget depth and tempmovableLY discards any unsaved layer-down steps for these
			// objects, and the two stay in agreement.
			for (int i = 29; i < 81; i++) {
				activateCommonobjectsUW [i].depth = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableLY [i] = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				// The same white reset as the named groups, applied to the generic object sprites.
				activateCommonobjectsU2D [i].color = new Color (255f / 255f, 255f / 255f, 255f / 255f);
			}
            // Disables the 81 individually named components, numbered 0 to 80. These are separate
            // fields from the activateCommonobjectsBC array disabled earlier, so each set is
            // switched off on its own.
            activateCommonobjects0.enabled = false;
			activateCommonobjects1.enabled = false;
			activateCommonobjects2.enabled = false;
			activateCommonobjects3.enabled = false;
			activateCommonobjects4.enabled = false;
			activateCommonobjects5.enabled = false;
			activateCommonobjects6.enabled = false;
			activateCommonobjects7.enabled = false;
			activateCommonobjects8.enabled = false;
			activateCommonobjects9.enabled = false;
			activateCommonobjects10.enabled = false;
			activateCommonobjects11.enabled = false;
			activateCommonobjects12.enabled = false;
			activateCommonobjects13.enabled = false;
			activateCommonobjects14.enabled = false;
			activateCommonobjects15.enabled = false;
			activateCommonobjects16.enabled = false;
			activateCommonobjects17.enabled = false;
			activateCommonobjects18.enabled = false;
			activateCommonobjects19.enabled = false;
			activateCommonobjects20.enabled = false;
			activateCommonobjects21.enabled = false;
			activateCommonobjects22.enabled = false;
			activateCommonobjects23.enabled = false;
			activateCommonobjects24.enabled = false;
			activateCommonobjects25.enabled = false;
			activateCommonobjects26.enabled = false;
			activateCommonobjects27.enabled = false;
			activateCommonobjects28.enabled = false;
			activateCommonobjects29.enabled = false;
			activateCommonobjects30.enabled = false;
			activateCommonobjects31.enabled = false;
			activateCommonobjects32.enabled = false;
			activateCommonobjects33.enabled = false;
			activateCommonobjects34.enabled = false;
			activateCommonobjects35.enabled = false;
			activateCommonobjects36.enabled = false;
			activateCommonobjects37.enabled = false;
			activateCommonobjects38.enabled = false;
			activateCommonobjects39.enabled = false;
			activateCommonobjects40.enabled = false;
			activateCommonobjects41.enabled = false;
			activateCommonobjects42.enabled = false;
			activateCommonobjects43.enabled = false;
			activateCommonobjects44.enabled = false;
			activateCommonobjects45.enabled = false;
			activateCommonobjects46.enabled = false;
			activateCommonobjects47.enabled = false;
			activateCommonobjects48.enabled = false;
			activateCommonobjects49.enabled = false;
			activateCommonobjects50.enabled = false;
			activateCommonobjects51.enabled = false;
			activateCommonobjects52.enabled = false;
			activateCommonobjects53.enabled = false;
			activateCommonobjects54.enabled = false;
			activateCommonobjects55.enabled = false;
			activateCommonobjects56.enabled = false;
			activateCommonobjects57.enabled = false;
			activateCommonobjects58.enabled = false;
			activateCommonobjects59.enabled = false;
			activateCommonobjects60.enabled = false;
			activateCommonobjects61.enabled = false;
			activateCommonobjects62.enabled = false;
			activateCommonobjects63.enabled = false;
			activateCommonobjects64.enabled = false;
			activateCommonobjects65.enabled = false;
			activateCommonobjects66.enabled = false;
			activateCommonobjects67.enabled = false;
			activateCommonobjects68.enabled = false;
			activateCommonobjects69.enabled = false;
			activateCommonobjects70.enabled = false;
			activateCommonobjects71.enabled = false;
			activateCommonobjects72.enabled = false;
			activateCommonobjects73.enabled = false;
			activateCommonobjects74.enabled = false;
			activateCommonobjects75.enabled = false;
			activateCommonobjects76.enabled = false;
			activateCommonobjects77.enabled = false;
			activateCommonobjects78.enabled = false;
			activateCommonobjects79.enabled = false;
			activateCommonobjects80.enabled = false;
            // Sends the custom analytics event "exit.layout.". It fires only on this successful
            // exit path, never when the popup is shown instead.
            UnityEngine.Analytics.Analytics.CustomEvent ("exit.layout.");
			
		} else {
			// EditMenu is still active, so only the popup appears. Menus, components, colors and
			// depths are all left untouched until the user closes EditMenu and presses done again.
			doneEditPopup.SetActive (true);

		}
		
	}

	/// <summary>
	/// Hides the popup raised by DoneEditClick. Edit state is not changed, so the user stays in
	/// edit mode.
	/// </summary>
	public void doneEditPopupClose() {
		doneEditPopup.SetActive (false);
	}

	/// <summary>
	/// Lowers the depth of every currently selected object by one, for as many objects as have
	/// their tempmovableBool flag set. It stops any object already at depth 2. The new values live
	/// only in tempmovableLY and on the widgets. This method writes nothing to PlayerPrefs, so
	/// DoneEditClick reloads the saved values for indices 29 to 80 on exit.
	/// </summary>
	public void EditMenuLayerDownClick ()
	{
			// Deactivating and then reactivating weedpacket makes Unity call OnDisable and then
			// OnEnable on its active components. This restarts whatever they do when enabled, once
			// for each click.
			weedpacket.SetActive (false);
			weedpacket.SetActive (true);
			// The pattern for each index is: skip it if not selected; if its layer is at least 3,
			// decrement it and apply the result; otherwise show the popup. The lowest reachable
			// layer is therefore 2. For example, 4 becomes 3, 3 becomes 2, and at 2 the popup
			// appears and the value stays 2.
			if (tempmovableBool[0] == true) {
				if (tempmovableLY [0] >= 3) {
					tempmovableLY [0]--;
					// All three widgets of the group receive the same depth, so the group moves as
					// one unit.
					SelfEmployedAnimUW [0].depth = tempmovableLY [0];
					SelfEmployedAnimUW [1].depth = tempmovableLY [0];
					SelfEmployedAnimUW [2].depth = tempmovableLY [0];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [0];
					// Index 0 also drives the female group's widgets, keeping both groups at the
					// same depth even though only one counter exists.
					SelfEmployedFemaleAnimUW [0].depth = tempmovableLY [0];
					SelfEmployedFemaleAnimUW [1].depth = tempmovableLY [0];
					SelfEmployedFemaleAnimUW [2].depth = tempmovableLY [0];
					// The label shows the value for the index just lowered. The same text is
					// written a second time here.
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [0];
				} else {
					// The popup only signals the depth-2 floor for this index; the later indices
					// are still processed in the same click.
					editLayerPopUp.SetActive (true);
				}
			} 
			// Selection is not exclusive. Every index whose flag is true is lowered in the same
			// click. If several are selected, the label ends up showing the value of the highest
			// index that was actually lowered.
			if (tempmovableBool[1] == true) {
				if (tempmovableLY [1] >= 3) {
					tempmovableLY [1]--;
					HiringManagerAnimUW [0].depth = tempmovableLY [1];
					HiringManagerAnimUW [1].depth = tempmovableLY [1];
					HiringManagerAnimUW [2].depth = tempmovableLY [1];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [1];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			// The same decrement-or-popup step as index 0, applied to index 2 and its three
			// widgets.
			if (tempmovableBool[2] == true) {
				if (tempmovableLY [2] >= 3) {
					tempmovableLY [2]--;
					SEOSpecialistAnimUW [0].depth = tempmovableLY [2];
					SEOSpecialistAnimUW [1].depth = tempmovableLY [2];
					SEOSpecialistAnimUW [2].depth = tempmovableLY [2];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [2];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[3] == true) {
				if (tempmovableLY [3] >= 3) {
					tempmovableLY [3]--;
					JuniorProgrammerAnimUW[0].depth = tempmovableLY [3];
					JuniorProgrammerAnimUW [1].depth = tempmovableLY [3];
					JuniorProgrammerAnimUW [2].depth = tempmovableLY [3];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [3];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[4] == true) {
				if (tempmovableLY [4] >= 3) {
					tempmovableLY [4]--;
					QATesterAnimUW [0].depth = tempmovableLY [4];
					QATesterAnimUW [1].depth = tempmovableLY [4];
					QATesterAnimUW [2].depth = tempmovableLY [4];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [4];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[5] == true) {
				if (tempmovableLY [5] >= 3) {
					tempmovableLY [5]--;
					JuniorArtistAnimUW [0].depth = tempmovableLY [5];
					JuniorArtistAnimUW [1].depth = tempmovableLY [5];
					JuniorArtistAnimUW [2].depth = tempmovableLY [5];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [5];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[6] == true) {
				if (tempmovableLY [6] >= 3) {
					tempmovableLY [6]--;
					ConceptArtistAnimUW [0].depth = tempmovableLY [6];
					ConceptArtistAnimUW [1].depth = tempmovableLY [6];
					ConceptArtistAnimUW [2].depth = tempmovableLY [6];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [6];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[7] == true) {
				if (tempmovableLY [7] >= 3) {
					tempmovableLY [7]--;
					AnimatorAnimUW [0].depth = tempmovableLY [7];
					AnimatorAnimUW [1].depth = tempmovableLY [7];
					AnimatorAnimUW [2].depth = tempmovableLY [7];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [7];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[8] == true) {
				if (tempmovableLY [8] >= 3) {
					tempmovableLY [8]--;
					ThreeDArtistAnimUW [0].depth = tempmovableLY [8];
					ThreeDArtistAnimUW [1].depth = tempmovableLY [8];
					ThreeDArtistAnimUW [2].depth = tempmovableLY [8];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [8];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			// Index 9 follows the same rule. Each named group reads and writes only its own index
			// in tempmovableLY, so groups never affect one another's depth.
			if (tempmovableBool[9] == true) {
				if (tempmovableLY [9] >= 3) {
					tempmovableLY [9]--;
					MusicianAnimUW [0].depth = tempmovableLY [9];
					MusicianAnimUW [1].depth = tempmovableLY [9];
					MusicianAnimUW [2].depth = tempmovableLY [9];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [9];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[10] == true) {
				if (tempmovableLY [10] >= 3) {
					tempmovableLY [10]--;
					GameSFXAnimUW [0].depth = tempmovableLY [10];
					GameSFXAnimUW [1].depth = tempmovableLY [10];
					GameSFXAnimUW [2].depth = tempmovableLY [10];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [10];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[11] == true) {
				if (tempmovableLY [11] >= 3) {
					tempmovableLY [11]--;
					SeniorProgrammerAnimUW [0].depth = tempmovableLY [11];
					SeniorProgrammerAnimUW [1].depth = tempmovableLY [11];
					SeniorProgrammerAnimUW [2].depth = tempmovableLY [11];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [11];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[12] == true) {
				if (tempmovableLY [12] >= 3) {
					tempmovableLY [12]--;
					ProjectManagerAnimUW [0].depth = tempmovableLY [12];
					ProjectManagerAnimUW [1].depth = tempmovableLY [12];
					ProjectManagerAnimUW [2].depth = tempmovableLY [12];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [12];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[13] == true) {
				if (tempmovableLY [13] >= 3) {
					tempmovableLY [13]--;
					GameDesignerAnimUW [0].depth = tempmovableLY [13];
					GameDesignerAnimUW [1].depth = tempmovableLY [13];
					GameDesignerAnimUW [2].depth = tempmovableLY [13];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [13];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[14] == true) {
				if (tempmovableLY [14] >= 3) {
					tempmovableLY [14]--;
					SeniorArtistAnimUW [0].depth = tempmovableLY [14];
					SeniorArtistAnimUW [1].depth = tempmovableLY [14];
					SeniorArtistAnimUW [2].depth = tempmovableLY [14];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [14];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[15] == true) {
				if (tempmovableLY [15] >= 3) {
					tempmovableLY [15]--;
					GameMusicDesignerAnimUW [0].depth = tempmovableLY [15];
					GameMusicDesignerAnimUW [1].depth = tempmovableLY [15];
					GameMusicDesignerAnimUW [2].depth = tempmovableLY [15];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [15];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[16] == true) {
				if (tempmovableLY [16] >= 3) {
					tempmovableLY [16]--;
					BusinessIntelligenceAnimUW [0].depth = tempmovableLY [16];
					BusinessIntelligenceAnimUW [1].depth = tempmovableLY [16];
					BusinessIntelligenceAnimUW [2].depth = tempmovableLY [16];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [16];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[17] == true) {
				if (tempmovableLY [17] >= 3) {
					tempmovableLY [17]--;
					LiveProductionAnimUW [0].depth = tempmovableLY [17];
					LiveProductionAnimUW [1].depth = tempmovableLY [17];
					LiveProductionAnimUW [2].depth = tempmovableLY [17];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [17];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[18] == true) {
				if (tempmovableLY [18] >= 3) {
					tempmovableLY [18]--;
					PublicRelationsAnimUW [0].depth = tempmovableLY [18];
					PublicRelationsAnimUW [1].depth = tempmovableLY [18];
					PublicRelationsAnimUW [2].depth = tempmovableLY [18];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [18];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[19] == true) {
				if (tempmovableLY [19] >= 3) {
					tempmovableLY [19]--;
					TranslationCoordinatorAnimUW [0].depth = tempmovableLY [19];
					TranslationCoordinatorAnimUW [1].depth = tempmovableLY [19];
					TranslationCoordinatorAnimUW [2].depth = tempmovableLY [19];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [19];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[20] == true) {
				if (tempmovableLY [20] >= 3) {
					tempmovableLY [20]--;
					GameWriterAnimUW [0].depth = tempmovableLY [20];
					GameWriterAnimUW [1].depth = tempmovableLY [20];
					GameWriterAnimUW [2].depth = tempmovableLY [20];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [20];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[21] == true) {
				if (tempmovableLY [21] >= 3) {
					tempmovableLY [21]--;
					OperationsManagerAnimUW [0].depth = tempmovableLY [21];
					OperationsManagerAnimUW [1].depth = tempmovableLY [21];
					OperationsManagerAnimUW [2].depth = tempmovableLY [21];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [21];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[22] == true) {
				if (tempmovableLY [22] >= 3) {
					tempmovableLY [22]--;
					DataScientistAnimUW [0].depth = tempmovableLY [22];
					DataScientistAnimUW [1].depth = tempmovableLY [22];
					DataScientistAnimUW [2].depth = tempmovableLY [22];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [22];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[23] == true) {
				if (tempmovableLY [23] >= 3) {
					tempmovableLY [23]--;
					UserAcquisitionManagerAnimUW [0].depth = tempmovableLY [23];
					UserAcquisitionManagerAnimUW [1].depth = tempmovableLY [23];
					UserAcquisitionManagerAnimUW [2].depth = tempmovableLY [23];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [23];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[24] == true) {
				if (tempmovableLY [24] >= 3) {
					tempmovableLY [24]--;
					AccountManagerAnimUW [0].depth = tempmovableLY [24];
					AccountManagerAnimUW [1].depth = tempmovableLY [24];
					AccountManagerAnimUW [2].depth = tempmovableLY [24];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [24];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[25] == true) {
				if (tempmovableLY [25] >= 3) {
					tempmovableLY [25]--;
					BusinessDevelopmentAnimUW [0].depth = tempmovableLY [25];
					BusinessDevelopmentAnimUW [1].depth = tempmovableLY [25];
					BusinessDevelopmentAnimUW [2].depth = tempmovableLY [25];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [25];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[26] == true) {
				if (tempmovableLY [26] >= 3) {
					tempmovableLY [26]--;
					BrandManagerAnimUW [0].depth = tempmovableLY [26];
					BrandManagerAnimUW [1].depth = tempmovableLY [26];
					BrandManagerAnimUW [2].depth = tempmovableLY [26];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [26];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			if (tempmovableBool[27] == true) {
				if (tempmovableLY [27] >= 3) {
					tempmovableLY [27]--;
					ExecutiveProducerAnimUW [0].depth = tempmovableLY [27];
					ExecutiveProducerAnimUW [1].depth = tempmovableLY [27];
					ExecutiveProducerAnimUW [2].depth = tempmovableLY [27];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [27];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 
			// Index 28, the CEO group, is the last index handled by name; everything above it uses
			// the generic loop.
			if (tempmovableBool[28] == true) {
				if (tempmovableLY [28] >= 3) {
					tempmovableLY [28]--;
					CEOAnimUW [0].depth = tempmovableLY [28];
					CEOAnimUW [1].depth = tempmovableLY [28];
					CEOAnimUW [2].depth = tempmovableLY [28];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [28];
				} else {
					editLayerPopUp.SetActive (true);
				}
			} 

				// The generic objects 29 to 80 follow the same selection and floor rule.
				// tempmovableBool, tempmovableLY and activateCommonobjectsUW must therefore each
				// hold at least 81 entries.
				for (int i = 29; i < 81; i++) {
					if (tempmovableBool [i] == true) {
						if (tempmovableLY [i] >= 3) {
							tempmovableLY [i]--;
							// A generic object has only one widget, so only one depth is set. This
							// is unlike the three per named group.
							activateCommonobjectsUW [i].depth = tempmovableLY [i];
							editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [i];
						} else {
							// The popup can appear while other selected objects were still lowered
							// in this same click. Showing it again for several objects at the
							// floor has no extra effect beyond activation.
							editLayerPopUp.SetActive (true);
						}
					} 
			}
	}
}
