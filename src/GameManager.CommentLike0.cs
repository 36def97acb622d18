/*
 * Handles a like on the first comment slot for whichever of 29 places is currently selected. It
 * walks an else-if chain over `commentsBool` indices 0 to 28, each paired with one place's `Count`
 * key in PlayerPrefs. The first index whose flag is true and whose stored count is above zero runs
 * its branch, and no other branch runs. Each branch sets `commentClicked0`, calls
 * `commonLikeDislike`, blanks that place's slot-0 name, description and star value, and then calls
 * `commonCommentlike`.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Public, takes no arguments and returns nothing, so its only effects are the PlayerPrefs
	/// writes and the two shared helper calls. If no index qualifies, the method returns without
	/// writing anything.
	/// </summary>
	public void commentLike0Click()
	{
		// Branch order sets priority: when several `commentsBool` flags are true, the lowest index
		// with a positive count wins. For example, with flags 0 and 2 both true and
		// `MoscowRussiaCount` at 0, index 0 fails, index 1 is checked next, and index 2 runs if
		// `LondonUnitedKingdomCount` is, say, 3. `PlayerPrefs.GetInt` returns 0 for a missing key,
		// so a place whose count was never saved is skipped. Negative counts are skipped too.
		if (this.commentsBool [0] == true && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
			// Set before `commonLikeDislike` runs, so any read of this key inside that call
			// already sees 1. Every branch writes this same key regardless of place.
			PlayerPrefs.SetInt ("commentClicked0", 1);
			// Called after the flag is written and before the slot data is cleared. Any values
			// this helper reads from the place's slot-0 keys are still the pre-clear ones at this
			// point.
			commonLikeDislike ();
			// Clears slot 0 by writing empty strings rather than deleting the keys, so later
			// `GetString` calls return "" instead of their default. The key is the place name plus
			// `SaveName0`, and it must match the stored spelling exactly, because PlayerPrefs keys
			// are compared as exact strings.
			PlayerPrefs.SetString ("MoscowRussiaSaveName0","");
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp0","");
			// The star value is reset to 0, the same value `GetInt` would return for a missing
			// key. The place's `Count` key is not changed here.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue0",0);
			// Runs last, after the slot fields are blanked, so it sees the cleared name,
			// description and star value if it reads them.
			commonCommentlike ();
		} else if (this.commentsBool [1] == true && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName0","");
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp0","");
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [2] == true && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName0","");
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp0","");
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [3] == true && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName0","");
			PlayerPrefs.SetString ("HavanaCubaSaveDesp0","");
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [4] == true && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName0","");
			PlayerPrefs.SetString ("AthensGreeceSaveDesp0","");
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [5] == true && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName0","");
			PlayerPrefs.SetString ("TokyoJapanSaveDesp0","");
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [6] == true && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName0","");
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp0","");
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [7] == true && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName0","");
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp0","");
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [8] == true && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName0","");
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp0","");
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue0",0);
			commonCommentlike ();
		}else if (this.commentsBool [9] == true && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName0","");
			PlayerPrefs.SetString ("DublinIrelandSaveDesp0","");
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [10] == true && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName0","");
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp0","");
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [11] == true && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName0","");
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp0","");
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [12] == true && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName0","");
			PlayerPrefs.SetString ("BerlinGermanySaveDesp0","");
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [13] == true && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName0","");
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp0","");
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue0",0);
			commonCommentlike ();
		}else if (this.commentsBool [14] == true && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName0","");
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp0","");
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue0",0);
			commonCommentlike ();
		}else if (this.commentsBool [15] == true && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName0","");
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp0","");
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [16] == true && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName0","");
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp0","");
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [17] == true && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName0","");
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp0","");
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [18] == true && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName0","");
			PlayerPrefs.SetString ("RomeItalySaveDesp0","");
			PlayerPrefs.SetInt ("RomeItalyCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [19] == true && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName0","");
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp0","");
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue0",0);
			commonCommentlike ();
		}else if (this.commentsBool [20] == true && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName0","");
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp0","");
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [21] == true && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName0","");
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp0","");
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [22] == true && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName0","");
			PlayerPrefs.SetString ("GranadaSpainSaveDesp0","");
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [23] == true && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName0","");
			PlayerPrefs.SetString ("PhuketThailandSaveDesp0","");
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [24] == true && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName0","");
			PlayerPrefs.SetString ("CairoEgyptSaveDesp0","");
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue0",0);
			commonCommentlike ();
		}else if (this.commentsBool [25] == true && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName0","");
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp0","");
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [26] == true && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName0","");
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp0","");
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [27] == true && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName0","");
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp0","");
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue0",0);
			commonCommentlike ();
		} else if (this.commentsBool [28] == true && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked0", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName0","");
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp0","");
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue0",0);
			// After this call the method ends, and no further branches are evaluated once any
			// branch has run.
			commonCommentlike ();
		}
	}
}
