/*
 * Handles a click on the upgrade button for reputation entry 26, which moves that entry through
 * three paid levels with every bit of progress kept in PlayerPrefs. A click does anything only
 * when "reputationlock26" is 1. "KingpinClick" holds 0, 1 or 2 to pick which level is bought, and
 * each purchase advances it, so one click buys at most one level. Each purchase subtracts the
 * stored price from the big-integer score, refreshes the labels, logs a one-time analytics event,
 * sets the next price and benefit text and calls commonlabelterrotriesvalues. The third purchase
 * completes entry 26 and unlocks entry 27. If the score is short of the price, storePopUp is shown
 * and nothing is changed.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
	
	#region ClickSingle
	
	#region button_Kingpin
	/// <summary>
	/// Each branch below repeats the same pattern: check funds, pay, show the new level, then
	/// reprice and relabel. Only the level number, the price rule and the unlock step at the end
	/// differ between branches.
	/// </summary>
	public void KingpinClick(){
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so entry 26 stays inert until this flag
		// is explicitly set to 1.
		if(PlayerPrefs.GetInt("reputationlock26")==1)
		{
			// A missing KingpinClick key also reads as 0, so the first click on a fresh save buys
			// level 1.
			if(PlayerPrefs.GetInt("KingpinClick")==0)
			{
				// Score and price are stored as decimal strings and compared as BigInteger, so
				// values far beyond the range of long are handled.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					// The check above guarantees the score is at least the price, so this
					// difference is never negative.
					BigInteger v_gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore", ""+v_gamescore);
					
					// Scores of up to six characters are shown as they are. A longer one, for
					// example "1234567", is formatted through Calculations.
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

					PlayerPrefs.SetString("reputationLevel26","1");
					reputationLevel[26].text = "レベル "+PlayerPrefs.GetString("reputationLevel26");
					
					// upgradation of reputationProgram
					if (PlayerPrefs.GetInt("R27.earth.lvl_1") == 0) 
					{
						// The R27 flag is set right after the event, so the event fires at most
						// once per level for a given save.
						Analytics.CustomEvent("R27.earth.lvl_1");
						PlayerPrefs.SetInt("R27.earth.lvl_1", 1);
					}

					
					// After level 1 the price doubles, for example 1000 becomes 2000.
					BigInteger v_reputationPrice26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))*2;
					PlayerPrefs.SetString("reputationPrice26", ""+v_reputationPrice26);
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
					
					PlayerPrefs.SetString("reputationBenifit26","200MBB");
					
					AllGameCharacters[26].SetActive(true);
					
					// bongBarValue0 selects the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
					// % and 1 adds 5 %. The benefit was just set to "200MBB", so only the suffix
					// branches can be reached here.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 5 % ";
						}
					}
					else//bongBarValue0==0
					{
						// Any bongBarValue0 outside 1 to 4 lands here, not only 0, and the benefit
						// is shown without a suffix.
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}
					
					
					
					// Every one of the 29 highlight boxes is hidden before box 26 is shown,
					// leaving exactly one visible. The array must hold at least 29 entries.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[26].gameObject.SetActive(true);
					
					// tatalreput is overwritten with a fixed total for each level rather than
					// added to: 10^26 at level 1, 2×10^26 at level 2 and 5×10^26 at level 3.
					PlayerPrefs.SetString("tatalreput","100000000000000000000000000");
					
					// Advancing the step here makes the next click take the level 2 branch.
					PlayerPrefs.SetInt("KingpinClick",1);
					commonlabelterrotriesvalues();
					
					// Only the level 1 purchase moves the scroll view. It uses the same 1217
					// distance with opposite signs for the clip offset and the content position.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3( 0, -1217,0);
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("KingpinClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					BigInteger v_gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore", ""+v_gamescore);
					
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel26","2");
					reputationLevel[26].text = "レベル "+PlayerPrefs.GetString("reputationLevel26");
					
					// upgradation of reputationProgram
					if (PlayerPrefs.GetInt("R27.earth.lvl_2") == 0) 
					{
						Analytics.CustomEvent("R27.earth.lvl_2");
						PlayerPrefs.SetInt("R27.earth.lvl_2", 1);
					}

					
					// The price is multiplied by 25 and then integer-divided by 10, giving ×2.5
					// with truncation. For example 2000 becomes 50000 and then 5000, while 3
					// becomes 75 and then 7. The ToString and Parse round trips leave the value
					// unchanged.
					BigInteger v_reputationPrice26 = BigInteger.Parse(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")),BigInteger.Parse("25"))+"");
					v_reputationPrice26 = BigInteger.Parse(BigInteger.Divide(BigInteger.Parse(v_reputationPrice26.ToString()), BigInteger.Parse("10"))+"");
					
					PlayerPrefs.SetString("reputationPrice26", ""+v_reputationPrice26);
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
					
					// The level 2 benefit text is also a plain value, so only the suffix branches
					// below apply.
					PlayerPrefs.SetString("reputationBenifit26","500MBB");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 5 % ";
						}
					}
					else//bongBarValue0==0
					{
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}

					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[26].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput","200000000000000000000000000");

					// Step 2 selects the final, unlocking branch on the next click.
					PlayerPrefs.SetInt("KingpinClick",2);
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}

			else if(PlayerPrefs.GetInt("KingpinClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					BigInteger v_gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore", ""+v_gamescore);
					
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

					PlayerPrefs.SetString("reputationLevel26","3");
					reputationLevel[26].text = "レベル "+PlayerPrefs.GetString("reputationLevel26");
					
					// upgradation of reputationProgram
					if (PlayerPrefs.GetInt("R27.earth.lvl_3") == 0) 
					{
						Analytics.CustomEvent("R27.earth.lvl_3");
						PlayerPrefs.SetInt("R27.earth.lvl_3", 1);
					}

					// Once the entry is maxed, the price becomes "-". It is shown directly because
					// Calculations is only given numeric strings elsewhere in this method.
					PlayerPrefs.SetString("reputationPrice26","-");
					reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");
					
					// With the benefit set to コンプリート, every bongBarValue0 from 1 to 4 shows just
					// コンプリート, and any other value shows the stored text, which is the same word.
					PlayerPrefs.SetString("reputationBenifit26","コンプリート");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit26").Contains("コンプリート"))
						{
							reputationBenifit[26].text = "コンプリート";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26")+" + 5 % ";
						}
					}
					else//bongBarValue0==0
					{
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}
					
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// After completion the highlight moves on to the newly unlocked entry 27
					// instead of staying on 26.
					reputationTransperntBox[27].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","500000000000000000000000000");
					// Step 3 matches none of the branches, so further clicks on this button do
					// nothing.
					PlayerPrefs.SetInt("KingpinClick",3);
					
					// Setting this flag to 1 is what lets the entry 27 handler pass its own lock
					// check.
					PlayerPrefs.SetInt("reputationlock27",1);
					
					commonlabelterrotriesvalues();
					
					
					// Entry 27 starts at level 0, which is displayed as "レベル 0".
					PlayerPrefs.SetString("reputationLevel27","0");
					reputationLevel[27].text = "レベル "+PlayerPrefs.GetString("reputationLevel27");
					
					// The entry 27 price is read from PlayerPrefs and written back unchanged, so
					// it must already hold a numeric string before this unlock.
					BigInteger v_reputationPrice27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
					PlayerPrefs.SetString("reputationPrice27", ""+v_reputationPrice27);
					reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
					
					// The entry 27 starting benefit goes through the same bongBarValue0 suffix
					// rules as entry 26.
					PlayerPrefs.SetString("reputationBenifit27","1BBB");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("コンプリート"))
						{
							reputationBenifit[27].text = "コンプリート";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("コンプリート"))
						{
							reputationBenifit[27].text = "コンプリート";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("コンプリート"))
						{
							reputationBenifit[27].text = "コンプリート";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit27").Contains("コンプリート"))
						{
							reputationBenifit[27].text = "コンプリート";
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27")+" + 5 % ";
						}
					}
					else//bongBarValue0==0
					{
						reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
					}
					
					
					// commonReputation runs only after all of entry 27's level, price and benefit
					// labels have been set.
					commonReputation();
					
					// The lock overlay for entry 27 is hidden and its info panel and benefit label
					// are shown, making the new entry usable.
					reputationLock[27].gameObject.SetActive(false);
					reputationInfo[27].SetActive(true);
					reputationBenifit[27].gameObject.SetActive(true);

				}
				else
				{
					// Showing the store popup is the only effect of an unaffordable third
					// purchase: the score, the step and the lock flags stay as they were.
					storePopUp.SetActive(true);
				}
			}
			
		}
	}
	#endregion
	
	#endregion
}
