/*
 * Clears stored comment slot 9 for one location when its click handler runs. commentLike9Click
 * walks a fixed list of 29 locations, pairing index i of commentsBool with one location's
 * PlayerPrefs count key, and acts only on the first pair whose flag is true and whose count is
 * above zero. For that location it sets commentClicked9 to 1, calls commonLikeDislike, blanks the
 * slot's name, description and star value, and then calls commonCommentlike, in that same order in
 * every branch. The state it touches is the commentsBool field, PlayerPrefs, and whatever the two
 * helper calls change.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// The if/else-if chain makes index order the priority. For example, if commentsBool[2] and
    /// commentsBool[5] are both true and LondonUnitedKingdomCount is 3, only London's slot 9 keys
    /// are cleared and Tokyo's are left as they were. If no pair matches, the method returns
    /// without writing any key or calling either helper.
    /// </summary>
    public void commentLike9Click()
    {


        // PlayerPrefs.GetInt returns 0 for a key that was never written, so such a location fails
        // the greater-than-zero test. If commentsBool[0] is true but MoscowRussiaCount is absent,
        // control falls through to the commentsBool[1] check instead of stopping here.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {

            // The flag is written before commonLikeDislike runs, so the key already reads 1 during
            // that call. Nothing in this method sets it back, so it stays 1 afterward.
            PlayerPrefs.SetInt("commentClicked9", 1);
            // This call comes before the three slot writes below, so if it reads this slot's name,
            // description or star value, it still sees the old contents. Moving it after the
            // writes would change what it sees.
            commonLikeDislike();

            // Writing an empty string leaves the key in place rather than deleting it, so
            // PlayerPrefs.HasKey still reports these keys as present after a clear.
            PlayerPrefs.SetString("MoscowRussiaSaveName9", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp9", string.Empty);
            // Zero is also what GetInt returns for a missing key, so this value alone cannot tell
            // a cleared slot from one that was never saved.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue9", 0);

            // commonCommentlike runs last, after the slot is already blank, so any read it makes
            // of these three keys sees the cleared values.
            commonCommentlike();


        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {

            // Each branch must use one location prefix for its count test and for all three slot
            // keys. If they differ, the check and the clearing act on different locations.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("SanJoseCostaRicaSaveName9", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue9", 0);

            commonCommentlike();


        }

        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {

            // London is checked only after indexes 0 and 1 have both failed, whether through a
            // false flag or a zero count.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("LondonUnitedKingdomSaveName9", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue9", 0);

            // These Set calls change Unity's in-memory preferences. They reach disk on
            // PlayerPrefs.Save or a normal application quit, and this method calls neither.
            commonCommentlike();


        }

        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("HavanaCubaSaveName9", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue9", 0);

            commonCommentlike();


        }

        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("AthensGreeceSaveName9", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {

            // Index 5 pairs with the Tokyo keys. Reordering branches changes which location wins
            // when several flags are true, but not what a single matching branch writes.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TokyoJapanSaveName9", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue9", 0);

            commonCommentlike();


        }

        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {

            // This branch runs the same steps with no blank line between the helper call and the
            // writes. The order of the calls matches the other branches.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName9", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp9", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName9", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {

            // The commentClicked9 key is shared by every branch. After the method it holds 1 no
            // matter which location matched, so it does not record which location it was.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KingstonJamaicaSaveName9", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("DublinIrelandSaveName9", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BronxNewYorkSaveName9", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("NewDelhiIndiaSaveName9", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {

            // PlayerPrefs keys are exact strings. A change of case or spelling in any of the four
            // location keys here reads or clears a different entry.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BerlinGermanySaveName9", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BaliIndonesiaSaveName9", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName9", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName9", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {

            // Like every branch, this one is reached only when all lower indexes failed. The
            // number of earlier checks grows with the index, up to 28 failed tests before index 28
            // is tried.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName9", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName9", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName9", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp9", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName9", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName9", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {

            // The count test only gates the branch. This method never changes the location count,
            // so the same branch matches again on the next click while its flag and count are
            // unchanged.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KarachiPakistanSaveName9", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("GranadaSpainSaveName9", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName9", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("CairoEgyptSaveName9", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {

            // The prefix is used exactly as written in all four keys of this branch, so it has to
            // match the spelling used wherever these keys are saved.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName9", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("CaracasVenezuelaSaveName9", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue9", 0);

            commonCommentlike();


        }


        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TunisTunisiaSaveName9", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue9", 0);

            commonCommentlike();


        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {

            // Because && short-circuits and the chain stops at the first match, commentsBool[28]
            // is read only when every earlier pair fails. commentsBool needs at least 29 elements
            // to reach this test without an IndexOutOfRangeException.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("MogadishuSomaliaSaveName9", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp9", string.Empty);
            // No else follows this branch, so a state that matches none of the 29 pairs leaves all
            // PlayerPrefs keys untouched.
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue9", 0);

            commonCommentlike();


        }

    }

}
