/*
 * Handles taps on reputation cards 3 to 6, each upgraded in three paid steps whose state lives in
 * PlayerPrefs: the score, and each card's price, level, benefit text and step counter. A tap
 * checks the card's unlock flag and step and compares score with price as BigInteger. If the score
 * is short it opens the store popup; otherwise it deducts the price, raises the level, logs a
 * one-time analytics event, rescales the price, relabels the benefit and moves the highlight box.
 * Each card's final step sets the lock flag the next card checks, so cards open in order. Cards 3
 * and 4 spell this out inline; cards 5 and 6 go through reputationTierClick and
 * reputationBenifitLabel.
 */
using UnityEngine;
using System;
using System.Linq;
using UnityEngine.Advertisements;
using System.Numerics;
using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {
	#region Slot-1 (Click Events)
	// Card3 Intern. 
	public void InternClick()
	{
		// Card 3 does nothing until reputationlock3 is 1; the counter below then picks the step,
		// and a counter of 3 or any other value matches no branch, so a finished card ignores
		// taps.
		if (PlayerPrefs.GetInt ("reputationlock3") == 1) {
			if (PlayerPrefs.GetInt ("InternClick") == 0) {
				// Score and price are saved as decimal strings and compared as BigInteger, so
				// values beyond the range of long still work; Parse throws if either string is not
				// an integer.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
					// The subtraction runs only after the check above, so for a non-negative price
					// the saved score cannot drop below zero here.
					BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
					PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());

					// Short scores show as saved: 999999 (6 digits) shows "$ 999999", while
					// 1000000 (7 digits) goes through Calculations first.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						
					// The level is saved as text and read back for the label, so the label matches
					// what is stored.
					PlayerPrefs.SetString ("reputationLevel3", "1".ToString ());
					reputationLevel [3].text = "レベル " + PlayerPrefs.GetString ("reputationLevel3");
					// Each step has its own analytics key; the flag saved right after the send
					// stops the same event from being sent again.
					if (PlayerPrefs.GetInt ("R4.earth.lvl_1")==0)
					{
						Analytics.CustomEvent ("R4.earth.lvl_1");
						PlayerPrefs.SetInt ("R4.earth.lvl_1",1);
					}

					// Step 1 doubles the saved price for step 2: a price of 1000 becomes 2000.
					BigInteger reputationPrice3 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))*2;
					PlayerPrefs.SetString ("reputationPrice3", reputationPrice3.ToString ());
					reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));
					// The benefit is saved before the label code below because every branch there
					// reads it back from PlayerPrefs.
					PlayerPrefs.SetString ("reputationBenifit3", "2K".ToString ());
						
					// The first purchase shows card 3's character and background BGS[1]; steps 2
					// and 3 leave them as they are.
					AllGameCharacters [3].SetActive (true);
					BGS [1].SetActive (true);
					// A bar of 4, 3, 2 or 1 appends a 20, 15, 10 or 5 % bonus, any other value
					// shows the benefit bare: "2K" with a bar of 3 reads "2K + 15 % ".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						// The completed text, saved by the final level, shows without the boost.
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
						}
								
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
						}
					} else {
						reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
					}
					// Boxes 0 to 28 are all switched off, so reputationTransperntBox needs at
					// least 29 entries; then card 3's box alone is lit.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [3].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed figure for the step reached, not
					// added to.
					PlayerPrefs.SetString ("tatalreput","1000");
					// The counter moves only after a paid step, so a tap that opens the store
					// leaves the card on the same step.
					PlayerPrefs.SetInt ("InternClick", 1);
					// Called after the new total and step counter are saved.
					commonlabelterrotriesvalues ();

					// Only the first step moves the reputation list: clip offset up by 344 and
					// content down by 344, set as a matching pair.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0f, (344f));
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0f, -344f, 0f);


				} else {
					// Not enough score: nothing is saved or changed, the store popup just opens.
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("InternClick") == 1) {
				// Step 2 repeats the payment check against the doubled price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
					BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
					PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel3", "2".ToString ());
					reputationLevel [3].text = "レベル " + PlayerPrefs.GetString ("reputationLevel3");
					if (PlayerPrefs.GetInt ("R4.earth.lvl_2")==0)
					{
						Analytics.CustomEvent ("R4.earth.lvl_2");
						PlayerPrefs.SetInt ("R4.earth.lvl_2",1);
					}
					// Step 2 scales the price by 25/10 with integer division, dropping any
					// remainder: 2000 becomes 5000, while 1001 would become 2502.
					BigInteger tempRPValue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")), BigInteger.Parse ("25"));
					BigInteger tempRPValue1 = BigInteger.Divide (tempRPValue, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice3", tempRPValue1.ToString ());
					reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));
					PlayerPrefs.SetString ("reputationBenifit3", "5K".ToString ());

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
						}
					} else {
						reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Steps 1 and 2 keep the highlight on card 3.
					reputationTransperntBox [3].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","2000");
					PlayerPrefs.SetInt ("InternClick", 2);
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("InternClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
					BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
					PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// Level 3 is the last; the counter saved below as 3 matches none of the
					// branches above.
					PlayerPrefs.SetString ("reputationLevel3", "3".ToString ());
					reputationLevel [3].text = "レベル " + PlayerPrefs.GetString ("reputationLevel3");
					if (PlayerPrefs.GetInt ("R4.earth.lvl_3")==0)
					{
						Analytics.CustomEvent ("R4.earth.lvl_3");
						PlayerPrefs.SetInt ("R4.earth.lvl_3",1);
					}
					// The final price is "-", shown as is rather than through Calculations; Parse
					// would throw on it, and the counter check keeps this key from being parsed
					// again.
					PlayerPrefs.SetString ("reputationPrice3", "-".ToString ());
					reputationPrice [3].text = PlayerPrefs.GetString ("reputationPrice3");
					// With the completed text saved, every bar branch below shows it without a
					// bonus.
					PlayerPrefs.SetString ("reputationBenifit3", "コンプリート".ToString ());
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("コンプリート")) {
							reputationBenifit [3].text = "コンプリート";
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
						}
					} else {
						reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to card 4, which this step opens.
					reputationTransperntBox [4].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","5000");
					PlayerPrefs.SetInt ("InternClick", 3);
					// This flag is what RunnerClick checks; until it is set, taps on card 4 do
					// nothing.
					PlayerPrefs.SetInt ("reputationlock4", 1);
					commonlabelterrotriesvalues ();

					// Card 4 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel4", "0".ToString ());
					reputationLevel [4].text = "レベル " + PlayerPrefs.GetString ("reputationLevel4");
					// Card 4's price is parsed and saved back with the same value, so it must
					// already be saved as an integer string or Parse throws.
					BigInteger reputationPrice4 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("reputationPrice4", reputationPrice4.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					// "10K" is the benefit card 4 shows before its own first step.
					PlayerPrefs.SetString ("reputationBenifit4", "10K".ToString ());
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}
	
						

					// Card 4's lock overlay is hidden and its info and benefit label are shown.
					reputationLock [4].gameObject.SetActive (false);
					reputationInfo [4].SetActive (true);
					reputationBenifit [4].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive(true);
				}
			}
		}
	}

	// card4 Runner
	public void RunnerClick()
	{
		// Card 3's final step sets reputationlock4.
		if (PlayerPrefs.GetInt ("reputationlock4") == 1) {
			if (PlayerPrefs.GetInt ("RunnerClick") == 0) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						
					PlayerPrefs.SetString ("reputationLevel4", "1".ToString ());
					reputationLevel [4].text = "レベル " + PlayerPrefs.GetString ("reputationLevel4");
							
					if (PlayerPrefs.GetInt ("R5.earth.lvl_1")==0)
					{
						Analytics.CustomEvent ("R5.earth.lvl_1");
						PlayerPrefs.SetInt ("R5.earth.lvl_1",1);
					}
					// As on card 3, step 1 doubles the price.
					BigInteger reputationPrice4 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))*2;
					PlayerPrefs.SetString ("reputationPrice4", reputationPrice4.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("reputationBenifit4", "20K".ToString ());
									
					// Card 4 shows its character but, unlike card 3, switches on no background.
					AllGameCharacters [4].SetActive (true); 
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","10000");
					PlayerPrefs.SetInt ("RunnerClick", 1);
					commonlabelterrotriesvalues ();

					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0f, (344f));
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0f, -344f, 0f);
						
				} else {
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("RunnerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						
					PlayerPrefs.SetString ("reputationLevel4", "2".ToString ());
					reputationLevel [4].text = "レベル " + PlayerPrefs.GetString ("reputationLevel4");
					if (PlayerPrefs.GetInt ("R5.earth.lvl_2")==0)
					{
						Analytics.CustomEvent ("R5.earth.lvl_2");
						PlayerPrefs.SetInt ("R5.earth.lvl_2",1);
					}
					// Price times 25 over 10, truncated: 4000 becomes 10000.
					BigInteger tempRPValue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")), BigInteger.Parse ("25"));
					BigInteger tempRPValue1 = BigInteger.Divide (tempRPValue, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice4", tempRPValue1.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("reputationBenifit4", "50K".ToString ());

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Steps 1 and 2 keep the highlight on card 4.
					reputationTransperntBox [4].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput","20000");
					PlayerPrefs.SetInt ("RunnerClick", 2);
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("RunnerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						
					PlayerPrefs.SetString ("reputationLevel4", "3".ToString ());
					reputationLevel [4].text = "レベル " + PlayerPrefs.GetString ("reputationLevel4");
					if (PlayerPrefs.GetInt ("R5.earth.lvl_3")==0)
					{
						Analytics.CustomEvent ("R5.earth.lvl_3");
						PlayerPrefs.SetInt ("R5.earth.lvl_3",1);
					}
					// Completion uses the same "-" price and completed benefit text as card 3.
					PlayerPrefs.SetString ("reputationPrice4", "-".ToString ());
					reputationPrice [4].text = PlayerPrefs.GetString ("reputationPrice4");
					PlayerPrefs.SetString ("reputationBenifit4", "コンプリート".ToString ());
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("コンプリート")) {
							reputationBenifit [4].text = "コンプリート";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to card 5, which this step opens.
					reputationTransperntBox [5].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("RunnerClick", 3);
					// This is the flag ThrusterClick needs before it acts.
					PlayerPrefs.SetInt ("reputationlock5", 1);
					// As on card 3, the total is saved before commonlabelterrotriesvalues runs,
					// here just after the counter.
					PlayerPrefs.SetString ("tatalreput","50000");
					commonlabelterrotriesvalues ();

					PlayerPrefs.SetString ("reputationLevel5", "0".ToString ());
					reputationLevel [5].text = "レベル " + PlayerPrefs.GetString ("reputationLevel5");
					// Card 5's price must already be saved as an integer string; it is parsed and
					// written back with the same value.
					BigInteger reputationPrice5 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationPrice5", reputationPrice5.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					// "100K" is card 5's benefit before its first step.
					PlayerPrefs.SetString ("reputationBenifit5", "100K".ToString ());
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("コンプリート")) {
							reputationBenifit [5].text = "コンプリート";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("コンプリート")) {
							reputationBenifit [5].text = "コンプリート";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("コンプリート")) {
							reputationBenifit [5].text = "コンプリート";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("コンプリート")) {
							reputationBenifit [5].text = "コンプリート";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % ";
						}
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					}

					// Card 5's lock overlay is hidden and its info and benefit label are shown.
					reputationLock [5].gameObject.SetActive (false);
					reputationInfo [5].SetActive (true);
					reputationBenifit [5].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive(true);
				}
			}
		}
	}

	// card5 Thruster
	public void ThrusterClick()
	{
		// With k = 5: benefits 200K and 500K after steps 1 and 2, 1M as card 6's opening benefit,
		// totals 100000, 200000 and 500000, a 344 scroll and BGS[2]; its analytics keys run
		// R6.earth.lvl_1 to lvl_3, and since 5 % 3 is 2 its final step also calls
		// commonReputation.
		reputationTierClick (5, "ThrusterClick", new[] { "200K", "500K", "1M" }, new[] { "100000", "200000", "500000" }, 344f, BGS [2]);
	}

	// card6 DeliveryBoy
	public void DeliveryBoyClick()
	{
		// With k = 6 and no background, the first step scrolls by 634; since 6 % 3 is 0 the final
		// step skips commonReputation, and it opens card 7, so the label and object arrays need
		// index 7 and reputationPrice7 must be saved as an integer.
		reputationTierClick (6, "DeliveryBoyClick", new[] { "2M", "5M", "10M" }, new[] { "1000000", "2000000", "5000000" }, 634f, null);
	}

	/// <summary>
	/// The three-step purchase flow of the cards above, for card k, gated by "reputationlock" + k
	/// and counted in stepKey (0 to 3): each step is paid from gamescore or opens the store. Step 1
	/// doubles the price, shows the character (and background, if any) and scrolls the list; step 2
	/// takes the price times 25 over 10; step 3 saves "-" and the completed text, and unlocks card
	/// k + 1 with its first benefit. benifits holds the benefits after steps 1 and 2 and card
	/// k + 1's first one; totals the per-tap value after each step.
	/// </summary>
	void reputationTierClick(int k, string stepKey, string[] benifits, string[] totals, float scroll, GameObject background)
	{
		// The counter is read once; every branch below uses this copy, even after the key is
		// rewritten.
		int step = PlayerPrefs.GetInt (stepKey);
		// A locked card, or a counter past 2, returns before any Parse of the price, which after
		// the final step holds "-" and would make Parse throw.
		if (PlayerPrefs.GetInt ("reputationlock" + k) != 1 || step > 2) {
			return;
		}
		// Not enough score: only the store popup opens and nothing is saved.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice" + k))) {
			storePopUp.SetActive (true);
			return;
		}
		BigInteger gamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice" + k));
		PlayerPrefs.SetString ("gamescore", gamescorevalue.ToString ());
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		// Steps 0, 1 and 2 save levels 1, 2 and 3.
		PlayerPrefs.SetString ("reputationLevel" + k, (step + 1).ToString ());
		reputationLevel [k].text = "レベル " + PlayerPrefs.GetString ("reputationLevel" + k);
		// The key is built from card and step: k = 5 at step 0 gives "R6.earth.lvl_1", in the same
		// pattern as the R4 and R5 keys cards 3 and 4 write out.
		string earthLevel = "R" + (k + 1) + ".earth.lvl_" + (step + 1);
		if (PlayerPrefs.GetInt (earthLevel) == 0) {
			Analytics.CustomEvent (earthLevel);
			PlayerPrefs.SetInt (earthLevel, 1);
		}
		// The saved price is still the one just paid, since only the score has been written so
		// far.
		BigInteger price = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice" + k));
		if (step == 0) {
			// First step doubles the price: 8000 becomes 16000.
			PlayerPrefs.SetString ("reputationPrice" + k, (price * 2).ToString ());
		} else if (step == 1) {
			// Second step takes 25/10 with truncation: 16000 becomes 40000, and 3 would become 7.
			PlayerPrefs.SetString ("reputationPrice" + k, BigInteger.Divide (price * 25, 10).ToString ());
		} else {
			// The final step saves "-", which the check at the top keeps from being parsed again.
			PlayerPrefs.SetString ("reputationPrice" + k, "-");
		}
		// Every step passes the new price through Calculations, the final "-" included.
		reputationPrice [k].text = Calculations (PlayerPrefs.GetString ("reputationPrice" + k));
		// Steps 0 and 1 save benifits[0] and benifits[1]; the final step saves the completed text,
		// leaving benifits[2] for the next card.
		PlayerPrefs.SetString ("reputationBenifit" + k, step < 2 ? benifits [step] : "コンプリート");
		// The label comes after the save because reputationBenifitLabel reads the benefit back
		// from PlayerPrefs.
		reputationBenifitLabel (k);
		if (step == 0) {
			AllGameCharacters [k].SetActive (true);
			// A null background, as for card 6, shows the character alone.
			if (background != null) {
				background.SetActive (true);
			}
		}
		for (int i = 0; i < 29; i++) {
			reputationTransperntBox [i].gameObject.SetActive (false);
		}
		// Steps 0 and 1 light card k's box and the final step lights k + 1: for k = 5, box 5, box
		// 5, then box 6.
		reputationTransperntBox [step < 2 ? k : k + 1].gameObject.SetActive (true);
		// totals[step] overwrites tatalreput: card 5's first purchase saves "100000".
		PlayerPrefs.SetString ("tatalreput", totals [step]);
		// The counter is saved before commonlabelterrotriesvalues runs, in the same order as cards
		// 3 and 4.
		PlayerPrefs.SetInt (stepKey, step + 1);
		commonlabelterrotriesvalues ();
		if (step == 0) {
			// The clip offset and content position move by the same amount in opposite directions,
			// as cards 3 and 4 do with 344.
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0f, scroll);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0f, -scroll, 0f);
		}
		// Steps 1 and 2 end here; only the final step goes on to open card k + 1.
		if (step < 2) {
			return;
		}
		// Setting this flag is what lets card k + 1's handler act.
		PlayerPrefs.SetInt ("reputationlock" + (k + 1), 1);
		PlayerPrefs.SetString ("reputationLevel" + (k + 1), "0");
		reputationLevel [k + 1].text = "レベル " + PlayerPrefs.GetString ("reputationLevel" + (k + 1));
		// Card k + 1's price is parsed and saved back with the same value, so it must already be
		// an integer string or Parse throws.
		BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice" + (k + 1)));
		PlayerPrefs.SetString ("reputationPrice" + (k + 1), nextPrice.ToString ());
		reputationPrice [k + 1].text = Calculations (PlayerPrefs.GetString ("reputationPrice" + (k + 1)));
		// benifits[2] becomes card k + 1's benefit before its own first step.
		PlayerPrefs.SetString ("reputationBenifit" + (k + 1), benifits [2]);
		reputationBenifitLabel (k + 1);
		// As on cards 2, 8, 11 and every third card: a finished group shows its objects.
		if (k % 3 == 2) {
			commonReputation ();
		}
		// Card k + 1's lock overlay is hidden and its info and benefit label are shown.
		reputationLock [k + 1].gameObject.SetActive (false);
		reputationInfo [k + 1].SetActive (true);
		reputationBenifit [k + 1].gameObject.SetActive (true);
	}

	/// <summary>
	/// Card k's benefit label: bongBarValue0 of 4, 3, 2 or 1 adds 20, 15, 10 or 5 % to the saved
	/// benefit, or shows "コンプリート" for a completed card; any other value shows the saved text.
	/// </summary>
	void reputationBenifitLabel(int k)
	{
		// The bar and the benefit are both read from PlayerPrefs, so callers must save the benefit
		// first.
		int bar = PlayerPrefs.GetInt ("bongBarValue0");
		string benifit = PlayerPrefs.GetString ("reputationBenifit" + k);
		// Outside 1 to 4 (zero, negative or above 4) the saved text shows alone, completed or not.
		if (bar < 1 || bar > 4) {
			reputationBenifit [k].text = benifit;
		} else if (benifit.Contains ("コンプリート")) {
			reputationBenifit [k].text = "コンプリート";
		} else {
			// The bonus is 5 times the bar: a bar of 2 on "500K" gives "500K + 10 % ", the same as
			// the written-out branches of cards 3 and 4.
			reputationBenifit [k].text = benifit + " + " + (5 * bar) + " % ";
		}
	}

//Slot-1 Click Events
	#endregion
}
