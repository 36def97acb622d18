/*
 * Nine click handlers each buy one more level of an operation slot, indexed 0 to 8. Payment comes
 * from the score, which is kept as a decimal string in PlayerPrefs under "gamescore". Every
 * handler follows the same order: check the score against the slot's price, subtract the price,
 * refresh the score label, raise the level and log a one-time analytics event, add the slot's
 * current benefit to "totalhrs" (even slots) or "totalcapacity" (odd slots), then raise the
 * benefit by a fixed step and double the price. All values are stored as strings and parsed as
 * BigInteger on every use, so they can grow past any fixed-width integer. If the score is too low,
 * the store pop-up opens and no key changes.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Buys one level of slot 0. The keys "gamescore", "operationsPrice0", "operationsLevel0",
	/// "totalhrs" and "operationsBenifit0" must already hold integer strings, because each one goes
	/// straight into BigInteger.Parse.
	/// </summary>
	public void CarTrunkBlueberryHazeClick()//St1
	{
		// Equal amounts pass the check, so a score of 100 against a price of 100 buys the level
		// and leaves 0. The subtraction only runs on this branch, so the score never goes negative
		// here.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice0"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice0"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			// Scores of up to six characters (at most 999999) are shown as they are. Longer scores
			// are passed through Calculations first; for example, 1234567 has seven digits and
			// takes that path.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The new level is saved and then read back from PlayerPrefs, so the label and the
			// analytics key below both use the raised value.
			BigInteger lvl = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel0")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel0", lvl.ToString ());
			OperationsLevel [0].text = PlayerPrefs.GetString ("operationsLevel0");
				// GetInt returns 0 for a key that was never set, so this event fires only the
				// first time this level number is reached. The flag is then set to 1, and later
				// calls that reach the same level send nothing.
				if (PlayerPrefs.GetInt ("O1.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel0")) == 0) {
						Analytics.CustomEvent ("O1.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel0"));
						PlayerPrefs.SetInt ("O1.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel0"), 1);
				}

			// The benefit added to "totalhrs" is the value from before this purchase; the step
			// applied below only affects the next purchase. Example: a benefit of 200 adds 200 now
			// and is then stored as 400.
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit0"));
			PlayerPrefs.SetString ("totalhrs", newtotalhrs.ToString ());
			// At this point the new total is already stored, while the benefit and price still
			// hold their pre-purchase values. Moving this call later would change which of those
			// values are in PlayerPrefs when it runs.
			commonlabeloperationvalues ();
			// For this slot the benefit grows by 200 per level, in a straight line, while the
			// price doubles.
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit0")) + BigInteger.Parse ("200");
			PlayerPrefs.SetString ("operationsBenifit0", last3benifits.ToString ());
			OperationsBenifit [0].text = Calculations(PlayerPrefs.GetString ("operationsBenifit0"));

			// The price doubles on every purchase, so after n purchases it equals the starting
			// price times 2^n. For example, a price of 50 becomes 100, then 200, then 400.
			// BigInteger keeps this exact however large it gets.
			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice0")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice0", priceforever.ToString ());
			OperationsPrice [0].text = Calculations(PlayerPrefs.GetString ("operationsPrice0"));
			// Hides boxes 0 to 28 and then shows only this slot's box, so OperationsTransperntBox
			// must hold at least 29 entries.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [0].gameObject.SetActive (true);
			// Runs last, after every key and label touched by this purchase has been updated.
			commonOperations ();
		} else {
			// On this path nothing is deducted or saved; the handler only opens the store.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Runs the same purchase sequence for slot 1. Here the benefit feeds "totalcapacity" rather
	/// than "totalhrs" and grows by 1500 per level.
	/// </summary>
	public void CabineCinderella99Click()//2-stage
	{
		// Reads "operationsPrice1", so slot 1's price is kept apart from every other slot's price;
		// buying here does not change the cost of any other slot.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice1"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice1"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl1 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel1")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel1", lvl1.ToString ());
			OperationsLevel [1].text = PlayerPrefs.GetString ("operationsLevel1");
				// The analytics prefix O2 belongs to slot index 1. In every handler in this class
				// the prefix number is one higher than the slot index.
				if (PlayerPrefs.GetInt ("O2.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel1")) == 0) {
						Analytics.CustomEvent ("O2.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel1"));
						PlayerPrefs.SetInt ("O2.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel1"), 1);
				}
			// Despite the local name, this sum is written to "totalcapacity". Slots 1, 3, 5 and 7
			// all add to this key, while the even slots add to "totalhrs".
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit1"));
			PlayerPrefs.SetString ("totalcapacity", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			// Example: a benefit of 1500 is added to capacity now and stored as 3000 for the next
			// purchase.
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit1")) + BigInteger.Parse ("1500");
			PlayerPrefs.SetString ("operationsBenifit1", last3benifits.ToString ());
			OperationsBenifit [1].text = Calculations(PlayerPrefs.GetString ("operationsBenifit1"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice1")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice1", priceforever.ToString ());
			OperationsPrice [1].text = Calculations(PlayerPrefs.GetString ("operationsPrice1"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			// Shows box 1 after all boxes were hidden, so only the most recently bought slot stays
			// highlighted.
			OperationsTransperntBox [1].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 2 adds its benefit to "totalhrs" and raises that benefit by 7000 per level.
	/// </summary>
	public void ClosetBigBudClick()//3-stage
	{
		// Example: a score of 5000 against a price of 4000 buys the level and leaves 1000, while a
		// score of 3999 opens the store pop-up.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice2"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice2"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel2")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel2", lvl2.ToString ());
			OperationsLevel [2].text = PlayerPrefs.GetString ("operationsLevel2");
				if (PlayerPrefs.GetInt ("O3.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel2")) == 0) {
						Analytics.CustomEvent ("O3.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel2"));
						PlayerPrefs.SetInt ("O3.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel2"), 1);
				}
			// Reads "totalhrs" fresh from PlayerPrefs, so any amount slots 0, 4, 6 or 8 have added
			// earlier is kept and this slot's benefit is added on top.
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit2"));
			PlayerPrefs.SetString ("totalhrs", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit2")) + BigInteger.Parse ("7000");
			PlayerPrefs.SetString ("operationsBenifit2", last3benifits.ToString ());
			OperationsBenifit [2].text = Calculations(PlayerPrefs.GetString ("operationsBenifit2"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice2")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice2", priceforever.ToString ());
			OperationsPrice [2].text = Calculations(PlayerPrefs.GetString ("operationsPrice2"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [2].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}
	/// <summary>
	/// Slot 3 adds to "totalcapacity". Its step of 6000 is smaller than slot 2's 7000, so the steps
	/// do not rise with the slot index in every case.
	/// </summary>
	public void SecretRoomAlienOGClick()//4-stage
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice3"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice3"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl3 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel3")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel3", lvl3.ToString ());
			OperationsLevel [3].text = PlayerPrefs.GetString ("operationsLevel3");
			// Uses the key "O4.earth.lvl_" plus the new level. Each slot has its own prefix, so
			// the same level number on different slots sets separate flags and sends separate
			// events.
			if (PlayerPrefs.GetInt ("O4.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel3")) == 0) {
				Analytics.CustomEvent ("O4.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel3"));
				PlayerPrefs.SetInt ("O4.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel3"), 1);
			}
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit3"));
			PlayerPrefs.SetString ("totalcapacity", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit3")) + BigInteger.Parse ("6000");
			PlayerPrefs.SetString ("operationsBenifit3", last3benifits.ToString ());
			OperationsBenifit [3].text = Calculations(PlayerPrefs.GetString ("operationsBenifit3"));

			// The doubling happens after payment, so the next click on this slot must meet twice
			// the amount just paid.
			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice3")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice3", priceforever.ToString ());
			OperationsPrice [3].text = Calculations(PlayerPrefs.GetString ("operationsPrice3"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [3].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 4 adds to "totalhrs" and raises its benefit by 28000 per level.
	/// </summary>
	public void SmallApartmentWhiteWidowClick()//5-stage
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Levels are parsed as BigInteger like every other value here, so the level count has
			// no fixed upper limit in this code.
			BigInteger lvl4 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel4")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel4", lvl4.ToString ());
			OperationsLevel [4].text = PlayerPrefs.GetString ("operationsLevel4");
					if (PlayerPrefs.GetInt ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4")) == 0) {
							Analytics.CustomEvent ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4"));
							PlayerPrefs.SetInt ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4"), 1);
					}
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit4"));
			PlayerPrefs.SetString ("totalhrs", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			// Example: a benefit of 28000 adds 28000 hours now and is stored as 56000 for the next
			// purchase of this slot.
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit4")) + BigInteger.Parse ("28000");
			PlayerPrefs.SetString ("operationsBenifit4", last3benifits.ToString ());
			OperationsBenifit [4].text = Calculations(PlayerPrefs.GetString ("operationsBenifit4"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice4")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice4", priceforever.ToString ());
			OperationsPrice [4].text = Calculations(PlayerPrefs.GetString ("operationsPrice4"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [4].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 5 adds to "totalcapacity" and raises its benefit by 160000 per level.
	/// </summary>
	public void LodgeBlueCheeseClick()//6-stage
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel5")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel5", lvl5.ToString ());
			OperationsLevel [5].text = PlayerPrefs.GetString ("operationsLevel5");
			if (PlayerPrefs.GetInt ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5")) == 0) {
				Analytics.CustomEvent ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5"));
				PlayerPrefs.SetInt ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5"), 1);
			}
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit5"));
			PlayerPrefs.SetString ("totalcapacity", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			// Example: a stored benefit of 160000 is first added to capacity and then becomes
			// 320000.
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit5")) + BigInteger.Parse ("160000");
			PlayerPrefs.SetString ("operationsBenifit5", last3benifits.ToString ());
			OperationsBenifit [5].text = Calculations(PlayerPrefs.GetString ("operationsBenifit5"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice5")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice5", priceforever.ToString ());
			// Both the price and benefit labels always go through Calculations, unlike the score
			// label, which only does so past six characters.
			OperationsPrice [5].text =Calculations(PlayerPrefs.GetString ("operationsPrice5"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [5].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 6 adds to "totalhrs" and raises its benefit by 600000 per level.
	/// </summary>
	public void CondoOGKushClick()//7-stage
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			// The length check counts characters of the stored string, so "999999" is shown as it
			// is while "1000000" is formatted.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl6 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel6")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel6", lvl6.ToString ());
			OperationsLevel [6].text = PlayerPrefs.GetString ("operationsLevel6");
			if (PlayerPrefs.GetInt ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6")) == 0) {
				Analytics.CustomEvent ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6"));
				PlayerPrefs.SetInt ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6"), 1);
			}
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit6"));
			PlayerPrefs.SetString ("totalhrs", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit6")) + BigInteger.Parse ("600000");
			PlayerPrefs.SetString ("operationsBenifit6", last3benifits.ToString ());
			OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice6")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice6", priceforever.ToString ());
			OperationsPrice [6].text = Calculations(PlayerPrefs.GetString ("operationsPrice6"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [6].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 7 is the last one to add to "totalcapacity"; its benefit rises by 1200000 per level.
	/// </summary>
	public void BasementNYCDieselClick()//8-stage
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel7")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel7", lvl7.ToString ());
			OperationsLevel [7].text = PlayerPrefs.GetString ("operationsLevel7");
			if (PlayerPrefs.GetInt ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7")) == 0) {
				Analytics.CustomEvent ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7"));
				PlayerPrefs.SetInt ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7"), 1);
			}
			// The amount added is the benefit before this purchase's step, read from
			// "operationsBenifit7".
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit7"));
			PlayerPrefs.SetString ("totalcapacity", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit7")) + BigInteger.Parse ("1200000");
			PlayerPrefs.SetString ("operationsBenifit7", last3benifits.ToString ());
			OperationsBenifit [7].text = Calculations(PlayerPrefs.GetString ("operationsBenifit7"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice7")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice7", priceforever.ToString ());
			OperationsPrice [7].text = Calculations(PlayerPrefs.GetString ("operationsPrice7"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [7].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 8 adds to "totalhrs" and raises its benefit by 3600000 per level, the largest step
	/// among these handlers.
	/// </summary>
	public void BackyardNorthernLightsClick()//9-stage
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8"))) {
			BigInteger newfinalscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8"));
			PlayerPrefs.SetString ("gamescore", newfinalscore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			BigInteger lvl8 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel8")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel8", lvl8.ToString ());
			OperationsLevel [8].text = PlayerPrefs.GetString ("operationsLevel8");
			// The prefix O9 follows the same one-ahead pattern as the other handlers.
			if (PlayerPrefs.GetInt ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8")) == 0) {
				Analytics.CustomEvent ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8"));
				PlayerPrefs.SetInt ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8"), 1);
			}
			BigInteger newtotalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit8"));
			PlayerPrefs.SetString ("totalhrs", newtotalhrs.ToString ());
			commonlabeloperationvalues ();
			BigInteger last3benifits = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit8")) + BigInteger.Parse ("3600000");
			PlayerPrefs.SetString ("operationsBenifit8", last3benifits.ToString ());
			OperationsBenifit [8].text = Calculations(PlayerPrefs.GetString ("operationsBenifit8"));

			BigInteger priceforever =BigInteger.Parse ( PlayerPrefs.GetString ("operationsPrice8")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice8", priceforever.ToString ());
			OperationsPrice [8].text = Calculations(PlayerPrefs.GetString ("operationsPrice8"));
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			// Index 8 is the highest box any handler in this class turns on. Boxes 9 to 28 are
			// only ever hidden by these methods.
			OperationsTransperntBox [8].gameObject.SetActive (true);
			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}
}
