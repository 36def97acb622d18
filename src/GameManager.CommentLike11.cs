/*
 * Handles a click on the eleventh comment's like control by clearing the comment stored in slot 11
 * for one place. The place is chosen by pairing each entry of the shared commentsBool array with a
 * matching "...Count" key in PlayerPrefs. The first pair whose flag is true and whose stored count
 * is above zero is the one acted on. That branch records the click in "commentClicked11" and
 * resets the place's slot-11 name, description and star value. It runs commonLikeDislike before
 * the reset and commonCommentlike after it, in that fixed order.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The chain is checked from index 0 to 28, and only the first branch that matches runs. A flag
    /// that is true only counts if its count key is also above zero; otherwise the check falls
    /// through to the next index. For example, suppose commentsBool[0] is true but
    /// MoscowRussiaCount is 0, and commentsBool[2] is true with LondonUnitedKingdomCount at 3. Then
    /// Moscow is skipped and the London keys are cleared, even if later flags are also true. When
    /// no pair matches, the method changes nothing and calls neither shared method. The count keys
    /// are only read here, never changed.
    /// </summary>
    public void commentLike11Click()
    {
        // Every branch does the same steps with a different key prefix, so a new place needs a new
        // commentsBool index and its own branch in this same shape. The click flag is written
        // before commonLikeDislike is called, so that method runs with "commentClicked11" already
        // set to 1. The name and description are overwritten with empty strings and the star value
        // with 0, rather than deleted, so PlayerPrefs.HasKey still reports these keys as present.
        // PlayerPrefs.Save is not called here.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("MoscowRussiaSaveName11", ""); PlayerPrefs.SetString("MoscowRussiaSaveDesp11", ""); PlayerPrefs.SetInt("MoscowRussiaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("SanJoseCostaRicaSaveName11", ""); PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp11", ""); PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("LondonUnitedKingdomSaveName11", ""); PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp11", ""); PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("HavanaCubaSaveName11", ""); PlayerPrefs.SetString("HavanaCubaSaveDesp11", ""); PlayerPrefs.SetInt("HavanaCubaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("AthensGreeceSaveName11", ""); PlayerPrefs.SetString("AthensGreeceSaveDesp11", ""); PlayerPrefs.SetInt("AthensGreeceCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("TokyoJapanSaveName11", ""); PlayerPrefs.SetString("TokyoJapanSaveDesp11", ""); PlayerPrefs.SetInt("TokyoJapanCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("SanFranciscoUSASaveName11", ""); PlayerPrefs.SetString("SanFranciscoUSASaveDesp11", ""); PlayerPrefs.SetInt("SanFranciscoUSACountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("VancouverCanadaSaveName11", ""); PlayerPrefs.SetString("VancouverCanadaSaveDesp11", ""); PlayerPrefs.SetInt("VancouverCanadaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("KingstonJamaicaSaveName11", ""); PlayerPrefs.SetString("KingstonJamaicaSaveDesp11", ""); PlayerPrefs.SetInt("KingstonJamaicaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("DublinIrelandSaveName11", ""); PlayerPrefs.SetString("DublinIrelandSaveDesp11", ""); PlayerPrefs.SetInt("DublinIrelandCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("BronxNewYorkSaveName11", ""); PlayerPrefs.SetString("BronxNewYorkSaveDesp11", ""); PlayerPrefs.SetInt("BronxNewYorkCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("NewDelhiIndiaSaveName11", ""); PlayerPrefs.SetString("NewDelhiIndiaSaveDesp11", ""); PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("BerlinGermanySaveName11", ""); PlayerPrefs.SetString("BerlinGermanySaveDesp11", ""); PlayerPrefs.SetInt("BerlinGermanyCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("BaliIndonesiaSaveName11", ""); PlayerPrefs.SetString("BaliIndonesiaSaveDesp11", ""); PlayerPrefs.SetInt("BaliIndonesiaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("ChristianiaDenmarkSaveName11", ""); PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp11", ""); PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("TarijaBoliviaSaveName11", ""); PlayerPrefs.SetString("TarijaBoliviaSaveDesp11", ""); PlayerPrefs.SetInt("TarijaBoliviaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("HelsinkiFinlandSaveName11", ""); PlayerPrefs.SetString("HelsinkiFinlandSaveDesp11", ""); PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("DhakaBangladeshSaveName11", ""); PlayerPrefs.SetString("DhakaBangladeshSaveDesp11", ""); PlayerPrefs.SetInt("DhakaBangladeshCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("RomeItalySaveName11", ""); PlayerPrefs.SetString("RomeItalySaveDesp11", ""); PlayerPrefs.SetInt("RomeItalyCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("TijuanaMexicoSaveName11", ""); PlayerPrefs.SetString("TijuanaMexicoSaveDesp11", ""); PlayerPrefs.SetInt("TijuanaMexicoCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("KathmanduNepalSaveName11", ""); PlayerPrefs.SetString("KathmanduNepalSaveDesp11", ""); PlayerPrefs.SetInt("KathmanduNepalCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("KarachiPakistanSaveName11", ""); PlayerPrefs.SetString("KarachiPakistanSaveDesp11", ""); PlayerPrefs.SetInt("KarachiPakistanCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("GranadaSpainSaveName11", ""); PlayerPrefs.SetString("GranadaSpainSaveDesp11", ""); PlayerPrefs.SetInt("GranadaSpainCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("PhuketThailandSaveName11", ""); PlayerPrefs.SetString("PhuketThailandSaveDesp11", ""); PlayerPrefs.SetInt("PhuketThailandCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("CairoEgyptSaveName11", ""); PlayerPrefs.SetString("CairoEgyptSaveDesp11", ""); PlayerPrefs.SetInt("CairoEgyptCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("CavitePhillipinesSaveName11", ""); PlayerPrefs.SetString("CavitePhillipinesSaveDesp11", ""); PlayerPrefs.SetInt("CavitePhillipinesCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("CaracasVenezuelaSaveName11", ""); PlayerPrefs.SetString("CaracasVenezuelaSaveDesp11", ""); PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("TunisTunisiaSaveName11", ""); PlayerPrefs.SetString("TunisTunisiaSaveDesp11", ""); PlayerPrefs.SetInt("TunisTunisiaCountStarValue11", 0); commonCommentlike(); }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        { PlayerPrefs.SetInt("commentClicked11", 1); commonLikeDislike(); PlayerPrefs.SetString("MogadishuSomaliaSaveName11", ""); PlayerPrefs.SetString("MogadishuSomaliaSaveDesp11", ""); PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue11", 0); commonCommentlike(); }
    }
}
