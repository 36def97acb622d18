/*
 * Resets a saved game to its starting state, writing almost everything through PlayerPrefs keys
 * and then bringing the scene in line with those keys. resetGame writes base prices, benefits and
 * levels for 29 territory, reputation and operation entries (indexes 0 to 28). It also clears
 * per-level, click, bonus, spin and per-city keys, rolls five large random values and adds one to
 * prestigelevel. It then reads several of the keys it has just written to set labels, characters
 * and backgrounds, so those writes must come first. Near the end it recomputes territory and
 * operation prices from the ...PriceBong keys and a percentage key, overwriting the prices written
 * at the top, and it finishes by stopping per-city invokes and repositioning a scroll view.
 */
using System;
using System.Text;
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{ 

	/// <summary>
	/// Takes no input and returns nothing; all state lives in PlayerPrefs and in the scene objects
	/// held by fields. The territoriesPriceBong and operationsPriceBong keys are read here but
	/// never written, so they must already hold plain digits. If one does not, BigInteger.Parse
	/// throws partway through the method: the keys written before that point stay changed and every
	/// later step is skipped.
	/// </summary>
	public void resetGame()
	{

		// Starting prices for territory entries 0 to 28, stored as decimal strings because the
		// later ones pass the 64-bit range (entry 18 already exceeds long.MaxValue) and the code
		// here handles them as BigInteger. The territory loop near the end rewrites these same
		// keys from territoriesPriceBong, so these values are replaced before the method returns.
		PlayerPrefs.SetString("territoriesPrice0", "8000");
		PlayerPrefs.SetString("territoriesPrice1", "40000");
		PlayerPrefs.SetString("territoriesPrice2", "160000");
		PlayerPrefs.SetString("territoriesPrice3", "800000");
		PlayerPrefs.SetString("territoriesPrice4", "3900000");
		PlayerPrefs.SetString("territoriesPrice5", "15600000");
		PlayerPrefs.SetString("territoriesPrice6", "65000000");
		PlayerPrefs.SetString("territoriesPrice7", "162000000");
		PlayerPrefs.SetString("territoriesPrice8", "325000000");
		PlayerPrefs.SetString("territoriesPrice9", "520000000");
		PlayerPrefs.SetString("territoriesPrice10", "4875000000");
		PlayerPrefs.SetString("territoriesPrice11", "52000000000");
		PlayerPrefs.SetString("territoriesPrice12", "780000000000");
		PlayerPrefs.SetString("territoriesPrice13", "65000000000000");
		PlayerPrefs.SetString("territoriesPrice14", "2200000000000000");
		PlayerPrefs.SetString("territoriesPrice15", "9650000000000000");
		PlayerPrefs.SetString("territoriesPrice16", "120000000000000000");
		PlayerPrefs.SetString("territoriesPrice17", "2600000000000000000");
		PlayerPrefs.SetString("territoriesPrice18", "19000000000000000000");
		PlayerPrefs.SetString("territoriesPrice19", "59000000000000000000");
		PlayerPrefs.SetString("territoriesPrice20", "348000000000000000000");
		PlayerPrefs.SetString("territoriesPrice21", "999000000000000000000");
		PlayerPrefs.SetString("territoriesPrice22", "7000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice23", "155000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice24", "420000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice25", "1200000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice26", "14400000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice27", "22000000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice28", "33000000000000000000000000");

		// Each territory benefit is copied from the doubleterritoriesBenifit key with the same
		// index. This method reads that key but never writes it, so it must already be set
		// elsewhere; if it is absent, GetString's default is what gets stored.
		PlayerPrefs.SetString("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
		PlayerPrefs.SetString("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
		PlayerPrefs.SetString("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
		PlayerPrefs.SetString("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
		PlayerPrefs.SetString("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
		PlayerPrefs.SetString("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
		PlayerPrefs.SetString("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
		PlayerPrefs.SetString("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
		PlayerPrefs.SetString("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
		PlayerPrefs.SetString("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));
		PlayerPrefs.SetString("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
		PlayerPrefs.SetString("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
		PlayerPrefs.SetString("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
		PlayerPrefs.SetString("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
		PlayerPrefs.SetString("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
		PlayerPrefs.SetString("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
		PlayerPrefs.SetString("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
		PlayerPrefs.SetString("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
		PlayerPrefs.SetString("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
		PlayerPrefs.SetString("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));
		PlayerPrefs.SetString("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
		PlayerPrefs.SetString("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
		PlayerPrefs.SetString("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
		PlayerPrefs.SetString("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
		PlayerPrefs.SetString("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
		PlayerPrefs.SetString("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
		PlayerPrefs.SetString("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
		PlayerPrefs.SetString("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
		PlayerPrefs.SetString("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));

		// All territory levels go back to "0". The price loop near the end scales each price by 2
		// raised to this level, so after the reset that multiplier is 2^0 = 1.
		PlayerPrefs.SetString("territoriesLevel0", "0");
		PlayerPrefs.SetString("territoriesLevel1", "0");
		PlayerPrefs.SetString("territoriesLevel2", "0");
		PlayerPrefs.SetString("territoriesLevel3", "0");
		PlayerPrefs.SetString("territoriesLevel4", "0");
		PlayerPrefs.SetString("territoriesLevel5", "0");
		PlayerPrefs.SetString("territoriesLevel6", "0");
		PlayerPrefs.SetString("territoriesLevel7", "0");
		PlayerPrefs.SetString("territoriesLevel8", "0");
		PlayerPrefs.SetString("territoriesLevel9", "0");
		PlayerPrefs.SetString("territoriesLevel10", "0");
		PlayerPrefs.SetString("territoriesLevel11", "0");
		PlayerPrefs.SetString("territoriesLevel12", "0");
		PlayerPrefs.SetString("territoriesLevel13", "0");
		PlayerPrefs.SetString("territoriesLevel14", "0");
		PlayerPrefs.SetString("territoriesLevel15", "0");
		PlayerPrefs.SetString("territoriesLevel16", "0");
		PlayerPrefs.SetString("territoriesLevel17", "0");
		PlayerPrefs.SetString("territoriesLevel18", "0");
		PlayerPrefs.SetString("territoriesLevel19", "0");
		PlayerPrefs.SetString("territoriesLevel20", "0");
		PlayerPrefs.SetString("territoriesLevel21", "0");
		PlayerPrefs.SetString("territoriesLevel22", "0");
		PlayerPrefs.SetString("territoriesLevel23", "0");
		PlayerPrefs.SetString("territoriesLevel24", "0");
		PlayerPrefs.SetString("territoriesLevel25", "0");
		PlayerPrefs.SetString("territoriesLevel26", "0");
		PlayerPrefs.SetString("territoriesLevel27", "0");
		PlayerPrefs.SetString("territoriesLevel28", "0");

		// From entry 3 on, reputation benefits are stored with letter suffixes instead of plain
		// digits, unlike the price keys, so those strings are not in a form BigInteger.Parse
		// accepts.
		PlayerPrefs.SetString("reputationBenifit0", "2");
		PlayerPrefs.SetString("reputationBenifit1", "10");
		PlayerPrefs.SetString("reputationBenifit2", "100");
		PlayerPrefs.SetString("reputationBenifit3", "1K");
		PlayerPrefs.SetString("reputationBenifit4", "10K");
		PlayerPrefs.SetString("reputationBenifit5", "100K");
		PlayerPrefs.SetString("reputationBenifit6", "1M");
		PlayerPrefs.SetString("reputationBenifit7", "10M");
		PlayerPrefs.SetString("reputationBenifit8", "100M");
		PlayerPrefs.SetString("reputationBenifit9", "1B");
		PlayerPrefs.SetString("reputationBenifit10", "10B");
		PlayerPrefs.SetString("reputationBenifit11", "100B");
		PlayerPrefs.SetString("reputationBenifit12", "1KB");
		PlayerPrefs.SetString("reputationBenifit13", "10KB");
		PlayerPrefs.SetString("reputationBenifit14", "100KB");
		PlayerPrefs.SetString("reputationBenifit15", "1MB");
		PlayerPrefs.SetString("reputationBenifit16", "10MB");
		PlayerPrefs.SetString("reputationBenifit17", "100MB");
		PlayerPrefs.SetString("reputationBenifit18", "1BB");
		PlayerPrefs.SetString("reputationBenifit19", "10BB");
		PlayerPrefs.SetString("reputationBenifit20", "100BB");
		PlayerPrefs.SetString("reputationBenifit21", "1KBB");
		PlayerPrefs.SetString("reputationBenifit22", "10KBB");
		PlayerPrefs.SetString("reputationBenifit23", "100KBB");
		PlayerPrefs.SetString("reputationBenifit24", "1MBB");
		PlayerPrefs.SetString("reputationBenifit25", "10MBB");
		PlayerPrefs.SetString("reputationBenifit26", "100MBB");
		PlayerPrefs.SetString("reputationBenifit27", "1BBB");
		PlayerPrefs.SetString("reputationBenifit28", "10BBB");

		// Only reputation entry 0 starts at level 1; the other 28 start at 0. The character and
		// background checks further down parse these values, so after a reset character 0 is the
		// only one shown and BGS[0] is the only background switched on by a reputation level.
		PlayerPrefs.SetString("reputationLevel0", "1");
		PlayerPrefs.SetString("reputationLevel1", "0");
		PlayerPrefs.SetString("reputationLevel2", "0");
		PlayerPrefs.SetString("reputationLevel3", "0");
		PlayerPrefs.SetString("reputationLevel4", "0");
		PlayerPrefs.SetString("reputationLevel5", "0");
		PlayerPrefs.SetString("reputationLevel6", "0");
		PlayerPrefs.SetString("reputationLevel7", "0");
		PlayerPrefs.SetString("reputationLevel8", "0");
		PlayerPrefs.SetString("reputationLevel9", "0");
		PlayerPrefs.SetString("reputationLevel10", "0");
		PlayerPrefs.SetString("reputationLevel11", "0");
		PlayerPrefs.SetString("reputationLevel12", "0");
		PlayerPrefs.SetString("reputationLevel13", "0");
		PlayerPrefs.SetString("reputationLevel14", "0");
		PlayerPrefs.SetString("reputationLevel15", "0");
		PlayerPrefs.SetString("reputationLevel16", "0");
		PlayerPrefs.SetString("reputationLevel17", "0");
		PlayerPrefs.SetString("reputationLevel18", "0");
		PlayerPrefs.SetString("reputationLevel19", "0");
		PlayerPrefs.SetString("reputationLevel20", "0");
		PlayerPrefs.SetString("reputationLevel21", "0");
		PlayerPrefs.SetString("reputationLevel22", "0");
		PlayerPrefs.SetString("reputationLevel23", "0");
		PlayerPrefs.SetString("reputationLevel24", "0");
		PlayerPrefs.SetString("reputationLevel25", "0");
		PlayerPrefs.SetString("reputationLevel26", "0");
		PlayerPrefs.SetString("reputationLevel27", "0");
		PlayerPrefs.SetString("reputationLevel28", "0");


		// Operation base prices, in the same digit-string form as the territory prices. Entries 1
		// and 2 are written out of order, which has no effect because each line writes its own
		// key. Like the territory prices, these keys are rewritten from operationsPriceBong near
		// the end.
		PlayerPrefs.SetString("operationsPrice0", "400");
		PlayerPrefs.SetString("operationsPrice2", "780");
		PlayerPrefs.SetString("operationsPrice1", "1200");
		PlayerPrefs.SetString("operationsPrice3", "6500");
		PlayerPrefs.SetString("operationsPrice4", "13200");
		PlayerPrefs.SetString("operationsPrice5", "50000");
		PlayerPrefs.SetString("operationsPrice6", "400000");
		PlayerPrefs.SetString("operationsPrice7", "4000000");
		PlayerPrefs.SetString("operationsPrice8", "15000000");
		PlayerPrefs.SetString("operationsPrice9", "80000000");
		PlayerPrefs.SetString("operationsPrice10", "3600000000");
		PlayerPrefs.SetString("operationsPrice11", "20000000000");
		PlayerPrefs.SetString("operationsPrice12", "130000000000");
		PlayerPrefs.SetString("operationsPrice13", "4000000000000");
		PlayerPrefs.SetString("operationsPrice14", "80000000000000");
		PlayerPrefs.SetString("operationsPrice15", "120000000000000");
		PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
		PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
		PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
		PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
		PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
		PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
		PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
		PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
		PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
		PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
		PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
		PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
		PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");

		// Operation benefits are plain digit strings as well; unlike the operation prices, nothing
		// later in this method recomputes them.
		PlayerPrefs.SetString("operationsBenifit0", "600");
		PlayerPrefs.SetString("operationsBenifit1", "4500");
		PlayerPrefs.SetString("operationsBenifit2", "21000");
		PlayerPrefs.SetString("operationsBenifit3", "18000");
		PlayerPrefs.SetString("operationsBenifit4", "84000");
		PlayerPrefs.SetString("operationsBenifit5", "480000");
		PlayerPrefs.SetString("operationsBenifit6", "1800000");
		PlayerPrefs.SetString("operationsBenifit7", "3600000");
		PlayerPrefs.SetString("operationsBenifit8", "10800000");
		PlayerPrefs.SetString("operationsBenifit9", "168000000");
		PlayerPrefs.SetString("operationsBenifit10", "4800000000");
		PlayerPrefs.SetString("operationsBenifit11", "120000000000");
		PlayerPrefs.SetString("operationsBenifit12", "60000000000");
		PlayerPrefs.SetString("operationsBenifit13", "7200000000000");
		PlayerPrefs.SetString("operationsBenifit14", "36000000000000");
		PlayerPrefs.SetString("operationsBenifit15", "36000000000000");
		PlayerPrefs.SetString("operationsBenifit16", "2010000000000000");
		PlayerPrefs.SetString("operationsBenifit17", "21900000000000000");
		PlayerPrefs.SetString("operationsBenifit18", "36000000000000000");
		PlayerPrefs.SetString("operationsBenifit19", "201000000000000000");
		PlayerPrefs.SetString("operationsBenifit20", "2640000000000000000");
		PlayerPrefs.SetString("operationsBenifit21", "660000000000000000000");
		PlayerPrefs.SetString("operationsBenifit22", "9000000000000000000000");
		PlayerPrefs.SetString("operationsBenifit23", "26400000000000000000000");
		PlayerPrefs.SetString("operationsBenifit24", "23310000000000000000000");
		PlayerPrefs.SetString("operationsBenifit25", "42000000000000000000000");
		PlayerPrefs.SetString("operationsBenifit26", "600000000000000000000000");
		PlayerPrefs.SetString("operationsBenifit27", "1200000000000000000000000");
		PlayerPrefs.SetString("operationsBenifit28", "1800000000000000000000000");


		// Operation levels go back to "0", which gives the operations price loop near the end a
		// doubling factor of 2^0 = 1.
		PlayerPrefs.SetString("operationsLevel0", "0");
		PlayerPrefs.SetString("operationsLevel1", "0");
		PlayerPrefs.SetString("operationsLevel2", "0");
		PlayerPrefs.SetString("operationsLevel3", "0");
		PlayerPrefs.SetString("operationsLevel4", "0");
		PlayerPrefs.SetString("operationsLevel5", "0");
		PlayerPrefs.SetString("operationsLevel6", "0");
		PlayerPrefs.SetString("operationsLevel7", "0");
		PlayerPrefs.SetString("operationsLevel8", "0");
		PlayerPrefs.SetString("operationsLevel9", "0");
		PlayerPrefs.SetString("operationsLevel10", "0");
		PlayerPrefs.SetString("operationsLevel11", "0");
		PlayerPrefs.SetString("operationsLevel12", "0");
		PlayerPrefs.SetString("operationsLevel13", "0");
		PlayerPrefs.SetString("operationsLevel14", "0");
		PlayerPrefs.SetString("operationsLevel15", "0");
		PlayerPrefs.SetString("operationsLevel16", "0");
		PlayerPrefs.SetString("operationsLevel17", "0");
		PlayerPrefs.SetString("operationsLevel18", "0");
		PlayerPrefs.SetString("operationsLevel19", "0");
		PlayerPrefs.SetString("operationsLevel20", "0");
		PlayerPrefs.SetString("operationsLevel21", "0");
		PlayerPrefs.SetString("operationsLevel22", "0");
		PlayerPrefs.SetString("operationsLevel23", "0");
		PlayerPrefs.SetString("operationsLevel24", "0");
		PlayerPrefs.SetString("operationsLevel25", "0");
		PlayerPrefs.SetString("operationsLevel26", "0");
		PlayerPrefs.SetString("operationsLevel27", "0");
		PlayerPrefs.SetString("operationsLevel28", "0");

		// Zeroes three per-level keys for indexes 1 to 47; index 0 is not touched. Further down,
		// the index-1 keys are set back to 1 after this loop. That order must stay: writing them
		// before the loop would let it overwrite them with 0.
		for (int i = 1; i < 48; i++)
		{
			PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
			PlayerPrefs.SetInt("maincurrentlevel" + i, 0);

			PlayerPrefs.SetInt("currentlevel" + i, 0);
		}
		// tempCustBtn runs from index 0 to 47, so it covers one more index than the loop above.
		for (int i = 0; i < 48; i++)
		{
			PlayerPrefs.SetInt("tempCustBtn" + i, 0);
		}
		// Sets every reputation lock to 0 and hides each notification object, so
		// TerritoryNotifyObjects must hold at least 29 elements or the indexing throws. The next
		// line sets reputationlock0 back to 1, leaving entry 0 as the only one with lock value 1.
		for (int i = 0; i < 29; i++)
		{
			PlayerPrefs.SetInt("reputationlock" + i, 0);
			TerritoryNotifyObjects [i].SetActive (false);
		}
		PlayerPrefs.SetInt("reputationlock0", 1);

		PlayerPrefs.SetString("territorytotal", "0");
		PlayerPrefs.SetString("tatalreput", "1");

		// gamescore is the string "0" and is read back below for the score label; gamelevel is an
		// int key that starts at 1.
		PlayerPrefs.SetString("gamescore", "0");
		PlayerPrefs.SetInt("gamelevel", 1);
		PlayerPrefs.SetString("levelindicate", "0");

		// The loop near the top cleared these index-1 keys; these lines set them back to 1.
		PlayerPrefs.SetInt("maincurrentlevel1", 1);
		PlayerPrefs.SetInt("mainonlyonelevel1", 1);

		PlayerPrefs.SetInt("playerPugtime", 0);

		// One click counter per character name, all reset to 0.
		PlayerPrefs.SetInt("StudentClick",0);
		PlayerPrefs.SetInt("JunkieClick",0);
		PlayerPrefs.SetInt("LocalHippyClick",0);
		PlayerPrefs.SetInt("InternClick",0);
		PlayerPrefs.SetInt("RunnerClick",0);
		PlayerPrefs.SetInt("ThrusterClick",0);
		PlayerPrefs.SetInt("DeliveryBoyClick",0);
		PlayerPrefs.SetInt("CandymanClick",0);
		PlayerPrefs.SetInt("PusherClick",0);
		PlayerPrefs.SetInt("BagmanClick",0);
		PlayerPrefs.SetInt("SchwagDealerClick",0);
		PlayerPrefs.SetInt("StreetCornerSalesmanClick",0);
		PlayerPrefs.SetInt("EliteSalesmanClick",0);
		PlayerPrefs.SetInt("FriendlyStrangerClick",0);
		PlayerPrefs.SetInt("SmallTimeGrowerClick",0);
		PlayerPrefs.SetInt("EliteGrowerClick",0);
		PlayerPrefs.SetInt("HustlerClick",0);
		PlayerPrefs.SetInt("EnterprenurClick",0);
		PlayerPrefs.SetInt("VeteranClick",0);
		PlayerPrefs.SetInt("WeedConnoisseurClick",0);
		PlayerPrefs.SetInt("HighRollerClick",0);
		PlayerPrefs.SetInt("ProfessionalClick",0);
		PlayerPrefs.SetInt("MainstreamSellerClick",0);
		PlayerPrefs.SetInt("DrugTraffickerClick",0);
		PlayerPrefs.SetInt("DopePeddlerClick",0);
		PlayerPrefs.SetInt("FullTimeSupplierClick",0);
		PlayerPrefs.SetInt("KingpinClick",0);
		PlayerPrefs.SetInt("DrugLordClick",0);
		PlayerPrefs.SetInt("DrugBaronClick",0);


		// Stores the current local time as the string form of DateTime.ToBinary. That 64-bit value
		// turns back into the same DateTime, Kind included, through DateTime.FromBinary, so a
		// reader must parse it as long before converting.
		PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());

		PlayerPrefs.SetString("totalhrs", "60");
		PlayerPrefs.SetString("totalcapacity", "100");
		PlayerPrefs.SetString("earnedvalue", "0");

		// currentlevel1 was also zeroed by the loop near the top; this puts it back to 1.
		PlayerPrefs.SetInt("currentlevel1", 1);

		// Clears the spin counters and each tier of per-click bonus keys; the per-second, per-hour
		// and capacity groups below follow the same pattern of tier keys plus a value key.
		PlayerPrefs.SetInt("totalspinsbonus",0);
		PlayerPrefs.SetInt("totalspins",0);
		PlayerPrefs.SetInt("moneyperclickplusfifty",0);
		PlayerPrefs.SetInt("moneyperclickplusthirtyfive",0);
		PlayerPrefs.SetInt("moneyperclickplusthirty",0);
		PlayerPrefs.SetInt("moneyperclickplusfifteen",0);
		PlayerPrefs.SetInt("moneyperclickplusfive",0);
		PlayerPrefs.SetInt("moneyperclickvalue",0);


		PlayerPrefs.SetInt("moneypersecondplusfifty",0);
		PlayerPrefs.SetInt("moneypersecondplusthirtyfive",0);
		PlayerPrefs.SetInt("moneypersecondplusthirty",0);
		PlayerPrefs.SetInt("moneypersecondplusfifteen",0);
		PlayerPrefs.SetInt("moneypersecondplusfive",0);
		PlayerPrefs.SetInt("moneypersecondvalue",0);

		PlayerPrefs.SetInt("operationPerHourplussixtyfive",0);
		PlayerPrefs.SetInt("operationPerHourplusfortyfive",0);
		PlayerPrefs.SetInt("operationPerHourplusthirty",0);
		PlayerPrefs.SetInt("operationPerHourplusfifteen",0);
		PlayerPrefs.SetInt("operationPerHourplusfive",0);
		PlayerPrefs.SetInt("operationPerHourValue",0);

		PlayerPrefs.SetInt("operationCapacityplusfifty",0);
		PlayerPrefs.SetInt("operationCapacityplusthirty",0);
		PlayerPrefs.SetInt("operationCapacityplusfifteen",0);
		PlayerPrefs.SetInt("operationCapacityplusfive",0);
		PlayerPrefs.SetInt("operationCapacityvalue",0);

		PlayerPrefs.SetInt("moneyperclickplusfiveone",0);

		// FBIscore is a string key, unlike the int keys fbi1 to fbi5 reset later.
		// totalSubMileBonus covers indexes 0 to 25 and spinnumbercount covers 0 to 45.
		PlayerPrefs.SetString("FBIscore", "0");
		for (int i=0;i<26;i++) {
		PlayerPrefs.SetInt("totalSubMileBonus"+i, 0);
		}
		for (int i=0;i<46;i++) {
		PlayerPrefs.SetInt("spinnumbercount"+i,0);
		}

		// UnityEngine.Random.Range with int arguments excludes the upper bound. So randFBI2 falls
		// in 280 to 319, randFBI3 in 120 to 129, randFBI5 in 990 to 999, randFBI7 in 7500 to 7999
		// and randFBI9 in 900 to 999. Each int converts implicitly to BigInteger.
		BigInteger randFBI2 = UnityEngine.Random.Range(280,320);
		BigInteger randFBI3 = UnityEngine.Random.Range(120,130);
		BigInteger randFBI5 = UnityEngine.Random.Range(990,1000);
		BigInteger randFBI7 = UnityEngine.Random.Range(7500,8000);
		BigInteger randFBI9 = UnityEngine.Random.Range(900, 1000);


		// The raw rolls are stored first, then read back and scaled in the next block, so each
		// fbiride key briefly holds the unscaled number.
		PlayerPrefs.SetString("fbiride1", randFBI2.ToString());
		PlayerPrefs.SetString("fbiride2", randFBI3.ToString());
		PlayerPrefs.SetString("fbiride3", randFBI5.ToString());
		PlayerPrefs.SetString("fbiride4", randFBI7.ToString());
		PlayerPrefs.SetString("fbiride5", randFBI9.ToString());

		
		// Each roll is parsed back and multiplied by a power of ten written as a string, and each
		// later key uses a larger power. fbiride1 uses 10^15: a roll of 300 becomes 300 × 10^15 =
		// 3 × 10^17, which still fits in a long. fbiride2 uses 10^18, so even its smallest roll,
		// 120 × 10^18, is past the 64-bit range, which is why the whole chain stays in BigInteger.
		BigInteger FBICeonewValOne = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
		PlayerPrefs.SetString("fbiride1",FBICeonewValOne.ToString());
		BigInteger FBICeonewValTwo = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
		PlayerPrefs.SetString("fbiride2",FBICeonewValTwo.ToString());
		BigInteger FBICeonewValThree = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
		PlayerPrefs.SetString("fbiride3",FBICeonewValThree.ToString());
		BigInteger FBICeonewValFour = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
		PlayerPrefs.SetString("fbiride4",FBICeonewValFour.ToString());
		BigInteger FBICeonewValFive = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
		PlayerPrefs.SetString("fbiride5",FBICeonewValFive.ToString());



		// Reputation prices for entries 0 to 28, with the last ones over 30 digits long. Unlike
		// the territory and operation prices, nothing later in this method recomputes them.
		PlayerPrefs.SetString("reputationPrice0", "400");
		PlayerPrefs.SetString("reputationPrice1", "6280");
		PlayerPrefs.SetString("reputationPrice2", "136000");
		PlayerPrefs.SetString("reputationPrice3", "2720000");
		PlayerPrefs.SetString("reputationPrice4", "54400000");
		PlayerPrefs.SetString("reputationPrice5", "1080000000");
		PlayerPrefs.SetString("reputationPrice6", "21600000000");
		PlayerPrefs.SetString("reputationPrice7", "432000000000");
		PlayerPrefs.SetString("reputationPrice8", "8640000000000");
		PlayerPrefs.SetString("reputationPrice9", "172800000000000");
		PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
		PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
		PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
		PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
		PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
		PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
		PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
		PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
		PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");

		// Clears fbi1 to fbi5 and sets firstRestart to 1. prestigelevel adds one to its stored
		// value; GetInt returns 0 for an absent key, so the first reset on a device stores 1.
		PlayerPrefs.SetInt("fbi1",0);
		PlayerPrefs.SetInt("fbi2",0);
		PlayerPrefs.SetInt("fbi3",0);
		PlayerPrefs.SetInt("fbi4",0);
		PlayerPrefs.SetInt("fbi5",0);
		PlayerPrefs.SetInt("firstRestart",1);
		PlayerPrefs.SetInt("prestigelevel",PlayerPrefs.GetInt("prestigelevel") + 1);



		earthPropsActivate();





		// totalterritoryLabel is a PlayerPrefs key with the same name as the label field it feeds
		// a few lines down.
		PlayerPrefs.SetString("totalterritoryLabel","0");

		// Strings of six characters or fewer are shown as they are, and longer ones go through
		// Calculations first. Right after the reset gamescore is "0", which has length 1, so the
		// first branch runs and the label reads "$ 0".
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{ 
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
		}   
		else{ 
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
		// Same six-character check for the territory label; with the "0" written just above, the
		// first branch runs.
		if (PlayerPrefs.GetString("totalterritoryLabel").Length <= 6)
		{ 
			totalterritoryLabel.text = PlayerPrefs.GetString("totalterritoryLabel");
		}   
		else{ 
			totalterritoryLabel.text = Calculations(PlayerPrefs.GetString("totalterritoryLabel"));
		}

		commonlabelterritoryvalues();
		commonlabeloperationvalues();



		// Switches the UI to the post-reset state: every restartGameActive object is hidden, the
		// restart and cheat "deactive" objects are shown, the cheat button is hidden, the prestige
		// popup closes and the reset popup opens.
		for (int i=0;i<restartGameActive.Length;i++) {
		restartGameActive [i].SetActive (false);
		}
		restartGameDactive.SetActive (true);
		CheatBtnActive.SetActive (false);
		CheatBtnDeactive.SetActive (true);
		presstigePopUP.SetActive (false);
		resetgamepopUp.SetActive (true);


		// Character i is shown only when reputationLevel i parses to 1 or more. With the levels
		// written above, that is index 0 alone. AllGameCharacters needs at least 29 elements.
		for (int i=0;i<29;i++) {
		if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel"+i)) >= 1)
		{
		AllGameCharacters [i].SetActive(true);
		}
		else{
		AllGameCharacters [i].SetActive(false);
		}
		}

		// activateBG6 is cleared just before the BGS[5] check reads it, so within this method
		// BGS[5] always ends up inactive.
		PlayerPrefs.SetInt("activateBG6",0);

		// Each background is tied to one reputation entry: BGS[0] to 0, BGS[1] to 3, BGS[2] to 5,
		// BGS[3] to 9 and BGS[4] to 16. After the reset only entry 0 is at level 1, so BGS[0] is
		// on and BGS[1] to BGS[4] are off.
		if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1)
		{
		BGS [0].SetActive(true);
			
		}
		else{
		BGS [0].SetActive(false);
		}
			
		if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel3")) >= 1)
		{
		BGS [1].SetActive(true);
		}
		else{
		BGS [1].SetActive(false);
		}

		if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1)
		{
		BGS [2].SetActive(true);
		}
		else{
		BGS [2].SetActive(false);
		}

		if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1)
		{
		BGS [3].SetActive(true);
		}
		else{
		BGS [3].SetActive(false);
		}

		if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel16")) >= 1)
		{
		BGS [4].SetActive(true);
		}
		else{
		BGS [4].SetActive(false);
		}

		if(PlayerPrefs.GetInt("activateBG6") == 1)
		{
		BGS [5].SetActive(true);
		}
		else{
		BGS [5].SetActive(false);
		}
			
		earthPropsActivate();
		reputationPlayerperfs();

		// Recomputes each territory price from its territoriesPriceBong base: it takes
		// bongPercentageValue4 percent off the base, then doubles the result once per territory
		// level. BigInteger.Divide truncates, so the discount is rounded down. Example: a base of
		// 8000 at 25 percent gives 8000 × 25 = 200000, then / 100 = 2000, then 8000 − 2000 = 6000,
		// then × 2^0 = 6000, since levels are now 0. An absent percentage key reads as 0 and
		// leaves the base unchanged.
		for (int i = 0; i < 29; i++)
		{
			/*-------------------------------------------percentage calculation---------------*/
			//Bong
			BigInteger buyBongPriceCountVal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
			BigInteger buyBongTotalPriceVal = BigInteger.Divide(buyBongPriceCountVal, BigInteger.Parse("100"));
			BigInteger buyBongFinalPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - buyBongTotalPriceVal;
			// int.Parse requires the level string to be plain digits within int range, and
			// BigInteger.Pow takes that int as its exponent, so a negative level would throw.
			BigInteger buyBongCalculVal = buyBongFinalPrice * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
			PlayerPrefs.SetString("territoriesPrice" + i, buyBongCalculVal.ToString());
			// The price text always goes through Calculations here, with no six-character check
			// like the one used for the score label. territoriesPrice needs at least 29 label
			// entries.
			territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));



		}

		// Same computation for operations, using operationsPriceBong and bongPercentageValue6.
		// With levels at 0, each price is its base minus the rounded-down percentage; for example,
		// a base of 400 at 10 percent gives 400 − 40 = 360. OperationsPrice needs at least 29
		// label entries.
		for (int i = 0; i < 29; i++)
		{
			/*-------------------------------------------percentage calculation---------------*/
			//Bong
			BigInteger buyBongPriceCountVal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
			BigInteger buyBongTotalPriceVal = BigInteger.Divide(buyBongPriceCountVal, BigInteger.Parse("100"));
			BigInteger buyBongFinalPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - buyBongTotalPriceVal;
			BigInteger buyBongCalculVal = buyBongFinalPrice * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
			PlayerPrefs.SetString("operationsPrice" + i, buyBongCalculVal.ToString());
			OperationsPrice[i].text =  Calculations(PlayerPrefs.GetString("operationsPrice" + i));
		}

		/*Comment PlayerPref Reset  Values */
		PlayerPrefs.SetInt("MoscowRussiaCount", 0);
		// The per-city Count, FirstComment and TotalCount keys for the 29 named cities are all set
		// to 0, including the Moscow key on the line above.
		PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
		PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
		PlayerPrefs.SetInt("HavanaCubaCount", 0);
		PlayerPrefs.SetInt("AthensGreeceCount", 0);
		PlayerPrefs.SetInt("TokyoJapanCount", 0);
		PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
		PlayerPrefs.SetInt("VancouverCanadaCount", 0);
		PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
		PlayerPrefs.SetInt("DublinIrelandCount", 0);
		PlayerPrefs.SetInt("BronxNewYorkCount", 0);
		PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
		PlayerPrefs.SetInt("BerlinGermanyCount", 0);
		PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
		PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
		PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
		PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
		PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
		PlayerPrefs.SetInt("RomeItalyCount", 0);
		PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
		PlayerPrefs.SetInt("KathmanduNepalCount", 0);
		PlayerPrefs.SetInt("KarachiPakistanCount", 0);
		PlayerPrefs.SetInt("GranadaSpainCount", 0);
		PlayerPrefs.SetInt("PhuketThailandCount", 0);
		PlayerPrefs.SetInt("CairoEgyptCount", 0);
		PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
		PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
		PlayerPrefs.SetInt("TunisTunisiaCount", 0);
		PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);
		PlayerPrefs.SetInt("MoscowRussiaFirstComment", 0); 
		PlayerPrefs.SetInt("SanJoseCostaRicaFirstComment", 0);
		PlayerPrefs.SetInt("LondonUnitedKingdomFirstComment", 0); 
		PlayerPrefs.SetInt("HavanaCubaFirstComment", 0); 
		PlayerPrefs.SetInt("AthensGreeceFirstComment", 0); 
		PlayerPrefs.SetInt("TokyoJapanFirstComment", 0); 
		PlayerPrefs.SetInt("SanFranciscoUSAFirstComment", 0); 
		PlayerPrefs.SetInt("VancouverCanadaFirstComment", 0); 
		PlayerPrefs.SetInt("KingstonJamaicaFirstComment", 0);
		PlayerPrefs.SetInt("DublinIrelandFirstComment", 0); 
		PlayerPrefs.SetInt("BronxNewYorkFirstComment", 0); 
		PlayerPrefs.SetInt("NewDelhiIndiaFirstComment", 0); 
		PlayerPrefs.SetInt("BerlinGermanyFirstComment", 0); 
		PlayerPrefs.SetInt("BaliIndonesiaFirstComment", 0); 
		PlayerPrefs.SetInt("ChristianiaDenmarkFirstComment", 0); 
		PlayerPrefs.SetInt("TarijaBoliviaFirstComment", 0); 
		PlayerPrefs.SetInt("HelsinkiFinlandFirstComment", 0); 
		PlayerPrefs.SetInt("DhakaBangladeshFirstComment", 0); 
		PlayerPrefs.SetInt("RomeItalyFirstComment", 0); 
		PlayerPrefs.SetInt("TijuanaMexicoFirstComment", 0); 
		PlayerPrefs.SetInt("KathmanduNepalFirstComment", 0);
		PlayerPrefs.SetInt("KarachiPakistanFirstComment", 0); 
		PlayerPrefs.SetInt("GranadaSpainFirstComment", 0); 
		PlayerPrefs.SetInt("PhuketThailandFirstComment", 0); 
		PlayerPrefs.SetInt("CairoEgyptFirstComment", 0); 
		PlayerPrefs.SetInt("CavitePhillipinesFirstComment", 0); 
		PlayerPrefs.SetInt("CaracasVenezuelaFirstComment", 0);
		PlayerPrefs.SetInt("TunisTunisiaFirstComment", 0); 
		PlayerPrefs.SetInt("MogadishuSomaliaFirstComment", 0);
		PlayerPrefs.SetInt("MoscowRussiaTotalCount", 0);
		PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount", 0);
		PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount", 0);
		PlayerPrefs.SetInt("HavanaCubaTotalCount", 0);
		PlayerPrefs.SetInt("AthensGreeceTotalCount", 0);
		PlayerPrefs.SetInt("TokyoJapanTotalCount", 0);
		PlayerPrefs.SetInt("SanFranciscoUSATotalCount", 0);
		PlayerPrefs.SetInt("VancouverCanadaTotalCount", 0);
		PlayerPrefs.SetInt("KingstonJamaicaTotalCount", 0);
		PlayerPrefs.SetInt("DublinIrelandTotalCount", 0);
		PlayerPrefs.SetInt("BronxNewYorkTotalCount", 0);
		PlayerPrefs.SetInt("NewDelhiIndiaTotalCount", 0);
		PlayerPrefs.SetInt("BerlinGermanyTotalCount", 0);
		PlayerPrefs.SetInt("BaliIndonesiaTotalCount", 0);
		PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount", 0);
		PlayerPrefs.SetInt("TarijaBoliviaTotalCount", 0);
		PlayerPrefs.SetInt("HelsinkiFinlandTotalCount", 0);
		PlayerPrefs.SetInt("DhakaBangladeshTotalCount", 0);
		PlayerPrefs.SetInt("RomeItalyTotalCount", 0);
		PlayerPrefs.SetInt("TijuanaMexicoTotalCount", 0);
		PlayerPrefs.SetInt("KathmanduNepalTotalCount", 0);
		PlayerPrefs.SetInt("KarachiPakistanTotalCount", 0);
		PlayerPrefs.SetInt("GranadaSpainTotalCount", 0);
		PlayerPrefs.SetInt("PhuketThailandTotalCount", 0);
		PlayerPrefs.SetInt("CairoEgyptTotalCount", 0);
		PlayerPrefs.SetInt("CavitePhillipinesTotalCount", 0);
		PlayerPrefs.SetInt("CaracasVenezuelaTotalCount", 0);
		PlayerPrefs.SetInt("TunisTunisiaTotalCount", 0);
		PlayerPrefs.SetInt("MogadishuSomaliaTotalCount", 0);
		// The matching in-memory timer fields are zeroed as well; they are fields rather than
		// PlayerPrefs keys, so they reset only in the running instance.
		MoscowRussiaTimer = 0;
		SanJoseCostaRicaTimer = 0;
		LondonUnitedKingdomTimer = 0;
		HavanaCubaTimer = 0;
		AthensGreeceTimer = 0;
		TokyoJapanTimer = 0;
		SanFranciscoUSATimer = 0;
		VancouverCanadaTimer = 0;
		KingstonJamaicaTimer = 0;
		DublinIrelandTimer = 0;
		BronxNewYorkTimer = 0;
		NewDelhiIndiaTimer = 0;
		BerlinGermanyTimer = 0;
		BaliIndonesiaTimer = 0;
		ChristianiaDenmarkTimer = 0;
		TarijaBoliviaTimer = 0;
		HelsinkiFinlandTimer = 0;
		DhakaBangladeshTimer = 0;
		RomeItalyTimer = 0;
		TijuanaMexicoTimer = 0;
		KathmanduNepalTimer = 0;
		KarachiPakistanTimer = 0;
		GranadaSpainTimer = 0;
		PhuketThailandTimer = 0;
		CairoEgyptTimer = 0;
		CavitePhillipinesTimer = 0;
		CaracasVenezuelaTimer = 0;
		TunisTunisiaTimer = 0;
		MogadishuSomaliaTimer = 0;

		// CancelInvoke with a method name stops any pending Invoke or InvokeRepeating of that
		// method on this MonoBehaviour, so no per-city call scheduled before the reset fires
		// afterwards.
		CancelInvoke("MoscowRussia");
		CancelInvoke("SanJoseCostaRica");
		CancelInvoke("LondonUnitedKingdom");
		CancelInvoke("HavanaCuba");
		CancelInvoke("AthensGreece");
		CancelInvoke("TokyoJapan");
		CancelInvoke("SanFranciscoUSA");
		CancelInvoke("VancouverCanada");
		CancelInvoke("KingstonJamaica");
		CancelInvoke("DublinIreland");
		CancelInvoke("BronxNewYork");
		CancelInvoke("NewDelhiIndia");
		CancelInvoke("BerlinGermany");
		CancelInvoke("BaliIndonesia");
		CancelInvoke("ChristianiaDenmark");
		CancelInvoke("TarijaBolivia");
		CancelInvoke("HelsinkiFinland");
		CancelInvoke("DhakaBangladesh");
		CancelInvoke("RomeItaly");
		CancelInvoke("TijuanaMexico");
		CancelInvoke("KathmanduNepal");
		CancelInvoke("KarachiPakistan");
		CancelInvoke("GranadaSpain");
		CancelInvoke("PhuketThailand");
		CancelInvoke("CairoEgypt");
		CancelInvoke("CavitePhillipines");
		CancelInvoke("CaracasVenezuela");
		CancelInvoke("TunisTunisia");
		CancelInvoke("MogadishuSomalia");

		// Clears 20 saved slots per city, indexes 0 to 19: the description and name strings become
		// empty and the star values become 0.
		for (int i = 0; i < 20; i++)
		{
			PlayerPrefs.SetString("MoscowRussiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("MoscowRussiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + i, string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveName" + i, string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveName" + i, string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveName" + i, string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveName" + i, string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveName" + i, string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveName" + i, string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + i, string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i, string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveName" + i, string.Empty);
			PlayerPrefs.SetString("RomeItalySaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("RomeItalySaveName" + i, string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveName" + i, string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveName" + i, string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveName" + i, string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveName" + i, string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveName" + i, string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveName" + i, string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveName" + i, string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveName" + i, string.Empty); 

			PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 0);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue" + i, 0);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue" + i, 0);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + i, 0);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue" + i, 0);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + i, 0);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + i, 0);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i, 0);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i, 0);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i, 0);
			PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 0);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 0);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 0);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 0);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 0);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue" + i, 0);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue" + i, 0);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue" + i, 0);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + i, 0);



		}

		for (int i = 0; i < 29; i++)
		{ 
		// Hides the notification objects again at the very end, after the calls above have run.
		TerritoryNotifyObjects [i].SetActive (false);
		}

		// Moves the clip offset of ReputationScrollViewSetValuesUP and the local position of
		// ReputationScrollViewSetValues by equal and opposite y amounts (+4 and −4), then turns
		// the object off and on so its components run OnDisable and OnEnable. The types are
		// written as UnityEngine.Vector2 and Vector3 because System.Numerics, imported for
		// BigInteger, defines types with the same names.
		ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f,4f);
		ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -4, 0);
		ReputationScrollViewSetValues.SetActive (false);
		ReputationScrollViewSetValues.SetActive (true);
		/*Comment PlayerPref Reset  Values */
	}
}
