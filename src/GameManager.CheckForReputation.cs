/*
 * Recomputes the stored reputation price for each of twenty-nine upgrade entries, from Student
 * (reputationPrice0) to DrugBaron (reputationPrice28), based on a per-entry click counter kept in
 * Unity's PlayerPrefs. Prices are stored as decimal strings and handled as
 * System.Numerics.BigInteger, so they can grow past the range of long. Entries are processed one
 * after another in a fixed order. For each entry, its counter selects one step: replace the price
 * with "-", scale it up, or parse it and write it back unchanged. All state is shared through
 * PlayerPrefs keys, so counters must be set before this method runs, and each run applies its step
 * again to the price already stored.
 */
using P31RestKit;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Reads the counters named "&lt;Entry&gt;Click" and rewrites "reputationPrice0" through
    /// "reputationPrice28" in that order; it returns nothing and keeps no state of its own, so its
    /// whole effect is the PlayerPrefs writes. A counter value outside the handled ones (negative,
    /// above 2 for Student or above 3 for the rest) matches no branch and leaves that price
    /// untouched. The step is not idempotent: two calls with a counter of 1 double the price twice,
    /// so 100 becomes 400.
    /// </summary>
    private void checkforreputation()
    {
        // Student has only three states, unlike later entries: a counter of 2 is its final state
        // and clears the price, so Student never gets a ×2.5 step. PlayerPrefs.GetInt returns 0
        // for a missing key, so an unset counter takes the 0 branch.
        if(PlayerPrefs.GetInt("StudentClick") == 2)
        {
            // The price stops being a number here; BigInteger.Parse throws FormatException on "-",
            // so the numeric branches for this key succeed again only once digits are stored under
            // it.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Precondition for branches 1 and 0: reputationPrice0 must already hold an integer
            // string, otherwise Parse throws and no later entry is processed in this call.
            BigInteger StudentReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            // Doubling is exact with BigInteger, e.g. a stored "150" becomes "300", while "0"
            // stays "0".
            BigInteger StudentReputationPriceD = BigInteger.Multiply(StudentReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice0", StudentReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // No arithmetic happens in state 0; parsing and printing back only puts the text into
            // BigInteger's canonical form, so " 042" is stored as "42", and it proves the text
            // still parses.
            BigInteger StudentReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", StudentReputationPrice.ToString());
        }
        // Junkie (entry 1) begins the four-state table that every later entry shares: 3 clears the
        // price to "-", 2 applies ×2.5, 1 doubles, 0 rewrites it as it is.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            // As with Student's final state, once "-" is written, every numeric branch for
            // reputationPrice1 would throw on Parse until an integer is stored there again.
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            BigInteger JunkieReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            // ×2.5 is done in whole numbers as multiply by 25 then divide by 10, and the multiply
            // must come first; dividing first would lose far more, e.g. 7/10 = 0, then ×25 = 0,
            // instead of 17.
            BigInteger JunkieReputationPriceA = BigInteger.Multiply(JunkieReputationPrice, BigInteger.Parse("25"));
            // BigInteger.Divide truncates toward zero, so odd prices lose half a unit: 7 gives
            // 175/10 = 17, while 40 gives exactly 100.
            BigInteger JunkieReputationPriceB = BigInteger.Divide(JunkieReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", JunkieReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // Same doubling as Student's state 1: with the counter at 1, a stored "1250" becomes
            // "2500".
            BigInteger JunkieReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            BigInteger JunkieReputationPriceD = BigInteger.Multiply(JunkieReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice1", JunkieReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // Rewriting leaves the numeric value unchanged; it only canonicalises the text and
            // throws if the text is not an integer.
            BigInteger JunkieReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", JunkieReputationPrice.ToString());
        }
        // LocalHippyClick drives reputationPrice2. GetInt is called again for each else-if test,
        // which gives the same value because nothing in between changes the counter, so at most
        // one step runs per call.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            BigInteger LocalHippyReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            // Worked ×2.5 case: a stored "12" becomes 12×25 = 300, then 300/10 = 30, with no
            // remainder lost.
            BigInteger LocalHippyReputationPriceA = BigInteger.Multiply(LocalHippyReputationPrice, BigInteger.Parse("25"));
            BigInteger LocalHippyReputationPriceB = BigInteger.Divide(LocalHippyReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", LocalHippyReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            BigInteger LocalHippyReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            BigInteger LocalHippyReputationPriceD = BigInteger.Multiply(LocalHippyReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice2", LocalHippyReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            BigInteger LocalHippyReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", LocalHippyReputationPrice.ToString());
        }
        // InternClick and reputationPrice3 form entry 3; a Parse exception in any earlier entry
        // ends the method before this block, leaving this price as it was.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            BigInteger InternReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            BigInteger InternReputationPriceA = BigInteger.Multiply(InternReputationPrice, BigInteger.Parse("25"));
            // Truncation example: "33" gives 825/10 = 82 rather than 82.5, so repeated ×2.5 steps
            // on odd values end slightly below the exact product.
            BigInteger InternReputationPriceB = BigInteger.Divide(InternReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", InternReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            BigInteger InternReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            BigInteger InternReputationPriceD = BigInteger.Multiply(InternReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice3", InternReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger InternReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", InternReputationPrice.ToString());
        }
        // Runner (entry 4) pairs RunnerClick with reputationPrice4; counters of 4 or more, or
        // negative ones, fail every test below and the stored price is kept exactly.
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            BigInteger RunnerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            BigInteger RunnerReputationPriceA = BigInteger.Multiply(RunnerReputationPrice, BigInteger.Parse("25"));
            BigInteger RunnerReputationPriceB = BigInteger.Divide(RunnerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", RunnerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            BigInteger RunnerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            // The step compounds across calls: with the counter held at 1, three calls turn 50
            // into 100, then 200, then 400.
            BigInteger RunnerReputationPriceD = BigInteger.Multiply(RunnerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice4", RunnerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger RunnerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", RunnerReputationPrice.ToString());
        }
        // ThrusterClick selects the step for reputationPrice5. The tests run from the highest
        // state down, but each is an equality check, so their order changes only which GetInt
        // calls are made, not the outcome.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            BigInteger ThrusterReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            // The intermediate product is ten times larger than the result before the division
            // shrinks it, e.g. 9 becomes 225 and then 22; BigInteger holds either size.
            BigInteger ThrusterReputationPriceA = BigInteger.Multiply(ThrusterReputationPrice, BigInteger.Parse("25"));
            BigInteger ThrusterReputationPriceB = BigInteger.Divide(ThrusterReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", ThrusterReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            BigInteger ThrusterReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            BigInteger ThrusterReputationPriceD = BigInteger.Multiply(ThrusterReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice5", ThrusterReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            BigInteger ThrusterReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", ThrusterReputationPrice.ToString());
        }
        // DeliveryBoyClick and reputationPrice6 make up entry 6; writing "-" overwrites the
        // previous numeric price, so that number cannot be read back from this key afterwards.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            BigInteger DeliveryBoyReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            BigInteger DeliveryBoyReputationPriceA = BigInteger.Multiply(DeliveryBoyReputationPrice, BigInteger.Parse("25"));
            // A price of 0 stays 0 under ×2.5 (0×25/10) and under doubling, so a zero price never
            // grows through this method.
            BigInteger DeliveryBoyReputationPriceB = BigInteger.Divide(DeliveryBoyReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", DeliveryBoyReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            BigInteger DeliveryBoyReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            BigInteger DeliveryBoyReputationPriceD = BigInteger.Multiply(DeliveryBoyReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice6", DeliveryBoyReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            // The key is written even though the value does not change, and text that will not
            // parse fails here with FormatException, just as in the scaling branches.
            BigInteger DeliveryBoyReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", DeliveryBoyReputationPrice.ToString());
        }
        // Candyman (entry 7) reads CandymanClick and writes reputationPrice7, using the same
        // four-state table as Junkie.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            BigInteger CandymanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            // Counter 2 in effect multiplies by 5/2: 64 becomes 1600/10 = 160, an exact result
            // because 64 is even.
            BigInteger CandymanReputationPriceA = BigInteger.Multiply(CandymanReputationPrice, BigInteger.Parse("25"));
            BigInteger CandymanReputationPriceB = BigInteger.Divide(CandymanReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", CandymanReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            BigInteger CandymanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            // Counter 1 gives 2×, e.g. "999" becomes "1998"; a doubling lengthens the string by at
            // most one digit.
            BigInteger CandymanReputationPriceD = BigInteger.Multiply(CandymanReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice7", CandymanReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger CandymanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", CandymanReputationPrice.ToString());
        }
        // PusherClick controls reputationPrice8; the price keys run from 0 to 28 in the same order
        // in which the counters are checked here.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            BigInteger PusherReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            // Multiplying before dividing keeps the result within one unit of the exact ×2.5; for
            // 15 that is 375/10 = 37 against an exact 37.5.
            BigInteger PusherReputationPriceA = BigInteger.Multiply(PusherReputationPrice, BigInteger.Parse("25"));
            BigInteger PusherReputationPriceB = BigInteger.Divide(PusherReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", PusherReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            BigInteger PusherReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            BigInteger PusherReputationPriceD = BigInteger.Multiply(PusherReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice8", PusherReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            // With the default integer parsing rules, a leading plus sign is dropped too, so "+80"
            // is stored back as "80".
            BigInteger PusherReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", PusherReputationPrice.ToString());
        }
        // Bagman (entry 9) couples BagmanClick with reputationPrice9. Because each step acts on
        // the stored value, the price after several calls depends on the order of counter values:
        // counter 1 then 2 turns 100 into 200 and then 500.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            BigInteger BagmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            // Same ×25 then ÷10 arithmetic at the small end: "3" becomes 75/10 = 7.
            BigInteger BagmanReputationPriceA = BigInteger.Multiply(BagmanReputationPrice, BigInteger.Parse("25"));
            BigInteger BagmanReputationPriceB = BigInteger.Divide(BagmanReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", BagmanReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            BigInteger BagmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            // Doubling multiplies by a BigInteger 2, the same counter-1 step as every other entry.
            BigInteger BagmanReputationPriceD = BigInteger.Multiply(BagmanReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice9", BagmanReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            BigInteger BagmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", BagmanReputationPrice.ToString());
        }
        // SchwagDealerClick with reputationPrice10 is entry 10; the price lives under a string key
        // because BigInteger values can exceed the int range that PlayerPrefs.SetInt stores.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            BigInteger SchwagDealerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            // For any even price the ×2.5 step is exact, e.g. 1000 becomes 25000/10 = 2500.
            BigInteger SchwagDealerReputationPriceA = BigInteger.Multiply(SchwagDealerReputationPrice, BigInteger.Parse("25"));
            BigInteger SchwagDealerReputationPriceB = BigInteger.Divide(SchwagDealerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", SchwagDealerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger SchwagDealerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            BigInteger SchwagDealerReputationPriceD = BigInteger.Multiply(SchwagDealerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice10", SchwagDealerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger SchwagDealerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", SchwagDealerReputationPrice.ToString());
        }
        // StreetCornerSalesman (entry 11) uses StreetCornerSalesmanClick and reputationPrice11; as
        // with every entry after Student, only counter value 3 reaches the "-" state.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            BigInteger StreetCornerSalesmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            // Odd prices lose the half: 101 gives 2525/10 = 252.
            BigInteger StreetCornerSalesmanReputationPriceA = BigInteger.Multiply(StreetCornerSalesmanReputationPrice, BigInteger.Parse("25"));
            BigInteger StreetCornerSalesmanReputationPriceB = BigInteger.Divide(StreetCornerSalesmanReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", StreetCornerSalesmanReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            BigInteger StreetCornerSalesmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            // Counter 1 example: 252 doubles to 504.
            BigInteger StreetCornerSalesmanReputationPriceD = BigInteger.Multiply(StreetCornerSalesmanReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice11", StreetCornerSalesmanReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger StreetCornerSalesmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", StreetCornerSalesmanReputationPrice.ToString());
        }
        // EliteSalesmanClick and reputationPrice12 form entry 12; no other entry's keys are
        // touched inside this block, so entries affect each other only through an exception that
        // stops the method.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            BigInteger EliteSalesmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            // 40 becomes 1000/10 = 100, exact because 40 is even.
            BigInteger EliteSalesmanReputationPriceA = BigInteger.Multiply(EliteSalesmanReputationPrice, BigInteger.Parse("25"));
            BigInteger EliteSalesmanReputationPriceB = BigInteger.Divide(EliteSalesmanReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", EliteSalesmanReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            BigInteger EliteSalesmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            BigInteger EliteSalesmanReputationPriceD = BigInteger.Multiply(EliteSalesmanReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice12", EliteSalesmanReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            // Parsing and rewriting stores reputationPrice12 in the same canonical decimal form
            // that the scaling branches produce.
            BigInteger EliteSalesmanReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", EliteSalesmanReputationPrice.ToString());
        }
        // FriendlyStranger (entry 13) pairs FriendlyStrangerClick with reputationPrice13,
        // following the shared four-state table.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            BigInteger FriendlyStrangerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            // With the counter at 2 on every call the price compounds: 8 goes to 20, then 50, then
            // 125.
            BigInteger FriendlyStrangerReputationPriceA = BigInteger.Multiply(FriendlyStrangerReputationPrice, BigInteger.Parse("25"));
            BigInteger FriendlyStrangerReputationPriceB = BigInteger.Divide(FriendlyStrangerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", FriendlyStrangerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger FriendlyStrangerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            // A doubled price is always even, so a later ×2.5 step on it is exact, e.g. 9 doubles
            // to 18, then 18×25/10 = 45.
            BigInteger FriendlyStrangerReputationPriceD = BigInteger.Multiply(FriendlyStrangerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice13", FriendlyStrangerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger FriendlyStrangerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", FriendlyStrangerReputationPrice.ToString());
        }
        // SmallTimeGrowerClick drives reputationPrice14, entry 14; its four states are handled the
        // same way as the entries before it.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            BigInteger SmallTimeGrowerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            // Very small prices grow unevenly because of truncation: 1 becomes 25/10 = 2, and 2
            // becomes exactly 5.
            BigInteger SmallTimeGrowerReputationPriceA = BigInteger.Multiply(SmallTimeGrowerReputationPrice, BigInteger.Parse("25"));
            BigInteger SmallTimeGrowerReputationPriceB = BigInteger.Divide(SmallTimeGrowerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", SmallTimeGrowerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            BigInteger SmallTimeGrowerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            BigInteger SmallTimeGrowerReputationPriceD = BigInteger.Multiply(SmallTimeGrowerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice14", SmallTimeGrowerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            // If the stored digits have spaces around them, this branch rewrites them without the
            // spaces, one of the few visible changes the 0 state can make.
            BigInteger SmallTimeGrowerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", SmallTimeGrowerReputationPrice.ToString());
        }
        // EliteGrower (entry 15) reads EliteGrowerClick and writes reputationPrice15, using the
        // same four-state table as the others.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            BigInteger EliteGrowerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            // 600 becomes 15000/10 = 1500.
            BigInteger EliteGrowerReputationPriceA = BigInteger.Multiply(EliteGrowerReputationPrice, BigInteger.Parse("25"));
            BigInteger EliteGrowerReputationPriceB = BigInteger.Divide(EliteGrowerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", EliteGrowerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger EliteGrowerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            // Counter 1 on 1500 yields 3000.
            BigInteger EliteGrowerReputationPriceD = BigInteger.Multiply(EliteGrowerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice15", EliteGrowerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger EliteGrowerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", EliteGrowerReputationPrice.ToString());
        }
        // HustlerClick governs reputationPrice16; each test is an exact integer match, so only 0,
        // 1, 2 and 3 take a branch.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            BigInteger HustlerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            // 77 gives 1925/10 = 192, half a unit below the exact 192.5.
            BigInteger HustlerReputationPriceA = BigInteger.Multiply(HustlerReputationPrice, BigInteger.Parse("25"));
            BigInteger HustlerReputationPriceB = BigInteger.Divide(HustlerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", HustlerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger HustlerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            BigInteger HustlerReputationPriceD = BigInteger.Multiply(HustlerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice16", HustlerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger HustlerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", HustlerReputationPrice.ToString());
        }
        // Entry 17 uses the keys EnterprenurClick and reputationPrice17 exactly as spelled; a key
        // spelled differently would be a separate PlayerPrefs entry.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            BigInteger EnterprenurReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            // 250 becomes 6250/10 = 625.
            BigInteger EnterprenurReputationPriceA = BigInteger.Multiply(EnterprenurReputationPrice, BigInteger.Parse("25"));
            BigInteger EnterprenurReputationPriceB = BigInteger.Divide(EnterprenurReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", EnterprenurReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger EnterprenurReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            BigInteger EnterprenurReputationPriceD = BigInteger.Multiply(EnterprenurReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice17", EnterprenurReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            // Writing reputationPrice17 back with its own value is what state 0 does for every
            // entry.
            BigInteger EnterprenurReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", EnterprenurReputationPrice.ToString());
        }
        // VeteranClick selects the step for reputationPrice18, entry 18, under the same four-state
        // table.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            BigInteger VeteranReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            // Large prices work the same way: 4000000000 becomes 100000000000/10 = 10000000000,
            // past the int range, with no overflow.
            BigInteger VeteranReputationPriceA = BigInteger.Multiply(VeteranReputationPrice, BigInteger.Parse("25"));
            BigInteger VeteranReputationPriceB = BigInteger.Divide(VeteranReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", VeteranReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            BigInteger VeteranReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            BigInteger VeteranReputationPriceD = BigInteger.Multiply(VeteranReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice18", VeteranReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger VeteranReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", VeteranReputationPrice.ToString());
        }
        // WeedConnoisseur (entry 19) maps WeedConnoisseurClick to reputationPrice19.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            BigInteger WeedConnoisseurReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            // 5 becomes 125/10 = 12.
            BigInteger WeedConnoisseurReputationPriceA = BigInteger.Multiply(WeedConnoisseurReputationPrice, BigInteger.Parse("25"));
            BigInteger WeedConnoisseurReputationPriceB = BigInteger.Divide(WeedConnoisseurReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", WeedConnoisseurReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            BigInteger WeedConnoisseurReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            // Counter 1 on 12 yields 24.
            BigInteger WeedConnoisseurReputationPriceD = BigInteger.Multiply(WeedConnoisseurReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice19", WeedConnoisseurReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger WeedConnoisseurReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", WeedConnoisseurReputationPrice.ToString());
        }
        // HighRollerClick and reputationPrice20 are entry 20; a "-" stored here earlier makes any
        // branch other than state 3 throw on Parse.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            BigInteger HighRollerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            // 2000 becomes 50000/10 = 5000.
            BigInteger HighRollerReputationPriceA = BigInteger.Multiply(HighRollerReputationPrice, BigInteger.Parse("25"));
            BigInteger HighRollerReputationPriceB = BigInteger.Divide(HighRollerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", HighRollerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger HighRollerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            BigInteger HighRollerReputationPriceD = BigInteger.Multiply(HighRollerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice20", HighRollerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            // State 0 does no scaling; the price is only checked by parsing and then written back.
            BigInteger HighRollerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", HighRollerReputationPrice.ToString());
        }
        // Professional (entry 21) pairs ProfessionalClick with reputationPrice21.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            BigInteger ProfessionalReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            // 13 becomes 325/10 = 32.
            BigInteger ProfessionalReputationPriceA = BigInteger.Multiply(ProfessionalReputationPrice, BigInteger.Parse("25"));
            BigInteger ProfessionalReputationPriceB = BigInteger.Divide(ProfessionalReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", ProfessionalReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            BigInteger ProfessionalReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            BigInteger ProfessionalReputationPriceD = BigInteger.Multiply(ProfessionalReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice21", ProfessionalReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger ProfessionalReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", ProfessionalReputationPrice.ToString());
        }
        // MainstreamSellerClick drives reputationPrice22, entry 22.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            BigInteger MainstreamSellerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            // 44 becomes 1100/10 = 110.
            BigInteger MainstreamSellerReputationPriceA = BigInteger.Multiply(MainstreamSellerReputationPrice, BigInteger.Parse("25"));
            BigInteger MainstreamSellerReputationPriceB = BigInteger.Divide(MainstreamSellerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", MainstreamSellerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            BigInteger MainstreamSellerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            // 110 doubles to 220.
            BigInteger MainstreamSellerReputationPriceD = BigInteger.Multiply(MainstreamSellerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice22", MainstreamSellerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger MainstreamSellerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", MainstreamSellerReputationPrice.ToString());
        }
        // DrugTrafficker (entry 23) reads DrugTraffickerClick and writes reputationPrice23.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            BigInteger DrugTraffickerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            // 19 becomes 475/10 = 47.
            BigInteger DrugTraffickerReputationPriceA = BigInteger.Multiply(DrugTraffickerReputationPrice, BigInteger.Parse("25"));
            BigInteger DrugTraffickerReputationPriceB = BigInteger.Divide(DrugTraffickerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", DrugTraffickerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger DrugTraffickerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            BigInteger DrugTraffickerReputationPriceD = BigInteger.Multiply(DrugTraffickerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice23", DrugTraffickerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            // The value is unchanged, but Parse must still succeed on reputationPrice23 or the
            // remaining entries are not processed.
            BigInteger DrugTraffickerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", DrugTraffickerReputationPrice.ToString());
        }
        // DopePeddlerClick governs reputationPrice24, entry 24.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            BigInteger DopePeddlerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            // 360 becomes 9000/10 = 900.
            BigInteger DopePeddlerReputationPriceA = BigInteger.Multiply(DopePeddlerReputationPrice, BigInteger.Parse("25"));
            BigInteger DopePeddlerReputationPriceB = BigInteger.Divide(DopePeddlerReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", DopePeddlerReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger DopePeddlerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            BigInteger DopePeddlerReputationPriceD = BigInteger.Multiply(DopePeddlerReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice24", DopePeddlerReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger DopePeddlerReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", DopePeddlerReputationPrice.ToString());
        }
        // FullTimeSupplier (entry 25) maps FullTimeSupplierClick to reputationPrice25.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            BigInteger FullTimeSupplierReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            // 21 becomes 525/10 = 52.
            BigInteger FullTimeSupplierReputationPriceA = BigInteger.Multiply(FullTimeSupplierReputationPrice, BigInteger.Parse("25"));
            BigInteger FullTimeSupplierReputationPriceB = BigInteger.Divide(FullTimeSupplierReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", FullTimeSupplierReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger FullTimeSupplierReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            // 52 doubles to 104.
            BigInteger FullTimeSupplierReputationPriceD = BigInteger.Multiply(FullTimeSupplierReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice25", FullTimeSupplierReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger FullTimeSupplierReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", FullTimeSupplierReputationPrice.ToString());
        }
        // KingpinClick and reputationPrice26 form entry 26.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            BigInteger KingpinReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            // 3000 becomes 75000/10 = 7500.
            BigInteger KingpinReputationPriceA = BigInteger.Multiply(KingpinReputationPrice, BigInteger.Parse("25"));
            BigInteger KingpinReputationPriceB = BigInteger.Divide(KingpinReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", KingpinReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger KingpinReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            BigInteger KingpinReputationPriceD = BigInteger.Multiply(KingpinReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice26", KingpinReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger KingpinReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", KingpinReputationPrice.ToString());
        }
        // DrugLord (entry 27) maps DrugLordClick to reputationPrice27.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            BigInteger DrugLordReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            // 27 becomes 675/10 = 67.
            BigInteger DrugLordReputationPriceA = BigInteger.Multiply(DrugLordReputationPrice, BigInteger.Parse("25"));
            BigInteger DrugLordReputationPriceB = BigInteger.Divide(DrugLordReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", DrugLordReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            BigInteger DrugLordReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            // 67 doubles to 134.
            BigInteger DrugLordReputationPriceD = BigInteger.Multiply(DrugLordReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice27", DrugLordReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger DrugLordReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", DrugLordReputationPrice.ToString());
        }
        // DrugBaronClick drives reputationPrice28, the last entry; after this block the method
        // returns, with each handled key either rewritten or left as it was.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            BigInteger DrugBaronReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            // 99 becomes 2475/10 = 247.
            BigInteger DrugBaronReputationPriceA = BigInteger.Multiply(DrugBaronReputationPrice, BigInteger.Parse("25"));
            BigInteger DrugBaronReputationPriceB = BigInteger.Divide(DrugBaronReputationPriceA, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", DrugBaronReputationPriceB.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            BigInteger DrugBaronReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            BigInteger DrugBaronReputationPriceD = BigInteger.Multiply(DrugBaronReputationPrice, BigInteger.Parse("2"));
            PlayerPrefs.SetString("reputationPrice28", DrugBaronReputationPriceD.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            // This is the method's last write. If Parse fails here, the earlier entries have
            // already been written, because each PlayerPrefs.SetString call above has taken effect
            // for the session.
            BigInteger DrugBaronReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", DrugBaronReputationPrice.ToString());
        }
    }
}
