/*
 * Handles a click on comment slot 13 by finding the first active location, out of a fixed list of
 * 29, whose stored count is positive, then clearing that location's saved name, description and
 * star value for slot 13 in PlayerPrefs. Each branch pairs one commentsBool index with one
 * location key prefix, and the branches are tested in index order, so at most one location is
 * changed per click. Inside the chosen branch the steps run in a fixed order: the commentClicked13
 * flag is written, commonLikeDislike runs, the three slot-13 values are cleared, and
 * commonCommentlike runs last. If no branch matches, nothing is written and neither helper is
 * called.
 */
using UnityEngine;
using P31.RestKit;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing, so its whole effect reaches the rest of GameManager
	/// through PlayerPrefs keys and the two shared helpers it calls.
	/// </summary>
	public void commentLike13Click ()
	{
		// The && short-circuits, so the count key is read only when the flag is set. A count key
		// that was never saved reads as 0 from PlayerPrefs.GetInt, fails the > 0 test and drops
		// control to the next branch. commentsBool needs an entry at every index this chain
		// reaches, up to 28.
		if (commentsBool[0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0)
		{
			// Written before either helper runs, so any code in commonLikeDislike or
			// commonCommentlike that reads commentClicked13 already sees 1.
			PlayerPrefs.SetInt ("commentClicked13", 1);

			// Called before the clear below, so it still sees this location's slot-13 name,
			// description and star value as they were stored.
			commonLikeDislike ();

			// Set to an empty string rather than deleted, so the key still exists and
			// PlayerPrefs.HasKey would still return true for it, while its content is blank.
			PlayerPrefs.SetString("MoscowRussiaSaveName13", string.Empty);
			PlayerPrefs.SetString("MoscowRussiaSaveDesp13", string.Empty);
			// A star value of 0 is also what GetInt returns for a key that was never saved, so
			// integer reads cannot tell a cleared slot from an unused one.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue13", 0);

			// Runs after the clear, so it observes the emptied slot-13 values for this location.
			commonCommentlike ();
		}
		else if (commentsBool[1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("SanJoseCostaRicaSaveName13", string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("LondonUnitedKingdomSaveName13", string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("HavanaCubaSaveName13", string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("AthensGreeceSaveName13", string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("TokyoJapanSaveName13", string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("SanFranciscoUSASaveName13", string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp13", string.Empty);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("VancouverCanadaSaveName13", string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("KingstonJamaicaSaveName13", string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("DublinIrelandSaveName13", string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("BronxNewYorkSaveName13", string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("NewDelhiIndiaSaveName13", string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("BerlinGermanySaveName13", string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveDesp13", string.Empty);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("BaliIndonesiaSaveName13", string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("ChristianiaDenmarkSaveName13", string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			// The three cleared keys are the prefix plus SaveName13, SaveDesp13 and
			// CountStarValue13. The prefix plus Count is only read and never changed here, so the
			// same location can match again on the next click.
			PlayerPrefs.SetString("TarijaBoliviaSaveName13", string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("HelsinkiFinlandSaveName13", string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("DhakaBangladeshSaveName13", string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("RomeItalySaveName13", string.Empty);
			PlayerPrefs.SetString("RomeItalySaveDesp13", string.Empty);
			PlayerPrefs.SetInt("RomeItalyCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("TijuanaMexicoSaveName13", string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("KathmanduNepalSaveName13", string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("KarachiPakistanSaveName13", string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("GranadaSpainSaveName13", string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("PhuketThailandSaveName13", string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("CairoEgyptSaveName13", string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("CavitePhillipinesSaveName13", string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("CaracasVenezuelaSaveName13", string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("TunisTunisiaSaveName13", string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue13", 0);

			commonCommentlike ();
		}
		else if (commentsBool[28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0)
		{
			PlayerPrefs.SetInt ("commentClicked13", 1);

			commonLikeDislike ();

			PlayerPrefs.SetString("MogadishuSomaliaSaveName13", string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue13", 0);

			commonCommentlike ();
		}
	}
}
