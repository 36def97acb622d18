/*
 * Runs two paid, three-level upgrade tracks for reputation slots 15 and 16, each driven by a
 * button click. All progress, prices and the balance live in PlayerPrefs, with large numbers kept
 * as decimal strings and parsed with BigInteger. Each click reads the slot's saved click state (0,
 * 1 or 2) and checks that the balance "gamescore" covers the current price. If it does, the click
 * deducts the price, raises the level, grows or retires the price, refreshes the labels and
 * advances the state; if not, it opens the store popup. The last level of slot 15 unlocks slot 16,
 * and the last level of slot 16 unlocks slot 17, so the tracks must be finished in order.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	// New reputation mode

	public void EliteGrowerClick(){
		//EliteGrowerClick = 0(default), EliteGrowerClick = 1(lvl1), EliteGrowerClick = 2(lvl2), EliteGrowerClick = 3(Completed)

		if (PlayerPrefs.GetInt ("reputationlock15") == 1) {
			// The click state is a small state machine (0, 1, 2, then 3 once complete); there is
			// no branch for 3 or any other value, so a click on a finished slot does nothing.
			if (PlayerPrefs.GetInt ("EliteGrowerClick") == 0) {
				// Both values are parsed fresh from PlayerPrefs, so a non-numeric saved string
				// makes BigInteger.Parse throw here; the price only becomes "-" together with
				// state 3, so this check never sees it.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice15"))) {
					// The subtraction cannot go below zero because the comparison above already
					// required gamescore to be at least the price.
					BigInteger sum = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice15"));

					PlayerPrefs.SetString ("gamescore", sum.ToString ());

					// Balances of up to six digits (at most 999999) are shown raw; longer ones go
					// through Calculations for a compact label.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel15", "1");
					reputationLevel [15].text = "レベル " + PlayerPrefs.GetString ("reputationLevel15");

					// Each analytics event is sent at most once per device, because its key
					// doubles as a PlayerPrefs flag that is set right after sending.
					if (PlayerPrefs.GetInt ("R16.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R16.earth.lvl_1");
						PlayerPrefs.SetInt ("R16.earth.lvl_1",1);
					}
						
					// The next price is derived from the price just paid, so this must come after
					// the deduction above; level 1 doubles it, e.g. 1000 paid becomes 2000 for
					// level 2.
					BigInteger Pricesum = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15")) * 2;
					PlayerPrefs.SetString ("reputationPrice15", Pricesum.ToString ());

					reputationPrice [15].text = Calculations (PlayerPrefs.GetString ("reputationPrice15"));

					// The benefit is stored before the bonus branches below read it back from
					// PlayerPrefs, so this order matters for the label.
					PlayerPrefs.SetString ("reputationBenifit15", "2MB");

					// The slot's character object is shown only on reaching level 1; later levels
					// leave it as it is.
					AllGameCharacters [15].SetActive (true);

					// bongBarValue0 values 1 to 4 add a 5, 10, 15 or 20 percent bonus to the shown
					// benefit; any other value, including the default 0, shows the plain benefit.
					// The completed text is always shown without a bonus.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}

					// Exactly one highlight box stays visible: all 29 are hidden, then only this
					// slot's box is shown, so the array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [15].gameObject.SetActive (true);

					// The total is overwritten with a fixed string for this level rather than
					// added to, so it reflects only the highest reached stage.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000");

					// The state is saved before commonlabelterrotriesvalues runs, so that call
					// sees the new level.
					PlayerPrefs.SetInt ("EliteGrowerClick", 1);
					commonlabelterrotriesvalues ();

                    // ScrollView Level1

                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,926f);
                    // On the first purchase the scroll view is moved to this slot's row; the clip
                    // offset and the local position use the same amount with opposite signs so the
                    // view stays aligned.
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -926f, 0f);
                    // ScrollView Level1
                }
				else 
				{
					// When the balance is short, nothing is deducted or saved and the state stays
					// 0, so the next click retries the same level.
					storePopUp.SetActive (true);
				}
			
			}else if (PlayerPrefs.GetInt ("EliteGrowerClick") == 1) {
				// Level 2 follows the same deduct, label and analytics steps as level 1, but uses
				// a different price growth and benefit.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice15"))) {
					BigInteger sum = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice15"));

					PlayerPrefs.SetString ("gamescore", sum.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel15", "2");
					reputationLevel [15].text = "レベル " + PlayerPrefs.GetString ("reputationLevel15");

					if (PlayerPrefs.GetInt ("R16.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R16.earth.lvl_2");
						PlayerPrefs.SetInt ("R16.earth.lvl_2",1);
					}
					
					// Level 2 grows the price by a factor of 2.5 using integers: multiply by 25,
					// then divide by 10.
					BigInteger Pricesum = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15")) * BigInteger.Parse ("25"));
					// BigInteger.Divide truncates, so the result is rounded down: 2000 becomes
					// 5000, but 333 becomes 8325 / 10 = 832.
					BigInteger Pricesum1 = BigInteger.Divide(Pricesum, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice15", Pricesum1.ToString ());

					reputationPrice [15].text = Calculations (PlayerPrefs.GetString ("reputationPrice15"));

					PlayerPrefs.SetString ("reputationBenifit15", "5MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [15].gameObject.SetActive (true);

					// This fixed total string for level 2 replaces the one written at level 1.
					PlayerPrefs.SetString ("tatalreput", "2000000000000000");

					// State 2 means the next click buys the final level.
					PlayerPrefs.SetInt ("EliteGrowerClick", 2);
					commonlabelterrotriesvalues ();
				}
				else 
				{
					storePopUp.SetActive (true);
				}
			}else if (PlayerPrefs.GetInt ("EliteGrowerClick") == 2) {
				// The final level charges the price set at level 2, e.g. the 5000 from the 1000 →
				// 2000 → 5000 chain.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice15"))) {
					BigInteger sum = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice15"));

					PlayerPrefs.SetString ("gamescore", sum.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel15", "3");
					reputationLevel [15].text = "レベル " + PlayerPrefs.GetString ("reputationLevel15");

					if (PlayerPrefs.GetInt ("R16.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R16.earth.lvl_3");
						PlayerPrefs.SetInt ("R16.earth.lvl_3",1);
					}
					
					// "-" marks the slot as having no further price and is shown as is, without
					// Calculations, since it is not a number.
					PlayerPrefs.SetString ("reputationPrice15", "-");

					reputationPrice [15].text = PlayerPrefs.GetString ("reputationPrice15");

					// The benefit becomes the completion text, so every bonus branch below takes
					// its Contains path and shows that text alone.
					PlayerPrefs.SetString ("reputationBenifit15", "コンプリート");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("コンプリート")) {
							reputationBenifit [15].text = "コンプリート";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}


					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// On completion the highlight moves to the next slot's box (16) instead of
					// this slot's, pointing at the track that opens next.
					reputationTransperntBox [16].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "5000000000000000");

					PlayerPrefs.SetInt ("EliteGrowerClick", 3);

					// Opening the lock for slot 16 is what lets HustlerClick pass its gate; it is
					// set before the shared label refresh runs.
					PlayerPrefs.SetInt ("reputationlock16", 1);
					commonlabelterrotriesvalues ();

					PlayerPrefs.SetString ("reputationLevel16", "0");
					reputationLevel [16].text = "レベル " + PlayerPrefs.GetString ("reputationLevel16");

					// The price for slot 16 is parsed and written back unchanged, so it must
					// already hold a numeric string from elsewhere; the value is then formatted
					// for the label.
					BigInteger sum1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16"));
					PlayerPrefs.SetString ("reputationPrice16", sum1.ToString ());

					reputationPrice [16].text = Calculations (PlayerPrefs.GetString ("reputationPrice16"));

					// The next slot starts at level 0 with a preview benefit of 10MB, which its
					// own level 1 raises to 20MB.
					PlayerPrefs.SetString ("reputationBenifit16", "10MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 5 % ";
						}
					} else {
						reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16");
					}

					// The lock overlay is hidden and the info and benefit views are shown, so the
					// newly opened slot is visible and clickable in the list.
					reputationLock [16].gameObject.SetActive (false);
					reputationInfo [16].SetActive (true);
					reputationBenifit [16].gameObject.SetActive (true);
				}  
				else {
					storePopUp.SetActive (true);
				}
			} 

		}
	}


		// New reputation mode Hustler Remy
	public void HustlerClick(){
		//HustlerClick = 0, HustlerClick = 1, HustlerClick = 2, HustlerClick = 3

		if (PlayerPrefs.GetInt ("reputationlock16") == 1) {
			// HustlerClick mirrors EliteGrowerClick for slot 16 with its own state key, prices and
			// benefits; it only acts once slot 15's completion has set reputationlock16.
			if (PlayerPrefs.GetInt ("HustlerClick") == 0) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice16"))) {
					BigInteger sum = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice16"));

					PlayerPrefs.SetString ("gamescore", sum.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel16", "1");
					reputationLevel [16].text = "レベル " + PlayerPrefs.GetString ("reputationLevel16");

					if (PlayerPrefs.GetInt ("R17.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R17.earth.lvl_1");
						PlayerPrefs.SetInt ("R17.earth.lvl_1",1);
					}

					// As in slot 15, the first level doubles the price just paid for the next
					// level.
					BigInteger Pricesum = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16")) * 2;
					PlayerPrefs.SetString ("reputationPrice16", Pricesum.ToString ());

					reputationPrice [16].text = Calculations (PlayerPrefs.GetString ("reputationPrice16"));

					PlayerPrefs.SetString ("reputationBenifit16", "20MB");

					// Besides the slot's character, level 1 here also turns on the background at
					// index 4.
					AllGameCharacters [16].SetActive (true);
					BGS[4].SetActive (true);

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 5 % ";
						}
					} else {
						reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [16].gameObject.SetActive (true);

					// Slot 16's fixed totals are ten times those of slot 15 at each level, so
					// finishing this track always writes a higher total.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000");

					PlayerPrefs.SetInt ("HustlerClick", 1);
					commonlabelterrotriesvalues ();

                    // ScrollView Level1

                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,1217f);
                    // The scroll target for this slot is lower in the list than slot 15's, so the
                    // offset is larger.
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1217f, 0f);
                    // ScrollView Level1
                }
				else {
					// A short balance opens the store popup and leaves state and prices untouched.
					storePopUp.SetActive (true);
				}

			}else if (PlayerPrefs.GetInt ("HustlerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice16"))) {
					BigInteger sum = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice16"));

					PlayerPrefs.SetString ("gamescore", sum.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel16", "2");
					reputationLevel [16].text = "レベル " + PlayerPrefs.GetString ("reputationLevel16");

					if (PlayerPrefs.GetInt ("R17.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R17.earth.lvl_2");
						PlayerPrefs.SetInt ("R17.earth.lvl_2",1);
					}

					// Integer growth by 2.5, truncating: e.g. a level-2 price of 4000 becomes
					// 10000 for level 3.
					BigInteger Pricesum = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16")) * BigInteger.Parse ("25"));
					BigInteger Pricesum1 = BigInteger.Divide(Pricesum, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice16", Pricesum1.ToString ());

					reputationPrice [16].text = Calculations (PlayerPrefs.GetString ("reputationPrice16"));

					PlayerPrefs.SetString ("reputationBenifit16", "50MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 5 % ";
						}
					} else {
						reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [16].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "20000000000000000");

					PlayerPrefs.SetInt ("HustlerClick", 2);
					commonlabelterrotriesvalues ();
				}
				else {
					storePopUp.SetActive (true);
				}
			}else if (PlayerPrefs.GetInt ("HustlerClick") == 2) {
				// The final level of slot 16 again pays the price left by level 2 and then retires
				// it.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice16"))) {
					BigInteger sum = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice16"));

					PlayerPrefs.SetString ("gamescore", sum.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel16", "3");
					reputationLevel [16].text = "レベル " + PlayerPrefs.GetString ("reputationLevel16");

					if (PlayerPrefs.GetInt ("R17.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R17.earth.lvl_3");
						PlayerPrefs.SetInt ("R17.earth.lvl_3",1);
					}
						
					// After this the price is "-" and the state is 3, so later clicks skip every
					// parse branch.
					PlayerPrefs.SetString ("reputationPrice16", "-");

					reputationPrice [16].text = PlayerPrefs.GetString ("reputationPrice16");

					PlayerPrefs.SetString ("reputationBenifit16", "コンプリート");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("コンプリート")) {
							reputationBenifit [16].text = "コンプリート";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 5 % ";
						}
					} else {
						reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 17, the next track that becomes available.
					reputationTransperntBox [17].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "50000000000000000");

					PlayerPrefs.SetInt ("HustlerClick", 3);

					// Unlocking slot 17 follows the same pattern as the unlock of slot 16 at the
					// end of EliteGrowerClick; the click handler for slot 17 does not appear in
					// these files.
					PlayerPrefs.SetInt ("reputationlock17", 1);
					commonlabelterrotriesvalues ();

					PlayerPrefs.SetString ("reputationLevel17", "0");
					reputationLevel [17].text = "レベル " + PlayerPrefs.GetString ("reputationLevel17");

					// As with slot 16, the saved price is only round-tripped through BigInteger
					// for display, so it must already hold a numeric string.
					BigInteger sum1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice17"));
					PlayerPrefs.SetString ("reputationPrice17", sum1.ToString ());

					reputationPrice [17].text = Calculations (PlayerPrefs.GetString ("reputationPrice17"));

					PlayerPrefs.SetString ("reputationBenifit17", "100MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit17").Contains ("コンプリート")) {
							reputationBenifit [17].text = "コンプリート";
						} else {
							reputationBenifit [17].text = PlayerPrefs.GetString ("reputationBenifit17") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit17").Contains ("コンプリート")) {
							reputationBenifit [17].text = "コンプリート";
						} else {
							reputationBenifit [17].text = PlayerPrefs.GetString ("reputationBenifit17") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit17").Contains ("コンプリート")) {
							reputationBenifit [17].text = "コンプリート";
						} else {
							reputationBenifit [17].text = PlayerPrefs.GetString ("reputationBenifit17") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit17").Contains ("コンプリート")) {
							reputationBenifit [17].text = "コンプリート";
						} else {
							reputationBenifit [17].text = PlayerPrefs.GetString ("reputationBenifit17") + " + 5 % ";
						}
					} else {
						reputationBenifit [17].text = PlayerPrefs.GetString ("reputationBenifit17");
					}

					// These three calls make slot 17 visible and usable in the list, in the same
					// way as the unlock of slot 16.
					reputationLock [17].gameObject.SetActive (false);
					reputationInfo [17].SetActive (true);
					reputationBenifit [17].gameObject.SetActive (true);
				}
				else {
					// Reached when the final price is not covered; state 2 is kept, so the
					// purchase can be retried.
					storePopUp.SetActive (true);
				}
			} 
		}
	}
	// New reputation mode Hustler Remy

}
