/*
 * Restores the layout to the values last stored in PlayerPrefs when the edit menu is closed.
 * Positions come back only for slots whose tempmovableBool flag is set. Depth, horizontal scale
 * and a white tint are reapplied to all 81 slots: first through 29 named groups of three objects
 * each, then through the generic activateCommonobjects arrays for the rest. Each value read is
 * also written into the matching tempmovable array, so the temp arrays shared with the rest of
 * GameManager match PlayerPrefs afterwards. Keys use a 1-based suffix, so slot i reads movableX,
 * movableY, movableLY and movableSC followed by i+1. Finally it switches back on the per-slot
 * components, the background entries and the exit layout's collider.
 */
using UnityEngine;
using MiniJSON;
using RestKit;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Click handler for closing the edit menu; it takes no input, returns nothing and works only
	/// on GameManager fields and PlayerPrefs. It needs at least 81 entries in the slot and
	/// tempmovable arrays, three in each named group array and six in BGSUDSV and BGSBC. A shorter
	/// array throws IndexOutOfRangeException partway through, and every later step is then left
	/// undone.
	/// </summary>
	public  void  EditMenuCloseClick()
	{
		// Deactivating EditMenu also hides every child object under it; components reached through
		// other fields can still be set below.
		EditMenu.SetActive(false);
		// Covers all 81 slots. i is the 0-based array index, while the PlayerPrefs keys use i+1,
		// so i=0 reads movableX1 and i=80 reads movableX81.
		for(int i=0;i<81;i++)
		{
			// Only slots flagged in tempmovableBool are moved back, so unflagged objects keep
			// their current localPosition. The flag is cleared inside this branch, so a second
			// close with no new flags set moves nothing.
			if(tempmovableBool[i])
			{
				// Position is rebuilt from the stored X and Y with a fixed z of -5, so any other z
				// is not kept. GetFloat gives 0 for a key never saved, so such a slot lands at (0,
				// 0, -5). Example: with movableX4 = 120 and movableY4 = -30, slot 3 goes to (120,
				// -30, -5).
				activateCommonobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat ("movableX"+(i+1)),PlayerPrefs.GetFloat ("movableY"+(i+1)),-5f);
				// The temp copies take the same saved values, so tempmovableX and tempmovableY
				// agree with the restored position for any later reader.
				tempmovableX[i] = PlayerPrefs.GetFloat ("movableX"+(i+1));
				tempmovableY[i] = PlayerPrefs.GetFloat ("movableY"+(i+1));
				tempmovableBool[i] = false;
			}
			// This sits outside the if, so the BC entry of every slot is enabled whether or not
			// that slot was moved.
			activateCommonobjectsBC [i].enabled = true;
		}
	

		// Slot 0. This block sets the depth of three UW entries from one key and stores that value
		// in tempmovableLY. It then sets the x scale of three objects and stores it in
		// tempmovableSC, and resets three tints. Every named block below repeats this pattern with
		// its own index and key suffix.
		SelfEmployedAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY1");
		SelfEmployedAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY1");
		SelfEmployedAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY1");
		tempmovableLY[0] = PlayerPrefs.GetInt ("movableLY1");
		// Only the x component comes from PlayerPrefs, read as an int; y and z stay 1. A stored -1
		// gives (-1, 1, 1), which mirrors the object horizontally, and a stored 1 gives (1, 1, 1).
		// A key never saved reads as 0 and gives (0, 1, 1).
		SelfEmployedAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC1"),1f,1f);
		SelfEmployedAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC1"),1f,1f);
		SelfEmployedAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC1"),1f,1f);
		tempmovableSC[0] = PlayerPrefs.GetInt ("movableSC1");
		// Color built from three components has alpha 1, so each entry gets opaque white
		// regardless of any tint it had before the close.
		SelfEmployedAnimU2D[0].color = new Color(1f,1f,1f);
		SelfEmployedAnimU2D[1].color = new Color(1f,1f,1f);
		SelfEmployedAnimU2D[2].color = new Color(1f,1f,1f);

		// The female variant reads the same movableLY1 and movableSC1 keys and writes the same
		// slot 0 of tempmovableLY and tempmovableSC. Both variants therefore end with identical
		// depth and scale.
		SelfEmployedFemaleAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY1");
		SelfEmployedFemaleAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY1");
		SelfEmployedFemaleAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY1");
		tempmovableLY[0] = PlayerPrefs.GetInt ("movableLY1");
		SelfEmployedFemaleAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC1"),1f,1f);
		SelfEmployedFemaleAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC1"),1f,1f);
		SelfEmployedFemaleAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC1"),1f,1f);
		tempmovableSC[0] = PlayerPrefs.GetInt ("movableSC1");
		SelfEmployedFemaleAnimU2D[0].color = new Color(1f,1f,1f);
		SelfEmployedFemaleAnimU2D[1].color = new Color(1f,1f,1f);
		SelfEmployedFemaleAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 1, key suffix 2. From here each named group takes the next slot in order, so the
		// n-th group uses array index n-1 and key suffix n. Within a block, the index and the
		// suffix must stay exactly one apart.
		HiringManagerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY2");
		HiringManagerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY2");
		HiringManagerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY2");
		tempmovableLY[1] = PlayerPrefs.GetInt ("movableLY2");
		HiringManagerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC2"),1f,1f);
		HiringManagerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC2"),1f,1f);
		HiringManagerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC2"),1f,1f);
		tempmovableSC[1] = PlayerPrefs.GetInt ("movableSC2");
		HiringManagerAnimU2D[0].color = new Color(1f,1f,1f);
		HiringManagerAnimU2D[1].color = new Color(1f,1f,1f);
		HiringManagerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 2, key suffix 3. Example: if movableLY3 holds 7, all three UW entries get depth 7
		// and tempmovableLY[2] becomes 7.
		SEOSpecialistAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY3");
		SEOSpecialistAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY3");
		SEOSpecialistAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY3");
		tempmovableLY[2] = PlayerPrefs.GetInt ("movableLY3");
		SEOSpecialistAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC3"),1f,1f);
		SEOSpecialistAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC3"),1f,1f);
		SEOSpecialistAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC3"),1f,1f);
		tempmovableSC[2] = PlayerPrefs.GetInt ("movableSC3");
		SEOSpecialistAnimU2D[0].color = new Color(1f,1f,1f);
		SEOSpecialistAnimU2D[1].color = new Color(1f,1f,1f);
		SEOSpecialistAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 3, key suffix 4. All three entries get the value from one key, so the three objects
		// of a group never keep different depths after a close.
		JuniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY4");
		JuniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY4");
		JuniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY4");
		tempmovableLY[3] = PlayerPrefs.GetInt ("movableLY4");
		JuniorProgrammerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC4"),1f,1f);
		JuniorProgrammerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC4"),1f,1f);
		JuniorProgrammerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC4"),1f,1f);
		tempmovableSC[3] = PlayerPrefs.GetInt ("movableSC4");
		JuniorProgrammerAnimU2D[0].color = new Color(1f,1f,1f);
		JuniorProgrammerAnimU2D[1].color = new Color(1f,1f,1f);
		JuniorProgrammerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 4, key suffix 5. The three GetInt calls on one key return the same value, since
		// nothing writes PlayerPrefs between them.
		QATesterAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY5");
		QATesterAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY5");
		QATesterAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY5");
		tempmovableLY[4] = PlayerPrefs.GetInt ("movableLY5");
		QATesterAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC5"),1f,1f);
		QATesterAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC5"),1f,1f);
		QATesterAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC5"),1f,1f);
		tempmovableSC[4] = PlayerPrefs.GetInt ("movableSC5");
		QATesterAnimU2D[0].color = new Color(1f,1f,1f);
		QATesterAnimU2D[1].color = new Color(1f,1f,1f);
		QATesterAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 5, key suffix 6. Afterwards tempmovableLY[5] and tempmovableSC[5] equal exactly
		// what was written to this group's objects.
		JuniorArtistAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY6");
		JuniorArtistAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY6");
		JuniorArtistAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY6");
		tempmovableLY[5] = PlayerPrefs.GetInt ("movableLY6");
		JuniorArtistAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC6"),1f,1f);
		JuniorArtistAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC6"),1f,1f);
		JuniorArtistAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC6"),1f,1f);
		tempmovableSC[5] = PlayerPrefs.GetInt ("movableSC6");
		JuniorArtistAnimU2D[0].color = new Color(1f,1f,1f);
		JuniorArtistAnimU2D[1].color = new Color(1f,1f,1f);
		JuniorArtistAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 6, key suffix 7. Example: movableSC7 = -1 gives all three objects an x scale of -1
		// and sets tempmovableSC[6] to -1.
		ConceptArtistAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY7");
		ConceptArtistAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY7");
		ConceptArtistAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY7");
		tempmovableLY[6] = PlayerPrefs.GetInt ("movableLY7");
		ConceptArtistAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC7"),1f,1f);
		ConceptArtistAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC7"),1f,1f);
		ConceptArtistAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC7"),1f,1f);
		tempmovableSC[6] = PlayerPrefs.GetInt ("movableSC7");
		ConceptArtistAnimU2D[0].color = new Color(1f,1f,1f);
		ConceptArtistAnimU2D[1].color = new Color(1f,1f,1f);
		ConceptArtistAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 7, key suffix 8. Because scale is read with GetInt, only whole-number x scales come
		// back from these keys.
		AnimatorAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY8");
		AnimatorAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY8");
		AnimatorAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY8");
		tempmovableLY[7] = PlayerPrefs.GetInt ("movableLY8");
		AnimatorAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC8"),1f,1f);
		AnimatorAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC8"),1f,1f);
		AnimatorAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC8"),1f,1f);
		tempmovableSC[7] = PlayerPrefs.GetInt ("movableSC8");
		AnimatorAnimU2D[0].color = new Color(1f,1f,1f);
		AnimatorAnimU2D[1].color = new Color(1f,1f,1f);
		AnimatorAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 8, key suffix 9, the last single-digit suffix.
		ThreeDArtistAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY9");
		ThreeDArtistAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY9");
		ThreeDArtistAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY9");
		tempmovableLY[8] = PlayerPrefs.GetInt ("movableLY9");
		ThreeDArtistAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC9"),1f,1f);
		ThreeDArtistAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC9"),1f,1f);
		ThreeDArtistAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC9"),1f,1f);
		tempmovableSC[8] = PlayerPrefs.GetInt ("movableSC9");
		ThreeDArtistAnimU2D[0].color = new Color(1f,1f,1f);
		ThreeDArtistAnimU2D[1].color = new Color(1f,1f,1f);
		ThreeDArtistAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 9, key suffix 10. Keys carry no zero padding, so this slot reads movableLY10 and
		// movableSC10.
		MusicianAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY10");
		MusicianAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY10");
		MusicianAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY10");
		tempmovableLY[9] = PlayerPrefs.GetInt ("movableLY10");
		MusicianAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC10"),1f,1f);
		MusicianAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC10"),1f,1f);
		MusicianAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC10"),1f,1f);
		tempmovableSC[9] =PlayerPrefs.GetInt ("movableSC10");
		MusicianAnimU2D[0].color = new Color(1f,1f,1f);
		MusicianAnimU2D[1].color = new Color(1f,1f,1f);
		MusicianAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 10, key suffix 11. The white tint is applied to this group whether or not its depth
		// or scale changed.
		GameSFXAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY11");
		GameSFXAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY11");
		GameSFXAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY11");
		tempmovableLY[10] = PlayerPrefs.GetInt ("movableLY11");
		GameSFXAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC11"),1f,1f);
		GameSFXAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC11"),1f,1f);
		GameSFXAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC11"),1f,1f);
		tempmovableSC[10] = PlayerPrefs.GetInt ("movableSC11");
		GameSFXAnimU2D[0].color = new Color(1f,1f,1f);
		GameSFXAnimU2D[1].color = new Color(1f,1f,1f);
		GameSFXAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 11, key suffix 12. Depth and scale come from separate keys, so one can be missing
		// while the other is present; a missing one reads as 0.
		SeniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY12");
		SeniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY12");
		SeniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY12");
		tempmovableLY[11] = PlayerPrefs.GetInt ("movableLY12");
		SeniorProgrammerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC12"),1f,1f);
		SeniorProgrammerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC12"),1f,1f);
		SeniorProgrammerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC12"),1f,1f);
		tempmovableSC[11] = PlayerPrefs.GetInt ("movableSC12");
		SeniorProgrammerAnimU2D[0].color = new Color(1f,1f,1f);
		SeniorProgrammerAnimU2D[1].color = new Color(1f,1f,1f);
		SeniorProgrammerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 12, key suffix 13.
		ProjectManagerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY13");
		ProjectManagerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY13");
		ProjectManagerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY13");
		tempmovableLY[12] = PlayerPrefs.GetInt ("movableLY13");
		ProjectManagerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC13"),1f,1f);
		ProjectManagerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC13"),1f,1f);
		ProjectManagerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC13"),1f,1f);
		tempmovableSC[12] = PlayerPrefs.GetInt ("movableSC13");
		ProjectManagerAnimU2D[0].color = new Color(1f,1f,1f);
		ProjectManagerAnimU2D[1].color = new Color(1f,1f,1f);
		ProjectManagerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 13, key suffix 14.
		GameDesignerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY14");
		GameDesignerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY14");
		GameDesignerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY14");
		tempmovableLY[13] = PlayerPrefs.GetInt ("movableLY14");
		GameDesignerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC14"),1f,1f);
		GameDesignerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC14"),1f,1f);
		GameDesignerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC14"),1f,1f);
		tempmovableSC[13] = PlayerPrefs.GetInt ("movableSC14");
		GameDesignerAnimU2D[0].color = new Color(1f,1f,1f);
		GameDesignerAnimU2D[1].color = new Color(1f,1f,1f);
		GameDesignerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 14, key suffix 15.
		SeniorArtistAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY15");
		SeniorArtistAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY15");
		SeniorArtistAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY15");
		tempmovableLY[14] = PlayerPrefs.GetInt ("movableLY15");
		SeniorArtistAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC15"),1f,1f);
		SeniorArtistAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC15"),1f,1f);
		SeniorArtistAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC15"),1f,1f);
		tempmovableSC[14] = PlayerPrefs.GetInt ("movableSC15");
		SeniorArtistAnimU2D[0].color = new Color(1f,1f,1f);
		SeniorArtistAnimU2D[1].color = new Color(1f,1f,1f);
		SeniorArtistAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 15, key suffix 16.
		GameMusicDesignerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY16");
		GameMusicDesignerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY16");
		GameMusicDesignerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY16");
		tempmovableLY[15] = PlayerPrefs.GetInt ("movableLY16");
		GameMusicDesignerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC16"),1f,1f);
		GameMusicDesignerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC16"),1f,1f);
		GameMusicDesignerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC16"),1f,1f);
		tempmovableSC[15] = PlayerPrefs.GetInt ("movableSC16");
		GameMusicDesignerAnimU2D[0].color = new Color(1f,1f,1f);
		GameMusicDesignerAnimU2D[1].color = new Color(1f,1f,1f);
		GameMusicDesignerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 16, key suffix 17.
		BusinessIntelligenceAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY17");
		BusinessIntelligenceAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY17");
		BusinessIntelligenceAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY17");
		tempmovableLY[16] = PlayerPrefs.GetInt ("movableLY17");
		BusinessIntelligenceAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC17"),1f,1f);
		BusinessIntelligenceAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC17"),1f,1f);
		BusinessIntelligenceAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC17"),1f,1f);
		tempmovableSC[16] = PlayerPrefs.GetInt ("movableSC17");
		BusinessIntelligenceAnimU2D[0].color = new Color(1f,1f,1f);
		BusinessIntelligenceAnimU2D[1].color = new Color(1f,1f,1f);
		BusinessIntelligenceAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 17, key suffix 18.
		LiveProductionAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY18");
		LiveProductionAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY18");
		LiveProductionAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY18");
		tempmovableLY[17] = PlayerPrefs.GetInt ("movableLY18");
		LiveProductionAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC18"),1f,1f);
		LiveProductionAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC18"),1f,1f);
		LiveProductionAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC18"),1f,1f);
		tempmovableSC[17] = PlayerPrefs.GetInt ("movableSC18");
		LiveProductionAnimU2D[0].color = new Color(1f,1f,1f);
		LiveProductionAnimU2D[1].color = new Color(1f,1f,1f);
		LiveProductionAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 18, key suffix 19.
		PublicRelationsAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY19");
		PublicRelationsAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY19");
		PublicRelationsAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY19");
		tempmovableLY[18] = PlayerPrefs.GetInt ("movableLY19");
		PublicRelationsAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC19"),1f,1f);
		PublicRelationsAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC19"),1f,1f);
		PublicRelationsAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC19"),1f,1f);
		tempmovableSC[18] = PlayerPrefs.GetInt ("movableSC19");
		PublicRelationsAnimU2D[0].color = new Color(1f,1f,1f);
		PublicRelationsAnimU2D[1].color = new Color(1f,1f,1f);
		PublicRelationsAnimU2D[2].color = new Color(1f,1f,1f);
		
		// Slot 19, key suffix 20.
		TranslationCoordinatorAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY20");
		TranslationCoordinatorAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY20");
		TranslationCoordinatorAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY20");
		tempmovableLY[19] = PlayerPrefs.GetInt ("movableLY20");
		TranslationCoordinatorAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC20"),1f,1f);
		TranslationCoordinatorAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC20"),1f,1f);
		TranslationCoordinatorAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC20"),1f,1f);
		tempmovableSC[19] = PlayerPrefs.GetInt ("movableSC20");
		TranslationCoordinatorAnimU2D[0].color = new Color(1f,1f,1f);
		TranslationCoordinatorAnimU2D[1].color = new Color(1f,1f,1f);
		TranslationCoordinatorAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 20, key suffix 21.
		GameWriterAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY21");
		GameWriterAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY21");
		GameWriterAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY21");
		tempmovableLY[20] = PlayerPrefs.GetInt ("movableLY21");
		GameWriterAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC21"),1f,1f);
		GameWriterAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC21"),1f,1f);
		GameWriterAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC21"),1f,1f);
		tempmovableSC[20] = PlayerPrefs.GetInt ("movableSC21");
		GameWriterAnimU2D[0].color = new Color(1f,1f,1f);
		GameWriterAnimU2D[1].color = new Color(1f,1f,1f);
		GameWriterAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 21, key suffix 22.
		OperationsManagerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY22");
		OperationsManagerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY22");
		OperationsManagerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY22");
		tempmovableLY[21] = PlayerPrefs.GetInt ("movableLY22");
		OperationsManagerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC22"),1f,1f);
		OperationsManagerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC22"),1f,1f);
		OperationsManagerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC22"),1f,1f);
		tempmovableSC[21] = PlayerPrefs.GetInt ("movableSC22");
		OperationsManagerAnimU2D[0].color = new Color(1f,1f,1f);
		OperationsManagerAnimU2D[1].color = new Color(1f,1f,1f);
		OperationsManagerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 22, key suffix 23.
		DataScientistAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY23");
		DataScientistAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY23");
		DataScientistAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY23");
		tempmovableLY[22] = PlayerPrefs.GetInt ("movableLY23");
		DataScientistAnim[0].transform.localScale =new Vector3 (PlayerPrefs.GetInt ("movableSC23"),1f,1f);
		DataScientistAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC23"),1f,1f);
		DataScientistAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC23"),1f,1f);
		tempmovableSC[22] = PlayerPrefs.GetInt ("movableSC23");
		DataScientistAnimU2D[0].color = new Color(1f,1f,1f);
		DataScientistAnimU2D[1].color = new Color(1f,1f,1f);
		DataScientistAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 23, key suffix 24.
		UserAcquisitionManagerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY24");
		UserAcquisitionManagerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY24");
		UserAcquisitionManagerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY24");
		tempmovableLY[23] = PlayerPrefs.GetInt ("movableLY24");
		UserAcquisitionManagerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC24"),1f,1f);
		UserAcquisitionManagerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC24"),1f,1f);
		UserAcquisitionManagerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC24"),1f,1f);
		tempmovableSC[23] = PlayerPrefs.GetInt ("movableSC24");
		UserAcquisitionManagerAnimU2D[0].color = new Color(1f,1f,1f);
		UserAcquisitionManagerAnimU2D[1].color = new Color(1f,1f,1f);
		UserAcquisitionManagerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 24, key suffix 25.
		AccountManagerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY25");
		AccountManagerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY25");
		AccountManagerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY25");
		tempmovableLY[24] = PlayerPrefs.GetInt ("movableLY25");
		AccountManagerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC25"),1f,1f);
		AccountManagerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC25"),1f,1f);
		AccountManagerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC25"),1f,1f);
		tempmovableSC[24] = PlayerPrefs.GetInt ("movableSC25");
		AccountManagerAnimU2D[0].color = new Color(1f,1f,1f);
		AccountManagerAnimU2D[1].color = new Color(1f,1f,1f);
		AccountManagerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 25, key suffix 26.
		BusinessDevelopmentAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY26");
		BusinessDevelopmentAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY26");
		BusinessDevelopmentAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY26");
		tempmovableLY[25] = PlayerPrefs.GetInt ("movableLY26");
		BusinessDevelopmentAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC26"),1f,1f);
		BusinessDevelopmentAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC26"),1f,1f);
		BusinessDevelopmentAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC26"),1f,1f);
		tempmovableSC[25] = PlayerPrefs.GetInt ("movableSC26");
		BusinessDevelopmentAnimU2D[0].color = new Color(1f,1f,1f);
		BusinessDevelopmentAnimU2D[1].color = new Color(1f,1f,1f);
		BusinessDevelopmentAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 26, key suffix 27.
		BrandManagerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY27");
		BrandManagerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY27");
		BrandManagerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY27");
		tempmovableLY[26] = PlayerPrefs.GetInt ("movableLY27");
		BrandManagerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC27"),1f,1f);
		BrandManagerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC27"),1f,1f);
		BrandManagerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC27"),1f,1f);
		tempmovableSC[26] = PlayerPrefs.GetInt ("movableSC27");
		BrandManagerAnimU2D[0].color = new Color(1f,1f,1f);
		BrandManagerAnimU2D[1].color = new Color(1f,1f,1f);
		BrandManagerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 27, key suffix 28.
		ExecutiveProducerAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY28");
		ExecutiveProducerAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY28");
		ExecutiveProducerAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY28");
		tempmovableLY[27] = PlayerPrefs.GetInt ("movableLY28");
		ExecutiveProducerAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC28"),1f,1f);
		ExecutiveProducerAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC28"),1f,1f);
		ExecutiveProducerAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC28"),1f,1f);
		tempmovableSC[27] = PlayerPrefs.GetInt ("movableSC28");
		ExecutiveProducerAnimU2D[0].color = new Color(1f,1f,1f);
		ExecutiveProducerAnimU2D[1].color = new Color(1f,1f,1f);
		ExecutiveProducerAnimU2D[2].color = new Color(1f,1f,1f);

		// Slot 28, key suffix 29, the last named group. The loop below continues the numbering at
		// index 29 and suffix 30.
		CEOAnimUW[0].depth = PlayerPrefs.GetInt ("movableLY29");
		CEOAnimUW[1].depth = PlayerPrefs.GetInt ("movableLY29");
		CEOAnimUW[2].depth = PlayerPrefs.GetInt ("movableLY29");
		tempmovableLY[28] = PlayerPrefs.GetInt ("movableLY29");
		CEOAnim[0].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC29"),1f,1f);
		CEOAnim[1].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC29"),1f,1f);
		CEOAnim[2].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC29"),1f,1f);
		tempmovableSC[28] = PlayerPrefs.GetInt ("movableSC29");
		CEOAnimU2D[0].color = new Color(1f,1f,1f);
		CEOAnimU2D[1].color = new Color(1f,1f,1f);
		CEOAnimU2D[2].color = new Color(1f,1f,1f);


		// Slots 29 to 80 have no named groups and go through the generic arrays with the same key
		// scheme. They get one depth, one scale and one tint each, not three. Example: i=29 reads
		// movableLY30 and movableSC30, and i=80 reads movableLY81 and movableSC81.
		for(int i=29;i<81;i++)
		{
			// Only indices 29 to 80 of activateCommonobjectsUW and activateCommonobjectsU2D are
			// touched here; lower indices are left as they are.
			activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt ("movableLY" + (i+1));
			tempmovableLY[i] = PlayerPrefs.GetInt ("movableLY" + (i+1));
			// Same int-based x scale as the named groups, so a stored -1 mirrors the slot's object
			// and an unsaved key gives an x scale of 0.
			activateCommonobjects[i].transform.localScale = new Vector3 (PlayerPrefs.GetInt ("movableSC" + (i+1)),1f,1f);
			tempmovableSC[i] = PlayerPrefs.GetInt ("movableSC" + (i+1));
			activateCommonobjectsU2D[i].color = new Color(1f,1f,1f);
		}



		// Each of the 81 numbered fields, activateCommonobjects0 to activateCommonobjects80, is a
		// separate reference and is enabled one by one. This is separate from the
		// activateCommonobjectsBC entries enabled in the first loop.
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

		// The layer label goes back to its bare prefix text, with no value after the colon.
		editMenuLayerLabel.text = "レイヤー : ";

		// GetComponentInChildren checks ExitLayout itself and then its active children, and
		// returns the first BoxCollider found, so only that one collider is enabled. If none is
		// found the call returns null and this line throws.
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled=true;
		// testonce is set to false on every close, whatever its earlier value.
		testonce = false;

		// Six background entries, indices 0 to 5, each get their BGSUDSV and BGSBC components
		// enabled as a pair.
		BGSUDSV[0].enabled=true;
		BGSBC[0].enabled=true;

		BGSUDSV[1].enabled=true;
		BGSBC[1].enabled=true;

		BGSUDSV[2].enabled=true;
		BGSBC[2].enabled=true;


		BGSUDSV[3].enabled=true;
		BGSBC[3].enabled=true;


		BGSUDSV[4].enabled=true;
		BGSBC[4].enabled=true;


		// Index 5 is the last pair, so both background arrays need at least six entries.
		BGSUDSV[5].enabled=true;
		BGSBC[5].enabled=true;



	}

}
