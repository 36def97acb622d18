/*
 * Handles a press on the like control for the second saved comment of whichever location is
 * active. The handler scans the commentsBool flags in a fixed index order. It acts on the first
 * location whose flag is true and whose saved count is above zero. For that location it marks slot
 * 2 as clicked in PlayerPrefs, calls commonLikeDislike, blanks the slot-2 name, description and
 * star value, then calls commonCommentlike. All state passes through the shared commentsBool array
 * and through PlayerPrefs keys built from a location prefix plus a fixed suffix.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.UnityAds;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using System.Security.Cryptography;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// At most one branch runs: the else-if chain stops at the first index whose flag is true and
    /// whose count key is positive. If no index qualifies, nothing is written and neither helper is
    /// called. commentsBool is read at indices 0 through 28 in order, so it must hold at least as
    /// many entries as the highest index the scan reaches. A shorter array throws
    /// IndexOutOfRangeException once the scan passes its end.
    /// </summary>
    public void commentLike2Click()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so a location with no
        // saved count fails the > 0 test. A true flag with a zero count does not end the scan.
        // Evaluation falls through to the next index, so a later location whose flag is also true
        // can be handled instead.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The slot-2 click marker is written before either helper runs, so both
            // commonLikeDislike and commonCommentlike read it as 1 from PlayerPrefs.
            PlayerPrefs.SetInt("commentClicked2", 1);
            // This call runs while the slot-2 name, description and star value are still stored,
            // because those keys are cleared only afterwards. Moving it below the clearing changes
            // what it can read from PlayerPrefs.
            commonLikeDislike();
            // Slot-2 keys follow the pattern prefix + SaveName2, prefix + SaveDesp2 and prefix +
            // CountStarValue2, and the prefix here is MoscowRussia. Writing an empty string and
            // zero keeps the keys present rather than deleting them, so PlayerPrefs.HasKey still
            // reports them afterwards.
            PlayerPrefs.SetString("MoscowRussiaSaveName2", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue2", 0);
            // This call runs after the slot-2 values are blanked, so any PlayerPrefs read it makes
            // for this location's slot 2 sees empty strings and a zero star value.
            commonCommentlike();
        }else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Index 1 maps to the SanJoseCostaRica prefix. Each later branch repeats the same four
            // writes and two calls with its own prefix, so any change to the slot-2 reset has to
            // be made in every branch to keep the locations consistent.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName2", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Example: commentsBool starts {true, false, true}, MoscowRussiaCount is 0 and
            // LondonUnitedKingdomCount is 2. Index 0 fails on the count and index 1 fails on the
            // flag, so this branch runs and blanks the LondonUnitedKingdom slot-2 keys.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName2", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName2", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName2", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // Example: with only commentsBool[5] true and TokyoJapanCount 3, indices 0 to 4 fail
            // on their flags and this branch blanks the TokyoJapan slot-2 keys. A TokyoJapanCount
            // of 0 would instead let the scan continue to index 6 and beyond.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName2", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName2", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp2", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            // No branch changes the location's count key. After this branch, VancouverCanadaCount
            // is still positive, so a second press with the same flag re-enters this branch and
            // rewrites the already blank values.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName2", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName2", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName2", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName2", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            // The prefix must match the one used wherever these keys are written, character for
            // character, because PlayerPrefs keys are compared as exact strings. A mismatch leaves
            // the read count at 0 and the branch skipped.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName2", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName2", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp2", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName2", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName2", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName2", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName2", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName2", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Two locations with true flags and positive counts are not both handled on one press.
            // If indices 18 and 19 both qualify, only the RomeItaly slot-2 keys are blanked and
            // TijuanaMexico is left as it was.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName2", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp2", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName2", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName2", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName2", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName2", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName2", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName2", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // The prefix is spelled CavitePhillipines here. The count key and the three slot-2
            // keys all use that same spelling, so they stay in step with one another within this
            // branch.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName2", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName2", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName2", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue2", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            // Index 28 is the last one checked. If no branch above matched, the method returns
            // without setting commentClicked2 or touching any location's slot-2 keys.
            PlayerPrefs.SetInt("commentClicked2", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName2", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp2", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue2", 0);
            commonCommentlike();
        }
    }
}
