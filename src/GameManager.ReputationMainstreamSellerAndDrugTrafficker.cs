/*
 * Runs the three paid upgrades of reputation card 22, with the step held as the integer
 * "MainstreamSellerClick" in PlayerPrefs, and hands card 23 to the shared reputationTierClick.
 * PlayerPrefs is the only state this code shares: money and prices are kept there as decimal
 * strings and parsed to BigInteger for each comparison and subtraction. Each step that can be
 * afforded takes the price from the score, refreshes the labels, logs a one-time analytics event,
 * sets the next price and the benefit text, moves the highlight box, stores a fixed tatalreput
 * value and advances the step. The third step completes card 22 and unlocks card 23 with its
 * level-0 labels. A step the score cannot cover only opens the store popup.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using System.Linq;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	public void MainstreamSellerClick(){
		// Nothing happens unless card 22 is unlocked (flag equal to 1). Step values other than 0,
		// 1 and 2 also do nothing, so a completed card ignores further clicks.
		if (PlayerPrefs.GetInt("reputationlock22") == 1) {
			if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 0) { 
				// Affordability is checked before any write, so a failed purchase leaves score,
				// level and price unchanged.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"))) {
					BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("gamescore", gamescore.ToString ());

					// Scores of up to six digits are shown raw, for example "$ 999999", while
					// "1234567" is passed through Calculations first.
					if ((PlayerPrefs.GetString ("gamescore")).Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel22", "1");
					reputationLevel [22].text = "レベル " + PlayerPrefs.GetString ("reputationLevel22");
                    
					// The PlayerPrefs flag makes the analytics event fire only the first time this
					// level is reached on the device.
					if (PlayerPrefs.GetInt ("R23.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R23.earth.lvl_1");
						PlayerPrefs.SetInt ("R23.earth.lvl_1", 1);
					}

					// After the first purchase the price doubles, so 1000 becomes 2000.
					BigInteger reputationPriceValue = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22")) * 2;
					PlayerPrefs.SetString ("reputationPrice22", reputationPriceValue.ToString ());
					reputationPrice [22].text = Calculations(PlayerPrefs.GetString ("reputationPrice22"));
					// This value is stored before the bonus suffix is picked, because the branches
					// below read it back from PlayerPrefs.
					PlayerPrefs.SetString ("reputationBenifit22", "20KBB");

					AllGameCharacters [22].SetActive (true);
                 
					// bongBarValue0 picks the suffix: 4 adds " + 20 % ", 3 adds 15, 2 adds 10 and
					// 1 adds 5. Any other value shows the bare text, and the completion text is
					// shown without a suffix.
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

					// Every one of the 29 boxes is hidden first so that only the one re-enabled
					// next stays visible. The array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {	
							reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [22].gameObject.SetActive (true);

					// tatalreput is overwritten with a fixed string for this level and is not
					// added to.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000000");
					PlayerPrefs.SetInt ("MainstreamSellerClick", 1);

					// This runs after the new tatalreput and step are stored, so anything it reads
					// from PlayerPrefs sees the new level.
					commonlabelterrotriesvalues ();

					// The scroll view is moved 344 units only on the first purchase. Later steps
					// leave it where it is.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 344);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -344, 0);
				} else {
						//Store Open
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 1) {
				// This step has the same checks and order as step 0, with a different price rule
				// and different benefit values.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"))) {
					BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("gamescore", gamescore.ToString ());

					if ((PlayerPrefs.GetString ("gamescore")).Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel22", "2");
					reputationLevel [22].text = "レベル " + PlayerPrefs.GetString ("reputationLevel22");

					if (PlayerPrefs.GetInt ("R23.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R23.earth.lvl_2");
						PlayerPrefs.SetInt ("R23.earth.lvl_2", 1);
					}

					BigInteger reputationPriceValue;
					// The price is multiplied by 25 and then divided by 10, which is ×2.5 in
					// integer arithmetic. 2000 becomes 5000, and 3 becomes 7 because
					// BigInteger.Divide truncates 7.5.
					BigInteger bigint = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22")), BigInteger.Parse("25"));
					reputationPriceValue = BigInteger.Divide (bigint, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice22", reputationPriceValue.ToString ());
					reputationPrice [22].text = Calculations(PlayerPrefs.GetString ("reputationPrice22"));

					PlayerPrefs.SetString ("reputationBenifit22", "50KBB");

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

					for (int i = 0; i < 29; i++) {	
							reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [22].gameObject.SetActive (true);

					// Like the first step, this replaces tatalreput with a larger fixed string.
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000000");
					PlayerPrefs.SetInt ("MainstreamSellerClick", 2);

					commonlabelterrotriesvalues ();
				} else {
						//Store Open
					storePopUp.SetActive (true);
				}
			}
            
			else if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 2) {
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"))) {
					BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
					PlayerPrefs.SetString ("gamescore", gamescore.ToString());
                    
					if ((PlayerPrefs.GetString ("gamescore")).Length <= 6) {
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel22", "3");
					reputationLevel [22].text = "レベル " + PlayerPrefs.GetString("reputationLevel22");

					if (PlayerPrefs.GetInt ("R23.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R23.earth.lvl_3");
						PlayerPrefs.SetInt ("R23.earth.lvl_3", 1);
					}
                    
					// At the final level the price becomes "-", so it is written straight to the
					// label without Calculations, which is given only numeric strings elsewhere
					// here.
					PlayerPrefs.SetString ("reputationPrice22", "-");
					reputationPrice [22].text = PlayerPrefs.GetString("reputationPrice22");

					// With the completion text stored, every bongBarValue0 branch below shows that
					// text without a bonus suffix.
					PlayerPrefs.SetString ("reputationBenifit22", "コンプリート");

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
					for(int i = 0; i < 29; i++) {	
							reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// After completion the highlight moves to card 23, not card 22.
					reputationTransperntBox [23].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "50000000000000000000000");
					PlayerPrefs.SetInt ("MainstreamSellerClick", 3);

					// Card 23's lock flag is set to 1, the same value the gate at the top of this
					// method checks for card 22.
					PlayerPrefs.SetInt ("reputationlock23", 1);

					commonlabelterrotriesvalues ();

					// Card 23's level, price and benefit labels are set up here at level 0,
					// mirroring what each step of card 22 does for its own labels.
					PlayerPrefs.SetString ("reputationLevel23", "0");                   
					reputationLevel [23].text = "レベル " + PlayerPrefs.GetString ("reputationLevel23");
					// The price is parsed and written back unchanged in value, which leaves it as
					// a plain BigInteger decimal string. A stored value that is not numeric makes
					// BigInteger.Parse throw at this point.
					PlayerPrefs.SetString ("reputationPrice23", BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice23")).ToString());
					reputationPrice [23].text = Calculations(PlayerPrefs.GetString ("reputationPrice23"));
					// Card 23 starts at "100KBB", and the same bonus suffix rules as card 22 are
					// applied to it.
					PlayerPrefs.SetString ("reputationBenifit23", "100KBB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("コンプリート")) {
							reputationBenifit [23].text = "コンプリート";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("コンプリート")) {
							reputationBenifit [23].text = "コンプリート";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("コンプリート")) {
							reputationBenifit [23].text = "コンプリート";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("コンプリート")) {
							reputationBenifit [23].text = "コンプリート";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
						}
					} else {
						reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
					}
					// Card 23's lock overlay is hidden, and its info panel and benefit label are
					// shown.
					reputationLock [23].gameObject.SetActive(false);
					reputationInfo [23].SetActive (true);
					reputationBenifit [23].gameObject.SetActive(true);
				} else {
						//Store Open
					storePopUp.SetActive (true);
				}
			}
		}
	}

	// card23 DrugTrafficker: the flow of reputationTierClick, unlocked by card 22.
	public void DrugTraffickerClick()
	{
		// The three benefit texts and the three tatalreput strings follow the per-level pattern
		// hard-coded for card 22 above, scaled up. For example, "100000000000000000000000" is ten
		// times card 22's first value. The 344f matches the scroll offset card 22 applies on its
		// first purchase.
		reputationTierClick (23, "DrugTraffickerClick", new[] { "200KBB", "500KBB", "1MBB" }, new[] { "100000000000000000000000", "200000000000000000000000", "500000000000000000000000" }, 344f, null);
	}
}
