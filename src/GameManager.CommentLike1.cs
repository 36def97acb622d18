/*
 * Handles a click on the first comment's like control by finding the active place and clearing
 * that place's first saved comment from PlayerPrefs. `commentLike1Click` walks the `commentsBool`
 * flags in index order and picks the first index whose flag is true and whose stored count is
 * above zero. For that place it sets the shared `commentClicked1` flag and calls
 * `commonLikeDislike`. It then clears slot one's name, description and star value, and finally
 * calls `commonCommentlike`. Only one place is handled per click, and nothing is written when no
 * index qualifies.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Indexes 0 through 28 of `commentsBool` each pair with one place prefix, and the else-if
    /// chain stops at the first match. If both index 2 and index 5 are true with positive counts,
    /// only the London keys are cleared. An index whose flag is true but whose count is zero does
    /// not stop the search, so a later true index can still be chosen.
    /// </summary>
    public void commentLike1Click() {
        // `PlayerPrefs.GetInt` returns 0 for a missing key, so a place with no stored count fails
        // the `> 0` test. For example, with `commentsBool[0]` true and `MoscowRussiaCount` at 3,
        // this branch runs. With that count at 0 or never written, control moves on to index 1.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0) {
            // Every branch writes the same value to this one shared key, so it records that a like
            // happened on comment one, not which place it belonged to.
            PlayerPrefs.SetInt("commentClicked1", 1);
            // Called before the slot-one keys are cleared, so anything it reads from them still
            // holds the stored comment.
            commonLikeDislike();
            // Keys are built as place prefix plus `SaveName1`, `SaveDesp1` or `CountStarValue1`.
            // The trailing 1 ties them to comment slot one. The prefix must match the exact string
            // used wherever these keys are written.
            PlayerPrefs.SetString("MoscowRussiaSaveName1", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp1", string.Empty);
            // Resetting the star value to zero, together with the empty strings above, leaves slot
            // one looking unused to any code that reads these keys.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue1", 0);
            // Runs after the slot-one keys are emptied, so it sees the cleared state rather than
            // the old comment.
            commonCommentlike();
        }

        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0) {
            // Same steps as the first branch, keyed by the `SanJoseCostaRica` prefix. This branch
            // is reached only when index 0 did not qualify.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName1", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue1", 0);
            // The count key checked in the condition is read but never changed here. A later click
            // with the same flag still passes the count test and clears slot one again.
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0) {
            // Reached only after indexes 0 and 1 both failed, either through a false flag or a
            // count of zero.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName1", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName1", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName1", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName1", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0) {
            // Each branch sets `commentClicked1` before calling `commonLikeDislike`, so that
            // method runs with the flag already at 1.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName1", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp1", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName1", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName1", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName1", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0) {
            // As elsewhere, the prefix must match the exact spelling of the stored keys. Otherwise
            // `GetInt` returns 0 and the branch is skipped even when its flag is true.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName1", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName1", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName1", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName1", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName1", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0) {
            // The order of steps is the same in every branch: flag, `commonLikeDislike`, three
            // clears, then `commonCommentlike`. Changing it in one branch would make that place
            // behave differently from the rest.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName1", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName1", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName1", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName1", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp1", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName1", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0) {
            // Reaching index 20 means 20 earlier flag or count tests failed, so a place late in
            // the chain is handled only when no earlier index qualifies.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName1", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName1", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName1", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName1", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName1", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0) {
            // The condition reads `CavitePhillipinesCount` and the body writes the matching
            // `CavitePhillipines` slot-one keys. The two must share one spelling so the count test
            // and the cleared keys refer to the same place.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName1", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName1", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0) {
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName1", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue1", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0) {
            // Index 28 is the last one tested. If its flag is false or `MogadishuSomaliaCount` is
            // not positive, the method returns without writing any key, including
            // `commentClicked1`.
            PlayerPrefs.SetInt("commentClicked1", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName1", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue1", 0);
            // `commonCommentlike` is the final step of every branch, so nothing in this method
            // runs after it.
            commonCommentlike();
        }
    }
}
