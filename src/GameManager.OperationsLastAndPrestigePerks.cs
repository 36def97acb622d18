/*
 * Handles purchases for the last two operations (indexes 27 and 28) and the prestige perk screen,
 * all keeping state as PlayerPrefs entries. Each operation purchase charges "gamescore" by the
 * stored price, raises the level, adds the current benefit to a running total, then grows the
 * benefit and doubles the price for the next buy. The prestige methods open the perk panel from
 * saved perk values, raise "tatalreput" by a percentage that depends on the first perk's bar
 * level, and decide whether a perk's confirmation popup may open.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;
using p31.rest;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of operation 27. Every key it reads must already hold a decimal integer
	/// string, because BigInteger.Parse throws on anything else. When funds fall short, only the
	/// store popup is shown and nothing is charged.
	/// </summary>
	public void MultiNationConglomerateLSDClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
		{
			BigInteger gamesc=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
			PlayerPrefs.SetString("gamescore",gamesc.ToString());
			// Scores of up to six characters show as raw digits; "999999" prints as is, while
			// "1000000" goes through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			}
			else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			BigInteger op161=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel27",op161.ToString());

			OperationsLevel[27].text=PlayerPrefs.GetString("operationsLevel27");

			// The analytics event key uses the level after the increment, and the flag set to 1
			// below means each level reports only once per device.
			if(PlayerPrefs.GetInt("O28.earth.lvl_"+PlayerPrefs.GetString("operationsLevel27"))==0){
				Analytics.CustomEvent("O28.earth.lvl_"+PlayerPrefs.GetString("operationsLevel27"));
				PlayerPrefs.SetInt ("O28.earth.lvl_"+PlayerPrefs.GetString("operationsLevel27"), 1);
			}

			// The benefit is added before it is raised, so this purchase grants the old value;
			// swapping the two steps would grant the next level's value instead.
			BigInteger cap19=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));

			PlayerPrefs.SetString("totalcapacity",cap19.ToString());
			commonlabeloperationvalues ();

			BigInteger op162=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"))+BigInteger.Parse("400000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit27",op162.ToString());

			OperationsBenifit[27].text = Calculations (PlayerPrefs.GetString ("operationsBenifit27"));

			// The price doubles on each buy, for example 1000 becomes 2000 and then 4000.
			BigInteger op163=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice27",op163.ToString());
			OperationsPrice[27].text = Calculations (PlayerPrefs.GetString ("operationsPrice27"));

			// Clears the highlight on all 29 operation boxes so only the bought one stays marked;
			// the array needs at least 29 entries.
			for(int i=0;i<29;i++){				
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[27].gameObject.SetActive(true);
			commonOperations();
		}
		else{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 28 in the same order of steps as operation 27, with a larger
	/// benefit increment.
	/// </summary>
	public void MoonBaseMauiWauiClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
		{
			BigInteger gamesc=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
			PlayerPrefs.SetString("gamescore",gamesc.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			}
			else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			BigInteger op161=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel28",op161.ToString());

			OperationsLevel[28].text=PlayerPrefs.GetString("operationsLevel28");

			if(PlayerPrefs.GetInt("O29.earth.lvl_"+PlayerPrefs.GetString("operationsLevel28"))==0){
				Analytics.CustomEvent("O29.earth.lvl_"+PlayerPrefs.GetString("operationsLevel28"));
				PlayerPrefs.SetInt ("O29.earth.lvl_"+PlayerPrefs.GetString("operationsLevel28"), 1);
			}

			// Unlike operation 27, this purchase adds its benefit to "totalhrs" rather than
			// "totalcapacity".
			BigInteger cap20=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));

			PlayerPrefs.SetString("totalhrs",cap20.ToString());
			commonlabeloperationvalues ();

			BigInteger op162=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"))+BigInteger.Parse("600000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit28",op162.ToString());

			OperationsBenifit[28].text = Calculations (PlayerPrefs.GetString ("operationsBenifit28"));

			BigInteger op163=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice28",op163.ToString());
			OperationsPrice[28].text = Calculations (PlayerPrefs.GetString ("operationsPrice28"));

			for(int i=0;i<29;i++){				
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[28].gameObject.SetActive(true);
			commonOperations();
		}
		else{
			storePopUp.SetActive(true);
		}
	}



	/// <summary>
	/// Opens the prestige panel only when none of the listed panels and popups is active, so it
	/// never stacks over another screen.
	/// </summary>
	public void PersitageClick(){

		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf  && !luckySpinBonusPopup.activeSelf) {
			bongPrestiage.SetActive (true);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();
			// The label is a fixed text prefix followed by the saved prestige level.
			prestigelevelLabelflower.text = "再起業レベル " + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			// Perks 0 to 3 show their percentage with a plus sign and perks 4 to 6 with a minus
			// sign; the loops together fill all seven slots.
			for (int i = 0; i < 4; i++) {
				PrestigePrice [i].text = PlayerPrefs.GetInt ("bongPriceValue" + i).ToString ();
				PrestigeLevelPercent [i].text = "+ " + PlayerPrefs.GetInt ("bongPercentageValue" + i).ToString () + "%";
				// Bar width grows linearly with the perk level, so level 2 gives an x scale of 70.
				PrestigeBar [i].transform.localScale = new Vector3 (35*PlayerPrefs.GetInt ("bongBarValue" + i), 1, 1);
			}
			for (int i = 4; i < 7; i++) {
				PrestigePrice [i].text = PlayerPrefs.GetInt ("bongPriceValue" + i).ToString ();
				PrestigeLevelPercent [i].text = "- " + PlayerPrefs.GetInt ("bongPercentageValue" + i).ToString () + "%";
				PrestigeBar [i].transform.localScale = new Vector3 (35*PlayerPrefs.GetInt ("bongBarValue" + i), 1, 1);
			}
		}
	}


	public void PersitageClose(){
		bongPrestiage.SetActive (false);
	}

	/// <summary>
	/// Raises "tatalreput" by 5, 10, 15 or 20 percent for a first perk bar level of 1 to 4; at any
	/// other level the value is left unchanged and only the label refresh runs.
	/// </summary>
	public void perclickvalueOfprestiage(){

		if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
			// Integer math with truncation: for 1000 at level 4, x is 20000, z is 200 and the
			// result is 1200.
			BigInteger x = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), BigInteger.Parse ("20"));
			BigInteger z = BigInteger.Divide (x, BigInteger.Parse ("100"));
			BigInteger y = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + z;
			PlayerPrefs.SetString ("tatalreput", y.ToString ());
		}
		else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

			BigInteger x = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), BigInteger.Parse ("15"));
			BigInteger z = BigInteger.Divide (x, BigInteger.Parse ("100"));
			BigInteger y = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + z;
			PlayerPrefs.SetString ("tatalreput", y.ToString ());


		} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

			BigInteger x = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), BigInteger.Parse ("10"));
			BigInteger z = BigInteger.Divide (x, BigInteger.Parse ("100"));
			BigInteger y = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + z;
			PlayerPrefs.SetString ("tatalreput", y.ToString ());

		} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

			// Because the division truncates, small totals may not grow; 7 at 5 percent gives 35,
			// and 35 divided by 100 is 0.
			BigInteger x = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), BigInteger.Parse ("5"));
			BigInteger z = BigInteger.Divide (x, BigInteger.Parse ("100"));
			BigInteger y = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + z;
			PlayerPrefs.SetString ("tatalreput", y.ToString ());

		}



		commonlabelterrotriesvalues();
	}

	/// <summary>
	/// Selects perk 0. The popup opens only when "totalbongs" covers the perk's price and its bar
	/// is below the cap of 4; otherwise the perk's price object is hidden.
	/// </summary>
	public void FriendsWithTheBoss(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue0") && PlayerPrefs.GetInt("bongBarValue0")<4) {
			bongmenupopup.SetActive (true);
			// This flag records which perk the shared popup was opened for, since every perk uses
			// the same bongmenupopup.
			bongMenu1Bool = true;
		}
		else{
			PrestigepriceObjects[0].SetActive (false);
		}
		// The highlight moves to this perk whether or not the purchase popup opened.
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [0].gameObject.SetActive (true);
	}

	/// <summary>
	/// Selects perk 1, following the same price check and level cap of 4 as perk 0.
	/// </summary>
	public void BudFarmersClub(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue1") && PlayerPrefs.GetInt("bongBarValue1")<4) {
			bongmenupopup.SetActive (true);
			bongMenu2Bool = true;
		}
		else{
			PrestigepriceObjects[1].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [1].gameObject.SetActive (true);
	}

	/// <summary>
	/// Selects perk 2 with the same affordability and cap check, setting its own menu flag.
	/// </summary>
	public void WeedLegalization(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue2") && PlayerPrefs.GetInt("bongBarValue2")<4) {
			bongmenupopup.SetActive (true);
			bongMenu3Bool = true;
		}
		else{
			PrestigepriceObjects[2].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [2].gameObject.SetActive (true);
	}

	/// <summary>
	/// Selects perk 3 under the same rules; it is the last of the perks shown with a plus sign.
	/// </summary>
	public void HighDemand(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue3") && PlayerPrefs.GetInt("bongBarValue3")<4) {
			bongmenupopup.SetActive (true);
			bongMenu4Bool = true;
		}
		else{
			PrestigepriceObjects[3].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [3].gameObject.SetActive (true);
	}

	/// <summary>
	/// Selects perk 4, the first of the perks shown with a minus sign on the prestige panel.
	/// </summary>
	public void GoodRelationshipWithTheGangs(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue4") && PlayerPrefs.GetInt("bongBarValue4")<4) {
			bongmenupopup.SetActive (true);
			bongMenu5Bool = true;
		}
		else{
			PrestigepriceObjects[4].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [4].gameObject.SetActive (true);

	}

	/// <summary>
	/// Selects perk 5 with the same price check against "totalbongs" and the bar cap of 4.
	/// </summary>
	public void PowerOfBosssGirl(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue5") && PlayerPrefs.GetInt("bongBarValue5")<4) {
			bongmenupopup.SetActive (true);
			bongMenu6Bool = true;
		}
		else{
			PrestigepriceObjects[5].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [5].gameObject.SetActive (true);
	}

	/// <summary>
	/// Selects perk 6, the last of the seven perk slots covered by the highlight loop.
	/// </summary>
	public void FriendsInTheGovernment(){
		if ( PlayerPrefs.GetInt ("totalbongs") >=  PlayerPrefs.GetInt ("bongPriceValue6") && PlayerPrefs.GetInt("bongBarValue6")<4) {
			bongmenupopup.SetActive (true);
			bongMenu7Bool = true;
		}
		else{
			PrestigepriceObjects[6].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [6].gameObject.SetActive (true);
	}
}
