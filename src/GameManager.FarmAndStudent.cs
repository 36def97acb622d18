/*
 * Runs the farm panel, its two ways of banking farm earnings, and the first two reputation
 * purchases. Earnings build up in the "earnedvalue" pref, capped at "totalcapacity". FarmClick
 * opens the panel and draws its fill bar. collectFarmClick banks the earnings once; a finished
 * Unity Ads video banks them twice through HandleShowResultFarm. Both paths add to "gamescore" and
 * "FBIscore", advance "levelindicate", rerun the level and bonus calculations, then zero the
 * earnings and store the current time in "sysString". Big amounts are kept in PlayerPrefs as
 * strings and parsed with BigInteger on every read.
 */
using System;
using UnityEngine;
using System.Text;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour
{

	#region Var
	#endregion

	/// <summary>
	/// Closes the customize popup, calls CustomizeClose and earthPropsBonusActivate, then opens the
	/// lucky spin popup only if the stored "totalspins" count is above zero.
	/// </summary>
	public void customizePopupClose()
	{
		customizePopup.SetActive(false);
		CustomizeClose();
		earthPropsBonusActivate();
		if (PlayerPrefs.GetInt("totalspins") > 0)
		{
			luckySpinPopup.SetActive(true);
		}
	}

	/// <summary>
	/// Tries the preloaded AppLovin interstitial first and raises magicBallVideoFarmbool when it is
	/// shown. Otherwise it falls back to the Unity Ads "doublefarm" placement with
	/// HandleShowResultFarm as the callback. If neither is ready, noAdPopUpCust is shown and
	/// nothing is banked.
	/// </summary>
	public void magicBallVideoFarmClick()
	{
		if (AppLovin.IsPreloadedInterstitialVideo())
		{
			AppLovin.ShowAd();
			magicBallVideoFarmbool = true;
		}
		else
		{
			if (Advertisement.IsReady("doublefarm"))
			{
				var options = new ShowOptions { resultCallback = HandleShowResultFarm };
				Advertisement.Show("doublefarm", options);
			}
			else
			{
				noAdPopUpCust.SetActive(true);
			}

		}
	}


	// hide farm and collect doubled farm earnings after the unity ad

	private void HandleShowResultFarm(ShowResult result)
	{
		// Only Finished pays out; Skipped only clears adBufferTimer, and Failed only logs, so the
		// farm earnings stay unbanked in both cases.
		switch (result)
		{
			case ShowResult.Finished:
				{
					farm.SetActive(false);
					// The percentage bonus only applies while "bongBarValue1" is positive, e.g.
					// earnedvalue 1000 with bongPercentageValue1 20 gives 1000*20/100 = 200
					// (integer division drops any fraction).
					if (PlayerPrefs.GetInt("bongBarValue1") > 0)
					{
						BigInteger sample = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
						collectFarmmynumber3 = BigInteger.Divide(sample, BigInteger.Parse("100"));
					}
					// The earnings are added twice plus the bonus once, so with the numbers above
					// gamescore rises by 1000 + 200 + 1000 = 2200.
					BigInteger add = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					PlayerPrefs.SetString("gamescore", add.ToString());
					// FBIscore gets the same 2200 increase as gamescore.
					tempmynumberfarm = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					PlayerPrefs.SetString("FBIscore", tempmynumberfarm.ToString());
					// Scores of up to six digits are shown as they are; longer ones are formatted
					// through Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// The level indicator advances by twice the banked earnings, capped per copy
					// at totalcapacity: earned 1500 with capacity 1000 adds 2000, earned 400 adds
					// 800.
					if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
					{
						tempindicateearth = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))
							+ BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
						PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
					}
					else
					{
						tempindicateearth = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))
							+ BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
						PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
					}
					// Runs after levelindicate is saved, so the level, subscriber bonus and
					// operation labels are all computed from the updated prefs.
					CommonlevelCalucation();
					levelCalucation();
					totalSubscribersBonusCalculation();
					commonlabeloperationvalues();

					watchAdpopup.SetActive(true);
					// Recomputes the amount shown in the reward popup from earnedvalue before it
					// is zeroed below, so this must stay ahead of the reset; 2200 in the example.
					BigInteger exactvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					watchAdpopupLabel.text = "稼いだ金額 " + Calculations(exactvalue.ToString());
					// Restarts the farm cycle: the counter, the farm timer and the earnings all go
					// to zero, and sysString stores DateTime.Now as its ToBinary value in string
					// form.
					cdt.counterValue = 0;
					PlayerPrefs.SetInt("farmtime", 0);
					PlayerPrefs.SetString("earnedvalue", "0");
					PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
					adBufferTimer = 0;

					break;
				}
			case ShowResult.Skipped:
				{
					Debug.LogWarning("Video was skipped.");
					adBufferTimer = 0;
					break;
				}
			case ShowResult.Failed:
				Debug.LogError("Video failed to show.");
				break;
		}
	}

	//claim click farm function
	public void FarmClick()
	{
		// The panel opens only when none of the listed panels and popups is active, so a tap
		// behind another window does nothing.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf &&
			!ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf
			 && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf
			 && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf
			 && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
			 && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf
			 && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf
			 && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
			 && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf
			 && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf)
		{
			farm.SetActive(true);
			// The bar is only updated when both totalcapacity and totalhrs are positive; this also
			// keeps the division below from dividing by zero.
			if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
			{
				// The bar's x scale runs from 0 to 125 in proportion to fill: earned 400 of
				// capacity 1000 gives 400*125/1000 = 50.
				BigInteger reduce = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
				BigInteger completeReduce = BigInteger.Divide(reduce, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
				farmindicator.transform.localScale = new Vector3(int.Parse(completeReduce.ToString()), 1, 1);

				// When the farm is full, the bar is pinned at 125, the ad button and notification
				// appear, and earnedvalue is clamped back down to totalcapacity.
				if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
				{
					farmindicator.transform.localScale = new Vector3(125, 1, 1);
					watchAnAdFarm.SetActive(true);
					PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
					commonlabeloperationvalues();
					farmNotification.SetActive(true);
				}
				else
				{
					farmNotification.SetActive(false);
					commonlabeloperationvalues();
					watchAnAdFarm.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Only hides the farm panel; the earnings stay stored.
	/// </summary>
	public void FarmClose()
	{
		farm.SetActive(false);
	}

	//increase farm
	public void increaseFarmClick()
	{
		// Hides the farm before opening the operations screen, so FarmClick's open-panel check
		// does not see the farm as active.
		farm.SetActive(false);
		OperationsClick();
	}

	//collect farm
	public void collectFarmClick()
	{
		// The single-collect path uses the same bonus rule as the ad path but adds the earnings
		// once: earned 1000 with a 20 percent bonus adds 1200.
		farm.SetActive(false);
		if (PlayerPrefs.GetInt("bongBarValue1") > 0)
		{
			BigInteger sample = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
			collectFarmmynumber3 = BigInteger.Divide(sample, BigInteger.Parse("100"));
		}
		BigInteger add = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
		PlayerPrefs.SetString("gamescore", add.ToString());
		tempmynumberfarm = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
		PlayerPrefs.SetString("FBIscore", tempmynumberfarm.ToString());
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}

		// The level indicator advances by the banked earnings, capped at totalcapacity, with no
		// doubling here.
		if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
		{
			tempindicateearth = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))
				+ BigInteger.Parse(PlayerPrefs.GetString("levelindicate")));
			PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
		}
		else
		{
			tempindicateearth = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))
				+ BigInteger.Parse(PlayerPrefs.GetString("levelindicate")));
			PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
		}
		// Level and bonus recalculation happens before the earnings are zeroed, matching the order
		// in the ad path.
		CommonlevelCalucation();
		levelCalucation();
		totalSubscribersBonusCalculation();
		cdt.counterValue = 0;
		PlayerPrefs.SetInt("farmtime", 0);
		PlayerPrefs.SetString("earnedvalue", "0");
		commonlabeloperationvalues();
		// The new timestamp goes in after earnedvalue is reset.
		PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
		commonlabeloperationvalues();
	}





	//sets the reputation image select box ,pricing and game score values

	public void StudentClick()
	{
		// The "StudentClick" pref tracks how far this purchase has gone: 0 buys level 2, 1 buys
		// level 3 and unlocks reputation slot 1, and any other value makes the tap do nothing.
		if (PlayerPrefs.GetInt("StudentClick") == 0)
		{
			// If the player cannot afford reputationPrice0, the store popup opens and no pref
			// changes.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
			{
				BigInteger add = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
				PlayerPrefs.SetString("gamescore", add.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetString("reputationLevel0", "2");
				reputationLevel[0].text = "レベル " + PlayerPrefs.GetString("reputationLevel0");

				if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
				{
					Analytics.CustomEvent("R1.earth.lvl_2");
					PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
				}

				// Each level-2 purchase doubles the slot 0 price, e.g. 500 becomes 1000 for the
				// next step.
				BigInteger mul = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
				PlayerPrefs.SetString("reputationPrice0", mul.ToString());
				reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));

				PlayerPrefs.SetString("reputationBenifit0", "5");
				// bongBarValue0 from 1 to 4 appends a bonus of 5, 10, 15 or 20 percent to the
				// benefit label; any other value shows the stored benefit alone, and a stored
				// "コンプリート" benefit replaces the label with that text.
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % ";
					}
				}
				else
				{
					reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
				}
				// Hides all 29 transparent highlight boxes, then shows only the box for the slot
				// just bought.
				for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[0].gameObject.SetActive(true);
				// "tatalreput" is set to a fixed 2 here and a fixed 5 on the next step, not added
				// to.
				PlayerPrefs.SetString("tatalreput", "2");
				PlayerPrefs.SetInt("StudentClick", 1);

				commonlabelterrotriesvalues();
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetInt("StudentClick") == 1)
		{
			// The second step uses the same affordability check; it then spends the doubled price
			// set by the first step.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
			{
				BigInteger add = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
				PlayerPrefs.SetString("gamescore", add.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}

				// The state moves to 2 before the slots are updated, so later taps skip both
				// branches.
				PlayerPrefs.SetInt("StudentClick", 2);
				//first reputation set

				PlayerPrefs.SetString("reputationLevel0", "3");
				reputationLevel[0].text = "レベル " + PlayerPrefs.GetString("reputationLevel0");

				// Each analytics event is sent at most once, guarded by a pref flag of the same
				// name.
				if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
				{
					Analytics.CustomEvent("R1.earth.lvl_3");
					PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
				}

				// The slot 0 price becomes "-", so it is only shown from now on, and this method
				// no longer parses it because the state is 2.
				PlayerPrefs.SetString("reputationPrice0", "-");
				reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");

				PlayerPrefs.SetString("reputationBenifit0", "コンプリート");

				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit0").Contains("コンプリート"))
					{
						reputationBenifit[0].text = "コンプリート";
					}
					else
					{
						reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % ";
					}
				}
				else
				{
					reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
				}


				// After slot 0 is complete, the highlight moves to box 1 and "reputationlock1"
				// marks the next slot as open.
				for (int j = 0; j < 29; j++)
				{
					reputationTransperntBox[j].gameObject.SetActive(false);
				}
				reputationTransperntBox[1].gameObject.SetActive(true);
				PlayerPrefs.SetInt("reputationlock1", 1);
				PlayerPrefs.SetString("tatalreput", "5");
				commonlabelterrotriesvalues();

				//second reputation set

				PlayerPrefs.SetString("reputationLevel1", "0");
				reputationLevel[1].text = "レベル " + PlayerPrefs.GetString("reputationLevel1");
				BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
				PlayerPrefs.SetString("reputationPrice1", value.ToString());
				reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));

				PlayerPrefs.SetString("reputationBenifit1", "10");
				// Slot 1's bonus text also follows bongBarValue0, not a slot-1 value, with the
				// same 5 to 20 percent steps.
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
					{
						reputationBenifit[1].text = "コンプリート";
					}
					else
					{
						reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
					{
						reputationBenifit[1].text = "コンプリート";
					}
					else
					{
						reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
					{
						reputationBenifit[1].text = "コンプリート";
					}
					else
					{
						reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
					{
						reputationBenifit[1].text = "コンプリート";
					}
					else
					{
						reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
					}
				}
				else
				{
					reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
				}

				// Removes slot 1's lock and shows its info and benefit label.
				reputationLock[1].gameObject.SetActive(false);
				reputationInfo[1].SetActive(true);
				reputationBenifit[1].gameObject.SetActive(true);
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
	}


}
