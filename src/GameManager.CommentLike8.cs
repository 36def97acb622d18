/*
 * Clears the eighth saved comment slot for the place picked by the commentsBool flags when its
 * like control is clicked. Each place keeps its data in PlayerPrefs under its own prefix, with a
 * count key plus SaveName8, SaveDesp8 and CountStarValue8 keys for this slot. The method walks the
 * places in a fixed order and stops at the first one that passes its check. For that place it sets
 * commentClicked8, calls commonLikeDislike, blanks the three slot keys and then calls
 * commonCommentlike.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Works as one else-if chain over indices 0 to 28, so at most one place's slot is cleared per
	/// click. When a flag is false, its count key is never read because &amp;&amp; stops early. A
	/// place with a true flag but a count of 0 or less is skipped, and the checks go on to later
	/// indices.
	/// </summary>
	public void commentLike8Click(){

		// A missing count key reads as the PlayerPrefs default of 0, which fails the check. Such a
		// place is treated like one with no saved comments.
		if(commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount")>0){
			// Written first in every branch, so commentClicked8 is already 1 when both helper
			// calls run.
			PlayerPrefs.SetInt("commentClicked8",1);
			// Runs while this place's SaveName8, SaveDesp8 and CountStarValue8 values are still
			// stored, because the clearing lines come after it.
			commonLikeDislike ();
			// Setting an empty string keeps the key in PlayerPrefs with a blank value rather than
			// deleting it.
			PlayerPrefs.SetString ("MoscowRussiaSaveName8",string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp8",string.Empty);
			// Only the slot's star value is reset. The place's count key read in the condition is
			// left unchanged by this method.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue8",0);
			// Called after the three keys are blanked, so it sees the cleared slot. Every branch
			// keeps the same order of flag, commonLikeDislike, clear, then commonCommentlike.
			commonCommentlike();
		}

		else if(commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName8",string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName8",string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName8",string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName8",string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName8",string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName8",string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName8",string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName8",string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName8",string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName8",string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName8",string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName8",string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName8",string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName8",string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName8",string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName8",string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName8",string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue8",0);
			commonCommentlike();
		}
		else if(commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName8",string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName8",string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName8",string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName8",string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName8",string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName8",string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName8",string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName8",string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName8",string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName8",string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue8",0);
			commonCommentlike();
		}

		else if(commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount")>0){
			PlayerPrefs.SetInt("commentClicked8",1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName8",string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue8",0);
			commonCommentlike();
		}
		
	}
}
