/*
 * Handles a click on the seventeenth comment slot's like control by finding which location is
 * active and wiping that location's stored entry in slot 17. commentLike17Click checks the
 * commentsBool flags in order from index 0 to 28, each paired with a location's count key in
 * PlayerPrefs. The first pair whose flag is true and whose count is above zero picks the branch.
 * That branch marks the click and calls commonLikeDislike, then blanks the slot's name and
 * description, zeroes its star value and calls commonCommentlike. All state passes through
 * PlayerPrefs keys and the shared commentsBool array, and the location count itself is only read.
 */
using RestKit;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Security.Authentication;
using UnityEngine.Advertisements;
using SimpleJSON;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The tests form one else-if chain, so at most one location is cleared per click, and index
	/// order sets precedence. For example, if commentsBool[0] and commentsBool[3] are both true but
	/// MoscowRussiaCount is 0, the Moscow test fails and control goes on to the Havana test. If no
	/// flag is true, or every flagged location's count is 0 or missing (GetInt then returns 0),
	/// nothing is written and neither helper runs. When the early tests fail, indexes up to 28 are
	/// read, so commentsBool needs at least 29 entries.
	/// </summary>
	public void commentLike17Click()
	{
		// The count guard keeps a branch from running for a location whose count key is 0,
		// negative or absent, even when that location's flag is set.
		if (commentsBool [0] == true && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {

			// The commentClicked17 key has no location in its name, so every branch writes the
			// same flag, and a later reader cannot tell from it which location was cleared.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			// commonLikeDislike runs before the three slot keys below are overwritten, so any
			// PlayerPrefs reads it makes still find the old name, description and star value.
			// Moving the call after the clearing would change what it sees.
			commonLikeDislike ();

			// Each slot key is the location prefix, then SaveName, SaveDesp or CountStarValue,
			// then the slot number 17, so Moscow's description lives under MoscowRussiaSaveDesp17.
			// Empty strings are written instead of deleting the keys, so PlayerPrefs.HasKey still
			// reports them as present.
			PlayerPrefs.SetString ("MoscowRussiaSaveName17", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp17", string.Empty);
			// The star value is reset to 0 along with the text, which keeps all three slot keys
			// consistent. Clearing only the strings would leave the old rating attached to an
			// empty entry.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue17", 0);

			// commonCommentlike is called last, after the slot is cleared, so any reads it makes
			// observe the blanked values. PlayerPrefs.Save is not called in this method.
			commonCommentlike ();

		} else if (commentsBool [1] == true && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {

			// This runs the same sequence as the first branch and is reached only when
			// commentsBool[0] is false or MoscowRussiaCount is not above 0.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName17", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [2] == true && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName17", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [3] == true && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("HavanaCubaSaveName17", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [4] == true && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("AthensGreeceSaveName17", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [5] == true && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {

			// Each branch differs only in its key prefix. Changing the per-slot steps means
			// editing all 29 copies the same way, or one location will behave differently from the
			// rest.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("TokyoJapanSaveName17", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [6] == true && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("SanFranciscoUSASaveName17", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [7] == true && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("VancouverCanadaSaveName17", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [8] == true && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("KingstonJamaicaSaveName17", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [9] == true && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {

			// This branch is reached only when every flag from index 0 to 8 was false or was
			// paired with a count not above zero.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("DublinIrelandSaveName17", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [10] == true && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("BronxNewYorkSaveName17", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [11] == true && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("NewDelhiIndiaSaveName17", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [12] == true && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("BerlinGermanySaveName17", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [13] == true && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {

			// PlayerPrefs keys are case-sensitive, so each prefix here must match exactly the key
			// names used wherever this slot is written. Otherwise the branch clears keys that
			// nothing reads and leaves the real entry intact.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("BaliIndonesiaSaveName17", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [14] == true && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName17", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [15] == true && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("TarijaBoliviaSaveName17", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [16] == true && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("HelsinkiFinlandSaveName17", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [17] == true && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {

			// For example, index 17 pairs with DhakaBangladeshCount. A true commentsBool[17] with
			// a count of 5, and no earlier match, clears DhakaBangladeshSaveName17,
			// DhakaBangladeshSaveDesp17 and DhakaBangladeshCountStarValue17. Keys with other slot
			// numbers are left untouched.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("DhakaBangladeshSaveName17", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [18] == true && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("RomeItalySaveName17", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [19] == true && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("TijuanaMexicoSaveName17", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [20] == true && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("KathmanduNepalSaveName17", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [21] == true && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {

			// Setting the shared click flag before the helper call matters here as in every
			// branch, because commonLikeDislike runs with commentClicked17 already at 1.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("KarachiPakistanSaveName17", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [22] == true && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("GranadaSpainSaveName17", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [23] == true && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("PhuketThailandSaveName17", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [24] == true && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("CairoEgyptSaveName17", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [25] == true && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {

			// The flag index and the location prefix are tied only by their position in this
			// chain. Reordering locations elsewhere without matching these indexes would clear the
			// wrong location's slot.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("CavitePhillipinesSaveName17", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [26] == true && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("CaracasVenezuelaSaveName17", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [27] == true && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {

			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("TunisTunisiaSaveName17", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue17", 0);

			commonCommentlike ();

		} else if (commentsBool [28] == true && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {

			// Index 28 is the last flag tested. If this branch also fails, the method returns
			// without writing any key.
			PlayerPrefs.SetInt ("commentClicked17", 1);
			commonLikeDislike ();

			PlayerPrefs.SetString ("MogadishuSomaliaSaveName17", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp17", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue17", 0);

			// As in the other branches, the location's count key is not changed, so later clicks
			// on other slots still pass the count guard for this location.
			commonCommentlike ();

		}
	}

}
