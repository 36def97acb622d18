/*
 * Handles a UI button click for comment slot 15 by walking an ordered chain of 29 city checks,
 * each pairing one entry of commentsBool with a saved count in PlayerPrefs. The first city whose
 * flag is true and whose count is above zero gets its slot 15 entry cleared: commentClicked15 is
 * set to 1, commonLikeDislike runs, the slot's saved name and description become empty and its
 * star value becomes 0, then commonCommentlike runs. All state lives in PlayerPrefs and in the
 * commentsBool array shared with the rest of GameManager. If no city qualifies, nothing is written
 * and neither helper is called.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;
using System;
using System.Runtime.CompilerServices;
using UnityEngine.Advertisements;
using Assets.P31RestKit;
using System.Numerics;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{

    /* Methode: ausgelöst bei Button Klick
     Alle Kategorieeinträge nach Nummer. Bsp commentLike15, commentLike16.
     Jeder Eintrag wird vom UI Button ausgelöst.
     */
    public void commentLike15Click()
    {

        // Each test reads the flag first, and because && short-circuits, the PlayerPrefs count is
        // read only for cities whose flag is true. PlayerPrefs.GetInt returns 0 for a key that was
        // never saved, so a city with no stored count fails the > 0 test and control drops to the
        // next else if. Because this is an else-if chain, at most one branch runs per click. When
        // several flags are true, the lowest index with a positive count wins. For example,
        // commentsBool[0] true with MoscowRussiaCount 0, and commentsBool[1] true with
        // SanJoseCostaRicaCount 2, selects San Jose.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {

            // The commentClicked key is shared by all 29 branches, so it records that slot 15 was
            // clicked but not which city. The concatenation yields commentClicked15. It is written
            // before commonLikeDislike runs, so any read of that key inside it already sees 1.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            // commonLikeDislike runs while the slot's name, description and star value still hold
            // their stored values. Moving the call below the three clears would change what it can
            // read from them.
            commonLikeDislike();
            // Clearing writes String.Empty rather than deleting the key, so later GetString calls
            // get an empty string. The suffix joins directly onto the city prefix, giving
            // MoscowRussiaSaveName15 here and MoscowRussiaSaveDesp15 on the next line.
            PlayerPrefs.SetString("MoscowRussiaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp" + "15", String.Empty);
            // The star value is reset to 0, which is also what GetInt returns for an absent key,
            // so the slot reads the same as one that was never rated.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + "15", 0);
            // commonCommentlike runs last, after the slot is blank, so it sees the cleared name,
            // description and star value. No branch changes the city's Count key, so the same city
            // still passes its test on the next click.
            commonCommentlike();

        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {

            // This branch is reached only when the Moscow test failed. With commentsBool[1] true
            // and SanJoseCostaRicaCount 3, it writes SanJoseCostaRicaSaveName15 and
            // SanJoseCostaRicaSaveDesp15 as empty strings and SanJoseCostaRicaCountStarValue15 as
            // 0.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName" + "15", String.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {

            // Every branch repeats the same five steps in the same order. Only the city prefix and
            // the commentsBool index differ, and the index paired with each prefix here decides
            // which flag guards which city's keys.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {

            // Count keys are compared only against zero, so a count of 1 and a count of 50 take
            // the same path, and the count's size plays no further part.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName" + "15", String.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {

            // Prefixes are used exactly as spelled. PlayerPrefs matches keys by exact string, so
            // these keys reach the stored entry only if they are spelled the same wherever that
            // city's keys are written.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName" + "15", String.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {

            // A branch fires only for a count strictly above zero, so a negative stored count is
            // skipped just like zero.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {

            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue" + "15", 0);
            commonCommentlike();

        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {

            // The last test reads commentsBool[28], so when every earlier test fails, the array
            // must hold at least 29 entries or the read throws IndexOutOfRangeException. If this
            // test also fails, the method returns without writing anything.
            PlayerPrefs.SetInt("commentClicked" + "15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName" + "15", String.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + "15", String.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + "15", 0);
            commonCommentlike();

        }
    }

}
