/*
 * Handles purchases for operation slots 9 through 17, one public click method per slot, all
 * reading and writing PlayerPrefs keys that hold decimal BigInteger strings. Each method checks
 * the stored gamescore against the slot's price. If the score is short it only opens storePopUp.
 * Otherwise it deducts the price, refreshes the score label, raises the slot level, logs a
 * one-time analytics event for that level, adds the slot's current benefit to a running total,
 * grows the benefit by a fixed step, doubles the price, and highlights the slot. Odd slots (9, 11,
 * 13, 15, 17) feed totalcapacity and even slots (10, 12, 14, 16) feed totalhrs. The total always
 * receives the benefit before the benefit is raised.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Buys one level of slot 9, which feeds totalcapacity and has a benefit step of 56000000.
	/// Every key it reads must already hold a decimal integer, because BigInteger.Parse throws on
	/// anything else and the method has no fallback.
	/// </summary>
	public void TrailerSourDieselClick()
	{	
		// An exact match between score and price is enough, leaving a score of 0. A smaller score
		// goes to the store popup and changes nothing.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
		{			
			// The score is parsed again rather than reused from the check. The result is stored
			// before the label reads the key back.
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			// Scores of up to six characters (at most 999999) are shown as raw digits after the
			// dollar sign, and longer ones pass through Calculations first. Example: 250000 shows
			// as "$ 250000", while 1250000 goes through Calculations.
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The level is kept as a string, so "4" is parsed, incremented and stored as "5". The
			// label shows that stored string directly, without Calculations.
			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel9",levelIncrease.ToString());
			OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");
			// The event name is the prefix O10 (slot index plus one) joined to the new level, for
			// example O10.earth.lvl_5. A PlayerPrefs int under the same name marks it as sent, so
			// each level's event fires at most once while that flag is stored.
			if(PlayerPrefs.GetInt("O10.earth.lvl_"+PlayerPrefs.GetString("operationsLevel9"))==0)
			{
				Analytics.CustomEvent("O10.earth.lvl_"+PlayerPrefs.GetString("operationsLevel9"));
				PlayerPrefs.SetInt("O10.earth.lvl_"+PlayerPrefs.GetString("operationsLevel9"),1);
			}

			// The total gains the benefit held before this purchase raises it. Example: with
			// operationsBenifit9 at 56000000 and totalcapacity at 100000000, the total becomes
			// 156000000, and only afterwards does the benefit rise to 112000000.
			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
			PlayerPrefs.SetString("totalcapacity",tmp.ToString());
			// Runs after totalcapacity is stored, so any read of that key inside it sees the
			// increased figure.
			commonlabeloperationvalues();

			// The benefit grows by the same fixed amount each level, while the price below grows
			// geometrically.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"))+BigInteger.Parse("56000000");
			PlayerPrefs.SetString("operationsBenifit9",benifit.ToString());
			OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));

			// Doubling means the price after n purchases is the starting price times 2^n, for
			// example 1000, then 2000, 4000 and 8000.
			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice9",pricer.ToString());
			OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));

			// Hides all 29 highlight boxes, indexes 0 to 28, so OperationsTransperntBox needs at
			// least 29 entries. Only this slot's box is then switched back on.
			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[9].gameObject.SetActive(true);

			// Called last, so it sees every key this purchase updated.
			commonOperations();
		}
		else
		{
			// On this path nothing is deducted, stored or relabelled.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 10 with the same steps as slot 9. It differs in adding its benefit to
	/// totalhrs, using a step of 1600000000 and the analytics prefix O11.
	/// </summary>
	public void TownhousePurpleHazeClick()
	{
		
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel10",levelIncrease.ToString());
			OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");
			// The flag key is built from the level string just stored, so it must run after the
			// level update.
			if(PlayerPrefs.GetInt("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"))==0)
			{
				Analytics.CustomEvent("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"));
				PlayerPrefs.SetInt("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"),1);
			}

			// Here totalhrs receives the pre-upgrade benefit. Example: with a benefit of
			// 1600000000, the total rises by exactly that, and the stored benefit then becomes
			// 3200000000.
			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
			PlayerPrefs.SetString("totalhrs",tmp.ToString());
			commonlabeloperationvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"))+BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("operationsBenifit10",benifit.ToString());
			OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));

			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice10",pricer.ToString());
			OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			// The box index matches the slot number, unlike the analytics prefix, which is one
			// higher.
			OperationsTransperntBox[10].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 11. It feeds totalcapacity, uses a benefit step of 40000000000 and
	/// the analytics prefix O12.
	/// </summary>
	public void BungalowBlueDreamClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel11",levelIncrease.ToString());
			OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");
			if(PlayerPrefs.GetInt("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"))==0)
			{
				Analytics.CustomEvent("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"));
				PlayerPrefs.SetInt("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"),1);
			}

			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
			PlayerPrefs.SetString("totalcapacity",tmp.ToString());
			// Refreshes after the total is written but before the benefit and price change, so
			// anything it reads from those two keys still holds the pre-purchase values.
			commonlabeloperationvalues();
			// The step equals slot 12's, so the two slots gain the same benefit per level and
			// differ in the total they feed and the price keys they read.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"))+BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit11",benifit.ToString());
			OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));

			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice11",pricer.ToString());
			OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			// After the loop hides all 29 boxes, slot 11's box is the only one left active.
			OperationsTransperntBox[11].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 12. It feeds totalhrs, uses a benefit step of 40000000000 and the
	/// analytics prefix O13.
	/// </summary>
	public void CottageStrawberryCoughClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel12",levelIncrease.ToString());
			OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
			// Once a level's flag is set to 1, reaching the same level string again skips the
			// event.
			if(PlayerPrefs.GetInt("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"))==0)
			{
				Analytics.CustomEvent("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"));
				PlayerPrefs.SetInt("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"),1);
			}

			// Example: with totalhrs at 0 and a benefit of 40000000000, totalhrs becomes
			// 40000000000 and the benefit then becomes 80000000000.
			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
			PlayerPrefs.SetString("totalhrs",tmp.ToString());
			commonlabeloperationvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"))+BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit12",benifit.ToString());
			OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));

			// The doubling reads the price key again, so it uses the price that was checked and
			// deducted above, not a changed one.
			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice12",pricer.ToString());
			OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[12].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 13. It feeds totalcapacity, uses a benefit step of 2400000000000 and
	/// the analytics prefix O14.
	/// </summary>
	public void IndustrialStoreageunitAK47Click()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			// The score was just written from a non-negative BigInteger, so its length counts
			// digits only.
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel13",levelIncrease.ToString());
			OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");
			if(PlayerPrefs.GetInt("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"))==0)
			{
				Analytics.CustomEvent("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"));
				PlayerPrefs.SetInt("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"),1);
			}

			// Uses totalcapacity, alternating with the slots around it that use totalhrs.
			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
			PlayerPrefs.SetString("totalcapacity",tmp.ToString());
			commonlabeloperationvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"))+BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("operationsBenifit13",benifit.ToString());
			OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));

			// Example: a price of 5000000000000 doubles to 10000000000000, and Calculations
			// formats it for the label.
			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice13",pricer.ToString());
			OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[13].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 14. It feeds totalhrs, uses a benefit step of 12000000000000 and the
	/// analytics prefix O15.
	/// </summary>
	public void WarehouseHolyGrailKushClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel14",levelIncrease.ToString());
			OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
			// The same prefix-plus-level rule applies, so slot 14 logs O15.earth.lvl_N.
			if(PlayerPrefs.GetInt("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"))==0)
			{
				Analytics.CustomEvent("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"));
				PlayerPrefs.SetInt("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"),1);
			}

			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
			PlayerPrefs.SetString("totalhrs",tmp.ToString());
			commonlabeloperationvalues();

			// After k purchases this benefit has grown by k × 12000000000000 from its starting
			// value.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"))+BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit14",benifit.ToString());
			OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));

			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice14",pricer.ToString());
			OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			// Index 14 marks this slot as the most recently bought one.
			OperationsTransperntBox[14].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 15. It feeds totalcapacity, uses a benefit step of 12000000000000 and
	/// the analytics prefix O16.
	/// </summary>
	public void VillaBobMarleyClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel15",levelIncrease.ToString());
			OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");
			if(PlayerPrefs.GetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"))==0)
			{
				Analytics.CustomEvent("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"));
				PlayerPrefs.SetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"),1);
			}

			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
			PlayerPrefs.SetString("totalcapacity",tmp.ToString());
			commonlabeloperationvalues();

			// Same step as slot 14, while the total fed differs.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"))+BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit15",benifit.ToString());
			OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));

			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice15",pricer.ToString());
			OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));
			
			// The box loop has a fixed bound of 29, independent of how many slots these handlers
			// cover.
			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[15].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 16. It feeds totalhrs, uses a benefit step of 670000000000000 and the
	/// analytics prefix O17.
	/// </summary>
	public void CastleMasterKushClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel16",levelIncrease.ToString());
			OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");
			if(PlayerPrefs.GetInt("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"))==0)
			{
				Analytics.CustomEvent("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"));
				PlayerPrefs.SetInt("O17.earth.lvl_"+PlayerPrefs.GetString("operationsLevel16"),1);
			}

			// Adds before the step below, so the first purchase contributes whatever benefit was
			// stored beforehand.
			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
			PlayerPrefs.SetString("totalhrs",tmp.ToString());
			commonlabeloperationvalues();

			// 670000000000000 is beyond int range, and BigInteger keeps this sum and later ones
			// exact without overflow.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"))+BigInteger.Parse("670000000000000");
			PlayerPrefs.SetString("operationsBenifit16",benifit.ToString());
			OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));

			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice16",pricer.ToString());
			OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[16].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 17. It feeds totalcapacity, uses a benefit step of 7300000000000000
	/// and the analytics prefix O18, the largest step among these handlers.
	/// </summary>
	public void MansionPinkKushClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
		{			
			BigInteger totgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
			PlayerPrefs.SetString("gamescore",totgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger levelIncrease = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel17",levelIncrease.ToString());
			OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");
			// The prefix O18 pairs with slot index 17, one higher as in every handler here.
			if(PlayerPrefs.GetInt("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"))==0)
			{
				Analytics.CustomEvent("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"));
				PlayerPrefs.SetInt("O18.earth.lvl_"+PlayerPrefs.GetString("operationsLevel17"),1);
			}

			BigInteger tmp = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
			PlayerPrefs.SetString("totalcapacity",tmp.ToString());
			commonlabeloperationvalues();

			// 7300000000000000 exceeds int range but fits in long. Parsing it as BigInteger keeps
			// repeated additions exact past long's limit.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"))+BigInteger.Parse("7300000000000000");
			PlayerPrefs.SetString("operationsBenifit17",benifit.ToString());
			OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));

			BigInteger pricer = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice17",pricer.ToString());
			OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));

			for(int i=0;i<29;i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			// Slot 17 is the highest index these handlers highlight, well inside the 29 boxes the
			// loop touches.
			OperationsTransperntBox[17].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}
}
