/*
 * Responds to commentLike12Click by acting on one city's data for slot 12, chosen through the
 * commentsBool flags. The flags are tested in a fixed order from index 0 to 28, and the method
 * acts on the first city whose flag is true and whose stored count in PlayerPrefs is above zero.
 * For that city it sets commentClicked12 to 1 and calls commonLikeDislike. It then empties the
 * slot-12 name and description strings, sets the slot-12 star value to 0, and calls
 * commonCommentlike. The commentsBool array and both common methods belong to this partial
 * GameManager class, and all saved data goes through PlayerPrefs keys made of a city prefix plus a
 * slot suffix.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// At most one branch runs per call, because the branches form a single else-if chain. If no
    /// city has both its flag set and a positive count, the method returns without writing
    /// PlayerPrefs or calling either common method. Example: commentsBool[0] and commentsBool[1]
    /// are true, MoscowRussiaCount is 0 and SanJoseCostaRicaCount is 3. The Moscow test fails on
    /// the count, so the San Jose branch runs instead.
    /// </summary>
    public void commentLike12Click()
	{
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so a city with no stored
        // count is skipped just like one whose count is 0. The flag is tested first and &&
        // short-circuits, so a city's count key is only read when its flag is true.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // This flag is written before commonLikeDislike runs, so that method sees 1 under this
            // key if it reads it. Every branch writes the same key, so its value does not say
            // which city was handled.
            PlayerPrefs.SetInt("commentClicked12", 1);
            // The city's Count key is only read in this method, never changed, so the same city
            // passes this test again on the next click as long as its flag stays set.
            commonLikeDislike();
            // Name and description are overwritten with string.Empty rather than removed with
            // DeleteKey, so PlayerPrefs.HasKey still reports these keys as present afterwards,
            // holding empty strings.
            PlayerPrefs.SetString("MoscowRussiaSaveName12", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp12", string.Empty);
            // The star key is built as the count key name followed by StarValue12 (here
            // MoscowRussiaCount plus StarValue12). The name and description keys instead use the
            // bare prefix plus SaveName12 and SaveDesp12, so code that reads this slot has to
            // build each key the same way.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue12", 0);
            // commonCommentlike runs only after all three slot-12 keys are cleared, so if it reads
            // them for this city it finds the emptied values. Calling it before the clearing would
            // give it the old name, description and star value.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Index 1 pairs with the SanJoseCostaRica prefix. Every later branch repeats the same
            // five steps with the next index and its own prefix. When several flags are true, the
            // lowest index with a positive count wins.
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName12", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName12", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName12", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName12", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // The index-to-prefix pairing is fixed only by the order of these tests, here index 5
            // with TokyoJapan. Changing the order or an index in one branch changes which city a
            // given flag selects, and any code that sets commentsBool relies on the same pairing.
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName12", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName12", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp12", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName12", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName12", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName12", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName12", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName12", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // A branch writes only keys that begin with its own prefix, plus the shared
            // commentClicked12. Handling BerlinGermany therefore leaves every other city's slot-12
            // name, description and star values as they were.
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName12", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp12", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName12", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName12", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName12", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName12", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName12", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName12", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp12", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName12", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName12", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName12", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName12", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName12", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName12", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // PlayerPrefs keys must match character for character. Any other code that reads or
            // writes this city's slot has to use exactly the prefix CavitePhillipines as it
            // appears in all four keys here.
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName12", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName12", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName12", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            // This last branch is reached only after indexes 0 to 27 have all failed, and it reads
            // commentsBool[28]. That read, and each earlier one, throws IndexOutOfRangeException
            // if the array is shorter than the index being tested, so commentsBool needs at least
            // 29 elements whenever the chain can run this far.
            PlayerPrefs.SetInt("commentClicked12", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName12", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp12", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue12", 0);
            // As in every branch, commonLikeDislike runs before the key writes and
            // commonCommentlike runs after them. The three resets sit between the two calls, so
            // each common method sees the slot-12 data in a different state if it reads it.
            commonCommentlike();
        }
    }
}
