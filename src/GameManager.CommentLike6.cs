/*
 * Handles a click on the like control of the sixth comment slot for whichever location is
 * currently selected. commentLike6Click checks the commentsBool flags in index order. It acts on
 * the first location whose flag is true and whose stored count in PlayerPrefs is above zero. For
 * that location it sets the shared commentClicked6 flag, calls commonLikeDislike, clears the
 * slot-6 name, description and star value saved under that location's key prefix, then calls
 * commonCommentlike. All the state it touches lives in PlayerPrefs, apart from the commentsBool
 * array.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The branches form one if/else-if chain, so at most one location changes per click; if two
	/// flags are true, the lower index wins. When no flag is true, or each true flag's count is
	/// zero or negative, the method returns without writing to PlayerPrefs or calling either
	/// helper.
	/// </summary>
	public void commentLike6Click()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a location that never stored a count
		// fails this test and falls through to the next index. commentsBool is read one index at a
		// time: index 28 is read only when indices 0 to 27 were all false or failed their count
		// check. An array with fewer than 29 entries therefore throws IndexOutOfRangeException
		// only when the chain reaches an index it lacks.
		if (this.commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
		{
			// The flag is written before commonLikeDislike runs, so that helper can already read
			// commentClicked6 as 1.
			PlayerPrefs.SetInt("commentClicked6", 1);
			// The MoscowRussia slot-6 keys still hold their old values during this call; they are
			// cleared only after it returns.
			this.commonLikeDislike();
			// Each location keeps its slot data under keys made of its prefix plus SaveName6,
			// SaveDesp6 and CountStarValue6. Clearing writes an empty string or 0 instead of
			// deleting the key, so PlayerPrefs.HasKey still reports these keys as present.
			PlayerPrefs.SetString("MoscowRussiaSaveName6", string.Empty);
			PlayerPrefs.SetString("MoscowRussiaSaveDesp6", string.Empty);
			// The location's Count key is only read here and never lowered, so the same branch
			// stays eligible on later clicks as long as that count stays above zero.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue6", 0);
			// commonCommentlike runs last, after the slot has been emptied, so it reads the
			// cleared name, the cleared description and a star value of zero.
			this.commonCommentlike();
		}
		else if (this.commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
		{
			// Index 1 pairs with the SanJoseCostaRica prefix, and every later branch repeats the
			// same five steps with its own prefix. The pairing of flag index and key prefix comes
			// only from the order of these branches, so reordering them changes which location a
			// given flag clears.
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("SanJoseCostaRicaSaveName6", string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("LondonUnitedKingdomSaveName6", string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("HavanaCubaSaveName6", string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("AthensGreeceSaveName6", string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("TokyoJapanSaveName6", string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("SanFranciscoUSASaveName6", string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp6", string.Empty);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("VancouverCanadaSaveName6", string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("KingstonJamaicaSaveName6", string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("DublinIrelandSaveName6", string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
		{
			// Worked case: with commentsBool[10] true, flags 0 to 9 false and BronxNewYorkCount at
			// 3, this branch runs. It clears the Bronx slot-6 name, description and stars and
			// leaves BronxNewYorkCount at 3.
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("BronxNewYorkSaveName6", string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("NewDelhiIndiaSaveName6", string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("BerlinGermanySaveName6", string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveDesp6", string.Empty);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
		{
			// If BaliIndonesiaCount is 0 while commentsBool[13] is true, this branch is skipped
			// and the chain goes on to index 14, so a later flag can still trigger a clear.
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("BaliIndonesiaSaveName6", string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("ChristianiaDenmarkSaveName6", string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("TarijaBoliviaSaveName6", string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("HelsinkiFinlandSaveName6", string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("DhakaBangladeshSaveName6", string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("RomeItalySaveName6", string.Empty);
			PlayerPrefs.SetString("RomeItalySaveDesp6", string.Empty);
			PlayerPrefs.SetInt("RomeItalyCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("TijuanaMexicoSaveName6", string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("KathmanduNepalSaveName6", string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("KarachiPakistanSaveName6", string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("GranadaSpainSaveName6", string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("PhuketThailandSaveName6", string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("CairoEgyptSaveName6", string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
		{
			// These keys use the prefix spelled CavitePhillipines. PlayerPrefs matches keys as
			// exact, case-sensitive strings, so any code that reads this slot must use the same
			// spelling.
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("CavitePhillipinesSaveName6", string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("CaracasVenezuelaSaveName6", string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
		{
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("TunisTunisiaSaveName6", string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue6", 0);
			this.commonCommentlike();
		}
		else if (this.commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
		{
			// Index 28 is the last branch. If it fails too, the click has no effect at all.
			PlayerPrefs.SetInt("commentClicked6", 1);
			this.commonLikeDislike();
			PlayerPrefs.SetString("MogadishuSomaliaSaveName6", string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp6", string.Empty);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue6", 0);
			this.commonCommentlike();
		}
	}
}
