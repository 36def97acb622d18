/*
 * Runs a five-card popup. CommonFbiClicks stores the chosen card (1–5) in fbiCardvalue, turns that
 * card face up and fills the red and green button labels with amounts taken as a percentage of the
 * saved "gamescore", "territorytotal" and "totalterritoryLabel" values. fbicardGreenBtnclick and
 * fbicardRedBtnclick read fbiCardvalue to decide what to apply, so CommonFbiClicks must run before
 * either of them. Cards 1, 4 and 5 cost either wildcards or a fine of 70, 20 or 40 percent, card 2
 * pays a 25 percent bonus, and card 3 only closes the popup. The remaining methods close the
 * result popups, switch to the wildcard store view and buy wildcard packs through in-app purchase.
 */
using UnityEngine;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	// for all fbi pop up clicks
	public void CommonFbiClicks(int value)
	{
		// The later red or green click reads this value to know which card is open. A value
		// outside 1–5 matches no branch below, so the labels and buttons keep their previous
		// state.
		fbiCardvalue = value;

		if (value == 1) {

			// Each card sets its own slot (index value − 1) and also slot 5 to the same sprite
			// name, so slot 5 shows the card chosen most recently.
			fbicards [0].spriteName = "1";
			fbicards [5].spriteName = "1";

			// Card 1 offers both choices: red pays the fine and green pays wildcards.
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			 
			// Each amount is value × 70 ÷ 100 with BigInteger integer division, which drops the
			// remainder. For example, a score of 1234 becomes 86380 and then 863. All three keys
			// must hold decimal numbers, because a missing key reads as an empty string and Parse
			// throws on it.
			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("70"));
			 
			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("70"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("70"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			// These three deductions use the same 70 percent that the card 1 branch of
			// fbicardRedBtnclick applies, so the percentages in the two places must be changed
			// together.
			redLabel.text = "[FFFF00]罰金を支払う[-] \n\nクレジット -" + Calculations (secondvalue.ToString ()) + "\n\n毎秒の稼ぎ -" + Calculations (value2.ToString ()) + "\n\nダウンロード総数   -" + Calculations (total2.ToString ()) + " DL ";
			// The wildcard count offered here has to match the ">= 5" check in the card 1 branch
			// of fbicardGreenBtnclick.
			greenLabel.text  = "ワイルドカードx5を支払う";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			// Marks this card as shown. The red and green handlers set trackfbi1 through trackfbi5
			// back to 0 once a card is paid, claimed or closed.
			PlayerPrefs.SetInt ("trackfbi1", 1);

		}

		if (value == 2) {

			fbicards [1].spriteName = "2";
			fbicards [5].spriteName = "2";

			// Card 2 hides the red button, so only the green claim can be reached.
			// fbicardRedBtnclick has no branch for this card.
			fbiRedBtn.SetActive (false);
			fbiGreenBtn.SetActive (true);


			// At 25 percent, a score of 1000 gives 25000 and then 250. The card 2 branch of
			// fbicardGreenBtnclick adds these same amounts instead of subtracting them.
			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("25"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("25"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("25"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			redLabel.text = "罰金を支払う  " +  Calculations (secondvalue.ToString ());
			greenLabel.text = "[FFFF00]25％ボーナスをもらう[-] \n\nクレジット +"+ Calculations (secondvalue.ToString ()) +"\n\n毎秒の稼ぎ +" + Calculations (value2.ToString ()) +"\n\nダウンロード総数 -"+ Calculations (total2.ToString ())  +" DL ";
			// The claim popup label gets the same text as the green button, so the fbiReward popup
			// shown after claiming repeats the amounts the player saw.
			fbiclaimRewardlabel.text = "[FFFF00]25％ボーナスをもらう[-] \n\nクレジット +" + Calculations (secondvalue.ToString ()) +"\n\n毎秒の稼ぎ +" + Calculations (value2.ToString ()) +"\n\nダウンロード総数 -"+ Calculations (total2.ToString ())  +" DL ";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi2", 1);

		}

		if (value == 3) {

			fbicards [2].spriteName = "3";
			fbicards [5].spriteName = "3";

			// Card 3 computes nothing. Its green button only closes the popup and changes no saved
			// value.
			fbiRedBtn.SetActive (false);
			fbiGreenBtn.SetActive (true);
			redLabel.text  = "罰金を支払う  ";
			greenLabel.text = "行っても大丈夫です";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi3", 1);


		}

		if (value == 4) {

			fbicards [3].spriteName = "4";
			fbicards [5].spriteName = "4";

			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);

			// At 20 percent, a score of 999 gives 19980 and then 199.
			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("20"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("20"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("20"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			redLabel.text = "[FFFF00]罰金を支払う[-] \n\nクレジット -" + Calculations (secondvalue.ToString ()) + "\n\n毎秒の稼ぎ -" + Calculations (value2.ToString ()) + "\n\nダウンロード総数   -" + Calculations (total2.ToString ()) + " DL ";
			// This count must match the ">= 2" check in the card 4 branch of fbicardGreenBtnclick.
			greenLabel.text  = "ワイルドカードx2を支払う";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi4", 1);

		}

		if (value == 5) {

			fbicards [4].spriteName = "5";
			fbicards [5].spriteName = "5";

			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);

			// At 40 percent, a score of 50 gives 2000 and then 20.
			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("40"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("40"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("40"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			redLabel.text = "[FFFF00]罰金を支払う[-] \n\nクレジット -" + Calculations (secondvalue.ToString ()) + "\n\n毎秒の稼ぎ -" + Calculations (value2.ToString ()) + "\n\nダウンロード総数   -" + Calculations (total2.ToString ()) + " DL ";
			// This count must match the ">= 3" check in the card 5 branch of fbicardGreenBtnclick.
			greenLabel.text  = "ワイルドカードx3を支払う";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi5", 1);


		}
	}

	// for claim reward
	public void fbicardGreenBtnclick ()
	{


		// Card 1 costs five wildcards. Having exactly five is enough and leaves zero.
		if (fbiCardvalue == 1) {

			if (PlayerPrefs.GetInt ("wildcards") >= 5) {
				int value = PlayerPrefs.GetInt ("wildcards") - 5;

				PlayerPrefs.SetInt ("wildcards", value);

				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				fbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++)
					PlayerPrefs.SetInt ("trackfbi" + i, 0);

			} else {

				// With too few wildcards, nothing is deducted, the view switches from fbiScene2 to
				// the purchase view fbiScene3, and the trackfbi flags stay set.
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (true);
			}
		}


		if (fbiCardvalue == 2) {

			// Each value grows by 25 percent of itself, rounded down. For example, a score of 1003
			// gains 25075 ÷ 100 = 250 and becomes 1253.
			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("25"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger finalscore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + secondvalue;

			PlayerPrefs.SetString ("gamescore", finalscore.ToString ());

			// Scores of up to six digits are shown as they are. From seven digits on, the text
			// comes from Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {

				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("25"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger value3 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + value2;

			PlayerPrefs.SetString ("territorytotal", value3.ToString ());

			// This call comes after the raised territorytotal has been saved.
			commonlabelterritoryvalues ();

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("25"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger totalValue = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")) + total2;

			PlayerPrefs.SetString ("totalterritoryLabel", totalValue.ToString ());

			if (PlayerPrefs.GetString ("totalterritoryLabel").Length <= 6) {

				totalterritoryLabel.text = PlayerPrefs.GetString ("totalterritoryLabel");
			} else {

				totalterritoryLabel.text = Calculations (PlayerPrefs.GetString ("totalterritoryLabel"));
			}

			fbiclaimReward.SetActive (true);


			for (int i = 1; i < 6; i++)
				PlayerPrefs.SetInt ("trackfbi" + i, 0);

			// This event has no guard flag, so it is sent on every card 2 claim.
			UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.earth");

		}

		// Card 3 only hides the popup root and clears the card flags.
		if (fbiCardvalue == 3) {
			fbi.SetActive (false);

			for (int i = 1; i < 6; i++)
				PlayerPrefs.SetInt ("trackfbi" + i, 0);

		}

		if (fbiCardvalue == 4) {


			// Card 4 works like card 1 but costs two wildcards.
			if (PlayerPrefs.GetInt ("wildcards") >= 2) {
				int value = PlayerPrefs.GetInt ("wildcards") - 2;

				PlayerPrefs.SetInt ("wildcards", value);

				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				fbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++)
					PlayerPrefs.SetInt ("trackfbi" + i, 0);

			} else {

				fbiScene2.SetActive (false);
				fbiScene3.SetActive (true);
			}
		}

		if (fbiCardvalue == 5) {


			// Card 5 works like card 1 but costs three wildcards.
			if (PlayerPrefs.GetInt ("wildcards") >= 3) {
				int value = PlayerPrefs.GetInt ("wildcards") - 3;

				PlayerPrefs.SetInt ("wildcards", value);

				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				fbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++)
					PlayerPrefs.SetInt ("trackfbi" + i, 0);

			} else {

				fbiScene2.SetActive (false);
				fbiScene3.SetActive (true);
			}
		}


		// This line is outside every branch, so FBIscore is reset on every green click. That
		// includes a failed wildcard payment and an out-of-range card value.
		PlayerPrefs.SetString ("FBIscore", "0");

	}

	// for redbtn click,penatly amt
	public void fbicardRedBtnclick ()
	{


		// The player keeps 30 percent of each value. For example, a score of 1000 loses 700 and
		// drops to 300. Because the fine is rounded down, a non-negative value never goes below
		// zero.
		if (fbiCardvalue == 1) {

			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("70"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger score1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - secondvalue;

			PlayerPrefs.SetString ("gamescore", score1.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {

				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("70"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger valueterritory1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) - value2;

			PlayerPrefs.SetString ("territorytotal", valueterritory1.ToString ());

			commonlabelterritoryvalues ();

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("70"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger totalValue1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")) - total2;

			PlayerPrefs.SetString ("totalterritoryLabel", totalValue1.ToString ());

			if (PlayerPrefs.GetString ("totalterritoryLabel").Length <= 6) {

				totalterritoryLabel.text = PlayerPrefs.GetString ("totalterritoryLabel");
			} else {

				totalterritoryLabel.text = Calculations (PlayerPrefs.GetString ("totalterritoryLabel"));
			}


			fbiRed.SetActive (true);


			for (int i = 1; i < 6; i++)
				PlayerPrefs.SetInt ("trackfbi" + i, 0);

		}


		// The player keeps 80 percent plus the rounded-off remainder. For example, 999 loses 199
		// and becomes 800.
		if (fbiCardvalue == 4) {

			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("20"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger score1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - secondvalue;

			PlayerPrefs.SetString ("gamescore", score1.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {

				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("20"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger valueterritory1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) - value2;

			PlayerPrefs.SetString ("territorytotal", valueterritory1.ToString ());

			commonlabelterritoryvalues ();

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("20"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger totalValue1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")) - total2;

			PlayerPrefs.SetString ("totalterritoryLabel", totalValue1.ToString ());

			if (PlayerPrefs.GetString ("totalterritoryLabel").Length <= 6) {

				totalterritoryLabel.text = PlayerPrefs.GetString ("totalterritoryLabel");
			} else {

				totalterritoryLabel.text = Calculations (PlayerPrefs.GetString ("totalterritoryLabel"));
			}


			fbiRed.SetActive (true);


			for (int i = 1; i < 6; i++)
				PlayerPrefs.SetInt ("trackfbi" + i, 0);

		}




		// The player keeps 60 percent plus the remainder. For example, 1001 loses 40040 ÷ 100 =
		// 400 and becomes 601.
		if (fbiCardvalue == 5) {

			System.Numerics.BigInteger firstvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), System.Numerics.BigInteger.Parse ("40"));

			System.Numerics.BigInteger secondvalue = System.Numerics.BigInteger.Divide (firstvalue, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger score1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - secondvalue;

			PlayerPrefs.SetString ("gamescore", score1.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {

				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			System.Numerics.BigInteger value1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")), System.Numerics.BigInteger.Parse ("40"));

			System.Numerics.BigInteger value2 = System.Numerics.BigInteger.Divide (value1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger valueterritory1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) - value2;

			PlayerPrefs.SetString ("territorytotal", valueterritory1.ToString ());

			commonlabelterritoryvalues ();

			System.Numerics.BigInteger total1 = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")), System.Numerics.BigInteger.Parse ("40"));

			System.Numerics.BigInteger total2 = System.Numerics.BigInteger.Divide (total1, System.Numerics.BigInteger.Parse ("100"));

			System.Numerics.BigInteger totalValue1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalterritoryLabel")) - total2;

			PlayerPrefs.SetString ("totalterritoryLabel", totalValue1.ToString ());

			if (PlayerPrefs.GetString ("totalterritoryLabel").Length <= 6) {

				totalterritoryLabel.text = PlayerPrefs.GetString ("totalterritoryLabel");
			} else {

				totalterritoryLabel.text = Calculations (PlayerPrefs.GetString ("totalterritoryLabel"));
			}


			fbiRed.SetActive (true);


			for (int i = 1; i < 6; i++)
				PlayerPrefs.SetInt ("trackfbi" + i, 0);

		}

		// As on the green click, FBIscore is reset whichever card is open. For cards 2 and 3, this
		// reset and the event below are all that happens.
		PlayerPrefs.SetString ("FBIscore", "0");

		// This event is sent on every red click and has no guard flag.
		UnityEngine.Analytics.Analytics.CustomEvent("penalty.button.earth");

	}

	// for ok btn in penatly amt popup
	public void RedOkayClick ()
	{
		// Hides both the popup root and the fine result popup, so the next card starts closed.
		fbi.SetActive (false);
		fbiRed.SetActive (false);
	}

	public void greenOkayClick ()
	{
		// Closes the wildcard payment result together with the popup root.
		fbi.SetActive (false);
		fbiGreen.SetActive (false);
	}

	// for ok btn after claim reward
	public void greenOkayClaimClick ()
	{
		// Closes the bonus result popup that the card 2 claim opened.
		fbi.SetActive (false);
		fbiclaimReward.SetActive (false);
	}

	/// <summary>
	/// ////////////////////FBI DOWNLOAD WILDCARD POPUP///////////////////////////////
	/// </summary>
	public void fbicardwildCardclick ()
	{
		// Opens the same purchase view as a failed wildcard payment, without checking the current
		// count.
		fbiScene2.SetActive (false);
		fbiScene3.SetActive (true);

	}

	public void fbicard5pcsclick ()
	{
		// The waiting popup stays up until the purchase callback hides it, in both the success
		// branch and the failure branch.
		storewaitPopUp.SetActive (true);

		UnityEngine.Analytics.Analytics.CustomEvent("5pcs.earth");
		// productId is captured by the callback, which uses it for the log line.
		string  productId = "fivepcswildcardgamedevtycoonh2";

		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if (didSucceed) {
					
						// Adds five wildcards to the saved count read at callback time, so a count
						// changed while waiting is kept.
						int value = PlayerPrefs.GetInt ("wildcards") + 5;

						PlayerPrefs.SetInt ("wildcards", value);

					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");

					storewaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent ("5pcs.earth.success");
									
				}

				// A failed purchase saves nothing. It only logs the error and removes the waiting
				// popup.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storewaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent ("5pcs.earth.unsuccess");
					
				}
			} );

	}

	public void fbicard20pcsclick ()
	{
		// Same flow as the five-card pack, but with a different product and 20 wildcards.
		storewaitPopUp.SetActive (true);


		UnityEngine.Analytics.Analytics.CustomEvent("20pcs.earth");

		string  productId = "twentypcswildcardgamedevtycoonh2";

		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if (didSucceed) {
					
						// Twenty wildcards are added to the saved count and the label is refreshed
						// in the "X n" format.
						int value = PlayerPrefs.GetInt ("wildcards") + 20;

						PlayerPrefs.SetInt ("wildcards", value);

					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");

					storewaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent ("20pcs.earth.success");
					
				}

				// On failure, no wildcards are granted, the waiting popup closes and its own
				// analytics event is sent.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storewaitPopUp.SetActive (false);

					UnityEngine.Analytics.Analytics.CustomEvent ("20pcs.earth.unsuccess");

				}
			} );
	}

	public void fbicardgobackclick ()
	{
		// Reverses fbicardwildCardclick and returns to the card choice view without changing any
		// saved value.
		fbiScene3.SetActive (false);
		fbiScene2.SetActive (true);

	}

	/// <summary>
	/// ////////////////////FBI DOWNLOAD WILDCARD POPUP ENDS///////////////////////////////
	/// </summary>
		
}
