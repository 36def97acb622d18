/*
 * Handles a tap on the like control of comment slot 18 for whichever location is currently
 * flagged. The method walks an ordered chain of location checks. Each check pairs a flag in
 * commentsBool with that location's stored count in PlayerPrefs, and the method acts on the first
 * pair where the flag is set and the count is above zero. The chosen branch marks slot 18 as
 * clicked and runs the shared like/dislike step. It then blanks the slot's saved name and text,
 * zeroes its star value under keys built from the location prefix, and runs the shared
 * comment-like step. All state passes through PlayerPrefs keys and the commentsBool array of the
 * GameManager partial class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Nothing happens when no branch matches, for example when every flag is false or the flagged
	/// location's count key is absent, since PlayerPrefs.GetInt returns 0 for a missing key and 0
	/// fails the &gt; 0 test.
	/// </summary>
	public void commentLike18Click()
	{
		// Branches are tested in index order and only the first match runs, so if commentsBool[0]
		// and commentsBool[3] are both true with positive counts, only the Moscow keys are
		// touched. The && short-circuits, so a location's count is read only when its flag is set;
		// commentsBool must have an element for every index the chain reaches before a match.
		if(commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0){

			// The clicked flag is written before either shared helper runs, so anything those
			// helpers read from commentClicked18 already sees 1.
			PlayerPrefs.SetInt("commentClicked18",1);

			// Runs between the flag write and the slot reset, so it sees slot 18's name, text and
			// star value as they were before this click.
			commonLikeDislike();

			// Key names are the location prefix, then SaveName, SaveDesp or CountStarValue, then
			// the slot number 18; the Moscow branch, for example, writes MoscowRussiaSaveName18.
			// Empty strings replace the stored values rather than deleting the keys, so the keys
			// still exist afterwards with blank content.
			PlayerPrefs.SetString("MoscowRussiaSaveName18",string.Empty);
			PlayerPrefs.SetString("MoscowRussiaSaveDesp18",string.Empty);
			// A star value of 0 is written explicitly; reading the key afterwards gives 0, the
			// same value GetInt returns for a key that was never set.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue18",0);

			// Runs last, after slot 18 has been blanked, so it works on the cleared values rather
			// than the old ones.
			commonCommentlike();

		}

		else if(commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("SanJoseCostaRicaSaveName18",string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("LondonUnitedKingdomSaveName18",string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("HavanaCubaSaveName18",string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("AthensGreeceSaveName18",string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("TokyoJapanSaveName18",string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("SanFranciscoUSASaveName18",string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp18",string.Empty);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("VancouverCanadaSaveName18",string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			// Each key prefix matches the prefix of the count key tested in the same condition;
			// here KingstonJamaicaCount gates the KingstonJamaica keys ending in 18.
			PlayerPrefs.SetString("KingstonJamaicaSaveName18",string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("DublinIrelandSaveName18",string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("BronxNewYorkSaveName18",string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("NewDelhiIndiaSaveName18",string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("BerlinGermanySaveName18",string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveDesp18",string.Empty);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("BaliIndonesiaSaveName18",string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("ChristianiaDenmarkSaveName18",string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("TarijaBoliviaSaveName18",string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("HelsinkiFinlandSaveName18",string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("DhakaBangladeshSaveName18",string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("RomeItalySaveName18",string.Empty);
			PlayerPrefs.SetString("RomeItalySaveDesp18",string.Empty);
			PlayerPrefs.SetInt("RomeItalyCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("TijuanaMexicoSaveName18",string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue18",0);

			// Branches are independent: none reads or writes another location's keys, so clearing
			// slot 18 for one location leaves the same slot of every other location untouched.
			commonCommentlike();

		}

		else if(commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("KathmanduNepalSaveName18",string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("KarachiPakistanSaveName18",string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("GranadaSpainSaveName18",string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("PhuketThailandSaveName18",string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			// The slot number 18 is fixed in every branch, so this method never changes the keys
			// of any other comment slot.
			PlayerPrefs.SetString("CairoEgyptSaveName18",string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("CavitePhillipinesSaveName18",string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("CaracasVenezuelaSaveName18",string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("TunisTunisiaSaveName18",string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue18",0);

			commonCommentlike();

		}

		else if(commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0){

			PlayerPrefs.SetInt("commentClicked18",1);

			commonLikeDislike();

			PlayerPrefs.SetString("MogadishuSomaliaSaveName18",string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp18",string.Empty);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue18",0);

			commonCommentlike();

		}

	}



}
