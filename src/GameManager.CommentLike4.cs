/*
 * Handles a click on the like control of the fourth comment slot by choosing one location and
 * clearing that location's fourth saved comment. The method tests 29 locations in a fixed order,
 * each paired with one index of commentsBool and with PlayerPrefs keys built from a location
 * prefix plus suffixes such as Count, SaveName4, SaveDesp4 and CountStarValue4. The first location
 * whose flag is true and whose saved count is above zero gets its slot-4 entry wiped. The
 * commentClicked4 flag is written before commonLikeDislike is called, and commonCommentlike is
 * called last. If no location qualifies, nothing is written and neither helper runs.
 */
using UnityEngine;

using UnityEngine.Advertisements;



public partial class GameManager : MonoBehaviour
{


	/// <summary>
	/// Because the branches form one else-if chain, at most one location is processed per click,
	/// and the lowest index wins when several flags are true. commentsBool needs an element for
	/// every index the chain reaches: up to 28 when no earlier test succeeds. A shorter array makes
	/// the next test throw IndexOutOfRangeException.
	/// </summary>
	public void commentLike4Click()
	{
		// The && short-circuits, so the count key is read only when the flag is set.
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a location with no
		// stored count fails the test. For example, with commentsBool[0] false, commentsBool[1]
		// true and SanJoseCostaRicaCount equal to 3, the second branch runs.
		if (commentsBool [0] == true && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {

			// The key is set to 1 before commonLikeDislike is called, so it already holds 1 during
			// that call. Each branch writes this same key regardless of location, which means it
			// records the slot rather than the location.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			// Name and description are cleared with empty strings rather than deleted. A later
			// GetString on these keys therefore returns an empty string instead of whatever
			// default the caller passes.
			PlayerPrefs.SetString ("MoscowRussiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp4", string.Empty);
			// The star value for slot 4 is reset to 0. This method never changes the location's
			// Count key, so the count that let this branch run is still above zero afterwards.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue4", 0);
			// commonCommentlike is called after all three slot-4 keys are cleared, so during that
			// call they already hold their emptied values.
			commonCommentlike ();
		} else if (commentsBool [1] == true && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {

			// Index 1 follows the same four steps as index 0, with only the key prefix changed.
			// Every later branch repeats this pattern with its own index and prefix.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName4", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue4", 0);
			commonCommentlike ();

		} else if (commentsBool [2] == true && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {

			// PlayerPrefs keys are case-sensitive strings. Each prefix here must match, character
			// for character, the keys written wherever these comments are saved.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName4", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue4", 0);
			commonCommentlike ();

		} else if (commentsBool [3] == true && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName4", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [4] == true && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName4", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [5] == true && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName4", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [6] == true && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName4", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [7] == true && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName4", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [8] == true && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName4", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [9] == true && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {

			// Index 9 is reached only when indices 0 through 8 all failed, either because their
			// flags were false or because their counts were zero or missing.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName4", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [10] == true && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName4", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [11] == true && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [12] == true && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName4", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [13] == true && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {

			// Index 13 still writes commentClicked4 and still calls both helpers in the same order
			// as the other branches. A change to one branch has to be repeated in every other
			// branch to keep the behaviour uniform.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [14] == true && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName4", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [15] == true && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName4", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [16] == true && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName4", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [17] == true && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName4", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [18] == true && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName4", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [19] == true && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName4", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [20] == true && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName4", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [21] == true && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName4", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [22] == true && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName4", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [23] == true && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName4", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [24] == true && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName4", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [25] == true && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {

			// The prefix at index 25 is used exactly as spelled here for all four keys, so it must
			// match the keys stored under that name.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName4", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [26] == true && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName4", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [27] == true && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool [28] == true && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {

			// This is the last location tested. If its flag is false or its count is not above
			// zero, the method returns without writing any key or calling either helper.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName4", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue4", 0);
			commonCommentlike ();
		}

	}
		


}
