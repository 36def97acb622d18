/*
 * Handles a purchase on reputation slot 13, which moves through three paid tiers. The tier number
 * is kept in the "FriendlyStrangerClick" preference, and every value the method touches is read
 * from and written back to PlayerPrefs. Score and prices are stored as decimal strings and parsed
 * with BigInteger, so they can grow past the range of long. Each tier subtracts the price, raises
 * the level, saves a new price and benefit, refreshes the labels and highlights a row. The third
 * tier also unlocks slot 14.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour 
{
	public void FriendlyStrangerClick()
	{
		// Nothing happens, not even the store pop-up, unless slot 13 has been unlocked. Slot 13 is
		// unlocked when slot 12's final tier stores 1 under "reputationlock13". Once the tier
		// counter reaches 3, none of the branches below match, so later clicks do nothing.
		if(PlayerPrefs.GetInt("reputationlock13")==1)
		{
		if(PlayerPrefs.GetInt("FriendlyStrangerClick")==0)
		{
			// The comparison is inclusive, so a score exactly equal to the price buys the tier and
			// leaves 0.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
			{
				BigInteger s = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
				// The new score is written before the label reads it back, so the label always
				// shows the stored value.
				PlayerPrefs.SetString("gamescore",s.ToString());
				// A score of up to six digits (at most 999999) is shown as raw digits. For
				// example, 1234567 has seven digits, so it goes through Calculations instead.
				if(PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}



				PlayerPrefs.SetString("reputationLevel13","1");
				reputationLevel[13].text="レベル "+PlayerPrefs.GetString("reputationLevel13");

				// The persisted flag makes sure this analytics event is sent only once per
				// install, even if the tier is bought again after a reset of the counter.
				if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0) {
					Analytics.CustomEvent ("R14.earth.lvl_1");
					PlayerPrefs.SetInt ("R14.earth.lvl_1", 1);

				}

				// The first tier doubles the next price. For example, 500 becomes 1000.
				BigInteger answe = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) *2;
				
				
				PlayerPrefs.SetString("reputationPrice13",answe.ToString());
				reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
				PlayerPrefs.SetString("reputationBenifit13","20KB");

					// The slot's character object is switched on only at this first tier, so it
					// stays active from then on.
					AllGameCharacters[13].SetActive(true);

					


				// "bongBarValue0" picks the bonus suffix: 4, 3, 2 and 1 add 20, 15, 10 and 5
				// percent, and any other value shows the bare benefit. A finished state stores
				// "コンプリート", which shows without the suffix.
				if(PlayerPrefs.GetInt("bongBarValue0")==4)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 20 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==3)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 15 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==2)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 10 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==1)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 5 % ";
					}
				}
				else
				{
					reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13");
				}
				// All 29 highlight boxes are hidden before one is shown, so only one row is ever
				// highlighted. The arrays must hold at least 29 entries.
				for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[13].gameObject.SetActive(true);

				// "tatalreput" is overwritten, not added to, so it holds a fixed value per tier:
				// 1e13 here, then 2e13 and 5e13.
				PlayerPrefs.SetString("tatalreput","10000000000000");
				// The counter advances only after the purchase succeeds. This step is what routes
				// the next click to the second tier.
				PlayerPrefs.SetInt("FriendlyStrangerClick",1);

				// This call runs after the preferences above are saved, so it sees the new tier's
				// values.
				commonlabelterrotriesvalues ();

				// Only the first tier moves the scroll view. The clip offset and the content
				// position must change together by the same 634 units, or the list and its mask
				// would drift apart.
				ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 634);
				ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -634, 0);

			}
			else
			{
				// If the player cannot afford the tier, only the store pop-up opens, and the
				// score, level and counter stay unchanged.
				storePopUp.SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("FriendlyStrangerClick")==1)
		{
			// The second tier repeats the affordability check against the price saved by the first
			// tier.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
			{
				BigInteger s = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
				PlayerPrefs.SetString("gamescore",s.ToString());
				if(PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}



				PlayerPrefs.SetString("reputationLevel13","2");
				reputationLevel[13].text="レベル "+PlayerPrefs.GetString("reputationLevel13");

				if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0) {
					Analytics.CustomEvent ("R14.earth.lvl_2");
					PlayerPrefs.SetInt ("R14.earth.lvl_2", 1);

				}

				// The price grows by a factor of 2.5. Multiplying before dividing keeps the
				// precision, and the integer division truncates: 1000 gives 2500, and 333 gives
				// 8325 / 10 = 832.
				BigInteger answe = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) ) , (BigInteger.Parse("25"))))/((BigInteger.Parse("10")));
				
				
				PlayerPrefs.SetString("reputationPrice13",answe.ToString());
				reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
				PlayerPrefs.SetString("reputationBenifit13","50KB");

				

				if(PlayerPrefs.GetInt("bongBarValue0")==4)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 20 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==3)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 15 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==2)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 10 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==1)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 5 % ";
					}
				}
				else
				{
					reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13");
				}
				for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[13].gameObject.SetActive(true);

				// The counter moving to 2 routes the next click to the final tier.
				PlayerPrefs.SetString("tatalreput","20000000000000");
				PlayerPrefs.SetInt("FriendlyStrangerClick",2);

				// This runs after the preferences above are saved, so it sees the second tier's
				// values.
				commonlabelterrotriesvalues ();

			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("FriendlyStrangerClick")==2)
		{
			// The final tier is bought at the price set by the 2.5 multiplier.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
			{
				BigInteger s = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
				PlayerPrefs.SetString("gamescore",s.ToString());
				if(PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}



				PlayerPrefs.SetString("reputationLevel13","3");
				reputationLevel[13].text="レベル "+PlayerPrefs.GetString("reputationLevel13");

				if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0) {
					Analytics.CustomEvent ("R14.earth.lvl_3");
					PlayerPrefs.SetInt ("R14.earth.lvl_3", 1);

				}


				// The price becomes "-" and is shown as is, without being parsed or formatted,
				// because no later branch reads slot 13's price again.
				PlayerPrefs.SetString("reputationPrice13","-");
				reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
				// With the benefit set to the finished marker, every bonus branch below shows the
				// marker alone, and so does the plain branch.
				PlayerPrefs.SetString("reputationBenifit13","コンプリート");

				if(PlayerPrefs.GetInt("bongBarValue0")==4)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 20 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==3)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 15 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==2)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 10 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==1)
				{
					if(PlayerPrefs.GetString("reputationBenifit13").Contains("コンプリート"))
					{
						reputationBenifit[13].text = "コンプリート";
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13")+" + 5 % ";
					}
				}
				else
				{
					reputationBenifit[13].text=PlayerPrefs.GetString("reputationBenifit13");
				}
				for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				// The highlight moves to row 14, which becomes the next slot to buy.
				reputationTransperntBox[14].gameObject.SetActive(true);

				PlayerPrefs.SetString("tatalreput","50000000000000");
				PlayerPrefs.SetInt("FriendlyStrangerClick",3);
				// Storing 1 here is what lets slot 14's own click handler get past its lock check.
				PlayerPrefs.SetInt("reputationlock14",1);


				// Here the refresh runs before slot 14's level, price and benefit are saved.
				commonlabelterrotriesvalues ();

				// Slot 14 starts at level 0, so its first purchase will set level 1.
				PlayerPrefs.SetString("reputationLevel14","0");
				reputationLevel[14].text="レベル "+PlayerPrefs.GetString("reputationLevel14");

				// The stored price of slot 14 is parsed and saved back without a change in value.
				// Only its digits may be rewritten in BigInteger's standard form, for example
				// without leading zeros. This requires that a numeric price is already stored for
				// slot 14.
				BigInteger answe2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) ;
				
				
				PlayerPrefs.SetString("reputationPrice14",answe2.ToString());
				reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
				PlayerPrefs.SetString("reputationBenifit14","100KB");

				// Slot 14's benefit label uses the same bonus suffix rules as slot 13, driven by
				// the same "bongBarValue0" preference.
				if(PlayerPrefs.GetInt("bongBarValue0")==4)
				{
					if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
					{
						reputationBenifit[14].text = "コンプリート";
					}
					else
					{
						reputationBenifit[14].text=PlayerPrefs.GetString("reputationBenifit14")+" + 20 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==3)
				{
					if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
					{
						reputationBenifit[14].text = "コンプリート";
					}
					else
					{
						reputationBenifit[14].text=PlayerPrefs.GetString("reputationBenifit14")+" + 15 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==2)
				{
					if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
					{
						reputationBenifit[14].text = "コンプリート";
					}
					else
					{
						reputationBenifit[14].text=PlayerPrefs.GetString("reputationBenifit14")+" + 10 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0")==1)
				{
					if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
					{
						reputationBenifit[14].text = "コンプリート";
					}
					else
					{
						reputationBenifit[14].text=PlayerPrefs.GetString("reputationBenifit14")+" + 5 % ";
					}
				}
				else
				{
					reputationBenifit[14].text=PlayerPrefs.GetString("reputationBenifit14");
				}
				// The lock overlay is hidden and the info and benefit objects are shown, so slot
				// 14 appears as purchasable from now on.
				reputationLock[14].gameObject.SetActive(false);
				reputationInfo[14].SetActive(true);
				reputationBenifit[14].gameObject.SetActive(true);

			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		}
	}
}
