/*
 * Clears the third saved comment of one location and hands control to two shared helpers in
 * GameManager. The method walks commentsBool from index 0 to 28, pairing each index with one
 * location's PlayerPrefs key prefix. It acts on the first index that is true and whose location
 * Count key holds a value above 0. For that location it sets commentClicked3 and calls
 * commonLikeDislike. It then empties slot 3's name and description, zeroes its star value and
 * calls commonCommentlike. State passes to the rest of the class through commentsBool and the
 * PlayerPrefs keys written here.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour{
/// <summary>
/// At most one branch runs, because the else-if chain stops at the first match. If several
/// commentsBool entries are true, the lowest index wins: with entries 2 and 5 both true and
/// LondonUnitedKingdomCount at 3, only London's slot 3 is cleared. If no branch matches, no key is
/// written and neither helper is called. commentsBool must hold an entry for every index the chain
/// reaches before it finds a match, up to index 28.
/// </summary>
public void commentLike3Click()
    {

        // Index 0 pairs with the MoscowRussia prefix. PlayerPrefs.GetInt returns 0 for a key that
        // was never set, so a location with no stored Count is skipped just like one holding 0 or
        // a negative value, and the chain moves on to index 1.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The flag is written before either helper runs, so both helpers can already read
            // commentClicked3 as 1. Every branch writes this same key, so it does not record which
            // location was hit.
            PlayerPrefs.SetInt("commentClicked3", 1);
            // Called while slot 3's name, description and star value are still stored, so anything
            // it reads from them sees the comment before it is cleared.
            commonLikeDislike();
            // Both strings are set to empty rather than removed with DeleteKey. The keys therefore
            // stay present, and a later GetString with a default argument returns the empty string
            // instead of that default.
            PlayerPrefs.SetString("MoscowRussiaSaveName3", string.Empty); PlayerPrefs.SetString("MoscowRussiaSaveDesp3", string.Empty);
            // Resets slot 3's star rating to 0. The location's Count key is only read above and
            // never changed, so after this branch Count still holds its earlier value.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue3", 0);
            // Runs after the slot has been emptied, so it sees the cleared values. Swapping it
            // with the commonLikeDislike call would change which data each helper finds.
            commonCommentlike();

        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Index 1 repeats the same five steps with the SanJoseCostaRica prefix. Branches
            // differ only in index and prefix. Adding a location therefore needs a commentsBool
            // entry and a block whose prefix is spelled the same in all four keys: Count,
            // SaveName3, SaveDesp3 and CountStarValue3.
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName3", string.Empty); PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName3", string.Empty); PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName3", string.Empty); PlayerPrefs.SetString("HavanaCubaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName3", string.Empty); PlayerPrefs.SetString("AthensGreeceSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName3", string.Empty); PlayerPrefs.SetString("TokyoJapanSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName3", string.Empty); PlayerPrefs.SetString("SanFranciscoUSASaveDesp3", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName3", string.Empty); PlayerPrefs.SetString("VancouverCanadaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName3", string.Empty); PlayerPrefs.SetString("KingstonJamaicaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            // Each key joins the location prefix to a fixed suffix; for example, DublinIreland
            // plus SaveName3 gives DublinIrelandSaveName3. The trailing 3 ties every key in this
            // file to the third comment slot.
            PlayerPrefs.SetString("DublinIrelandSaveName3", string.Empty); PlayerPrefs.SetString("DublinIrelandSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName3", string.Empty); PlayerPrefs.SetString("BronxNewYorkSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName3", string.Empty); PlayerPrefs.SetString("NewDelhiIndiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName3", string.Empty); PlayerPrefs.SetString("BerlinGermanySaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName3", string.Empty); PlayerPrefs.SetString("BaliIndonesiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName3", string.Empty); PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            // Clearing TarijaBolivia's slot 3 leaves slot 3 of every other prefix as stored, since
            // each branch touches only its own keys.
            PlayerPrefs.SetString("TarijaBoliviaSaveName3", string.Empty); PlayerPrefs.SetString("TarijaBoliviaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName3", string.Empty); PlayerPrefs.SetString("HelsinkiFinlandSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName3", string.Empty); PlayerPrefs.SetString("DhakaBangladeshSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName3", string.Empty); PlayerPrefs.SetString("RomeItalySaveDesp3", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName3", string.Empty); PlayerPrefs.SetString("TijuanaMexicoSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName3", string.Empty); PlayerPrefs.SetString("KathmanduNepalSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue3", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName3", string.Empty); PlayerPrefs.SetString("KarachiPakistanSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName3", string.Empty); PlayerPrefs.SetString("GranadaSpainSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName3", string.Empty); PlayerPrefs.SetString("PhuketThailandSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName3", string.Empty); PlayerPrefs.SetString("CairoEgyptSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            // These key strings must match, character for character, the ones used wherever this
            // location's slot 3 is written. PlayerPrefs treats any differing string as a separate
            // key.
            PlayerPrefs.SetString("CavitePhillipinesSaveName3", string.Empty); PlayerPrefs.SetString("CavitePhillipinesSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName3", string.Empty); PlayerPrefs.SetString("CaracasVenezuelaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName3", string.Empty); PlayerPrefs.SetString("TunisTunisiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            // Index 28 is the last one checked, so the chain covers 29 locations. A true entry at
            // a higher index of commentsBool is never looked at by this method.
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName3", string.Empty); PlayerPrefs.SetString("MogadishuSomaliaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue3", 0);
            // This helper call is the method's last effect. When no branch matches, control
            // reaches the end without any write.
            commonCommentlike();

        }
    }
}
