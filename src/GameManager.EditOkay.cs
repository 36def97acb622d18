/*
 * Confirms the layout editor. It hides the edit menu, commits the pending per-slot edits held in
 * the temp arrays into PlayerPrefs, and applies them to the scene objects. For each of 81 slots it
 * writes the position (only where a slot's flag marks a move), the layer depth and the horizontal
 * scale under keys whose numeric suffix is the slot index plus one. It then reads each value
 * straight back, so the displayed objects and the temp arrays both equal the stored values. Slots
 * 0 to 28 drive named groups of three objects each, slots 29 to 80 drive the shared
 * activateCommonobjects arrays, and sprite colours are reset to opaque white. It ends by
 * re-enabling colliders and components, resetting the layer label and clearing testonce, while
 * warning CS0618 about obsolete members is silenced for the file.
 */
#pragma warning disable 618
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Expects tempmovableX, tempmovableY, tempmovableBool, tempmovableLY and tempmovableSC to hold
	/// the edited values for indices 0 to 80. An array shorter than 81 would throw
	/// IndexOutOfRangeException partway through, leaving earlier slots committed and later ones
	/// untouched. Every store is written first and then read back, so once this returns, the
	/// PlayerPrefs keys, the temp arrays and the objects on screen agree for each slot it reached.
	/// </summary>
	public void EditMenuOkayClick()
	{
		// The menu is hidden before any other step runs, so it stays closed even if a later step
		// throws.
		EditMenu.SetActive(false);
		// Covers 81 slots, indices 0 to 80, with key suffixes 1 to 81. Slot 0 is stored under
		// movableX1 and movableY1, and slot 80 under movableX81 and movableY81.
		for(int i = 0 ; i < 81 ; i++)
		{			
			// Only slots flagged as moved have their position written. For an unflagged slot the
			// movableX and movableY keys are not touched at all, so its previously stored position
			// stays as it was.
			if(tempmovableBool[i] == true)
			{
				// Coordinates are saved as floats. Example: slot 4 with tempmovableX[4] = 120.5
				// and tempmovableY[4] = -40 writes movableX5 = 120.5 and movableY5 = -40.
				PlayerPrefs.SetFloat("movableX" + (i+1), tempmovableX[i]);
				PlayerPrefs.SetFloat("movableY" + (i+1), tempmovableY[i]);

				// The position is read back from PlayerPrefs rather than from the temp arrays;
				// because the keys were set just above, the values are the same. Z is fixed at -5
				// for every moved slot, so any other Z on such an object is replaced here.
				activateCommonobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX"+ (i+1)), PlayerPrefs.GetFloat("movableY"+ (i+1)), -5);

				// Reloading the temp values from the store keeps them equal to what was saved, so
				// the next edit session starts from the committed position.
				tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i+1));
				tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i+1));
				// With the flag cleared, a later confirm rewrites this slot's position only if the
				// slot is moved again.
				tempmovableBool[i] = false;
			}
			// The collider is enabled for every slot, flagged or not, so all 81 objects take input
			// again whichever of them moved.
			activateCommonobjectsBC[i].enabled = true;
		}

		// Slot 0, keys movableLY1 and movableSC1, drives two groups: the SelfEmployedAnim set here
		// and the SelfEmployedFemaleAnim set further down. Because both read the same keys, they
		// always end with the same layer and the same horizontal scale.
		PlayerPrefs.SetInt("movableLY1", tempmovableLY[0]);
		PlayerPrefs.SetInt("movableSC1", tempmovableSC[0]);
		
		// One stored layer is given to the depth of all three widgets, so the three keep a single
		// drawing layer. Each SelfEmployed array must hold at least three entries, or this throws.
		SelfEmployedAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
		SelfEmployedAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
		SelfEmployedAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
		// tempmovableLY[0] is refreshed from the store so the editor's next session begins from
		// the committed layer.
		tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");
		
		// Only the X scale is stored, and as an int; Y and Z stay 1. Example: movableSC1 = -1
		// gives localScale (-1, 1, 1), a horizontal mirror image, while 1 gives the unflipped
		// object. Because the value is an int, no fractional scale can be committed from here.
		SelfEmployedAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1,1);
		SelfEmployedAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1,1);
		SelfEmployedAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1,1);
		tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");
		
		// new Color(1f, 1f, 1f) has alpha 1, so the three sprites are set to untinted white at
		// full opacity, replacing whatever colour they carried during editing.
		SelfEmployedAnimU2D[0].color = new Color(1f, 1f, 1f);
		SelfEmployedAnimU2D[1].color = new Color(1f, 1f, 1f);
		SelfEmployedAnimU2D[2].color = new Color(1f, 1f, 1f);
		
		// The female set reads movableLY1 again, the key the male set used, so any layer change
		// made to slot 0 moves both sets together.
		SelfEmployedFemaleAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
		SelfEmployedFemaleAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
		SelfEmployedFemaleAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
		
		// The female sprites get the same opaque white as the male set; without this they would
		// keep their editing colour while the others are restored.
		SelfEmployedFemaleAnimU2D[0].color = new Color(1f, 1f, 1f);
		SelfEmployedFemaleAnimU2D[1].color = new Color(1f, 1f, 1f);
		SelfEmployedFemaleAnimU2D[2].color = new Color(1f, 1f, 1f);
		
		// The female set takes its X scale from the same movableSC1 value, so the two sets always
		// face the same way.
		SelfEmployedFemaleAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1,1);
		SelfEmployedFemaleAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1,1);
		SelfEmployedFemaleAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1,1);

		tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");

		// Slot 1, keys movableLY2 and movableSC2, belongs to the HiringManagerAnim group. From
		// here to slot 28 each block keeps one order: write both keys, set the depth of three
		// widgets and refresh tempmovableLY, set the X scale of three objects and refresh
		// tempmovableSC, then reset three sprite colours.
		PlayerPrefs.SetInt("movableLY2", tempmovableLY[1]);
		PlayerPrefs.SetInt("movableSC2", tempmovableSC[1]);

		// Example: if tempmovableLY[1] was 7, all three HiringManager widgets end with depth 7 and
		// tempmovableLY[1] stays 7.
		HiringManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY2");
		HiringManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY2");
		HiringManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY2");
		tempmovableLY[1] = PlayerPrefs.GetInt("movableLY2");
		
		// Example: tempmovableSC[1] = -1 gives all three HiringManager objects localScale (-1, 1,
		// 1).
		HiringManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1,1);
		HiringManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1,1);
		HiringManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1,1);
		tempmovableSC[1] = PlayerPrefs.GetInt("movableSC2");
		
		HiringManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
		HiringManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
		HiringManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 2, keys movableLY3 and movableSC3, drives the SEOSpecialistAnim group.
		PlayerPrefs.SetInt("movableLY3", tempmovableLY[2]);
		PlayerPrefs.SetInt("movableSC3", tempmovableSC[2]);

		SEOSpecialistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY3");
		SEOSpecialistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY3");
		SEOSpecialistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY3");
		tempmovableLY[2] = PlayerPrefs.GetInt("movableLY3");
		
		SEOSpecialistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1,1);
		SEOSpecialistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1,1);
		SEOSpecialistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1,1);
		tempmovableSC[2] = PlayerPrefs.GetInt("movableSC3");
		
		SEOSpecialistAnimU2D[0].color = new Color(1f, 1f, 1f);
		SEOSpecialistAnimU2D[1].color = new Color(1f, 1f, 1f);
		SEOSpecialistAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 3, keys movableLY4 and movableSC4, drives the JuniorProgrammerAnim group; as
		// everywhere here, the key suffix is the temp array index plus one.
		PlayerPrefs.SetInt("movableLY4", tempmovableLY[3]);
		PlayerPrefs.SetInt("movableSC4", tempmovableSC[3]);
		
		JuniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY4");
		JuniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY4");
		JuniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY4");
		tempmovableLY[3] = PlayerPrefs.GetInt("movableLY4");
		
		JuniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1,1);
		JuniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1,1);
		JuniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1,1);
		tempmovableSC[3] = PlayerPrefs.GetInt("movableSC4");
		
		JuniorProgrammerAnimU2D[0].color = new Color(1f, 1f, 1f);
		JuniorProgrammerAnimU2D[1].color = new Color(1f, 1f, 1f);
		JuniorProgrammerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 4, keys movableLY5 and movableSC5, drives the QATesterAnim group.
		PlayerPrefs.SetInt("movableLY5", tempmovableLY[4]);
		PlayerPrefs.SetInt("movableSC5", tempmovableSC[4]);

		QATesterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY5");
		QATesterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY5");
		QATesterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY5");
		tempmovableLY[4] = PlayerPrefs.GetInt("movableLY5");
		
		QATesterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1,1);
		QATesterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1,1);
		QATesterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1,1);
		tempmovableSC[4] = PlayerPrefs.GetInt("movableSC5");
		
		QATesterAnimU2D[0].color = new Color(1f, 1f, 1f);
		QATesterAnimU2D[1].color = new Color(1f, 1f, 1f);
		QATesterAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 5, keys movableLY6 and movableSC6, drives the JuniorArtistAnim group.
		PlayerPrefs.SetInt("movableLY6", tempmovableLY[5]);
		PlayerPrefs.SetInt("movableSC6", tempmovableSC[5]);
		
		JuniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY6");
		JuniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY6");
		JuniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY6");
		tempmovableLY[5] = PlayerPrefs.GetInt("movableLY6");
		
		JuniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1,1);
		JuniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1,1);
		JuniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1,1);
		tempmovableSC[5] = PlayerPrefs.GetInt("movableSC6");
		
		JuniorArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
		JuniorArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
		JuniorArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 6, keys movableLY7 and movableSC7, drives the ConceptArtistAnim group.
		PlayerPrefs.SetInt("movableLY7", tempmovableLY[6]);
		PlayerPrefs.SetInt("movableSC7", tempmovableSC[6]);

		ConceptArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY7");
		ConceptArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY7");
		ConceptArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY7");
		tempmovableLY[6] = PlayerPrefs.GetInt("movableLY7");
		
		ConceptArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1,1);
		ConceptArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1,1);
		ConceptArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1,1);
		tempmovableSC[6] = PlayerPrefs.GetInt("movableSC7");
		
		ConceptArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
		ConceptArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
		ConceptArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 7, keys movableLY8 and movableSC8, drives the AnimatorAnim group.
		PlayerPrefs.SetInt("movableLY8", tempmovableLY[7]);
		PlayerPrefs.SetInt("movableSC8", tempmovableSC[7]);

		AnimatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY8");
		AnimatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY8");
		AnimatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY8");
		tempmovableLY[7] = PlayerPrefs.GetInt("movableLY8");
		
		AnimatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1,1);
		AnimatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1,1);
		AnimatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1,1);
		tempmovableSC[7] = PlayerPrefs.GetInt("movableSC8");
		
		AnimatorAnimU2D[0].color = new Color(1f, 1f, 1f);
		AnimatorAnimU2D[1].color = new Color(1f, 1f, 1f);
		AnimatorAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 8, keys movableLY9 and movableSC9, drives the ThreeDArtistAnim group.
		PlayerPrefs.SetInt("movableLY9", tempmovableLY[8]);
		PlayerPrefs.SetInt("movableSC9", tempmovableSC[8]);
		
		ThreeDArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY9");
		ThreeDArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY9");
		ThreeDArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY9");
		tempmovableLY[8] = PlayerPrefs.GetInt("movableLY9");
		
		ThreeDArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1,1);
		ThreeDArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1,1);
		ThreeDArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1,1);
		tempmovableSC[8] = PlayerPrefs.GetInt("movableSC9");
		
		ThreeDArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
		ThreeDArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
		ThreeDArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 9 is the first with a two-digit suffix: index 9 plus one gives movableLY10 and
		// movableSC10, which drive the MusicianAnim group.
		PlayerPrefs.SetInt("movableLY10", tempmovableLY[9]);
		PlayerPrefs.SetInt("movableSC10", tempmovableSC[9]);
		
		MusicianAnimUW[0].depth = PlayerPrefs.GetInt("movableLY10");
		MusicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY10");
		MusicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY10");
		tempmovableLY[9] = PlayerPrefs.GetInt("movableLY10");
		
		MusicianAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1,1);
		MusicianAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1,1);
		MusicianAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1,1);
		tempmovableSC[9] = PlayerPrefs.GetInt("movableSC10");
		
		MusicianAnimU2D[0].color = new Color(1f, 1f, 1f);
		MusicianAnimU2D[1].color = new Color(1f, 1f, 1f);
		MusicianAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 10, keys movableLY11 and movableSC11, drives the GameSFXAnim group.
		PlayerPrefs.SetInt("movableLY11", tempmovableLY[10]);
		PlayerPrefs.SetInt("movableSC11", tempmovableSC[10]);
		
		GameSFXAnimUW[0].depth = PlayerPrefs.GetInt("movableLY11");
		GameSFXAnimUW[1].depth = PlayerPrefs.GetInt("movableLY11");
		GameSFXAnimUW[2].depth = PlayerPrefs.GetInt("movableLY11");
		tempmovableLY[10] = PlayerPrefs.GetInt("movableLY11");
		
		GameSFXAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1,1);
		GameSFXAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1,1);
		GameSFXAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1,1);
		tempmovableSC[10] = PlayerPrefs.GetInt("movableSC11");
		
		GameSFXAnimU2D[0].color = new Color(1f, 1f, 1f);
		GameSFXAnimU2D[1].color = new Color(1f, 1f, 1f);
		GameSFXAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 11, keys movableLY12 and movableSC12, drives the SeniorProgrammerAnim group.
		PlayerPrefs.SetInt("movableLY12", tempmovableLY[11]);
		PlayerPrefs.SetInt("movableSC12", tempmovableSC[11]);
		
		SeniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY12");
		SeniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY12");
		SeniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY12");
		tempmovableLY[11] = PlayerPrefs.GetInt("movableLY12");
		
		SeniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1,1);
		SeniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1,1);
		SeniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1,1);
		tempmovableSC[11] = PlayerPrefs.GetInt("movableSC12");
		
		SeniorProgrammerAnimU2D[0].color = new Color(1f, 1f, 1f);
		SeniorProgrammerAnimU2D[1].color = new Color(1f, 1f, 1f);
		SeniorProgrammerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 12, keys movableLY13 and movableSC13, drives the ProjectManagerAnim group.
		PlayerPrefs.SetInt("movableLY13", tempmovableLY[12]);
		PlayerPrefs.SetInt("movableSC13", tempmovableSC[12]);
		
		ProjectManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY13");
		ProjectManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY13");
		ProjectManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY13");
		tempmovableLY[12] = PlayerPrefs.GetInt("movableLY13");
		
		ProjectManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1,1);
		ProjectManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1,1);
		ProjectManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1,1);
		tempmovableSC[12] = PlayerPrefs.GetInt("movableSC13");
		
		ProjectManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
		ProjectManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
		ProjectManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 13, keys movableLY14 and movableSC14, drives the GameDesignerAnim group.
		PlayerPrefs.SetInt("movableLY14", tempmovableLY[13]);
		PlayerPrefs.SetInt("movableSC14", tempmovableSC[13]);

		GameDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY14");
		GameDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY14");
		GameDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY14");
		tempmovableLY[13] = PlayerPrefs.GetInt("movableLY14");
		
		GameDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1,1);
		GameDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1,1);
		GameDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1,1);
		tempmovableSC[13] = PlayerPrefs.GetInt("movableSC14");
		
		GameDesignerAnimU2D[0].color = new Color(1f, 1f, 1f);
		GameDesignerAnimU2D[1].color = new Color(1f, 1f, 1f);
		GameDesignerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 14, keys movableLY15 and movableSC15, drives the SeniorArtistAnim group.
		PlayerPrefs.SetInt("movableLY15", tempmovableLY[14]);
		PlayerPrefs.SetInt("movableSC15", tempmovableSC[14]);
		
		SeniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY15");
		SeniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY15");
		SeniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY15");
		tempmovableLY[14] = PlayerPrefs.GetInt("movableLY15");
		
		SeniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1,1);
		SeniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1,1);
		SeniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1,1);
		tempmovableSC[14] = PlayerPrefs.GetInt("movableSC15");
		
		SeniorArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
		SeniorArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
		SeniorArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 15, keys movableLY16 and movableSC16, drives the GameMusicDesignerAnim group.
		PlayerPrefs.SetInt("movableLY16", tempmovableLY[15]);
		PlayerPrefs.SetInt("movableSC16", tempmovableSC[15]);
		
		GameMusicDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY16");
		GameMusicDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY16");
		GameMusicDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY16");
		tempmovableLY[15] = PlayerPrefs.GetInt("movableLY16");
		
		GameMusicDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1,1);
		GameMusicDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1,1);
		GameMusicDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1,1);
		tempmovableSC[15] = PlayerPrefs.GetInt("movableSC16");
		
		GameMusicDesignerAnimU2D[0].color = new Color(1f, 1f, 1f);
		GameMusicDesignerAnimU2D[1].color = new Color(1f, 1f, 1f);
		GameMusicDesignerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 16, keys movableLY17 and movableSC17, drives the BusinessIntelligenceAnim group.
		PlayerPrefs.SetInt("movableLY17", tempmovableLY[16]);
		PlayerPrefs.SetInt("movableSC17", tempmovableSC[16]);

		BusinessIntelligenceAnimUW[0].depth = PlayerPrefs.GetInt("movableLY17");
		BusinessIntelligenceAnimUW[1].depth = PlayerPrefs.GetInt("movableLY17");
		BusinessIntelligenceAnimUW[2].depth = PlayerPrefs.GetInt("movableLY17");
		tempmovableLY[16] = PlayerPrefs.GetInt("movableLY17");
		
		BusinessIntelligenceAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1,1);
		BusinessIntelligenceAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1,1);
		BusinessIntelligenceAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1,1);
		tempmovableSC[16] = PlayerPrefs.GetInt("movableSC17");
		
		BusinessIntelligenceAnimU2D[0].color = new Color(1f, 1f, 1f);
		BusinessIntelligenceAnimU2D[1].color = new Color(1f, 1f, 1f);
		BusinessIntelligenceAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 17, keys movableLY18 and movableSC18, drives the LiveProductionAnim group.
		PlayerPrefs.SetInt("movableLY18", tempmovableLY[17]);
		PlayerPrefs.SetInt("movableSC18", tempmovableSC[17]);
		
		LiveProductionAnimUW[0].depth = PlayerPrefs.GetInt("movableLY18");
		LiveProductionAnimUW[1].depth = PlayerPrefs.GetInt("movableLY18");
		LiveProductionAnimUW[2].depth = PlayerPrefs.GetInt("movableLY18");
		tempmovableLY[17] = PlayerPrefs.GetInt("movableLY18");
		
		LiveProductionAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1,1);
		LiveProductionAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1,1);
		LiveProductionAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1,1);
		tempmovableSC[17] = PlayerPrefs.GetInt("movableSC18");
		
		LiveProductionAnimU2D[0].color = new Color(1f, 1f, 1f);
		LiveProductionAnimU2D[1].color = new Color(1f, 1f, 1f);
		LiveProductionAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 18, keys movableLY19 and movableSC19, drives the PublicRelationsAnim group.
		PlayerPrefs.SetInt("movableLY19", tempmovableLY[18]);
		PlayerPrefs.SetInt("movableSC19", tempmovableSC[18]);

		PublicRelationsAnimUW[0].depth = PlayerPrefs.GetInt("movableLY19");
		PublicRelationsAnimUW[1].depth = PlayerPrefs.GetInt("movableLY19");
		PublicRelationsAnimUW[2].depth = PlayerPrefs.GetInt("movableLY19");
		tempmovableLY[18] = PlayerPrefs.GetInt("movableLY19");
		
		PublicRelationsAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1,1);
		PublicRelationsAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1,1);
		PublicRelationsAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1,1);
		tempmovableSC[18] = PlayerPrefs.GetInt("movableSC19");
		
		PublicRelationsAnimU2D[0].color = new Color(1f, 1f, 1f);
		PublicRelationsAnimU2D[1].color = new Color(1f, 1f, 1f);
		PublicRelationsAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 19, keys movableLY20 and movableSC20, drives the TranslationCoordinatorAnim group.
		PlayerPrefs.SetInt("movableLY20", tempmovableLY[19]);
		PlayerPrefs.SetInt("movableSC20", tempmovableSC[19]);
		
		TranslationCoordinatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY20");
		TranslationCoordinatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY20");
		TranslationCoordinatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY20");
		tempmovableLY[19] = PlayerPrefs.GetInt("movableLY20");
		
		TranslationCoordinatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1,1);
		TranslationCoordinatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1,1);
		TranslationCoordinatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1,1);
		tempmovableSC[19] = PlayerPrefs.GetInt("movableSC20");
		
		TranslationCoordinatorAnimU2D[0].color = new Color(1f, 1f, 1f);
		TranslationCoordinatorAnimU2D[1].color = new Color(1f, 1f, 1f);
		TranslationCoordinatorAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 20, keys movableLY21 and movableSC21, drives the GameWriterAnim group.
		PlayerPrefs.SetInt("movableLY21", tempmovableLY[20]);
		PlayerPrefs.SetInt("movableSC21", tempmovableSC[20]);

		GameWriterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY21");
		GameWriterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY21");
		GameWriterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY21");
		tempmovableLY[20] = PlayerPrefs.GetInt("movableLY21");
		
		GameWriterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1,1);
		GameWriterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1,1);
		GameWriterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1,1);
		tempmovableSC[20] = PlayerPrefs.GetInt("movableSC21");
		
		GameWriterAnimU2D[0].color = new Color(1f, 1f, 1f);
		GameWriterAnimU2D[1].color = new Color(1f, 1f, 1f);
		GameWriterAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 21, keys movableLY22 and movableSC22, drives the OperationsManagerAnim group.
		PlayerPrefs.SetInt("movableLY22", tempmovableLY[21]);
		PlayerPrefs.SetInt("movableSC22", tempmovableSC[21]);
		
		OperationsManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY22");
		OperationsManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY22");
		OperationsManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY22");
		tempmovableLY[21] = PlayerPrefs.GetInt("movableLY22");
		
		OperationsManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1,1);
		OperationsManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1,1);
		OperationsManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1,1);
		tempmovableSC[21] = PlayerPrefs.GetInt("movableSC22");
		
		OperationsManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
		OperationsManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
		OperationsManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 22, keys movableLY23 and movableSC23, drives the DataScientistAnim group.
		PlayerPrefs.SetInt("movableLY23", tempmovableLY[22]);
		PlayerPrefs.SetInt("movableSC23", tempmovableSC[22]);
		
		DataScientistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY23");
		DataScientistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY23");
		DataScientistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY23");
		tempmovableLY[22] = PlayerPrefs.GetInt("movableLY23");
		
		DataScientistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1,1);
		DataScientistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1,1);
		DataScientistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1,1);
		tempmovableSC[22] = PlayerPrefs.GetInt("movableSC23");

		DataScientistAnimU2D[0].color = new Color(1f, 1f, 1f);
		DataScientistAnimU2D[1].color = new Color(1f, 1f, 1f);
		DataScientistAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 23, keys movableLY24 and movableSC24, drives the UserAcquisitionManagerAnim group.
		PlayerPrefs.SetInt("movableLY24", tempmovableLY[23]);
		PlayerPrefs.SetInt("movableSC24", tempmovableSC[23]);
		
		UserAcquisitionManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY24");
		UserAcquisitionManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY24");
		UserAcquisitionManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY24");
		tempmovableLY[23] = PlayerPrefs.GetInt("movableLY24");
		
		UserAcquisitionManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1,1);
		UserAcquisitionManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1,1);
		UserAcquisitionManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1,1);
		tempmovableSC[23] = PlayerPrefs.GetInt("movableSC24");
		
		UserAcquisitionManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
		UserAcquisitionManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
		UserAcquisitionManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slot 24, keys movableLY25 and movableSC25, drives the AccountManagerAnim group.
		PlayerPrefs.SetInt("movableLY25", tempmovableLY[24]);
		PlayerPrefs.SetInt("movableSC25", tempmovableSC[24]);
		
		AccountManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY25");
		AccountManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY25");
		AccountManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY25");
		tempmovableLY[24] = PlayerPrefs.GetInt("movableLY25");
		
		AccountManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1,1);
		AccountManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1,1);
		AccountManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1,1);
		tempmovableSC[24] = PlayerPrefs.GetInt("movableSC25");
		
		AccountManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
		AccountManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
		AccountManagerAnimU2D[2].color = new Color(1f, 1f, 1f);
		
		// Slot 25, keys movableLY26 and movableSC26, drives the BusinessDevelopmentAnim group.
		PlayerPrefs.SetInt("movableLY26", tempmovableLY[25]);
		PlayerPrefs.SetInt("movableSC26", tempmovableSC[25]);
		
		BusinessDevelopmentAnimUW[0].depth = PlayerPrefs.GetInt("movableLY26");
		BusinessDevelopmentAnimUW[1].depth = PlayerPrefs.GetInt("movableLY26");
		BusinessDevelopmentAnimUW[2].depth = PlayerPrefs.GetInt("movableLY26");
		tempmovableLY[25] = PlayerPrefs.GetInt("movableLY26");
		
		BusinessDevelopmentAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1,1);
		BusinessDevelopmentAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1,1);
		BusinessDevelopmentAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1,1);
		tempmovableSC[25] = PlayerPrefs.GetInt("movableSC26");
		
		BusinessDevelopmentAnimU2D[0].color = new Color(1f, 1f, 1f);
		BusinessDevelopmentAnimU2D[1].color = new Color(1f, 1f, 1f);
		BusinessDevelopmentAnimU2D[2].color = new Color(1f, 1f, 1f);
		
		// Slot 26, keys movableLY27 and movableSC27, drives the BrandManagerAnim group.
		PlayerPrefs.SetInt("movableLY27", tempmovableLY[26]);
		PlayerPrefs.SetInt("movableSC27", tempmovableSC[26]);
		
		BrandManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY27");
		BrandManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY27");
		BrandManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY27");
		tempmovableLY[26] = PlayerPrefs.GetInt("movableLY27");
		
		BrandManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1,1);
		BrandManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1,1);
		BrandManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1,1);
		tempmovableSC[26] = PlayerPrefs.GetInt("movableSC27");
		
		BrandManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
		BrandManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
		BrandManagerAnimU2D[2].color = new Color(1f, 1f, 1f);
		
		// Slot 27, keys movableLY28 and movableSC28, drives the ExecutiveProducerAnim group.
		PlayerPrefs.SetInt("movableLY28", tempmovableLY[27]);
		PlayerPrefs.SetInt("movableSC28", tempmovableSC[27]);
		
		ExecutiveProducerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY28");
		ExecutiveProducerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY28");
		ExecutiveProducerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY28");
		tempmovableLY[27] = PlayerPrefs.GetInt("movableLY28");
		
		ExecutiveProducerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1,1);
		ExecutiveProducerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1,1);
		ExecutiveProducerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1,1);
		tempmovableSC[27] = PlayerPrefs.GetInt("movableSC28");
		
		ExecutiveProducerAnimU2D[0].color = new Color(1f, 1f, 1f);
		ExecutiveProducerAnimU2D[1].color = new Color(1f, 1f, 1f);
		ExecutiveProducerAnimU2D[2].color = new Color(1f, 1f, 1f);
		
		// Slot 28, keys movableLY29 and movableSC29, drives the CEOAnim group. It is the last slot
		// with its own named group; the loop below takes over from slot 29.
		PlayerPrefs.SetInt("movableLY29", tempmovableLY[28]);
		PlayerPrefs.SetInt("movableSC29", tempmovableSC[28]);
		
		CEOAnimUW[0].depth = PlayerPrefs.GetInt("movableLY29");
		CEOAnimUW[1].depth = PlayerPrefs.GetInt("movableLY29");
		CEOAnimUW[2].depth = PlayerPrefs.GetInt("movableLY29");
		tempmovableLY[28] = PlayerPrefs.GetInt("movableLY29");
		
		CEOAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1,1);
		CEOAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1,1);
		CEOAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1,1);
		tempmovableSC[28] = PlayerPrefs.GetInt("movableSC29");
		
		CEOAnimU2D[0].color = new Color(1f, 1f, 1f);
		CEOAnimU2D[1].color = new Color(1f, 1f, 1f);
		CEOAnimU2D[2].color = new Color(1f, 1f, 1f);

		// Slots 29 to 80, 52 in all, have no named groups and use one object each from the
		// activateCommonobjects arrays at the same index. Example: i = 29 writes movableLY30 and
		// movableSC30. activateCommonobjects entries 0 to 28 get no depth, scale or colour here,
		// because those slots are handled through the named groups above.
		for(int i = 29 ; i < 81 ; i++)
		{
			PlayerPrefs.SetInt("movableLY" + (i+1), tempmovableLY[i]);
			PlayerPrefs.SetInt("movableSC" + (i+1), tempmovableSC[i]);
		
			// Each slot here sets the depth of a single widget, where each named group above set
			// three.
			activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY"+ (i+1));
			tempmovableLY[i] = PlayerPrefs.GetInt("movableLY"+ (i+1));
			
			// Again only X is stored, so Y and Z stay 1. The position set in the first loop is
			// left alone, so a slot can be both moved and flipped in one confirm.
			activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC"+ (i+1)), 1,1);
			tempmovableSC[i] = PlayerPrefs.GetInt("movableSC"+ (i+1));
			
			// The sprite for this slot is reset to opaque white, as in the named groups.
			activateCommonobjectsU2D[i].color = new Color(1f, 1f, 1f);
		}

		// The 81 numbered fields, 0 to 80, are separate fields rather than an array, so each is
		// switched back on by its own line. Adding a slot means adding both a field and a line
		// here.
		activateCommonobjects0.enabled = true;
		activateCommonobjects1.enabled = true;
		activateCommonobjects2.enabled = true;
		activateCommonobjects3.enabled = true;
		activateCommonobjects4.enabled = true;
		activateCommonobjects5.enabled = true;
		activateCommonobjects6.enabled = true;
		activateCommonobjects7.enabled = true;
		activateCommonobjects8.enabled = true;
		activateCommonobjects9.enabled = true;
		activateCommonobjects10.enabled = true;
		activateCommonobjects11.enabled = true;
		activateCommonobjects12.enabled = true;
		activateCommonobjects13.enabled = true;
		activateCommonobjects14.enabled = true;
		activateCommonobjects15.enabled = true;
		activateCommonobjects16.enabled = true;
		activateCommonobjects17.enabled = true;
		activateCommonobjects18.enabled = true;
		activateCommonobjects19.enabled = true;
		activateCommonobjects20.enabled = true;
		activateCommonobjects21.enabled = true;
		activateCommonobjects22.enabled = true;
		activateCommonobjects23.enabled = true;
		activateCommonobjects24.enabled = true;
		activateCommonobjects25.enabled = true;
		activateCommonobjects26.enabled = true;
		activateCommonobjects27.enabled = true;
		activateCommonobjects28.enabled = true;
		activateCommonobjects29.enabled = true;
		activateCommonobjects30.enabled = true;
		activateCommonobjects31.enabled = true;
		activateCommonobjects32.enabled = true;
		activateCommonobjects33.enabled = true;
		activateCommonobjects34.enabled = true;
		activateCommonobjects35.enabled = true;
		activateCommonobjects36.enabled = true;
		activateCommonobjects37.enabled = true;
		activateCommonobjects38.enabled = true;
		activateCommonobjects39.enabled = true;
		activateCommonobjects40.enabled = true;
		activateCommonobjects41.enabled = true;
		activateCommonobjects42.enabled = true;
		activateCommonobjects43.enabled = true;
		activateCommonobjects44.enabled = true;
		activateCommonobjects45.enabled = true;
		activateCommonobjects46.enabled = true;
		activateCommonobjects47.enabled = true;
		activateCommonobjects48.enabled = true;
		activateCommonobjects49.enabled = true;
		activateCommonobjects50.enabled = true;
		activateCommonobjects51.enabled = true;
		activateCommonobjects52.enabled = true;
		activateCommonobjects53.enabled = true;
		activateCommonobjects54.enabled = true;
		activateCommonobjects55.enabled = true;
		activateCommonobjects56.enabled = true;
		activateCommonobjects57.enabled = true;
		activateCommonobjects58.enabled = true;
		activateCommonobjects59.enabled = true;
		activateCommonobjects60.enabled = true;
		activateCommonobjects61.enabled = true;
		activateCommonobjects62.enabled = true;
		activateCommonobjects63.enabled = true;
		activateCommonobjects64.enabled = true;
		activateCommonobjects65.enabled = true;
		activateCommonobjects66.enabled = true;
		activateCommonobjects67.enabled = true;
		activateCommonobjects68.enabled = true;
		activateCommonobjects69.enabled = true;
		activateCommonobjects70.enabled = true;
		activateCommonobjects71.enabled = true;
		activateCommonobjects72.enabled = true;
		activateCommonobjects73.enabled = true;
		activateCommonobjects74.enabled = true;
		activateCommonobjects75.enabled = true;
		activateCommonobjects76.enabled = true;
		activateCommonobjects77.enabled = true;
		activateCommonobjects78.enabled = true;
		activateCommonobjects79.enabled = true;
		activateCommonobjects80.enabled = true;
	
		// The label is reset to its fixed prefix with no layer value after it, so it no longer
		// shows any slot's layer once the editor has closed.
		editMenuLayerLabel.text = "レイヤー : ";
	
		// GetComponentInChildren searches ExitLayout and its children and returns the first
		// BoxCollider it finds, so only that one collider is re-enabled.
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;
		// testonce is cleared as part of leaving the edit state, so any code that reads it after
		// this confirm sees false.
		testonce = false;
		
		// BGSUDSV and BGSBC are re-enabled in pairs for indices 0 to 5, six pairs in all, so each
		// entry gets both components back on. If either array holds fewer than six entries this
		// throws, after every slot above has already been committed.
		BGSUDSV[0].enabled = true;
		BGSBC[0].enabled = true;
		BGSUDSV[1].enabled = true;
		BGSBC[1].enabled = true;
		BGSUDSV[2].enabled = true;
		BGSBC[2].enabled = true;
		BGSUDSV[3].enabled = true;
		BGSBC[3].enabled = true;
		BGSUDSV[4].enabled = true;
		BGSBC[4].enabled = true;
		BGSUDSV[5].enabled = true;
		BGSBC[5].enabled = true;
	}
}
