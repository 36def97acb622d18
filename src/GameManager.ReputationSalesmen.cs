/*
 * Handles the purchases of two reputation cards. Card 11 is upgraded in three paid steps, and card
 * 12 goes through a shared helper. All state lives in PlayerPrefs: the score and each card's
 * price, level and benefit are stored as text, and the amounts are parsed into BigInteger for
 * arithmetic. A per-card step counter picks which step a click performs. Each paid step deducts
 * the price, refreshes the score, level, price and benefit labels and raises the next price, while
 * the last step of card 11 unlocks and prepares card 12. A click the player cannot afford only
 * opens the store popup.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;


public partial class GameManager : MonoBehaviour {


	//earth
	public void StreetCornerSalesmanClick()
	{
		// Nothing happens while card 11's lock flag is not 1, and nothing happens once the step
		// counter is past 2, because no branch below handles any other value.
		if (PlayerPrefs.GetInt ("reputationlock11") == 1) {

			// The counter records how many steps have been bought: 0 buys level 1, 1 buys level 2,
			// and 2 buys level 3 and unlocks card 12. Each branch writes the next counter value
			// only after a successful purchase.
			if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 0) {	
				// Comparing before subtracting keeps gamescore from going negative, and a click
				// the player cannot afford changes no saved value.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11"))) {

					BigInteger valuse = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")));
					PlayerPrefs.SetString ("gamescore", valuse.ToString ());
					// Scores of up to six characters are shown as raw digits, and longer ones go
					// through Calculations, so 999999 prints as is while 1000000 does not.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {		
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");				
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel11", "1");
					reputationLevel [11].text = "レベル " + PlayerPrefs.GetString ("reputationLevel11");

					// The flag key equals the event name, so each level's analytics event is sent
					// at most once for the saved data.
					if (PlayerPrefs.GetInt ("R12.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R12.earth.lvl_1");
					
						PlayerPrefs.SetInt ("R12.earth.lvl_1", 1);
					} 

					// The first step doubles the price for the next step, so 1000 becomes 2000.
					BigInteger reputationprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11"))*2;
					PlayerPrefs.SetString ("reputationPrice11", reputationprice.ToString ());
					reputationPrice [11].text = Calculations (PlayerPrefs.GetString ("reputationPrice11"));

					// The benefit string is saved before the bongBarValue0 branches because they
					// read it back from PlayerPrefs to build the label.
					PlayerPrefs.SetString ("reputationBenifit11","200B");
					AllGameCharacters [11].SetActive (true);

					// bongBarValue0 values 1 through 4 add a suffix of 5, 10, 15 or 20 percent to
					// the displayed benefit, and any other value shows the bare string. Only the
					// label gets the suffix, and the saved benefit stays plain.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						
						// A completed benefit shows without the bonus suffix.
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 5 % ";
						}
					}
					else {
						reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11");
					}

					// All 29 highlight boxes, indices 0 to 28, are hidden before one is shown, so
					// only the chosen box stays active. The array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [11].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed value for this step rather than added
					// to.
					PlayerPrefs.SetString ("tatalreput","100000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 1);
					commonlabelterrotriesvalues ();

					// Only the first step moves the reputation scroll view: the clip offset moves
					// up by 344 and the content position moves down by 344.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0f,344f);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0,-344,0);	
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11"))) {

					BigInteger value = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")));
					PlayerPrefs.SetString ("gamescore", value.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");							
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel11", "2");
					reputationLevel [11].text = "レベル " + PlayerPrefs.GetString ("reputationLevel11");
					if (PlayerPrefs.GetInt ("R12.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R12.earth.lvl_2");
						PlayerPrefs.SetInt ("R12.earth.lvl_2", 1);
					} 

					// The second step scales the price by 25/10 with integer division, so 2000
					// becomes 5000 and an odd price such as 3 becomes 7 after truncation.
					BigInteger mult = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")), BigInteger.Parse ("25"));
					BigInteger divide = BigInteger.Divide (mult, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice11", divide.ToString());
					reputationPrice [11].text = Calculations (PlayerPrefs.GetString ("reputationPrice11"));


					PlayerPrefs.SetString ("reputationBenifit11","500B");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 5 % ";
						}
					}
					else {
						reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [11].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","200000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 2);
					commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11"))) {

					BigInteger remaining = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")));
					PlayerPrefs.SetString ("gamescore", remaining.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");				
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel11", "3");
					reputationLevel [11].text = "レベル " + PlayerPrefs.GetString ("reputationLevel11");

					if (PlayerPrefs.GetInt ("R12.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R12.earth.lvl_3");
						PlayerPrefs.SetInt ("R12.earth.lvl_3", 1);
					} 

					// The final step stores "-" as the price, which is shown directly instead of
					// through Calculations. This key then no longer holds a number, and the
					// counter is set to 3 below, so this method does not parse it again.
					PlayerPrefs.SetString ("reputationPrice11", "-");
					reputationPrice [11].text = PlayerPrefs.GetString ("reputationPrice11");

					// This saves the completed text, which the check below shows without a percent
					// suffix.
					PlayerPrefs.SetString ("reputationBenifit11", "コンプリート");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("コンプリート")) {
							reputationBenifit [11].text = "コンプリート";
						}
						else {
							reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 5 % ";
						}
					}
					else {
						reputationBenifit [11].text = PlayerPrefs.GetString ("reputationBenifit11");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// After the last step the highlight moves on to card 12 instead of staying on
					// card 11.
					reputationTransperntBox [12].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput","500000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 3);
					// Setting reputationlock12 to 1 unlocks card 12, and the lines after it
					// prepare card 12's level, price and benefit labels starting from level 0.
					PlayerPrefs.SetInt ("reputationlock12",1);
					commonlabelterrotriesvalues ();

					PlayerPrefs.SetString ("reputationLevel12","0");
					reputationLevel [12].text = "レベル " + PlayerPrefs.GetString ("reputationLevel12");

					// Card 12's saved price is parsed and written back, which stores it in
					// canonical BigInteger form before it is formatted for display, so "007"
					// becomes "7".
					BigInteger reputationprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString ("reputationPrice12", reputationprice.ToString ());
					reputationPrice [12].text = Calculations (PlayerPrefs.GetString ("reputationPrice12"));

					// Card 12's starting benefit follows the same bongBarValue0 suffix rule as
					// card 11's.
					PlayerPrefs.SetString ("reputationBenifit12", "1KB");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("コンプリート")) {
							reputationBenifit [12].text = "コンプリート";
						}
						else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("コンプリート")) {
							reputationBenifit [12].text = "コンプリート";
						}
						else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("コンプリート")) {
							reputationBenifit [12].text = "コンプリート";
						}
						else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("コンプリート")) {
							reputationBenifit [12].text = "コンプリート";
						}
						else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % ";
						}
					}
					else {
						reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12");
					}
					commonReputation ();
					// Card 12's lock overlay is hidden, and its info panel and benefit label are
					// shown, only after commonReputation has run.
					reputationLock [12].gameObject.SetActive (false);
					reputationInfo [12].SetActive (true);
					reputationBenifit [12].gameObject.SetActive (true);

				} else {
					storePopUp.SetActive (true);
				}

			}
		}
		
	}

	// card12 EliteSalesman: the flow of reputationTierClick, unlocked by card 11.
	public void EliteSalesmanClick()
	{
		// Card 11's final step sets reputationlock12 to 1. The two arrays have three entries each,
		// matching in count the three benefit strings and three tatalreput values that
		// StreetCornerSalesmanClick writes for card 11.
		reputationTierClick (12, "EliteSalesmanClick", new[] { "2KB", "5KB", "10KB" }, new[] { "1000000000000", "2000000000000", "5000000000000" }, 634f, null);
	}
}
