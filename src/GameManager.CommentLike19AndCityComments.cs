/*
 * Keeps a per-city comment view whose entries live in PlayerPrefs under keys built from a city
 * prefix, a field name and a slot number from 0 to 19. A city button passes its index to
 * territoryCommentPopUPOpen, which fills any empty slots with a random name and text, shows up to
 * 20 tabs and sets that city's flag in commentsBool. While the view is open, commentLike19Click
 * uses that flag to find the city and clear its slot 19, so the next opening generates a new entry
 * there. territoryCommentPopUPClose hides the view and resets the flags, click markers and scroll
 * position, so a like only acts between an opening and the following close.
 */
using UnityEngine;

#pragma warning disable 162

public partial class GameManager : MonoBehaviour {
	
	#region Comment like button
		
	/// <summary>
	/// Handles a like on the twentieth tab, slot 19. The else-if chain tests cities in the same
	/// index order as the comment buttons. Only the first city whose commentsBool flag is set and
	/// whose saved Count is above zero is acted on, and if none matches nothing is saved. Each
	/// branch repeats the same steps with a different key prefix, so adding a city needs both a
	/// branch here and a matching button index below.
	/// </summary>
	public void commentLike19Click()
	{
		// Index 0 is the one MoscowRussiaCommentClick passes to territoryCommentPopUPOpen, which
		// sets this flag. The Count check repeats the test that decided whether the view opened
		// with comments, so a city with no comments never reaches a branch.
		if((commentsBool[0] == true)&&(PlayerPrefs.GetInt("MoscowRussiaCount") >0) ){
			// The clicked marker for slot 19 is written before commonLikeDislike runs, and
			// territoryCommentPopUPClose resets it to 0 along with the markers of the other
			// nineteen slots.
			PlayerPrefs.SetInt("commentClicked19", 1);
			// commonLikeDislike is called before the keys are cleared, so it runs while slot 19
			// still holds its name, text and stars.
			commonLikeDislike();
			// territoryCommentPopUPOpen tests for a blank name, so on the next opening of this
			// city slot 19 gets a fresh random name, text and star value in place of the liked
			// one.
			PlayerPrefs.SetString ("MoscowRussiaSaveName19",string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp19", string.Empty);
			// The star value is zeroed together with the name and text, so the slot keeps no
			// leftover rating until it is regenerated.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue19",0);
			// commonCommentlike runs last, after all three of slot 19's keys have been cleared.
			commonCommentlike();
		}
		else if((commentsBool[1] == true)&&(PlayerPrefs.GetInt("SanJoseCostaRicaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName19",string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[2] == true)&&(PlayerPrefs.GetInt("LondonUnitedKingdomCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName19",string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[3] == true)&&(PlayerPrefs.GetInt("HavanaCubaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("HavanaCubaSaveName19",string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[4] == true)&&(PlayerPrefs.GetInt("AthensGreeceCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("AthensGreeceSaveName19",string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[5] == true)&&(PlayerPrefs.GetInt("TokyoJapanCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("TokyoJapanSaveName19",string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[6] == true)&&(PlayerPrefs.GetInt("SanFranciscoUSACount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName19",string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[7] == true)&&(PlayerPrefs.GetInt("VancouverCanadaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("VancouverCanadaSaveName19",string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[8] == true)&&(PlayerPrefs.GetInt("KingstonJamaicaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName19",string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[9] == true)&&(PlayerPrefs.GetInt("DublinIrelandCount") >0)){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("DublinIrelandSaveName19",string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[10] == true)&&(PlayerPrefs.GetInt("BronxNewYorkCount") >0)){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("BronxNewYorkSaveName19",string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[11] == true)&&(PlayerPrefs.GetInt("NewDelhiIndiaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName19",string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[12] == true)&&(PlayerPrefs.GetInt("BerlinGermanyCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("BerlinGermanySaveName19",string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[13] == true)&&(PlayerPrefs.GetInt("BaliIndonesiaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName19",string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[14] == true)&&(PlayerPrefs.GetInt("ChristianiaDenmarkCount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName19",string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[15] == true)&&(PlayerPrefs.GetInt("TarijaBoliviaCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName19",string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[16] == true)&&(PlayerPrefs.GetInt("HelsinkiFinlandCount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName19",string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[17] == true)&&(PlayerPrefs.GetInt("DhakaBangladeshCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName19",string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[18] == true)&&(PlayerPrefs.GetInt("RomeItalyCount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("RomeItalySaveName19",string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[19] == true)&&(PlayerPrefs.GetInt("TijuanaMexicoCount") >0) ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName19",string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[20] == true)&&(PlayerPrefs.GetInt("KathmanduNepalCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("KathmanduNepalSaveName19",string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[21] == true)&&(PlayerPrefs.GetInt("KarachiPakistanCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("KarachiPakistanSaveName19",string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[22] == true)&&(PlayerPrefs.GetInt("GranadaSpainCount") >0) ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("GranadaSpainSaveName19",string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[23] == true)&&(PlayerPrefs.GetInt("PhuketThailandCount") >0) ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("PhuketThailandSaveName19",string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[24] == true)&&(PlayerPrefs.GetInt("CairoEgyptCount") >0)  ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("CairoEgyptSaveName19",string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[25] == true)&&(PlayerPrefs.GetInt("CavitePhillipinesCount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName19",string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[26] == true)&&(PlayerPrefs.GetInt("CaracasVenezuelaCount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName19",string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[27] == true)&&(PlayerPrefs.GetInt("TunisTunisiaCount") >0)   ){
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("TunisTunisiaSaveName19",string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue19",0);
			commonCommentlike();
		}
		else if((commentsBool[28] == true)&&(PlayerPrefs.GetInt("MogadishuSomaliaCount") >0)   ){
			// This last branch covers index 28, the highest index any comment button passes;
			// commentsBool entries 29 and above are never tested here.
			PlayerPrefs.SetInt("commentClicked19", 1);
			commonLikeDislike();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName19",string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp19", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue19",0);
			commonCommentlike();
		}
		
	}
	
	#endregion
	
	#region Territoy Comment popup open

	// Each city's comment button opens its comment view.

	public void MoscowRussiaCommentClick()
	{
		// Indices run from 0 to 28 in button order. The prefix at commentCities[i] must equal the
		// prefix hard-coded in branch i of commentLike19Click, or a like would clear a different
		// city's slot than the one shown.
		territoryCommentPopUPOpen(0);
	}

	public void SanJoseCostaRicaCommentClick()
	{
		territoryCommentPopUPOpen(1);
	}

	public void LondonUnitedKingdomCommentClick()
	{
		territoryCommentPopUPOpen(2);
	}

	public void HavanaCubaCommentClick()
	{
		territoryCommentPopUPOpen(3);
	}

	public void AthensGreeceCommentClick()
	{
		territoryCommentPopUPOpen(4);
	}

	public void TokyoJapanCommentClick()
	{
		territoryCommentPopUPOpen(5);
	}

	public void SanFranciscoUSACommentClick()
	{
		territoryCommentPopUPOpen(6);
	}

	public void VancouverCanadaCommentClick()
	{
		territoryCommentPopUPOpen(7);
	}

	public void KingstonJamaicaCommentClick()
	{
		territoryCommentPopUPOpen(8);
	}

	public void DublinIrelandCommentClick()
	{
		territoryCommentPopUPOpen(9);
	}

	public void BronxNewYorkCommentClick()
	{
		territoryCommentPopUPOpen(10);
	}

	public void NewDelhiIndiaCommentClick()
	{
		territoryCommentPopUPOpen(11);
	}

	public void BerlinGermanyCommentClick()
	{
		territoryCommentPopUPOpen(12);
	}

	public void BaliIndonesiaCommentClick()
	{
		territoryCommentPopUPOpen(13);
	}

	public void ChristianiaDenmarkCommentClick()
	{
		territoryCommentPopUPOpen(14);
	}

	public void TarijaBoliviaCommentClick()
	{
		territoryCommentPopUPOpen(15);
	}

	public void HelsinkiFinlandCommentClick()
	{
		territoryCommentPopUPOpen(16);
	}

	public void DhakaBangladeshCommentClick()
	{
		territoryCommentPopUPOpen(17);
	}

	public void RomeItalyCommentClick()
	{
		territoryCommentPopUPOpen(18);
	}

	public void TijuanaMexicoCommentClick()
	{
		territoryCommentPopUPOpen(19);
	}

	public void KathmanduNepalCommentClick()
	{
		territoryCommentPopUPOpen(20);
	}

	public void KarachiPakistanCommentClick()
	{
		territoryCommentPopUPOpen(21);
	}

	public void GranadaSpainCommentClick()
	{
		territoryCommentPopUPOpen(22);
	}

	public void PhuketThailandCommentClick()
	{
		territoryCommentPopUPOpen(23);
	}

	public void CairoEgyptCommentClick()
	{
		territoryCommentPopUPOpen(24);
	}

	public void CavitePhillipinesCommentClick()
	{
		territoryCommentPopUPOpen(25);
	}

	public void CaracasVenezuelaCommentClick()
	{
		territoryCommentPopUPOpen(26);
	}

	public void TunisTunisiaCommentClick()
	{
		territoryCommentPopUPOpen(27);
	}

	public void MogadishuSomaliaCommentClick()
	{
		// Index 28 is the last city, so commentCities needs at least 29 entries for this call to
		// stay in range.
		territoryCommentPopUPOpen(28);
	}

	/// <summary>
	/// Opens the city's comment view. With no comment to like, the empty view shows. Otherwise one
	/// comment a like left, up to the 20 tabs: an empty slot gets a name and a text drawn from
	/// commentPlayerNames and commentPlayerDescEnglish (ordered from worst to best, so the text's
	/// place gives its 1 to 5 stars), saved under the keys the like handlers clear; then the city
	/// is marked open for them and its tabs are shown packed.
	/// </summary>
	void territoryCommentPopUPOpen(int city)
	{
		// The city index picks the key prefix. Every key below is that prefix followed by a field
		// name and, for slot fields, the slot number, as in prefix + "SaveName" + 3.
		string key = commentCities[city];
		// The saved count is capped at 20 because there are 20 tabs and slots 0 to 19: a Count of
		// 35 shows 20, and a Count of 7 shows 7.
		int total = System.Math.Min(PlayerPrefs.GetInt(key + "Count"), 20);
		// PlayerPrefs.GetInt returns 0 for a missing key, so a city that was never given comments
		// takes this path. commentsBool is not set here, so the like handlers ignore clicks until
		// a view with comments is opened.
		if (total <= 0)
		{
			territoryCommentPopUPNoComment.SetActive(true);
			return;
		}
		for (int i = 0; i < total; i++)
		{
			// Only empty slots are filled. An existing name, text and star value are kept, so a
			// city's comments stay the same across openings until a like clears a slot.
			if (PlayerPrefs.GetString(key + "SaveName" + i) == string.Empty)
			{
				// The integer Random.Range excludes its upper bound, so desp runs from 0 to Length
				// minus 1 and is always a valid index.
				int desp = Random.Range(0, commentPlayerDescEnglish.Length);
				PlayerPrefs.SetString(key + "SaveName" + i, commentPlayerNames[Random.Range(0, commentPlayerNames.Length)]);
				PlayerPrefs.SetString(key + "SaveDesp" + i, commentPlayerDescEnglish[desp]);
				// Integer arithmetic maps the text's index onto 1 to 5. With 10 texts, index 0
				// gives 1 + 0 = 1, index 4 gives 1 + 20/10 = 3, and index 9 gives 1 + 45/10 = 5.
				// Since desp is below Length, desp * 5 / Length stays below 5.
				PlayerPrefs.SetInt(key + "CountStarValue" + i, 1 + desp * 5 / commentPlayerDescEnglish.Length);
			}
			// Every slot below total gets a shown tab, whether it was just filled or already
			// saved. Tabs stack 140 units apart downward from y = 0, so slot 3 sits at y = -420.
			CommentPopUpactiveTabs[i].SetActive(true);
			CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, (-140 * i), 0);
		}
		// The capped count, not the raw Count, is stored as TotalCount.
		PlayerPrefs.SetInt(key + "TotalCount", total);
		// This city's flag is what lets commentLike19Click pick the matching branch;
		// territoryCommentPopUPClose clears it.
		commentsBool[city] = true;
		territoryCommentPopUP.SetActive(true);
		// commonLikeDislike is called once the tabs, flag and popup are in place, the same call
		// each like branch makes before clearing its slot.
		commonLikeDislike();
	}

	#endregion

	#region Territoy Comment popup close
	
	/// <summary>
	/// Returns the view to a state from which any city can be opened: both popups hidden, all
	/// twenty tabs hidden, and every like marker and city flag cleared.
	/// </summary>
	public void territoryCommentPopUPClose()
	{
		territoryCommentPopUP.SetActive(false);
		territoryCommentPopUPNoComment.SetActive(false);
		
		// The bound 20 matches the tab count and slot range used by territoryCommentPopUPOpen, so
		// CommentPopUpactiveTabs must hold at least 20 entries.
		for(int i=0;i<20;i++)
		{
			PlayerPrefs.SetInt("commentClicked"+i, 0);
			CommentPopUpactiveTabs[i].SetActive(false);
		}
		
		// Thirty flags are cleared, more than the 29 city indices the buttons pass, so
		// commentsBool must have at least 30 entries.
		for(int j=0;j<30;j++)
		{
			commentsBool[j] = false;
		}
		
		// The clip offset and content position are put back to fixed values, so the next opening
		// starts from the same scroll position whatever the length of the list shown before.
		territoryScrollViewSetValuesUP.clipOffset = new Vector2(0f,-70f);
		territoryScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);
	}
	
	#endregion
	
}
