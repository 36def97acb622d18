/*
 * Runs the three-level purchase of reputation entries 7 and 8, one click handler each. A handler
 * reads its per-entry counter (0, 1 or 2) from PlayerPrefs and checks the saved score against the
 * saved price. On success it subtracts the price, raises the level, scales the next price, and
 * rewrites the benefit label with a bonus suffix chosen by bongBarValue0. All lasting state lives
 * in PlayerPrefs, with money amounts stored as decimal BigInteger strings. Entry 7's third
 * purchase sets reputationlock8, the gate PusherClick checks, and entry 8's third purchase unlocks
 * entry 9 the same way.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;
using System.Text;
using System.Linq;
using System.Runtime.Serialization.Json;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour {	
	/// <summary>
	/// Click handler for reputation entry 7. It does nothing until reputationlock7 is 1, and the
	/// CandymanClick counter picks the level being bought. After the counter reaches 3 no branch
	/// matches, so further clicks have no effect.
	/// </summary>
	public  void CandymanClick () {
		if(PlayerPrefs.GetInt("reputationlock7")==1){
			if(PlayerPrefs.GetInt("CandymanClick")==0)
			{
				// Score and price are parsed from saved strings, so both keys must hold decimal
				// integers or BigInteger.Parse throws. If the score is lower, only the store popup
				// opens.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
				{
					// The score is parsed again rather than reused. The check above keeps the
					// difference at zero or more.
					BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore",result1.ToString());
					// Scores of six digits or fewer are shown raw, so "123456" appears as is.
					// "1234567" and longer strings are passed through Calculations for display.
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+ PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// The level is saved as a string and echoed straight into the level label, so
					// the label always matches the saved value.
					PlayerPrefs.SetString("reputationLevel7","1");
					reputationLevel[7].text="レベル "+PlayerPrefs.GetString("reputationLevel7");
					// The R8.earth.lvl_1 flag is set right after the event, so the analytics event
					// fires only the first time this level is bought on this save.
					if(PlayerPrefs.GetInt("R8.earth.lvl_1")==0)
					{
						Analytics.CustomEvent("R8.earth.lvl_1");
						PlayerPrefs.SetInt("R8.earth.lvl_1",1);
					}
					// The first level doubles the price, for example 1000 becomes 2000.
					BigInteger result2=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"))*2;
					PlayerPrefs.SetString("reputationPrice7",result2.ToString());
					reputationPrice[7].text=Calculations(PlayerPrefs.GetString("reputationPrice7"));
					// The level 1 benefit text is saved before the tier check below, because that
					// check reads it back from PlayerPrefs.
					PlayerPrefs.SetString("reputationBenifit7",("20M"));
					// The character object for entry 7 is switched on only by this first purchase.
					AllGameCharacters[7].SetActive(true);
					// A bongBarValue0 of 4, 3, 2 or 1 appends +20, +15, +10 or +5 % to the benefit
					// label, and any other value shows the saved text alone. Benefit text
					// containing コンプリート is shown as that word with no suffix.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7");	
					}
					// Hides all 29 highlight boxes and then shows only entry 7's, so
					// reputationTransperntBox needs at least 29 elements.
					for (int i=0; i<29 ;i++ )
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[7].gameObject.SetActive(true);
					// tatalreput is overwritten with a fixed value for each level, not added to.
					PlayerPrefs.SetString("tatalreput","10000000");
					// The counter advances only after a successful purchase, so the next click
					// buys level 2.
					PlayerPrefs.SetInt("CandymanClick",1);
					commonlabelterrotriesvalues();
					// Only the first purchase moves the reputation scroll view. The clip offset
					// and the local position use 634 with opposite signs.
					ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0, 634);
					ReputationScrollViewSetValues.transform.localPosition=new Vector3(0, -634, 0);
				}
				else
				{
					// Not enough score: counter, price, level and score all stay unchanged.
					storePopUp.SetActive(true);
				}	
			}
			else if(PlayerPrefs.GetInt("CandymanClick")==1)
			{

				// Level 2 follows the same check-and-subtract steps as level 1 against the price
				// saved by the previous purchase.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
				{
					BigInteger result1=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore",result1.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+ PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
				    }
					PlayerPrefs.SetString("reputationLevel7","2");
					reputationLevel[7].text="レベル "+PlayerPrefs.GetString("reputationLevel7");

					if(PlayerPrefs.GetInt("R8.earth.lvl_2")==0)
					{
						Analytics.CustomEvent("R8.earth.lvl_2");
						PlayerPrefs.SetInt("R8.earth.lvl_2",1);
					}
					// Level 2 multiplies by 25 and divides by 10 with integer division, which is
					// ×2.5 truncated. For example, 2000 becomes 5000 and 1001 becomes 2502.
					BigInteger result2= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")),BigInteger.Parse("25"));
					BigInteger result3=BigInteger.Divide(result2,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice7",result3.ToString());
					reputationPrice[7].text=Calculations(PlayerPrefs.GetString("reputationPrice7"));
					// The level 2 benefit text replaces the level 1 text before the tier suffix is
					// applied.
					PlayerPrefs.SetString("reputationBenifit7",("50M"));
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7");	
					}
					// The highlight stays on entry 7 after level 2.
					for (int i=0; i<29 ;i++ )
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[7].gameObject.SetActive(true);
					// The fixed value for this level replaces the level 1 value.
					PlayerPrefs.SetString("tatalreput","20000000");
					// Counter 2 routes the next click to the final level.
					PlayerPrefs.SetInt("CandymanClick",2);
					commonlabelterrotriesvalues();
					
				}
				else
				{
					storePopUp.SetActive(true);
				}
				
			}
			else if(PlayerPrefs.GetInt("CandymanClick")==2)
			{
				// The final level of entry 7. Success here also unlocks and initialises entry 8.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
				{
					BigInteger result1=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore",result1.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+ PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel7","3");
					reputationLevel[7].text="レベル "+PlayerPrefs.GetString("reputationLevel7");
					if(PlayerPrefs.GetInt("R8.earth.lvl_3")==0)
					{
						Analytics.CustomEvent("R8.earth.lvl_3");
						PlayerPrefs.SetInt("R8.earth.lvl_3",1);
					}
					// The final level saves "-" as the price and shows it unformatted. This branch
					// never parses it again, because the counter moves to 3, which no branch
					// handles.
					PlayerPrefs.SetString("reputationPrice7",("-"));
					reputationPrice[7].text=PlayerPrefs.GetString("reputationPrice7");
					// With コンプリート saved, every tier branch below and the fallback all show just
					// コンプリート.
					PlayerPrefs.SetString("reputationBenifit7",("コンプリート"));
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("コンプリート"))
						{
							reputationBenifit[7].text="コンプリート";
						}
						else
						{
							reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text=PlayerPrefs.GetString("reputationBenifit7");	
					}
					for (int i=0; i<29 ;i++ )
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// After the final level the highlight moves on to entry 8 rather than staying
					// on 7.
					reputationTransperntBox[8].gameObject.SetActive(true);
					PlayerPrefs.SetInt("CandymanClick",3);
					// Setting reputationlock8 to 1 is what lets PusherClick start working.
					PlayerPrefs.SetInt("reputationlock8",1);
					PlayerPrefs.SetString("tatalreput","50000000");
					commonlabelterrotriesvalues();
					// Entry 8 starts at level 0, and its level, price and benefit labels are
					// filled in here.
					PlayerPrefs.SetString("reputationLevel8","0");
					reputationLevel[8].text="レベル "+PlayerPrefs.GetString("reputationLevel8");
					// The entry 8 price is parsed and written back unchanged, so reputationPrice8
					// must already hold a decimal integer or Parse throws.
					BigInteger earthReput= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("reputationPrice8",earthReput.ToString());
					reputationPrice[8].text=Calculations(PlayerPrefs.GetString("reputationPrice8"));
					// This starting benefit for entry 8 gets the same bongBarValue0 suffix rules
					// as entry 7.
					PlayerPrefs.SetString("reputationBenifit8",("100M"));
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");	
					}
					// Entry 8's lock is hidden and its info and benefit objects are shown, so the
					// player can now click it.
					reputationLock[8].gameObject.SetActive(false);
					reputationInfo[8].SetActive(true);
					reputationBenifit[8].gameObject.SetActive(true);
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	/// <summary>
	/// Click handler for entry 8, with the same three-level flow as CandymanClick. It is gated on
	/// reputationlock8 and driven by the PusherClick counter. Its benefit texts and tatalreput
	/// values are ten times those of entry 7.
	/// </summary>
	public  void PusherClick () {
		if(PlayerPrefs.GetInt("reputationlock8")==1)
		{
			if(PlayerPrefs.GetInt("PusherClick")==0)
			{
				// Reads reputationPrice8, the value saved when entry 8 was unlocked.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
				{
					BigInteger result1=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("gamescore",result1.ToString());
					// Uses the same display rule: six digits or fewer raw, longer through
					// Calculations.
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+ PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel8","1");
					reputationLevel[8].text="レベル "+PlayerPrefs.GetString("reputationLevel8");
					// The R9.earth.lvl_1 flag limits this analytics event to the first time.
					if(PlayerPrefs.GetInt("R9.earth.lvl_1")==0)
					{
						Analytics.CustomEvent("R9.earth.lvl_1");
						PlayerPrefs.SetInt("R9.earth.lvl_1",1);
					}
					// Doubling again: a saved 5000 becomes 10000.
					BigInteger result2=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"))*2;
					PlayerPrefs.SetString("reputationPrice8",result2.ToString());
					reputationPrice[8].text=Calculations(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("reputationBenifit8",("200M"));
					// Entry 8's character is switched on only at its first level.
					AllGameCharacters[8].SetActive(true);
					// Uses the same suffix tiers as entry 7, with bongBarValue0 from 1 to 4
					// mapping to +5 to +20 %.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");	
					}
					// Needs at least 29 highlight boxes, and only entry 8's is left visible.
					for (int i=0; i<29 ;i++ )
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[8].gameObject.SetActive(true);
					// Fixed value for entry 8 level 1, replacing whatever entry 7 left.
					PlayerPrefs.SetString("tatalreput","100000000");
					// Advances the counter only on success, so the next click buys level 2.
					PlayerPrefs.SetInt("PusherClick",1);
					commonlabelterrotriesvalues();
					// Only the first purchase moves the scroll view, using the same offsets as
					// CandymanClick.
					ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0, 634);
					ReputationScrollViewSetValues.transform.localPosition=new Vector3(0, -634, 0);
				}
				else
				{
					// Not enough score: only the store popup opens.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("PusherClick")==1)
			{
				// Level 2 of entry 8 is priced by the previous purchase's doubling.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
				{
					BigInteger result1=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("gamescore",result1.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+ PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel8","2");
					reputationLevel[8].text="レベル "+PlayerPrefs.GetString("reputationLevel8");
					if(PlayerPrefs.GetInt("R9.earth.lvl_2")==0)
					{
						Analytics.CustomEvent("R9.earth.lvl_2");
						PlayerPrefs.SetInt("R9.earth.lvl_2",1);
					}
					// ×25 then ÷10 with truncation, so 10000 becomes 25000 and 333 becomes 832.
					BigInteger result2= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")),BigInteger.Parse("25"));
					BigInteger result3=BigInteger.Divide(result2,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice8",result3.ToString());
					reputationPrice[8].text=Calculations(PlayerPrefs.GetString("reputationPrice8"));
					// The level 2 benefit text replaces the level 1 text before the suffix is
					// added.
					PlayerPrefs.SetString("reputationBenifit8",("500M"));
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");	
					}
					// The highlight stays on entry 8.
					for (int i=0; i<29 ;i++ )
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[8].gameObject.SetActive(true);
					// Fixed value for this level, overwriting the previous one.
					PlayerPrefs.SetString("tatalreput","200000000");
					PlayerPrefs.SetInt("PusherClick",2);
					commonlabelterrotriesvalues();
				}
				else
				{
					// Not enough score: nothing is saved.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("PusherClick")==2)
			{
				// The final level of entry 8. Success also unlocks entry 9.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
				{
					BigInteger result1=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("gamescore",result1.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+ PlayerPrefs.GetString("gamescore");
					}
					else
					{
						gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel8","3");
					reputationLevel[8].text="レベル "+PlayerPrefs.GetString("reputationLevel8");

					if(PlayerPrefs.GetInt("R9.earth.lvl_3")==0)
					{
						Analytics.CustomEvent("R9.earth.lvl_3");
						PlayerPrefs.SetInt("R9.earth.lvl_3",1);
					}
					// "-" is never parsed here again, because counter 3 matches no branch.
					PlayerPrefs.SetString("reputationPrice8",("-"));
					reputationPrice[8].text=PlayerPrefs.GetString("reputationPrice8");
					// Once the text is コンプリート, each tier branch and the fallback show only that
					// word.
					PlayerPrefs.SetString("reputationBenifit8",("コンプリート"));
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("コンプリート"))
						{
							reputationBenifit[8].text="コンプリート";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");	
					}
					for (int i=0; i<29 ;i++ )
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to entry 9 after the last level of entry 8.
					reputationTransperntBox[9].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","500000000");
					PlayerPrefs.SetInt("PusherClick",3);
					// Unlocks entry 9 through reputationlock9.
					PlayerPrefs.SetInt("reputationlock9",1);
					commonlabelterrotriesvalues();
					// Entry 9 starts at level 0 with its own price, benefit and suffix.
					PlayerPrefs.SetString("reputationLevel9","0");
					reputationLevel[9].text="レベル "+PlayerPrefs.GetString("reputationLevel9");
					// reputationPrice9 must already hold a decimal integer; it is parsed and saved
					// back unchanged.
					BigInteger earthReput= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("reputationPrice9",earthReput.ToString());
					reputationPrice[9].text=Calculations(PlayerPrefs.GetString("reputationPrice9"));
					// Entry 9's starting benefit text gets the same tier suffix rules below.
					PlayerPrefs.SetString("reputationBenifit9",("1B"));
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
						{
							reputationBenifit[9].text="コンプリート";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
						{
							reputationBenifit[9].text="コンプリート";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
						{
							reputationBenifit[9].text="コンプリート";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
						{
							reputationBenifit[9].text="コンプリート";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9");	
					}
					// commonReputation is called after entry 9's level, price and benefit have
					// been saved and labelled.
					commonReputation();
					// Entry 9's lock is hidden and its info and benefit objects are shown.
					reputationLock[9].gameObject.SetActive(false);
					reputationInfo[9].SetActive(true);
					reputationBenifit[9].gameObject.SetActive(true);
				}
				else
				{
					// Not enough score for the final level: entry 9 stays locked and the store
					// popup opens.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
