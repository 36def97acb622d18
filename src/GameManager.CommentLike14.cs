/*
 * Handles a tap on the like control of comment slot 14 by choosing one city from a chain of checks
 * and wiping that city's stored slot-14 entry in PlayerPrefs. The first index of commentsBool that
 * is true and whose city count key holds a positive value picks the branch, and once a branch runs
 * no later index is tested. Each branch sets the shared flag "commentClicked14", calls
 * commonLikeDislike, clears the city's slot-14 name, Desp and star-value keys, then calls
 * commonCommentlike. If no index qualifies, the method returns without writing anything.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Branch order sets priority: indices are tested from 0 up to 28, so with commentsBool[0] and
	/// commentsBool[5] both true and "MoscowRussiaCount" above zero, only the Moscow keys are
	/// cleared. If commentsBool[0] is true but "MoscowRussiaCount" is 0, that test fails and the
	/// chain moves on to index 1, so a set flag alone does not pick a city. commentsBool needs an
	/// entry for every index the chain reaches, otherwise the array access throws
	/// IndexOutOfRangeException.
	/// </summary>
	public  void commentLike14Click()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a city with no stored
		// count can never match this branch or any later one.
		if (commentsBool [0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) 
		{
			// Set before either helper runs, so both commonLikeDislike and commonCommentlike can
			// already read slot 14 as clicked from PlayerPrefs.
			PlayerPrefs.SetInt ("commentClicked14", 1);
			// Runs while this city's slot-14 name, Desp and star value still hold their old
			// contents. Moving it below the three writes would change what it reads from those
			// keys.
			commonLikeDislike ();
			// Writing string.Empty keeps the key present rather than deleting it, so
			// PlayerPrefs.HasKey still reports true for it afterwards.
			PlayerPrefs.SetString ("MoscowRussiaSaveName14", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp14", string.Empty);
			// A star value of 0 equals the GetInt default, so after this write a cleared slot and
			// a never-saved slot read the same.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue14",0);


			// Runs after the three writes, so anything it reads for this city's slot 14 already
			// sees an empty name, an empty Desp and a star value of 0.
			commonCommentlike ();
		} 

		else if (commentsBool [1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) 
		{
			// Follows the same sequence as the index-0 branch. Only the commentsBool index and the
			// key prefix change from branch to branch.
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName14", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName14", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName14", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName14", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName14", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName14", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp14", string.Empty);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) 
		{
			// Each key literal must match the key the entry was saved under exactly. A mismatch
			// writes a separate new key and leaves the stored name, Desp or star value untouched.
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName14", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName14", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName14", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName14", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName14", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName14", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp14", string.Empty);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName14", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) 
		{
			// "commentClicked14" is the same key in every branch. It records only that slot 14 was
			// acted on, not which city was chosen.
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName14", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName14", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName14", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName14", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName14", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp14", string.Empty);
			PlayerPrefs.SetInt("RomeItalyCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName14", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName14", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName14", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName14", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName14", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName14", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName14", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName14", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) 
		{
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName14", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue14",0);


			commonCommentlike ();
		} 

		else if (commentsBool [28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) 
		{
			// Index 28 is the last check. If it also fails, the method exits without touching
			// "commentClicked14" or any city key.
			PlayerPrefs.SetInt ("commentClicked14", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName14", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp14", string.Empty);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue14",0);


			// After this call the method ends, because the remaining branches are else-if
			// alternatives and none of them is evaluated.
			commonCommentlike ();
		} 





	}
}
