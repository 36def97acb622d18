/*
 * Clears the fifth saved comment slot for one city when its comment button is clicked. The method
 * walks a fixed chain of 29 city checks in order. Each check pairs an entry of commentsBool with
 * that city's saved "Count" preference. The first city whose flag is true and whose count is above
 * zero gets one shared routine: mark the click, call commonLikeDislike, blank the slot's saved
 * name, description and star value, then call commonCommentlike. If no city qualifies, nothing is
 * written and neither shared method runs.
 */
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles a click on the fifth comment's like control. Every branch is an else-if, so at most
	/// one city is handled per call, even when several flags are true. The branches differ only in
	/// the city prefix of the PlayerPrefs keys.
	/// </summary>
	public void commentLike5Click ()
	{

		// PlayerPrefs.GetInt returns 0 for a missing key, so a city that never stored a count is
		// skipped like one whose count is zero. The && stops before GetInt when the flag is false.
		if (commentsBool [0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {

			// The same "commentClicked5" key is set to 1 whichever city matches, so it records
			// only that slot 5 was clicked, not for which city.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			// commonLikeDislike runs before the slot is blanked, so any read it makes of this
			// city's slot-5 keys still sees the old name, description and stars.
			commonLikeDislike ();
			// Writing an empty string leaves the key present, so PlayerPrefs.HasKey still reports
			// it after this call.
			PlayerPrefs.SetString ("MoscowRussiaSaveName5", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp5", string.Empty);
			// A star value of 0 is stored rather than deleting the key, so a later GetInt on it
			// reads 0 either way.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue5", 0);
			// commonCommentlike runs last, after the three slot values are blank, so it sees the
			// cleared slot.
			commonCommentlike ();
		} else if (commentsBool [1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
			// Index 1 is reached only when index 0 was false or the first city's count was not
			// above zero.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName5", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			// Worked case: commentsBool[0] is true but "MoscowRussiaCount" is 0, commentsBool[1]
			// is false, and commentsBool[2] is true with "LondonUnitedKingdomCount" 3. The first
			// check fails on its count, the second fails on its flag, and this branch clears the
			// London slot-5 keys.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName5", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName5", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName5", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
			// Each city uses a prefix followed by "SaveName5", "SaveDesp5" and "CountStarValue5".
			// The trailing 5 ties these keys to this handler's slot.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName5", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName5", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName5", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName5", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
			// The count for the matched city is only read, never changed here, so a second click
			// on the same city will match this branch again.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName5", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName5", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName5", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName5", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
			// commentsBool is indexed in order until a branch matches. Reaching the last branch
			// therefore needs at least 29 entries, or the index throws.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName5", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName5", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName5", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName5", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
			// The flag index and the key prefix must stay paired. Moving one branch's index
			// without its keys would clear a different city's slot.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName5", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName5", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName5", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName5", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
			// The calls in a branch go straight to PlayerPrefs. Nothing here calls
			// PlayerPrefs.Save, so the writes are flushed to disk only when Save is called
			// elsewhere or the application quits.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName5", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName5", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName5", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName5", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
			// The key prefix "CavitePhillipines" must match, letter for letter, the keys written
			// for this city elsewhere, because PlayerPrefs keys are compared exactly.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName5", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName5", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName5", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue5", 0);
			commonCommentlike ();
		} else if (commentsBool [28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			// Last branch, index 28. If its flag is false or its count is not above zero, the
			// method returns with no writes and no shared calls.
			PlayerPrefs.SetInt ("commentClicked5", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName5", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp5", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue5", 0);
			// As in every branch, commonCommentlike runs only after the slot is cleared, keeping
			// the same order for all 29 cities.
			commonCommentlike ();
		}

	}
}
