/*
 * Runs two upgrade buttons and five territory timers, with every value kept in PlayerPrefs.
 * DrugLordClick and DrugBaronClick move a stored click counter through three paid levels. Each
 * level takes money from the "gamescore" string, sets the next price and benefit text, and
 * refreshes the labels. The Drug Lord's last level unlocks the Drug Baron, because it sets
 * "reputationlock28", which DrugBaronClick checks first. Each timer method counts its own calls
 * and stops after 30. It then adds one to a stored count, cancels its own invoke and shows a
 * notice object.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour

{
	/// <summary>
	/// Handles a press on rank 27's upgrade button. The stored "DrugLordClick" value selects which
	/// level is bought next: 0 buys level 1, 1 buys level 2 and 2 buys level 3. At 3 or more no
	/// branch matches and nothing happens. Each branch checks the price, charges it, updates the
	/// labels for rank 27, and then advances the counter.
	/// </summary>
	public void DrugLordClick ()
	{//Drug Lord ReputaionPopUp Button Click  

		// The button does nothing until "reputationlock27" is 1. That flag has to be set before
		// this method has any effect.
		if (PlayerPrefs.GetInt ("reputationlock27") == 1) {
			// Each branch reads the counter once. Only one level can be bought per press, because
			// the counter is advanced at the end of the branch that ran.
			if (PlayerPrefs.GetInt ("DrugLordClick") == 0) {

				// Score and price are both stored as decimal strings and compared as BigInteger,
				// so the values can be far beyond the range of long. If the player can't afford
				// the level, the else branch only opens the store popup and no stored value
				// changes.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= 
					BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"))) {
					BigInteger ScoreAmount = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					BigInteger DrugLordPriceether = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					// The check above makes sure the score is at least the price, so the result is
					// never negative.
					ScoreAmount = ScoreAmount - DrugLordPriceether;
					PlayerPrefs.SetString ("gamescore", ScoreAmount.ToString ());

					// Scores of up to six characters are shown as they are. For example, "999999"
					// shows as "$ 999999", while "1000000" has seven characters and goes through
					// Calculations first.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level is written to PlayerPrefs first and then read back for the label.
					// The label always matches the stored value.
					PlayerPrefs.SetString ("reputationLevel27", "1");
					reputationLevel [27].text = "レベル " + PlayerPrefs.GetString ("reputationLevel27");
				

				// The "R28.earth.lvl_1" flag makes this analytics event fire only the first time.
				// Later purchases of the same level find the flag at 1 and skip it.
				if (PlayerPrefs.GetInt("R28.earth.lvl_1")==0) {
				
					Analytics.CustomEvent ("R28.earth.lvl_1");
					PlayerPrefs.SetInt("R28.earth.lvl_1",1);
				
				}
					
					
					// Level 1's price is doubled to give level 2's price. For example, 1000
					// becomes 2000. Level 2's branch then scales this stored value by 25/10.
					BigInteger DrugLordPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27")) * 2;
					PlayerPrefs.SetString ("reputationPrice27", DrugLordPrice.ToString ());
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));
					// The benefit text is stored before the display ladder below runs, because the
					// ladder reads it back from PlayerPrefs.
					PlayerPrefs.SetString ("reputationBenifit27", "2BBB");
					AllGameCharacters [27].SetActive (true);
					// "bongBarValue0" adds a bonus suffix to the benefit label: 4 adds " + 20 % ",
					// 3 adds 15, 2 adds 10 and 1 adds 5. Any other value shows the text with no
					// suffix. In every tier the completion string takes precedence and replaces
					// the suffix.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}
					// Hides transparent boxes 0 through 28 before showing one of them again. The
					// reputationTransperntBox array must therefore hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);

					}
					reputationTransperntBox [27].gameObject.SetActive (true);
					// "tatalreput" is overwritten with a fixed string for this level, not added
					// to. Buying a level sets the total outright.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugLordClick", 1);
					commonlabelterrotriesvalues ();
					// Only the first level's purchase moves the reputation scroll view. Levels 2
					// and 3 leave it where it is.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
				} else {

					// This is the not-enough-money path. The counter stays at 0, so the next press
					// tries level 1 again.
					storePopUp.SetActive (true);

				}
			} else if (PlayerPrefs.GetInt ("DrugLordClick") == 1) {
				// Level 2 follows the same charge-and-update sequence as level 1, but uses the
				// doubled price stored by level 1.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= 
					BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"))) {
					BigInteger ScoreAmount = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					BigInteger DrugLordPriceether = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					ScoreAmount = ScoreAmount - DrugLordPriceether;
					PlayerPrefs.SetString ("gamescore", ScoreAmount.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel27", "2");
					reputationLevel [27].text = "レベル " + PlayerPrefs.GetString ("reputationLevel27");

					if (PlayerPrefs.GetInt("R28.earth.lvl_2")==0) {

						Analytics.CustomEvent ("R28.earth.lvl_2");
						PlayerPrefs.SetInt("R28.earth.lvl_2",1);

					}



					// Multiplying by 25 and then dividing by 10 gives 2.5 times the price, using
					// whole-number BigInteger division. A stored 2000 becomes 50000 / 10 = 5000,
					// which is five times the base price. An odd value loses the half: 3 gives 75
					// / 10 = 7.
					BigInteger currentprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					currentprice = BigInteger.Multiply (currentprice, BigInteger.Parse ("25"));
					BigInteger price = BigInteger.Divide (currentprice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice27", price.ToString ());
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));
					// The benefit text changes from "2BBB" to "5BBB" for level 2 before the
					// display ladder reads it.
					PlayerPrefs.SetString ("reputationBenifit27", "5BBB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);

					}
					reputationTransperntBox [27].gameObject.SetActive (true);
					// The total is again replaced by a fixed string, and then the counter moves to
					// 2 so the next press buys level 3.
					PlayerPrefs.SetString ("tatalreput", "2000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugLordClick", 2);
					commonlabelterrotriesvalues ();
				} else {

					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugLordClick") == 2) {
				// Level 3 is the last level of rank 27. It finishes this rank and prepares rank
				// 28.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= 
					BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"))) {
					BigInteger ScoreAmount = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					BigInteger DrugLordPriceether = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					ScoreAmount = ScoreAmount - DrugLordPriceether;
					PlayerPrefs.SetString ("gamescore", ScoreAmount.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel27", "3");
					reputationLevel [27].text = "レベル " + PlayerPrefs.GetString ("reputationLevel27");

					if (PlayerPrefs.GetInt("R28.earth.lvl_3")==0) {
						Analytics.CustomEvent ("R28.earth.lvl_3");
						PlayerPrefs.SetInt("R28.earth.lvl_3",1);
					}
					
					// After level 3 the price becomes "-". The counter then becomes 3, which has
					// no branch, so this non-numeric value is never passed to BigInteger.Parse
					// here.
					PlayerPrefs.SetString ("reputationPrice27", "-");
					reputationPrice [27].text = PlayerPrefs.GetString ("reputationPrice27");
					// Once the benefit text is set to the completion string, every tier of the
					// ladder below shows only that string.
					PlayerPrefs.SetString ("reputationBenifit27", "コンプリート");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("コンプリート")) {
							reputationBenifit [27].text = "コンプリート";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}
					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);

					}
					
					// After the last level, box 28 is shown instead of box 27. This moves the
					// highlight to the next rank.
					reputationTransperntBox [28].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "5000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugLordClick", 3);
					// Setting "reputationlock28" to 1 is what lets DrugBaronClick accept presses.
					PlayerPrefs.SetInt ("reputationlock28", 1);
					commonlabelterrotriesvalues ();

					// Rank 28 starts at level 0. Its first purchase in DrugBaronClick sets it to
					// 1.
					PlayerPrefs.SetString ("reputationLevel28", "0");
					reputationLevel [28].text = "レベル " + PlayerPrefs.GetString ("reputationLevel28");

					// Rank 28's price is read, written back as a string and shown.
					// "reputationPrice28" must already hold a decimal number, or Parse throws
					// before the rank-28 labels are set.
					BigInteger DrugLordPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
					PlayerPrefs.SetString ("reputationPrice28", DrugLordPrice.ToString ());
					reputationPrice [28].text = Calculations (PlayerPrefs.GetString ("reputationPrice28"));
					// Rank 28 gets starting benefit text before the display ladder runs, so its
					// label shows the bonus suffix right away.
					PlayerPrefs.SetString ("reputationBenifit28", "10BBB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28");
					}

				
					// Hides rank 28's lock and shows its info and benefit label, so the rank can
					// be used as soon as rank 27 is complete.
					reputationLock [28].gameObject.SetActive (false);
					reputationInfo [28].SetActive (true);
					reputationBenifit [28].gameObject.SetActive (true);

				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Handles a press on rank 28's upgrade button, using the same three-level sequence with the
	/// "DrugBaronClick" counter. It has no next rank to unlock, so level 3 only marks rank 28
	/// complete.
	/// </summary>
	public void DrugBaronClick ()
	{//Drug Baron ReputaionPopUp Button Click  

		// This gate only opens after DrugLordClick's level 3 sets "reputationlock28" to 1.
		if (PlayerPrefs.GetInt ("reputationlock28") == 1) {
			if (PlayerPrefs.GetInt ("DrugBaronClick") == 0) {

				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= 
					BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"))) {
					BigInteger ScoreAmount = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					BigInteger DrugLordPriceether = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
					ScoreAmount = ScoreAmount - DrugLordPriceether;
					PlayerPrefs.SetString ("gamescore", ScoreAmount.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel28", "1");
					reputationLevel [28].text = "レベル " + PlayerPrefs.GetString ("reputationLevel28");

					// The "R29.earth.lvl_1" flag makes this event fire once.
					if (PlayerPrefs.GetInt("R29.earth.lvl_1")==0) {
					
						Analytics.CustomEvent ("R29.earth.lvl_1");
						PlayerPrefs.SetInt("R29.earth.lvl_1",1);
					
					}

					// The base price is doubled to give level 2's price. The base value is the one
					// DrugLordClick wrote back.
					BigInteger DrugLordPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28")) * 2;
					PlayerPrefs.SetString ("reputationPrice28", DrugLordPrice.ToString ());
					reputationPrice [28].text = Calculations (PlayerPrefs.GetString ("reputationPrice28"));
					PlayerPrefs.SetString ("reputationBenifit28", "20BBB");
					// Makes rank 28's character object visible when its first level is bought.
					AllGameCharacters [28].SetActive (true);
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);

					}

					reputationTransperntBox [28].gameObject.SetActive (true);
					// The stored total is replaced with a larger fixed string than any string rank
					// 27 sets.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugBaronClick", 1);
					commonlabelterrotriesvalues ();
					// As with rank 27, only the first purchase resets the scroll view.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
				} else {
					// The player can't afford level 1, so the store popup opens and the counter
					// stays at 0.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugBaronClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= 
					BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"))) {
					BigInteger ScoreAmount = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					BigInteger DrugLordPriceether = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
					ScoreAmount = ScoreAmount - DrugLordPriceether;
					PlayerPrefs.SetString ("gamescore", ScoreAmount.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel28", "2");
					reputationLevel [28].text = "レベル " + PlayerPrefs.GetString ("reputationLevel28");
					
					if (PlayerPrefs.GetInt("R29.earth.lvl_2")==0) {
					
						Analytics.CustomEvent ("R29.earth.lvl_2");
						PlayerPrefs.SetInt("R29.earth.lvl_2",1);
					
					}
					
					
					
					// Level 3's price is 2.5 times the stored level 2 price, using whole-number
					// division. A base of 400 gives 800 after level 1 and 800 × 25 / 10 = 2000
					// here.
					BigInteger currentprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
					currentprice = BigInteger.Multiply (currentprice, BigInteger.Parse ("25"));
					BigInteger price = BigInteger.Divide (currentprice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice28", price.ToString ());
					reputationPrice [28].text = Calculations (PlayerPrefs.GetString ("reputationPrice28"));
					// The benefit text for level 2 is stored before the ladder reads it.
					PlayerPrefs.SetString ("reputationBenifit28", "50BBB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28");
					}
				
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);

					}
					reputationTransperntBox [28].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugBaronClick", 2);
					commonlabelterrotriesvalues ();
				} else {

					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugBaronClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= 
					BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"))) {
					BigInteger ScoreAmount = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					BigInteger DrugLordPriceether = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
					ScoreAmount = ScoreAmount - DrugLordPriceether;
					PlayerPrefs.SetString ("gamescore", ScoreAmount.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel28", "3");
					reputationLevel [28].text = "レベル " + PlayerPrefs.GetString ("reputationLevel28");

					if (PlayerPrefs.GetInt("R29.earth.lvl_3")==0) {
					
						Analytics.CustomEvent ("R29.earth.lvl_3");
						PlayerPrefs.SetInt("R29.earth.lvl_3",1);
					}
					
					
					// The price becomes "-" for the finished rank. The counter moves to 3 below,
					// which no branch handles, so this value is not parsed.
					PlayerPrefs.SetString ("reputationPrice28", "-");
					reputationPrice [28].text = PlayerPrefs.GetString ("reputationPrice28");
					PlayerPrefs.SetString ("reputationBenifit28", "コンプリート");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("コンプリート")) {
							reputationBenifit [28].text = "コンプリート";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28");
					}
				
				
					// Unlike the earlier branches, this branch turns no box back on after hiding
					// them. All 29 stay hidden once rank 28 is complete.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
				
					}
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000000000000");
					// Moving the counter to 3 ends this button's purchases.
					PlayerPrefs.SetInt ("DrugBaronClick", 3);
					commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Each call counts one tick for Moscow. When a call finds the count at 30 or more, it stops
	/// the repeating invoke, resets the counter to 0, adds one to "MoscowRussiaCount" and shows
	/// notify object 0.
	/// </summary>
	void MoscowRussia ()
	{//Cal of MoscowRussiaTimer
		// While newGamePopupBool[0] is true, ticks are skipped but the counter keeps its value.
		// Counting continues from that value once the flag clears.
		if (!newGamePopupBool [0]) {
			MoscowRussiaTimer++;
			if (MoscowRussiaTimer >= 30) {
				int value = PlayerPrefs.GetInt ("MoscowRussiaCount") + 1;
				PlayerPrefs.SetInt ("MoscowRussiaCount", value);
				// CancelInvoke uses this method's own name, so it stops only this timer. It won't
				// run again until something schedules it again.
				CancelInvoke ("MoscowRussia");
				MoscowRussiaTimer = 0;
				TerritoryNotifyObjects [0].SetActive (true);

			}
		}

	}

	/// <summary>
	/// This is the same 30-tick timer for San Jose. It uses popup flag 1, the
	/// "SanJoseCostaRicaCount" key and notify object 1.
	/// </summary>
	void SanJoseCostaRica ()
	{//Cal of SanJoseCostaRicaTImer	

		if (!newGamePopupBool [1]) {
			SanJoseCostaRicaTimer++;
			if (SanJoseCostaRicaTimer >= 30) {
				int value = PlayerPrefs.GetInt ("SanJoseCostaRicaCount") + 1;
				PlayerPrefs.SetInt ("SanJoseCostaRicaCount", value);
				CancelInvoke ("SanJoseCostaRica");
				SanJoseCostaRicaTimer = 0;
				TerritoryNotifyObjects [1].SetActive (true);
			}
		}
	}

	/// <summary>
	/// This is the same timer for London. It uses flag 2, the "LondonUnitedKingdomCount" key and
	/// notify object 2.
	/// </summary>
	void LondonUnitedKingdom ()
	{//Cal of London,UnitedKingdom Timer	

		if (!newGamePopupBool [2]) {
			LondonUnitedKingdomTimer++;
			if (LondonUnitedKingdomTimer >= 30) {
				int value = PlayerPrefs.GetInt ("LondonUnitedKingdomCount") + 1;
				PlayerPrefs.SetInt ("LondonUnitedKingdomCount", value);
				CancelInvoke ("LondonUnitedKingdom");
				LondonUnitedKingdomTimer = 0;
				TerritoryNotifyObjects [2].SetActive (true);			
			}
		}
	}

	/// <summary>
	/// This is the same timer for Havana. It uses flag 3, the "HavanaCubaCount" key and notify
	/// object 3.
	/// </summary>
	void HavanaCuba ()

	{//Cal of Havana,Cuba Timer	
		if (!newGamePopupBool [3]) {
			HavanaCubaTimer++;
			if (HavanaCubaTimer >= 30) {
				int value = PlayerPrefs.GetInt ("HavanaCubaCount") + 1;
				PlayerPrefs.SetInt ("HavanaCubaCount", value);
				CancelInvoke ("HavanaCuba");
				HavanaCubaTimer = 0;
				TerritoryNotifyObjects [3].SetActive (true);
			}
		}
	}

	/// <summary>
	/// This is the same timer for Athens. It uses flag 4, the "AthensGreeceCount" key and notify
	/// object 4.
	/// </summary>
	void AthensGreece ()
	{//Cal of Athnes,Greece Timer	
		if (!newGamePopupBool [4]) {
			AthensGreeceTimer++;
			// Each timer uses ">= 30" instead of "== 30". A counter that is already past 30 still
			// triggers on its next tick and is reset to 0.
			if (AthensGreeceTimer >= 30) {
				int value = PlayerPrefs.GetInt ("AthensGreeceCount") + 1;
				PlayerPrefs.SetInt ("AthensGreeceCount", value);
				CancelInvoke ("AthensGreece");
				AthensGreeceTimer = 0;
				TerritoryNotifyObjects [4].SetActive (true);
			}
		}
	}


}
