/*
 * Handles a click on the seventh comment's like control by choosing one location and wiping that
 * location's seventh saved comment from PlayerPrefs. The method walks an ordered chain of 29
 * location checks. The first check whose commentsBool flag is true and whose stored count is above
 * zero wins, and only that branch runs. Each branch does the same five steps in the same order:
 * raise commentClicked7, call commonLikeDislike, blank the slot-7 name and description, zero the
 * slot-7 star value, then call commonCommentlike. State is shared through the commentsBool field
 * and PlayerPrefs keys, so the two helpers see whatever those keys hold when they are called.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
/// <summary>
/// This is public and takes no parameters, so it can be wired directly to a UI button's click event
/// in the Unity inspector. It returns nothing; its whole effect is the PlayerPrefs writes and the
/// two helper calls.
/// </summary>
public void commentLike7Click()
 {
        // Conditions are tested top to bottom, and && short-circuits, so a count key is read only
        // when its flag is true. PlayerPrefs.GetInt returns 0 for a missing key, so a location
        // with no stored count is skipped. Example: commentsBool[0] is true but MoscowRussiaCount
        // is 0, so control falls through to index 1. If commentsBool[1] is true and
        // SanJoseCostaRicaCount is 3, that branch runs and no later index is checked.
        if (commentsBool[0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
                // The flag is stored first so that commonLikeDislike, called next, already runs
                // with commentClicked7 set to 1.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                // This runs before the slot is cleared, so any of this location's slot-7 keys it
                // reads still hold their old name, description and star value.
                commonLikeDislike();
                // The keys are overwritten rather than deleted, so they stay present in
                // PlayerPrefs after the click.
                PlayerPrefs.SetString ("MoscowRussiaSaveName7", string.Empty);
                PlayerPrefs.SetString ("MoscowRussiaSaveDesp7", string.Empty);
                // The star value is zeroed in the same step as the two strings, so all three
                // slot-7 keys for this location are reset as a group.
                PlayerPrefs.SetInt ("MoscowRussiaCountStarValue7", 0);
                // This is called last, after the slot has been blanked, so it sees the emptied
                // values. Moving it above the three clears would change what it reads.
                commonCommentlike ();
        } else if (commentsBool[1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
                // These are the same five steps as the first branch, with SanJoseCostaRica in
                // place of MoscowRussia. commentClicked7 is shared by every branch, so its value
                // does not record which location was chosen.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("SanJoseCostaRicaSaveName7", string.Empty);
                PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
                // Index 2 is reached only when indices 0 and 1 both failed. Each index maps to one
                // location prefix, and that prefix must match in the condition and in all three
                // key names of its branch, or a different location's slot is wiped.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("LondonUnitedKingdomSaveName7", string.Empty);
                PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("HavanaCubaSaveName7", string.Empty);
                PlayerPrefs.SetString ("HavanaCubaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("HavanaCubaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("AthensGreeceSaveName7", string.Empty);
                PlayerPrefs.SetString ("AthensGreeceSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("AthensGreeceCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("TokyoJapanSaveName7", string.Empty);
                PlayerPrefs.SetString ("TokyoJapanSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("TokyoJapanCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                // As in every branch, commonLikeDislike comes before commonCommentlike. Each is
                // called once per click, and only when a location matched.
                commonLikeDislike();
                PlayerPrefs.SetString ("SanFranciscoUSASaveName7", string.Empty);
                PlayerPrefs.SetString ("SanFranciscoUSASaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("VancouverCanadaSaveName7", string.Empty);
                PlayerPrefs.SetString ("VancouverCanadaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("VancouverCanadaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("KingstonJamaicaSaveName7", string.Empty);
                PlayerPrefs.SetString ("KingstonJamaicaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("DublinIrelandSaveName7", string.Empty);
                PlayerPrefs.SetString ("DublinIrelandSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("DublinIrelandCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("BronxNewYorkSaveName7", string.Empty);
                PlayerPrefs.SetString ("BronxNewYorkSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("BronxNewYorkCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("NewDelhiIndiaSaveName7", string.Empty);
                PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("BerlinGermanySaveName7", string.Empty);
                PlayerPrefs.SetString ("BerlinGermanySaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("BerlinGermanyCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
                // Between the helper calls, the order of the three clear calls does not matter,
                // because nothing reads those keys between them. Only their position relative to
                // the two helpers counts.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("BaliIndonesiaSaveName7", string.Empty);
                PlayerPrefs.SetString ("BaliIndonesiaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("ChristianiaDenmarkSaveName7", string.Empty);
                PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("TarijaBoliviaSaveName7", string.Empty);
                PlayerPrefs.SetString ("TarijaBoliviaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("HelsinkiFinlandSaveName7", string.Empty);
                PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("DhakaBangladeshSaveName7", string.Empty);
                PlayerPrefs.SetString ("DhakaBangladeshSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("RomeItalySaveName7", string.Empty);
                PlayerPrefs.SetString ("RomeItalySaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("RomeItalyCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
                // Moving a branch earlier or later in the chain changes priority when several
                // flags are true at once. Only the earliest qualifying index is cleared.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("TijuanaMexicoSaveName7", string.Empty);
                PlayerPrefs.SetString ("TijuanaMexicoSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("KathmanduNepalSaveName7", string.Empty);
                PlayerPrefs.SetString ("KathmanduNepalSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("KathmanduNepalCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("KarachiPakistanSaveName7", string.Empty);
                PlayerPrefs.SetString ("KarachiPakistanSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("KarachiPakistanCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("GranadaSpainSaveName7", string.Empty);
                PlayerPrefs.SetString ("GranadaSpainSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("GranadaSpainCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("PhuketThailandSaveName7", string.Empty);
                PlayerPrefs.SetString ("PhuketThailandSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("PhuketThailandCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("CairoEgyptSaveName7", string.Empty);
                PlayerPrefs.SetString ("CairoEgyptSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("CairoEgyptCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
                // PlayerPrefs matches keys by exact string, so this prefix must be spelled the
                // same way as wherever this location's count and slot-7 keys are written.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("CavitePhillipinesSaveName7", string.Empty);
                PlayerPrefs.SetString ("CavitePhillipinesSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("CaracasVenezuelaSaveName7", string.Empty);
                PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("TunisTunisiaSaveName7", string.Empty);
                PlayerPrefs.SetString ("TunisTunisiaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("TunisTunisiaCountStarValue7", 0);
                commonCommentlike ();
        } else if (commentsBool[28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
                // This last branch reads commentsBool[28], so the array must hold at least 29
                // flags whenever every earlier branch fails; otherwise an IndexOutOfRangeException
                // is thrown. If none of the 29 checks match, the method returns without touching
                // PlayerPrefs or calling either helper.
                PlayerPrefs.SetInt ("commentClicked7", 1);
                commonLikeDislike();
                PlayerPrefs.SetString ("MogadishuSomaliaSaveName7", string.Empty);
                PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp7", string.Empty);
                PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue7", 0);
                commonCommentlike ();
        }
 }
}
