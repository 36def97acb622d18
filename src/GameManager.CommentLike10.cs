/*
 * Handles a like on comment slot 10 by walking a fixed chain of 29 cities, each paired by index
 * with an entry of commentsBool and a PlayerPrefs key prefix. The first city whose flag is true
 * and whose prefix+"Count" value is positive takes the branch. That branch sets "commentClicked10"
 * to 1 and calls commonLikeDislike. It then blanks the city's slot-10 name and description
 * strings, zeroes its slot-10 star value and calls commonCommentlike. Every branch repeats these
 * steps in this order and differs only in the key prefix.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Handles a like on comment slot 10 for the first city whose flag is set and which has a
	/// nonzero stored count. If no branch matches, no PlayerPrefs values are written and neither
	/// common step runs.
	/// </summary>
	public void commentLike10Click()
	{
		// Only the first matching branch runs, so when several flags are set the lowest index
		// wins. A city whose flag is set but whose count is zero does not stop the chain, so later
		// flagged cities are still tested. GetInt returns 0 for a key that was never written, so a
		// city with no saved count is skipped. The flags are read one index at a time, up to index
		// 28, until a branch matches. With an array of 5 entries and no match in the first five,
		// reading index 5 throws IndexOutOfRangeException.
		if (commentsBool [0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
			// The clicked flag is stored before commonLikeDislike runs, so anything that reads it
			// during that call already sees 1.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			// commonLikeDislike runs at most once per click, because only one branch of the chain
			// can be taken.
			commonLikeDislike ();
			// The slot is cleared only after commonLikeDislike returns, so that call still finds
			// the saved name, text and star value in place.
			PlayerPrefs.SetString ("MoscowRussiaSaveName10", "");
			// Like the name, the description is set to an empty string. GetString also returns an
			// empty string for a key that was never saved, so later reads cannot tell a cleared
			// slot from an unused one.
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp10", "");
			// The star value is reset to 0, not deleted, so later reads get 0 whether or not the
			// key existed before.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue10", 0);
			// Runs after the clearing, so it sees the slot's name and text as empty strings and
			// its star value as 0.
			commonCommentlike ();
		} else if (commentsBool [1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
			// This branch does the same three writes and two calls as the first branch, and only
			// the prefix changes. The prefix in each write must match the one in this branch's
			// Count check, or a different city's slot is cleared while this city is the one
			// tested.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName10", "");
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp10", "");
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue10", 0);
			// commonCommentlike is the last step of every branch, so it runs only after this
			// city's slot-10 keys hold their cleared values.
			commonCommentlike ();
		} else if (commentsBool [2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			// Example: flags 0 and 2 are set, flag 1 is false, MoscowRussiaCount is 0 and
			// LondonUnitedKingdomCount is positive. Moscow fails on its count, San Jose fails on
			// its flag, and this branch runs.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName10", "");
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp10", "");
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
			// The key "commentClicked10" carries no city name, so after any branch its value of 1
			// alone does not show which city was handled.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName10", "");
			PlayerPrefs.SetString ("HavanaCubaSaveDesp10", "");
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName10", "");
			PlayerPrefs.SetString ("AthensGreeceSaveDesp10", "");
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
			// Each branch reads its count only when its flag is true, because && stops at a false
			// flag, so an unflagged city's Count key is never read.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName10", "");
			PlayerPrefs.SetString ("TokyoJapanSaveDesp10", "");
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
			// The method reads the Count key but never writes it. A repeat click with the same
			// flags takes this same branch again unless the count or the flags change elsewhere.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName10", "");
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp10", "");
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
			// Example: flags 2 and 7 are set, LondonUnitedKingdomCount is 0 and
			// VancouverCanadaCount is 4. London fails on its count and indexes 3 to 6 fail on
			// their flags, so this branch runs and clears only Vancouver's slot-10 keys.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName10", "");
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp10", "");
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName10", "");
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp10", "");
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName10", "");
			PlayerPrefs.SetString ("DublinIrelandSaveDesp10", "");
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			// The star key is the Count key's name followed by "StarValue10", so BronxNewYorkCount
			// and BronxNewYorkCountStarValue10 are separate entries. Zeroing the star value leaves
			// the count used in the check unchanged.
			PlayerPrefs.SetString ("BronxNewYorkSaveName10", "");
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp10", "");
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName10", "");
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp10", "");
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName10", "");
			PlayerPrefs.SetString ("BerlinGermanySaveDesp10", "");
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName10", "");
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp10", "");
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName10", "");
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp10", "");
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName10", "");
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp10", "");
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue10", 0);
			// Slot 10 is written only for the chosen city, and the same keys for every other city
			// keep their saved name, text and star value.
			commonCommentlike ();
		} else if (commentsBool [16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName10", "");
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp10", "");
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName10", "");
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp10", "");
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName10", "");
			PlayerPrefs.SetString ("RomeItalySaveDesp10", "");
			PlayerPrefs.SetInt ("RomeItalyCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName10", "");
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp10", "");
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName10", "");
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp10", "");
			// A count that holds a negative number fails the > 0 test the same way 0 does, so the
			// chain moves on to index 21.
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName10", "");
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp10", "");
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
			// "commentClicked10" stays 1 after the method returns, because nothing in this method
			// sets it back to 0.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName10", "");
			PlayerPrefs.SetString ("GranadaSpainSaveDesp10", "");
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName10", "");
			PlayerPrefs.SetString ("PhuketThailandSaveDesp10", "");
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName10", "");
			PlayerPrefs.SetString ("CairoEgyptSaveDesp10", "");
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue10", 0);
			// Only keys ending in "10" are touched here, and no key for another comment slot is
			// written by this method.
			commonCommentlike ();
		} else if (commentsBool [25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName10", "");
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp10", "");
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName10", "");
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp10", "");
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName10", "");
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp10", "");
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue10", 0);
			commonCommentlike ();
		} else if (commentsBool [28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			// This branch runs only when every index from 0 to 27 had a false flag or a count not
			// above 0, so it has the lowest priority in the chain.
			PlayerPrefs.SetInt ("commentClicked10", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName10", "");
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp10", "");
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue10", 0);
			commonCommentlike ();
		}
	}
}
