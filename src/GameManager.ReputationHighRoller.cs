/*
 * Sells the three levels of reputation slot 20 and then unlocks slot 21, keeping every value in
 * PlayerPrefs. The stored integer "HighRollerClick" holds the step: 0, 1 or 2 selects which
 * purchase runs, and each paid purchase advances it by one. Each purchase parses "gamescore" and
 * "reputationPrice20" as BigInteger, subtracts the price, refreshes the score, level, price and
 * benefit labels, highlights one transparent box and writes "tatalreput". After that it calls
 * commonlabelterrotriesvalues. The last purchase also prepares slot 21's stored values and labels
 * and calls commonReputation.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
 
	

	/// <summary>
	/// Does nothing unless slot 20 is unlocked. Once "HighRollerClick" reaches 3, none of the
	/// branches match, so further clicks change nothing.
	/// </summary>
	public void HighRollerClick(){
		
		if (PlayerPrefs.GetInt ("reputationlock20") == 1) {
		
			// First purchase (step 0 to 1). Each branch charges the current stored price and then
			// sets the price for the next step.
			if (PlayerPrefs.GetInt ("HighRollerClick") == 0) {
				
				// Both keys must hold parseable integer strings, or BigInteger.Parse throws before
				// anything is written.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {
					
					// The difference cannot be negative because the comparison above passed. For
					// example, a score of 5000 and a price of 2000 leave 3000.
					BigInteger tempGameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					
					PlayerPrefs.SetString ("gamescore", tempGameScore.ToString ());

					// Scores of up to six characters are shown raw, for example "$ 999999". Longer
					// strings such as "1234567" go through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					
					PlayerPrefs.SetString ("reputationLevel20", 1.ToString ());
					reputationLevel [20].text = "レベル " + PlayerPrefs.GetString ("reputationLevel20");

					// The stored flag makes this analytics event fire at most once per device,
					// even if the level is bought again after prefs are reset elsewhere.
					if (PlayerPrefs.GetInt ("R21.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R21.earth.lvl_1");
						PlayerPrefs.SetInt ("R21.earth.lvl_1", 1);
					}

					// Level 2 costs double the level 1 price. For example, 2000 becomes 4000.
					BigInteger NextLvlReputation = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20")) * 2;
					PlayerPrefs.SetString ("reputationPrice20", NextLvlReputation.ToString ());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// The benefit text is stored before the chain below reads it back, so that
					// chain's outcome depends only on "bongBarValue0".
					PlayerPrefs.SetString ("reputationBenifit20", "200BB");
					
					#region bubbleActivate
					
					// Shows slot 20's character object from the first purchase onward.
					AllGameCharacters [20].SetActive (true);
					#endregion


					// Values 1 to 4 of "bongBarValue0" append +5, +10, +15 or +20 percent to the
					// benefit label. Any other value shows the stored text alone. A benefit
					// containing the completion string is shown as just that string.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}
					
					// Hides boxes 0 to 28 and then reshows only box 20. The arrays need at least
					// 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [20].gameObject.SetActive (true);

					// Overwrites "tatalreput" with a fixed literal for this step instead of adding
					// to it.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000");
					// Advancing the step only after payment means a failed purchase leaves the
					// step unchanged, so the next click retries the same level.
					PlayerPrefs.SetInt ("HighRollerClick", 1);
					commonlabelterrotriesvalues ();

					// Only the first purchase moves the reputation scroll view to a fixed offset
					// of 926.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 926);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0f, -926, 0);
					
				} else {
					// When the score is too low, only the store popup opens and no stored value
					// changes.
					storePopUp.SetActive (true);
				}
			
			} else if (PlayerPrefs.GetInt ("HighRollerClick") == 1) {
				
				// Second purchase (step 1 to 2), charging the doubled price set by the first
				// purchase.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {
					
					BigInteger tempGameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					
					PlayerPrefs.SetString ("gamescore", tempGameScore.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					PlayerPrefs.SetString ("reputationLevel20", 2.ToString ());
					reputationLevel [20].text = "レベル " + PlayerPrefs.GetString ("reputationLevel20");

					// Sent once per device for level 2, using the same once-only flag pattern as
					// level 1.
					if (PlayerPrefs.GetInt ("R21.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R21.earth.lvl_2");
						PlayerPrefs.SetInt ("R21.earth.lvl_2", 1);
					}

					// Level 3 costs 2.5 times the level 2 price. The multiply by 25 and integer
					// divide by 10 truncates, so 4000 becomes 10000, but 3 becomes 7.
					BigInteger tempvalueStrength = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")),BigInteger.Parse("25"));
					BigInteger tempvalueStrength1 = BigInteger.Divide (tempvalueStrength, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice20", tempvalueStrength1.ToString ());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// Replaces the level 1 benefit text, so the label chain below shows the level
					// 2 value.
					PlayerPrefs.SetString ("reputationBenifit20", "500BB");



					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}
					
					// Highlights box 20 again, since slot 20 still has a level left to buy.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [20].gameObject.SetActive (true);

					
					// Steps through fixed totals: 100000000000000000000, then
					// 200000000000000000000, then 500000000000000000000.
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000");
					PlayerPrefs.SetInt ("HighRollerClick", 2);
					commonlabelterrotriesvalues ();

					
				} else {
					storePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("HighRollerClick") == 2) {
				
				// Third and final purchase for slot 20 (step 2 to 3).
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {
					
					BigInteger tempGameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					
					PlayerPrefs.SetString ("gamescore", tempGameScore.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel20", 3.ToString ());
					reputationLevel [20].text = "レベル " + PlayerPrefs.GetString ("reputationLevel20");

					if (PlayerPrefs.GetInt ("R21.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R21.earth.lvl_3");
						PlayerPrefs.SetInt ("R21.earth.lvl_3", 1);
					}

					// The price becomes "-", which is not numeric. Step 3 never reaches a parse of
					// this key here, so this causes no error in this method.
					PlayerPrefs.SetString ("reputationPrice20", "-");
					reputationPrice [20].text = PlayerPrefs.GetString ("reputationPrice20");
					// With the completion string stored, every "bongBarValue0" case in the chain
					// below shows that string with no percentage.
					PlayerPrefs.SetString ("reputationBenifit20", "コンプリート");



					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("コンプリート")) {
							reputationBenifit [20].text = "コンプリート";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}


					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to box 21, the slot being unlocked below.
					reputationTransperntBox [21].gameObject.SetActive (true);
					
					PlayerPrefs.SetString ("tatalreput", "500000000000000000000");
					PlayerPrefs.SetInt ("HighRollerClick", 3);
					// Unlocks slot 21, so its own click handler can see "reputationlock21" equal
					// to 1.
					PlayerPrefs.SetInt ("reputationlock21", 1);
					commonlabelterrotriesvalues ();
					#region activate21
					// Slot 21 starts at level 0 before any of its purchases.
					PlayerPrefs.SetString ("reputationLevel21", 0.ToString ());
					reputationLevel [21].text = "レベル " + PlayerPrefs.GetString ("reputationLevel21");
					// Reparsing and writing back stores the existing slot 21 price in BigInteger's
					// canonical form. It throws if "reputationPrice21" is missing or not numeric.
					BigInteger pricevalueStrength = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("reputationPrice21", pricevalueStrength.ToString ());
					reputationPrice [21].text = Calculations (PlayerPrefs.GetString ("reputationPrice21"));
					// Sets the starting benefit for slot 21. The chain below applies the same
					// "bongBarValue0" percentage rule to index 21.
					PlayerPrefs.SetString ("reputationBenifit21", "1KBB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 5 % ";
						}
					} else {
						reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21");
					}

					// Runs after slot 21's level, price and benefit prefs and labels are written,
					// so it sees the new values.
					commonReputation ();
						
						// Swaps slot 21's lock icon for its info panel and benefit label, making
						// the new slot visible.
						reputationLock [21].gameObject.SetActive (false);
						reputationInfo [21].SetActive (true);
						reputationBenifit [21].gameObject.SetActive (true);
					#endregion
					
				} else {
					// Same insufficient-funds path as the other steps: the store popup opens and
					// the step stays at 2.
					storePopUp.SetActive (true);
				}
			}

		}
	}
}
