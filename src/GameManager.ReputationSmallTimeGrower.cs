/*
 * Handles clicks on reputation slot 14, a three-step upgrade whose progress, prices and money are
 * all kept in PlayerPrefs. The slot must first be unlocked through "reputationlock14", and the
 * stored counter "SmallTimeGrowerClick" picks the step: 0, 1 or 2 buys level 1, 2 or 3. Each step
 * checks that "gamescore" covers "reputationPrice14", subtracts the price, stores the new level,
 * price and benefit, refreshes the labels and calls commonlabelterrotriesvalues. The last step
 * marks slot 14 complete and unlocks slot 15 with its own level, price and benefit labels. When
 * money is short, the store popup opens instead.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	
		/// <summary>
		/// Each step reads and writes PlayerPrefs directly, and the counter is what moves the next
		/// click on to the next step. With the counter at 3 or above, no branch matches and a click
		/// does nothing.
		/// </summary>
		public void SmallTimeGrowerClick()
		{
			// GetInt returns 0 for a missing key, so the slot stays inactive until a value of 1 is
			// stored under "reputationlock14".
			if(PlayerPrefs.GetInt("reputationlock14") == 1)
			{
				if(PlayerPrefs.GetInt("SmallTimeGrowerClick")== 0)
				{
					// Both amounts are decimal strings parsed to BigInteger, so money and prices
					// can grow past the range of long. Because the check is >=, the subtraction
					// below never goes below zero, and paying exactly the price leaves a score of
					// 0.
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
					{
						BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("reputationPrice14"));
						
						PlayerPrefs.SetString("gamescore", gamescore.ToString());
						// Scores of up to six characters are shown as they are, for example "$
						// 999999". Longer strings go through Calculations before display.
						if (PlayerPrefs.GetString("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					} else {
							gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}		
						
						PlayerPrefs.SetString("reputationLevel14","1");
						reputationLevel[14].text = "レベル "+PlayerPrefs.GetString("reputationLevel14");
						
						// The event name doubles as a PlayerPrefs flag, so the event is sent only
						// when this branch runs while that flag is still unset.
						if(PlayerPrefs.GetInt("R15.earth.lvl_1") ==0)
						{
							Analytics.CustomEvent("R15.earth.lvl_1");
							PlayerPrefs.SetInt("R15.earth.lvl_1", 1);
						}
						
						// Level 1 doubles the price of the next step, for example 1000 becomes
						// 2000.
						BigInteger reputationPrice = BigInteger.Parse (PlayerPrefs.GetString("reputationPrice14")) * 2;
						PlayerPrefs.SetString("reputationPrice14" , reputationPrice.ToString());
						this.reputationPrice[14].text =  Calculations(PlayerPrefs.GetString("reputationPrice14"));
		
						// The benefit is stored first and then read back by the tier checks below,
						// so the label always follows the stored text.
						PlayerPrefs.SetString("reputationBenifit14" , "200KB");	
						// The character object for slot 14 is switched on from level 1 onward.
						AllGameCharacters[14].SetActive(true);
			
						// The "bongBarValue0" tier from 1 to 4 adds 5, 10, 15 or 20 % to the shown
						// text. Any other value, including 0, shows the bare benefit. The completed
						// text shows without the suffix.
						if(PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
							}
							
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
							}
						}
						else
						{
							reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14");
						}
			
			
						// All 29 highlight boxes are hidden and then only the box for slot 14 is
						// shown, so exactly one box stays visible. The arrays must hold at least
						// 29 entries.
						for (int i =0 ;i<29;i++)
							reputationTransperntBox[i].gameObject.SetActive(false);	
			
						reputationTransperntBox[14].gameObject.SetActive(true);	
			
						// The total is overwritten with a fixed string for each level rather than
						// added to: level 1 stores this value, and levels 2 and 3 store larger
						// ones.
						PlayerPrefs.SetString("tatalreput","100000000000000");
						// The counter is advanced after the purchase has been written, so the next
						// click enters the level 2 branch.
						PlayerPrefs.SetInt("SmallTimeGrowerClick" , 1);
						
						commonlabelterrotriesvalues();
						
						// Only the first purchase moves the reputation list. The clip offset and
						// the local position shift by the same 634 in opposite directions.
						ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			
						ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);
					}
					else
					{
						// When money is short, the popup opens and no PlayerPrefs value changes,
						// so the same step is offered again on the next click.
						storePopUp.SetActive(true);
					}
				}
				else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
				{
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
					{
						BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("reputationPrice14"));
						PlayerPrefs.SetString("gamescore", gamescore.ToString());
						if (PlayerPrefs.GetString("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					} else {
							gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
						
						PlayerPrefs.SetString("reputationLevel14","2");
						reputationLevel[14].text = "レベル "+PlayerPrefs.GetString("reputationLevel14");
						
						if(PlayerPrefs.GetInt("R15.earth.lvl_2") ==0)
						{
							Analytics.CustomEvent("R15.earth.lvl_2");
							PlayerPrefs.SetInt("R15.earth.lvl_2", 1);
						}
			
						// Level 2 multiplies the price by 25 and divides by 10 in integer math,
						// and the division truncates: 2000 becomes 5000, while 2001 gives 50025 /
						// 10 = 5002.
						BigInteger reputationPrice1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14")),BigInteger.Parse ("25"));
						BigInteger reputationPrice2 = BigInteger.Divide(reputationPrice1 , BigInteger.Parse("10"));
			
						PlayerPrefs.SetString("reputationPrice14" , reputationPrice2.ToString());
						reputationPrice[14].text = Calculations (PlayerPrefs.GetString("reputationPrice14"));
			
						// The level 2 benefit replaces the level 1 text and then gets the same
						// tier suffix rules.
						PlayerPrefs.SetString("reputationBenifit14" , "500KB");	
			
						if(PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
							}
							
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
							}
						}
						else
						{
							reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14");
						}
			
			
						for (int i =0 ;i<29;i++)
							reputationTransperntBox[i].gameObject.SetActive(false);	
			
						// The highlight stays on slot 14 after level 2.
						reputationTransperntBox[14].gameObject.SetActive(true);
			
						// The counter value of 2 sends the next affordable click into the final
						// step.
						PlayerPrefs.SetString("tatalreput","200000000000000");
						PlayerPrefs.SetInt("SmallTimeGrowerClick" , 2);
						
						commonlabelterrotriesvalues();
					}
					else
					{
						storePopUp.SetActive(true);
					}
				}
				
				else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
				{
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
					{
						BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("reputationPrice14"));
						PlayerPrefs.SetString("gamescore", gamescore.ToString());
						if (PlayerPrefs.GetString("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					} else {
							gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
						
						PlayerPrefs.SetString("reputationLevel14","3");
						reputationLevel[14].text = "レベル "+PlayerPrefs.GetString("reputationLevel14");
						
						if(PlayerPrefs.GetInt("R15.earth.lvl_3") ==0)
						{
							Analytics.CustomEvent("R15.earth.lvl_3");
							PlayerPrefs.SetInt("R15.earth.lvl_3", 1);
						}
						
						// The price becomes "-" rather than a number. The counter reaches 3 in
						// this branch, so no branch of this method parses this string again.
						PlayerPrefs.SetString("reputationPrice14" , "-");
						this.reputationPrice[14].text =  PlayerPrefs.GetString("reputationPrice14");
			
						// Storing the completed text makes every tier case below show it without a
						// percentage.
						PlayerPrefs.SetString("reputationBenifit14" , "コンプリート");
			
						if(PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
							}
							
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("コンプリート"))
							{
								reputationBenifit[14].text = "コンプリート";
							}
							else
							{
								reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
							}
						}
						else
						{
							reputationBenifit[14].text =  PlayerPrefs.GetString("reputationBenifit14");
						}
			
						for (int i =0 ;i<29;i++)
							reputationTransperntBox[i].gameObject.SetActive(false);	
			
						// Level 3 highlights slot 15 instead of 14, which moves the marker to the
						// slot opened below.
						reputationTransperntBox[15].gameObject.SetActive(true);
			
						PlayerPrefs.SetString("tatalreput","500000000000000");
						PlayerPrefs.SetInt("SmallTimeGrowerClick" , 3);
						
			
						// Slot 15 gets the same kind of unlock flag that this method checks for
						// slot 14. It is set before commonlabelterrotriesvalues runs.
						PlayerPrefs.SetInt("reputationlock15",1);
						
						commonlabelterrotriesvalues();
			
						// Slot 15 starts at level 0. Its price comes from "reputationPrice15" as
						// already stored, is written back in decimal form and is shown through
						// Calculations.
						PlayerPrefs.SetString("reputationLevel15","0");
						reputationLevel[15].text = "レベル "+PlayerPrefs.GetString("reputationLevel15");
			
						BigInteger reputationPrice = BigInteger.Parse (PlayerPrefs.GetString("reputationPrice15"));
						PlayerPrefs.SetString("reputationPrice15" , reputationPrice.ToString());
						this.reputationPrice[15].text =  Calculations(PlayerPrefs.GetString("reputationPrice15"));
		
						// The first benefit of slot 15 follows the same tier suffix rules as slot
						// 14.
						PlayerPrefs.SetString("reputationBenifit15" , "1MB");
			
						if(PlayerPrefs.GetInt("bongBarValue0") == 4)
						{
							if(PlayerPrefs.GetString("reputationBenifit15").Contains("コンプリート"))
							{
								reputationBenifit[15].text = "コンプリート";
							}
							else
							{
								reputationBenifit[15].text =  PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
							}
							
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
						{
							if(PlayerPrefs.GetString("reputationBenifit15").Contains("コンプリート"))
							{
								reputationBenifit[15].text = "コンプリート";
							}
							else
							{
								reputationBenifit[15].text =  PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
						{
							if(PlayerPrefs.GetString("reputationBenifit15").Contains("コンプリート"))
							{
								reputationBenifit[15].text = "コンプリート";
							}
							else
							{
								reputationBenifit[15].text =  PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
						{
							if(PlayerPrefs.GetString("reputationBenifit15").Contains("コンプリート"))
							{
								reputationBenifit[15].text = "コンプリート";
							}
							else
							{
								reputationBenifit[15].text =  PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
							}
						}
						else
						{
							reputationBenifit[15].text =  PlayerPrefs.GetString("reputationBenifit15");
						}
			
						// After commonReputation runs, the lock overlay of slot 15 is hidden and
						// its info panel and benefit label are shown.
						commonReputation();
						reputationLock[15].gameObject.SetActive(false);
						reputationInfo[15].SetActive(true);
						reputationBenifit[15].gameObject.SetActive(true);
					}
					else
					{
						// Without enough money for the final step, nothing is completed and slot
						// 15 stays locked.
						storePopUp.SetActive(true);
					}
				}
			}
		}
				
}
