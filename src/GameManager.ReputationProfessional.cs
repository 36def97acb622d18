/*
 * Handles taps on reputation slot 21, a three-step upgrade whose progress counter, price, benefit
 * text and the player's money are all kept in PlayerPrefs as strings. Each tap reads the counter
 * ProfessionalClick to pick the step. If the score covers the slot's current price, it charges
 * that price as a BigInteger, refreshes the score, level, price and benefit labels, and advances
 * the counter. The last step marks slot 21 complete and unlocks slot 22 by setting
 * reputationlock22 and filling that slot's labels. When the score falls short, the store popup
 * opens and no stored value changes.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless reputationlock21 is 1. Once the counter reaches 3, no branch matches, so
	/// later taps are ignored.
	/// </summary>
	public void ProfessionalClick() {
		if (PlayerPrefs.GetInt ("reputationlock21") == 1) {
			if (PlayerPrefs.GetInt ("ProfessionalClick") == 0) {									//first reputation work.
				// Score and price are kept as decimal strings and compared as BigInteger so they
				// can grow past the range of long. Both keys must hold parseable integers or Parse
				// throws.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"))) {
					// The comparison above guarantees this difference is zero or more.
					BigInteger gameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("gamescore", gameScore.ToString ());
					// A score of up to six characters, such as 999999, is shown as plain digits.
					// 1000000 has seven characters and goes through Calculations for the shortened
					// form.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel21", "1");
					reputationLevel [21].text = "レベル " + PlayerPrefs.GetString ("reputationLevel21");
					// The flag key makes each level's analytics event fire once. Later passes find
					// it set to 1 and skip the event.
					if (PlayerPrefs.GetInt ("R22.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R22.earth.lvl_1");
						PlayerPrefs.SetInt ("R22.earth.lvl_1", 1);
					}
					// The next price is double the one just paid, so 1000 becomes 2000.
					BigInteger totGameRate = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21")) * 2;
					PlayerPrefs.SetString ("reputationPrice21", totGameRate.ToString ());
					reputationPrice [21].text = Calculations (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("reputationBenifit21", "2KBB");
					// Buying the first level also shows the slot's character object.
					AllGameCharacters [21].SetActive (true);
					// A bongBarValue0 of 4, 3, 2 or 1 appends a +20, +15, +10 or +5 percent note
					// to the benefit text, and any other value shows the text alone. The benefit
					// was just stored without コンプリート, so the note branch is the one taken here.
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
					// Hides the highlight box on all 29 slots, indices 0 to 28, so the array needs
					// at least 29 entries. Only slot 21's box is then shown again.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [21].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed value for this step rather than added
					// to. Each later step writes a larger fixed value.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000000000");
					// The counter is advanced only after a successful purchase, so a tap the
					// player cannot afford repeats the same step next time.
					PlayerPrefs.SetInt ("ProfessionalClick", 1);
					commonlabelterrotriesvalues ();
					// Only the first step shifts the reputation scroll view by 4 units. The later
					// steps leave it where it is.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4f);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4f, 0);
				} else {
					// Not enough money: nothing is charged or stored, and the store popup is
					// offered instead.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ProfessionalClick") == 1) {							//second reputation work.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"))) {
					BigInteger gameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("gamescore", gameScore.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel21", "2");
					reputationLevel [21].text = "レベル " + PlayerPrefs.GetString ("reputationLevel21");
					if (PlayerPrefs.GetInt ("R22.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R22.earth.lvl_2");
						PlayerPrefs.SetInt ("R22.earth.lvl_2", 1);
					}
					// Raises the price 2.5 times using whole numbers only, multiplying before
					// dividing so the half is kept. For example, 2000 becomes 5000, and 3 becomes
					// 7 because the division truncates 75 / 10.
					BigInteger totalPrice = (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21")) * BigInteger.Parse ("25")) / BigInteger.Parse ("10");
					PlayerPrefs.SetString ("reputationPrice21", totalPrice.ToString());
					reputationPrice [21].text = Calculations (PlayerPrefs.GetString ("reputationPrice21"));
					// The benefit for level 2 replaces the level 1 text rather than adding to it.
					PlayerPrefs.SetString ("reputationBenifit21", "5KBB");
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
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [21].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "2000000000000000000000");
					PlayerPrefs.SetInt ("ProfessionalClick", 2);
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ProfessionalClick") == 2) {							//third reputation work.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"))) {
					BigInteger gameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("gamescore", gameScore.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel21", "3");
					reputationLevel [21].text = "レベル " + PlayerPrefs.GetString ("reputationLevel21");
					if (PlayerPrefs.GetInt ("R22.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R22.earth.lvl_3");
						PlayerPrefs.SetInt ("R22.earth.lvl_3", 1);
					}
					// The price becomes "-", which BigInteger.Parse cannot read, so it is shown
					// raw instead of through Calculations. No branch parses it again, because the
					// counter becomes 3.
					PlayerPrefs.SetString ("reputationPrice21", "-");
					reputationPrice [21].text = PlayerPrefs.GetString ("reputationPrice21");
					// With the benefit now holding コンプリート, every bongBarValue0 branch below shows
					// only that word, and the plain branch shows the same stored text.
					PlayerPrefs.SetString ("reputationBenifit21", "コンプリート");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed") || PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed") || PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed") || PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed") || PlayerPrefs.GetString ("reputationBenifit21").Contains ("コンプリート")) {
							reputationBenifit [21].text = "コンプリート";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 5 % ";
						}
					} else {
						reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 22, the slot being unlocked.
					reputationTransperntBox [22].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "5000000000000000000000");
					PlayerPrefs.SetInt ("ProfessionalClick", 3);
					// Unlocks slot 22 for its own click handler. Slot 21's handler will do nothing
					// from now on, because no branch matches counter 3.
					PlayerPrefs.SetInt ("reputationlock22", 1);
					commonlabelterrotriesvalues ();

					// Slot 22 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel22", "0");
					reputationLevel [22].text = "レベル " + PlayerPrefs.GetString ("reputationLevel22");
					// Parsing throws if slot 22's stored price is not an integer. Writing ToString
					// back stores the number in BigInteger's canonical digits before it is
					// formatted for the label.
					BigInteger totalPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("reputationPrice22", totalPrice.ToString ());
					reputationPrice [22].text = Calculations (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("reputationBenifit22", "10KBB");
					// Slot 22 follows the same bonus-note rule as slot 21, using its starting
					// benefit text.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("コンプリート")) {
							reputationBenifit [22].text = "コンプリート";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("コンプリート")) {
							reputationBenifit [22].text = "コンプリート";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("コンプリート")) {
							reputationBenifit [22].text = "コンプリート";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("コンプリート")) {
							reputationBenifit [22].text = "コンプリート";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 5 % ";
						}
					} else {
						reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22");
					}
					// Swaps slot 22's lock overlay for its info panel and benefit label so the
					// slot shows as available.
					reputationLock [22].gameObject.SetActive (false);
					reputationInfo [22].SetActive (true);
					reputationBenifit [22].gameObject.SetActive (true);
				} else {
					// The final step also needs the full price. Without it, neither slot 21's
					// completion nor slot 22's unlock happens.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
