/*
 * Handles repeated purchases of one reputation upgrade, slot 19, and saves all progress in
 * PlayerPrefs. Money and prices are stored as decimal strings and handled as BigInteger, so values
 * can go past the range of long. A saved stage counter picks which of three purchase steps runs on
 * each click. Each step pays the current price, raises the level, sets the next price and the
 * benefit text, and refreshes the panel. The last step marks slot 19 complete and unlocks slot 20.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each successful call moves the stage counter forward by one. Once the counter reaches 3 (or
	/// holds any other value), no branch matches and the click does nothing.
	/// </summary>
	public void WeedConnoisseurClick()
	{
		// While the slot is locked, the click is ignored and nothing is read or written.
		if (PlayerPrefs.GetInt("reputationlock19") == 1)
		{
			// Stage 0 buys level 1. Only this step also activates the character object and scrolls
			// the panel.
			if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
			{



				// Both keys must hold plain decimal integer strings, because BigInteger.Parse
				// throws on an empty or non-numeric value.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
				{
					// The check above ensures score is at least the price, so the result is never
					// negative.
					BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
					PlayerPrefs.SetString("gamescore", score.ToString());
					
					// Scores of up to six characters (at most 999999) are shown as they are. For
					// example, "1234567" has seven characters and is formatted by Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
						
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
						
						
					}
					PlayerPrefs.SetString("reputationLevel19", "1");
					reputationLevel[19].text = "レベル " + PlayerPrefs.GetString("reputationLevel19");
					// The same key serves as the event name and as a saved flag, so each level
					// event is sent at most once per saved profile.
					if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R20.earth.lvl_1");
						PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
					}
					// Level 2 costs twice the level 1 price; for example, 1000 becomes 2000.
					BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
					PlayerPrefs.SetString("reputationPrice19", doubledPrice.ToString());
					reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
					// This stored base text is what every label branch below reads back.
					PlayerPrefs.SetString("reputationBenifit19", "20BB");
					AllGameCharacters[19].SetActive(true);
				
					// Bar values 1 to 4 add a suffix of 5, 10, 15 or 20 percent to the benefit
					// label. Any other value shows the base text alone.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						// The completed text saved by the final step shows without the
						// percentage.
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
					}
					// Indices 0 to 28 are hidden first, so exactly one highlight box stays visible
					// afterwards; the array needs at least 29 entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[19].gameObject.SetActive(true);

					// The total is overwritten with a fixed value for this level, not added to.
					PlayerPrefs.SetString("tatalreput", "10000000000000000000");
					// The stage counter only advances after every write for this step has been
					// done.
					PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
					// It is called after the PlayerPrefs writes, so anything it reads from them
					// already reflects this purchase.
					commonlabelterrotriesvalues();

					// The clip offset and local position use matching opposite values of 1217 to
					// move the list to the same place.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217, 0);
				}
				else
				{
					// Without enough money, only the store popup opens, and no saved value
					// changes.
					storePopUp.SetActive(true);

				}

			}

			else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
			{

				// Stage 1 buys level 2 with the same pay-and-refresh sequence.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
				{
					BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
					PlayerPrefs.SetString("gamescore", score.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


					}

					PlayerPrefs.SetString("reputationLevel19", "2");
					reputationLevel[19].text = "レベル " + PlayerPrefs.GetString("reputationLevel19");
					if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R20.earth.lvl_2");
						PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
					}
					// The next price is price times 25, then divided by 10 with truncation. For
					// example, 2000 becomes 5000, and 1001 becomes 2502 because 25025 / 10 rounds
					// down.
					BigInteger nextvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
					BigInteger div = BigInteger.Divide(nextvalue, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice19",div.ToString());
					reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
					// The base benefit for level 2 replaces the one for level 1.
					PlayerPrefs.SetString("reputationBenifit19", "50BB");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[19].gameObject.SetActive(true);


					// As in stage 0, a fixed total for this level replaces the stored one.
					PlayerPrefs.SetString("tatalreput", "20000000000000000000");
					PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
					commonlabelterrotriesvalues();

				}
				else
				{
					storePopUp.SetActive(true);

				}

			}
			else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
				{
					BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
					PlayerPrefs.SetString("gamescore", score.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


					}

					// Stage 2 buys the final level 3.
					PlayerPrefs.SetString("reputationLevel19", "3");
					reputationLevel[19].text = "レベル " + PlayerPrefs.GetString("reputationLevel19");
					if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R20.earth.lvl_3");
						PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
					}
					// The price becomes the placeholder "-", so the label shows it directly and
					// not through Calculations. This string is never parsed again here, because
					// stage 3 matches no branch.
					PlayerPrefs.SetString("reputationPrice19", "-");
					reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
					// Once the benefit is saved as the completed text, every bar branch below
					// shows that text alone.
					PlayerPrefs.SetString("reputationBenifit19", "コンプリート");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
						{
							reputationBenifit[19].text = "コンプリート";
						}
						else
						{
							reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 20, which this step unlocks.
					reputationTransperntBox[20].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "50000000000000000000");
					PlayerPrefs.SetInt("WeedConnoisseurClick",3);
					// This unlock flag is what lets the matching click handler for slot 20 run.
					PlayerPrefs.SetInt("reputationlock20",1);
					commonlabelterrotriesvalues();

					PlayerPrefs.SetString("reputationLevel20", "0");
					reputationLevel[20].text = "レベル " + PlayerPrefs.GetString("reputationLevel20");
					// The saved price for slot 20 is parsed and written back, so it must already
					// be a valid decimal string. The written value is its canonical BigInteger
					// form.
					BigInteger reputationPrice20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("reputationPrice20", reputationPrice20.ToString());
					reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
					// The benefit label for slot 20 follows the same bar-value suffix rules as
					// slot 19.
					PlayerPrefs.SetString("reputationBenifit20", "100BB");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("コンプリート"))
						{
							reputationBenifit[20].text = "コンプリート";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("コンプリート"))
						{
							reputationBenifit[20].text = "コンプリート";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("コンプリート"))
						{
							reputationBenifit[20].text = "コンプリート";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("コンプリート"))
						{
							reputationBenifit[20].text = "コンプリート";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
					}
					// Hiding the lock and showing the info and benefit objects makes slot 20
					// usable in the panel.
					reputationLock[20].gameObject.SetActive(false);
					reputationInfo[20].SetActive(true);
					reputationBenifit[20].gameObject.SetActive(true);
				}
				else
				{
					// As in the other stages, an unaffordable click only opens the store popup.
					storePopUp.SetActive(true);

				}
			}
		}



	}
}
