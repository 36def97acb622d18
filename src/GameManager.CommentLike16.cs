/*
 * Handles a press on the sixteenth comment's like control by clearing the comment saved in slot 16
 * for one place. commentLike16Click walks the commentsBool flags from index 0 to 28. It picks the
 * first index whose flag is true and whose matching place count in PlayerPrefs is above zero, and
 * stops testing once one matches. For that place it sets commentClicked16, calls
 * commonLikeDislike, blanks the place's slot-16 name and description, zeroes its slot-16 star
 * value, then calls commonCommentlike. If no index qualifies, no PlayerPrefs key is written and
 * neither shared method is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each index of commentsBool is paired with one place key prefix, and every branch touches the
	/// same four keys ending in 16; only the prefix changes. commentsBool must hold at least as
	/// many entries as the highest index reached, which is 29 when nothing earlier matches, or the
	/// indexing throws.
	/// </summary>
	public void commentLike16Click()
	{
		// A true flag is not enough on its own, because PlayerPrefs.GetInt returns 0 for a missing
		// key, so a place with no stored count is skipped and the chain tests the next index. For
		// example, if commentsBool[0] is true but MoscowRussiaCount is absent, and commentsBool[1]
		// is true with SanJoseCostaRicaCount at 3, the San Jose branch runs.
		if (commentsBool [0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
			// The click flag is written before commonLikeDislike, so it is already stored when
			// that method runs.
			PlayerPrefs.SetInt ("commentClicked16", 1);
			// Called while the slot-16 name, description and star value still hold their old
			// contents, so anything it reads from those keys sees the comment being removed.
			commonLikeDislike ();
			// Overwriting with string.Empty keeps the keys present, so a later GetString call that
			// passes a default gets the empty string back rather than that default.
			PlayerPrefs.SetString ("MoscowRussiaSaveName16", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp16", string.Empty);
			// The star value is zeroed together with the emptied text. The place's count key is
			// left as it was by this method.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue16", 0);
			// Runs after the slot has been cleared, so it sees the emptied name and description
			// and the zero star value.
			commonCommentlike ();
		} else if (commentsBool [1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName16", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName16", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName16", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName16", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName16", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName16", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName16", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName16", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName16", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName16", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName16", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName16", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName16", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName16", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName16", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName16", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName16", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName16", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName16", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
			// commentClicked16 is set to 1 in every branch and never reset here, so after one
			// successful click it stays 1 across later calls.
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName16", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName16", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName16", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName16", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName16", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName16", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName16", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue16", 0);
			commonCommentlike ();
		} else if (commentsBool [27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName16", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue16", 0);
			commonCommentlike ();
		}  else if (commentsBool [28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked16", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName16", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp16", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue16", 0);
			commonCommentlike ();
		} 
	}
}
