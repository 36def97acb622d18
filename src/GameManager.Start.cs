/*
 * Sets up the main game scene once, when Unity starts this GameManager, with PlayerPrefs as the
 * shared state throughout. It finds the scene's timer and centering-grid objects, schedules five
 * once-per-second callbacks and sends two one-time analytics events. On a first launch it seeds
 * the whole starting economy, mostly as decimal strings that are later parsed with BigInteger. A
 * chain of flag-gated blocks then rewrites chosen keys for saves whose later flags are still
 * unset. Last, it draws labels, starts purchase, ad and analytics services, applies audio settings
 * and lays out characters and decor from stored values.
 */
using System;
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SocialPlatforms.Impl;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Unity calls Start once, before this behaviour's first Update. The order inside matters: the
    /// object lookups come first because the first-run block writes to cdt4 and the grid callback
    /// needs myGrid. Key seeding and migration come before any label or object code, so that code
    /// reads final values. If any step throws, the rest of Start is skipped for this launch. That
    /// includes setting runonlyonce, so a failure inside the seeding block makes the whole block
    /// run again on the next launch.
    /// </summary>
    void Start () {
        // FindObjectOfType returns the first active object of that type in the loaded scenes, or
        // null if there is none. The cast then yields null with no error at this point. A missing
        // timer only fails later, where the field is dereferenced, as cdt4 is in the first-run
        // block.
        cdt  =  ((CountDownTimer) FindObjectOfType(typeof(CountDownTimer))); // Initializing CountDownTimer 
        cdtr  =  ((CountDownTimerRoom2) FindObjectOfType(typeof(CountDownTimerRoom2))); // Initializing CountDownTimer 
        cdt3  =  ((CountDownTimer3) FindObjectOfType(typeof(CountDownTimer3))); // Initializing CountDownTimer 
        cdt4  =  ((CountDownTimer4) FindObjectOfType(typeof(CountDownTimer4))); // Initializing CountDownTimer 
        cdt5  =  ((CountDownTimer5) FindObjectOfType(typeof(CountDownTimer5))); // Initializing CountDownTimer 
        cdt6  =  ((CountDownTimer6) FindObjectOfType(typeof(CountDownTimer6))); // Initializing CountDownTimer 
        cdt7  =  ((CountDownTimer7) FindObjectOfType(typeof(CountDownTimer7))); // Initializing CountDownTimer 
        cdt8  =  ((CountDownTimer8) FindObjectOfType(typeof(CountDownTimer8))); // Initializing CountDownTimer 
        cdt9  =  ((CountDownTimer9) FindObjectOfType(typeof(CountDownTimer9))); // Initializing CountDownTimer 
        cdt1  =  ((CountDownTimer1) FindObjectOfType(typeof(CountDownTimer1))); // Initializing CountDownTimer 
        cdt10  =  ((CountDownTimer10) FindObjectOfType(typeof(CountDownTimer10))); // Initializing CountDownTimer 
        // The scene must contain a UICenterOnChild, because the next statement dereferences
        // myGrid. Without one, that statement throws and none of the seeding, labels, audio or
        // layout below would run.
        myGrid  =  ((UICenterOnChild) FindObjectOfType(typeof(UICenterOnChild)));
        cdtc = ((CountDownTimerComment) FindObjectOfType(typeof(CountDownTimerComment)));
        // Assigning with = replaces any callback already stored in onCenter instead of adding to
        // it. After this line, knowWhatIsCentered is the only handler the grid calls when it
        // centers a child.
        myGrid.onCenter = new UICenterOnChild.OnCenterCallback(knowWhatIsCentered); // call the function when item is centered  
        
        // InvokeRepeating finds each method by its string name on this component, first after 1
        // second and then every second. Renaming timerFun, BGChange, BufferTime, pegionObjectFun
        // or floorBubble without updating these strings stops that callback without any compile
        // error.
        InvokeRepeating("timerFun", 1.0f, 1.0f);
        InvokeRepeating("BGChange", 1.0f, 1.0f);
        InvokeRepeating("BufferTime", 1.0f, 1.0f);
        InvokeRepeating("pegionObjectFun", 1.0f, 1.0f);
        // floorBubble is scheduled only when SystemInfo.systemMemorySize, reported in megabytes,
        // is at least 2000. The same 2000 threshold chooses between destroying the decor
        // components and laying them out further down. If you change one threshold, change all
        // three, or a device could get bubbles for decor whose components were destroyed.
        if (SystemInfo.systemMemorySize >= 2000)
        {
            InvokeRepeating("floorBubble", 1.0f, 1.0f);
        }
        

            // GetInt returns 0 for a key that was never written, so the event is sent on the first
            // launch and the flag then suppresses it on later launches. This check sits outside
            // the runonlyonce block and uses its own key, so it does not depend on seeding having
            // finished.
            if (PlayerPrefs.GetInt("gamelaunch.earth") == 0) {
                Analytics.CustomEvent("gamelaunch.earth");
                PlayerPrefs.SetInt("gamelaunch.earth", 1);
            }


            // Same one-shot pattern as above, with an independent flag key. Each of the two events
            // is sent at most once per install, as long as the stored flag survives.
            if (PlayerPrefs.GetInt("L1.earth") == 0) {
                Analytics.CustomEvent("L1.earth");
                PlayerPrefs.SetInt("L1.earth", 1);
            }

        // Because a missing key reads as 0, this first-run block runs on a fresh install. It ends
        // by setting runonlyonce and every firsttime flag to 1, so the migration blocks below all
        // skip on that same launch. Every value written here is a default that overwrites whatever
        // the keys held before.
        if (PlayerPrefs.GetInt("runonlyonce") == 0)
        {
            // Prices are stored as strings because most of them are far beyond the 64-bit range.
            // For example, territoriesPrice28 = 33000000000000000000000000 is about 3.3×10^25,
            // while long tops out near 9.2×10^18. Readers must therefore parse them with
            // BigInteger, not int.Parse or long.Parse. The table has 29 slots, numbered 0 to 28,
            // which matches the 29-element loops further down.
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
            // The territory benefit table also has 29 slots, 0 to 28, holding plain digit strings.
            // The key spelling "Benifit" must stay exactly as written, because readers look the
            // keys up by name.
            PlayerPrefs.SetString("territoriesBenifit0", "1");
            PlayerPrefs.SetString("territoriesBenifit1", "2");
            PlayerPrefs.SetString("territoriesBenifit2", "3");
            PlayerPrefs.SetString("territoriesBenifit3", "16");
            PlayerPrefs.SetString("territoriesBenifit4", "50");
            PlayerPrefs.SetString("territoriesBenifit5", "200");
            PlayerPrefs.SetString("territoriesBenifit6", "833");
            PlayerPrefs.SetString("territoriesBenifit7", "3050");
            PlayerPrefs.SetString("territoriesBenifit8", "10550");
            PlayerPrefs.SetString("territoriesBenifit9", "27770");
            PlayerPrefs.SetString("territoriesBenifit10", "72220");
            PlayerPrefs.SetString("territoriesBenifit11", "2250000");
            PlayerPrefs.SetString("territoriesBenifit12", "9720000");
            PlayerPrefs.SetString("territoriesBenifit13", "277770000");
            PlayerPrefs.SetString("territoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("territoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("territoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("territoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("territoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("territoriesBenifit19", "237000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");

            // doubleterritoriesBenifit starts with exactly the same 29 values as
            // territoriesBenifit. The sixth migration block writes these same numbers again, so a
            // change to this table needs the same change in both places.
            PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
            PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
            PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
            PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
            PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
            PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
            PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
            PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
            PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
            PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
            PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
            PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
            PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
            PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
            PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");


            // Every territory level starts at "0", stored as text like the prices so that it can
            // be read back with BigInteger.Parse.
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

            // Unlike the other tables, reputation benefits are stored as ready-made display text
            // with letter suffixes, such as "1K" or "10BBB", not as plain digits. Code that shows
            // them uses the text directly, as the slot 28 label code further down does.
            // BigInteger.Parse would throw a FormatException on these values.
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
            // Slot 0 is the only reputation level that starts at "1". Together with
            // reputationlock0 = 1 below, this means that after a fresh install the character loop
            // activates only AllGameCharacters[0], and BGS[0] is the only reputation-gated
            // background shown.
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

            // SetString calls are independent writes, so their order does not matter. Each key
            // simply ends up with its own literal: operationsPrice1 is "1200" and operationsPrice2
            // is "780". The largest entry, slot 28 at 4×10^23, again needs BigInteger.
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

            // Operation benefits are plain digit strings for the 29 slots, 0 to 28, so they can be
            // parsed numerically, unlike the suffixed reputation benefits.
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


            // Every operation level starts at "0", stored as text like the territory levels.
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
            
            
            // These keys are the starting scalar state. gamescore begins at "200000", which is six
            // characters long, so the score label code below shows it unformatted as "$ 200000".
            // The key name tatalreput is read by name, so it must keep this exact spelling.
            PlayerPrefs.SetInt("reputationlock0",1);
            PlayerPrefs.SetString("territorytotal", "0");
            PlayerPrefs.SetString("tatalreput", "1");
            PlayerPrefs.SetString("gamescore", "200000");
            // gamelevel starts at 1 and is displayed directly by gameLevelLabel at the end of
            // Start.
            PlayerPrefs.SetInt("currentlevel1", 1);
            PlayerPrefs.SetInt("gamelevel", 1);

            PlayerPrefs.SetString("levelindicate", "0");

            // These start at 1, so code that tests them for 1 sees the first main level as current
            // from the first launch on.
            PlayerPrefs.SetInt("maincurrentlevel1", 1);
            PlayerPrefs.SetInt("mainonlyonelevel1", 1);
            
            // totalterritoryLabel starts at "0", which is short enough for the territory label
            // code below to show as-is, without Calculations.
            PlayerPrefs.SetInt("playerPugtime", 0);
            PlayerPrefs.SetString("totalterritoryLabel", "0");
            PlayerPrefs.SetString("FBIscore", "0");

            // Badge 1 and badge background 1 start unlocked (1), while the higher numbers keep
            // reading as 0 until other code writes them.
            PlayerPrefs.SetInt("profileBabges1", 1);
            PlayerPrefs.SetInt("profileBabgesBGs1", 1);

            // totalbongs starts at 10 as an int, unlike the string-encoded money values.
            PlayerPrefs.SetInt("totalbongs", 10);


            // Display names for the 29 employee slots (0 to 28), plus a separate FEMALE entry. The
            // fifth migration block writes the same names again for saves that reach it.
            PlayerPrefs.SetString("employeeinfoname0", "マーク");
            PlayerPrefs.SetString("employeeinfoname1", "ダイアナ");
            PlayerPrefs.SetString("employeeinfoname2", "キム");
            PlayerPrefs.SetString("employeeinfoname3", "スティーブ");
            PlayerPrefs.SetString("employeeinfoname4", "マルタ");
            PlayerPrefs.SetString("employeeinfoname5", "ブラッド");
            PlayerPrefs.SetString("employeeinfoname6", "アンジェリーナ");
            PlayerPrefs.SetString("employeeinfoname7", "エマ");
            PlayerPrefs.SetString("employeeinfoname8", "ティム");
            PlayerPrefs.SetString("employeeinfoname9", "デイビッド");
            PlayerPrefs.SetString("employeeinfoname10", "フレッド");
            PlayerPrefs.SetString("employeeinfoname11", "ロバート");
            PlayerPrefs.SetString("employeeinfoname12", "ジュリア");
            PlayerPrefs.SetString("employeeinfoname13", "ジョシュ");
            PlayerPrefs.SetString("employeeinfoname14", "トニー");
            PlayerPrefs.SetString("employeeinfoname15", "アレックス");
            PlayerPrefs.SetString("employeeinfoname16", "マット");
            PlayerPrefs.SetString("employeeinfoname17", "ビル");
            PlayerPrefs.SetString("employeeinfoname18", "セレナ");
            PlayerPrefs.SetString("employeeinfoname19", "ディーン");
            PlayerPrefs.SetString("employeeinfoname20", "キンベリー");
            PlayerPrefs.SetString("employeeinfoname21", "ロジャー");
            PlayerPrefs.SetString("employeeinfoname22", "ジャスミート");
            PlayerPrefs.SetString("employeeinfoname23", "テレサ");
            PlayerPrefs.SetString("employeeinfoname24", "ウィル");
            PlayerPrefs.SetString("employeeinfoname25", "ローレイ");
            PlayerPrefs.SetString("employeeinfoname26", "カーラ");
            PlayerPrefs.SetString("employeeinfoname27", "ケビン");
            PlayerPrefs.SetString("employeeinfoname28", "ウォーレン");
            PlayerPrefs.SetString("employeeinfonameFEMALE", "マルタ");
            
            
            
            
            // UnityEngine.Random.Range with int arguments includes the minimum and excludes the
            // maximum. So num1 falls in 280–319, num2 in 120–129, num3 in 990–999, num4 in
            // 7500–7999 and num5 in 900–999. Each value is cast to BigInteger, ready for the
            // scaling below.
            var num1 = (BigInteger) UnityEngine.Random.Range(280, 320);
            var num2 = (BigInteger) UnityEngine.Random.Range(120, 130);
            var num3 = (BigInteger) UnityEngine.Random.Range(990, 1000);
            var num4 = (BigInteger) UnityEngine.Random.Range(7500, 8000);
            var num5 = (BigInteger) UnityEngine.Random.Range(900, 1000);
            
            // The raw random values are written first and then read back and multiplied. As a
            // result, each fbiride key ends this block holding only its scaled value.
            PlayerPrefs.SetString("fbiride1", num1.ToString());
            PlayerPrefs.SetString("fbiride2", num2.ToString());
            PlayerPrefs.SetString("fbiride3", num3.ToString());
            PlayerPrefs.SetString("fbiride4", num4.ToString());
            PlayerPrefs.SetString("fbiride5", num5.ToString());

            // The local names reuse reputationBenifit only as variable names; they touch no
            // reputationBenifit key. Worked example: if num1 were 300, fbiride1 would become 300 ×
            // 10^15 = 300000000000000000.
            var reputationBenifit23 =
                BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
            PlayerPrefs.SetString("fbiride1", reputationBenifit23.ToString());

            // num2 (120–129) is multiplied by 10^18. For example, 125 gives 1.25×10^20, which
            // already exceeds ulong and is why BigInteger is used.
            var reputationBenifit24 =
                BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
            PlayerPrefs.SetString("fbiride2", reputationBenifit24.ToString());

            // num3 (990–999) is multiplied by 10^21. For example, 995 gives
            // 995000000000000000000000.
            var reputationBenifit25 =
                BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) *
                BigInteger.Parse("1000000000000000000000");
            PlayerPrefs.SetString("fbiride3", reputationBenifit25.ToString());

            // num4 (7500–7999) is multiplied by 10^24. For example, 7500 gives 7.5×10^27.
            var reputationBenifit26 =
                BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) *
                BigInteger.Parse("1000000000000000000000000");
            PlayerPrefs.SetString("fbiride4", reputationBenifit26.ToString());


            // num5 (900–999) is multiplied by 10^30, giving a value between 9×10^32 and
            // 9.99×10^32.
            var reputationBenifit27 =
                BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) *
                BigInteger.Parse("1000000000000000000000000000000");
            PlayerPrefs.SetString("fbiride5", reputationBenifit27.ToString());


            // The seven bong slots, 0 to 6, each start with price 5, percentage 0 and bar 0.
            // bongBarValue0 is the value that chooses the percentage suffix for the slot 28
            // reputation label in the fourth migration block, and 0 there means no suffix.
            for (var i = 0; i < 7; i++)
            {
                PlayerPrefs.SetInt("bongPriceValue" + i, 5);
                PlayerPrefs.SetInt("bongPercentageValue" + i, 0);
                PlayerPrefs.SetInt("bongBarValue" + i, 0);

            }


            // Separate copies of the territory, operation and reputation price tables, seeded with
            // the same values, so they can diverge from the main tables later.
            PlayerPrefs.SetString("territoriesPriceBong0", "8000");
            PlayerPrefs.SetString("territoriesPriceBong1", "40000");
            PlayerPrefs.SetString("territoriesPriceBong2", "160000");
            PlayerPrefs.SetString("territoriesPriceBong3", "800000");
            PlayerPrefs.SetString("territoriesPriceBong4", "3900000");
            PlayerPrefs.SetString("territoriesPriceBong5", "15600000");
            PlayerPrefs.SetString("territoriesPriceBong6", "65000000");
            PlayerPrefs.SetString("territoriesPriceBong7", "162000000");
            PlayerPrefs.SetString("territoriesPriceBong8", "325000000");
            PlayerPrefs.SetString("territoriesPriceBong9", "520000000");
            PlayerPrefs.SetString("territoriesPriceBong10", "4875000000");
            PlayerPrefs.SetString("territoriesPriceBong11", "52000000000");
            PlayerPrefs.SetString("territoriesPriceBong12", "780000000000");
            PlayerPrefs.SetString("territoriesPriceBong13", "65000000000000");
            PlayerPrefs.SetString("territoriesPriceBong14", "2200000000000000");
            PlayerPrefs.SetString("territoriesPriceBong15", "9650000000000000");
            PlayerPrefs.SetString("territoriesPriceBong16", "120000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong17", "2600000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong18", "19000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong19", "59000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong20", "348000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong21", "999000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong22", "7000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong23", "155000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong24", "420000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong25", "1200000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong26", "14400000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong27", "22000000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong28", "33000000000000000000000000");
            
            // As in operationsPrice, the order of these writes has no effect. operationsPriceBong1
            // holds "1200" and operationsPriceBong2 holds "780".
            PlayerPrefs.SetString("operationsPriceBong0", "400");
            PlayerPrefs.SetString("operationsPriceBong2", "780");
            PlayerPrefs.SetString("operationsPriceBong1", "1200");
            PlayerPrefs.SetString("operationsPriceBong3", "6500");
            PlayerPrefs.SetString("operationsPriceBong4", "13200");
            PlayerPrefs.SetString("operationsPriceBong5", "50000");
            PlayerPrefs.SetString("operationsPriceBong6", "400000");
            PlayerPrefs.SetString("operationsPriceBong7", "4000000");
            PlayerPrefs.SetString("operationsPriceBong8", "15000000");
            PlayerPrefs.SetString("operationsPriceBong9", "80000000");
            PlayerPrefs.SetString("operationsPriceBong10", "3600000000");
            PlayerPrefs.SetString("operationsPriceBong11", "20000000000");
            PlayerPrefs.SetString("operationsPriceBong12", "130000000000");
            PlayerPrefs.SetString("operationsPriceBong13", "4000000000000");
            PlayerPrefs.SetString("operationsPriceBong14", "80000000000000");
            PlayerPrefs.SetString("operationsPriceBong15", "120000000000000");
            PlayerPrefs.SetString("operationsPriceBong16", "4000000000000000");
            PlayerPrefs.SetString("operationsPriceBong17", "9000000000000000");
            PlayerPrefs.SetString("operationsPriceBong18", "36400000000000000");
            PlayerPrefs.SetString("operationsPriceBong19", "226000000000000000");
            PlayerPrefs.SetString("operationsPriceBong20", "4770000000000000000");
            PlayerPrefs.SetString("operationsPriceBong21", "555000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong22", "600000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong23", "888000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong24", "7000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong25", "8880000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong26", "90000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong27", "266000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong28", "400000000000000000000000");
            
            // From slot 2 onward, most steps of this table are ×20. For example, 136000 × 20 =
            // 2720000 and 2720000 × 20 = 54400000. The reputationPrice table below starts with
            // identical values.
            PlayerPrefs.SetString("reputationPriceBong0", "400");
            PlayerPrefs.SetString("reputationPriceBong1", "6280");
            PlayerPrefs.SetString("reputationPriceBong2", "136000");
            PlayerPrefs.SetString("reputationPriceBong3", "2720000");
            PlayerPrefs.SetString("reputationPriceBong4", "54400000");
            PlayerPrefs.SetString("reputationPriceBong5", "1080000000");
            PlayerPrefs.SetString("reputationPriceBong6", "21600000000");
            PlayerPrefs.SetString("reputationPriceBong7", "432000000000");
            PlayerPrefs.SetString("reputationPriceBong8", "8640000000000");
            PlayerPrefs.SetString("reputationPriceBong9", "172800000000000");
            PlayerPrefs.SetString("reputationPriceBong10", "3450000000000000");
            PlayerPrefs.SetString("reputationPriceBong11", "69000000000000000");
            PlayerPrefs.SetString("reputationPriceBong12", "1380000000000000000");
            PlayerPrefs.SetString("reputationPriceBong13", "27600000000000000000");
            PlayerPrefs.SetString("reputationPriceBong14", "552000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong15", "11000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong16", "220000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong17", "4400000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong18", "88000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong19", "1760000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong20", "35200000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong21", "704000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong22", "36000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong23", "40000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong24", "80000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong25", "120000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong26", "160000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong27", "900000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPriceBong28", "18000000000000000000000000000000000");
            
            

            // Slot 28 here, 18000000000000000000000000000000000 (1.8×10^34), is the same literal
            // that the fourth migration block puts back when DrugLordClick is 3.
            PlayerPrefs.SetString("reputationPrice0","400");
            PlayerPrefs.SetString("reputationPrice1","6280");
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

            
            
            
            // These bonus and boost counters all start at 0. The second migration block zeroes the
            // same list for saves that already have runonlyonce = 1 but firsttime2nd = 0.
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

            // The fourth migration block zeroes this same key as well.
            PlayerPrefs.SetInt("moneyperclickplusfiveone", 0);
            
            // Slots 0 to 25 give 26 keys. The second migration block resets the same range.
            for (var i = 0; i < 26; i++)
            {
                PlayerPrefs.SetInt("totalSubMileBonus" + i, 0);

            }

            // Slots 0 to 45 give 46 spin counters. The second migration block uses the same bound.
            for (var i = 0; i < 46; i++)
            {
                PlayerPrefs.SetInt("spinnumbercount" + i, 0);

            }


            // Each of the 36 prestige slots (0 to 35) has three keys. finalprestigebongvalue is a
            // string, so it can hold values larger than int. The third migration block resets the
            // same three keys per slot.
            for (var i = 0; i < 36; i++)
            {
                PlayerPrefs.SetInt("prestigebongs" + i, 0);
                PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
            }
            
            // Starting at 1 lets saves created by this block pass the prestigelevel >= 1 test in
            // the fourth migration block, although on a fresh install that block is skipped anyway
            // by its flag.
            PlayerPrefs.SetInt("prestigelevel",1); 
            
            // 60 × 60 = 3600 seconds. This countdown is started only in the first-run block, and
            // it needs cdt4 to have been found at the top of Start.
            cdt4.counterValue = 60 * 60;
            cdt4.activatetimer = true;
            
            PlayerPrefs.SetInt("viewforthenewuser", 1);
            // DateTime.ToBinary packs the local time and its Kind into a long, stored here as
            // decimal text. Code that later reads this key needs long.Parse followed by
            // DateTime.FromBinary to get the moment back.
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
            // The 3600 stored here goes with the timestamp written on the next line, which records
            // when that interval began.
            PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            PlayerPrefs.SetString("sysStringcustomizewatchad",DateTime.Now.ToBinary().ToString());

            

            
            // Local X/Y positions for the 81 decor objects, numbered 1 to 81. The layout code near
            // the end reads key i + 1 into activateCommonobjects[i] with z fixed at -5. For
            // example, object 0 is placed at (18, -126, -5).
            PlayerPrefs.SetFloat("movableX1", 18);
            PlayerPrefs.SetFloat("movableY1", -126);
            PlayerPrefs.SetFloat("movableX2", -149);
            PlayerPrefs.SetFloat("movableY2", -91);
            PlayerPrefs.SetFloat("movableX3", -61);
            PlayerPrefs.SetFloat("movableY3", -171);
            PlayerPrefs.SetFloat("movableX4", 114);
            PlayerPrefs.SetFloat("movableY4", -123);
            PlayerPrefs.SetFloat("movableX5", 4);
            PlayerPrefs.SetFloat("movableY5", -81);
            PlayerPrefs.SetFloat("movableX6", 206);
            PlayerPrefs.SetFloat("movableY6", -135);
            PlayerPrefs.SetFloat("movableX7", 54);
            PlayerPrefs.SetFloat("movableY7", -82);
            PlayerPrefs.SetFloat("movableX8", 149);
            PlayerPrefs.SetFloat("movableY8", -182);
            PlayerPrefs.SetFloat("movableX9", -162);
            PlayerPrefs.SetFloat("movableY9", -160);
            PlayerPrefs.SetFloat("movableX10", -197);
            PlayerPrefs.SetFloat("movableY10", -191);
            PlayerPrefs.SetFloat("movableX11", 192);
            PlayerPrefs.SetFloat("movableY11", -177);
            PlayerPrefs.SetFloat("movableX12", 181);
            PlayerPrefs.SetFloat("movableY12", -172);
            PlayerPrefs.SetFloat("movableX13", 160);
            PlayerPrefs.SetFloat("movableY13", -120);
            PlayerPrefs.SetFloat("movableX14", -10);
            PlayerPrefs.SetFloat("movableY14", -37);
            PlayerPrefs.SetFloat("movableX15", -104);
            PlayerPrefs.SetFloat("movableY15", -123);
            PlayerPrefs.SetFloat("movableX16", 117);
            PlayerPrefs.SetFloat("movableY16", -130);
            PlayerPrefs.SetFloat("movableX17", 166);
            PlayerPrefs.SetFloat("movableY17", -182);
            PlayerPrefs.SetFloat("movableX18", -111);
            PlayerPrefs.SetFloat("movableY18", -77);
            PlayerPrefs.SetFloat("movableX19", 228);
            PlayerPrefs.SetFloat("movableY19", -135);
            PlayerPrefs.SetFloat("movableX20", 154);
            PlayerPrefs.SetFloat("movableY20", -92);
            PlayerPrefs.SetFloat("movableX21", 35);
            PlayerPrefs.SetFloat("movableY21", -60);
            PlayerPrefs.SetFloat("movableX22", 80);
            PlayerPrefs.SetFloat("movableY22", -188);
            PlayerPrefs.SetFloat("movableX23", -153);
            PlayerPrefs.SetFloat("movableY23", -179);
            PlayerPrefs.SetFloat("movableX24", -47);
            PlayerPrefs.SetFloat("movableY24", -123);
            PlayerPrefs.SetFloat("movableX25", 221);
            PlayerPrefs.SetFloat("movableY25", -80);
            PlayerPrefs.SetFloat("movableX26", -107);
            PlayerPrefs.SetFloat("movableY26", -161);
            PlayerPrefs.SetFloat("movableX27", 89);
            PlayerPrefs.SetFloat("movableY27", -141);
            PlayerPrefs.SetFloat("movableX28", -3);
            PlayerPrefs.SetFloat("movableY28", -237);
            PlayerPrefs.SetFloat("movableX29", 5);
            PlayerPrefs.SetFloat("movableY29", 4);
            PlayerPrefs.SetFloat("movableX30", -59);
            PlayerPrefs.SetFloat("movableY30", -83);
            PlayerPrefs.SetFloat("movableX31", 79);
            PlayerPrefs.SetFloat("movableY31", -90);
            PlayerPrefs.SetFloat("movableX32", -35);
            PlayerPrefs.SetFloat("movableY32", 5);
            PlayerPrefs.SetFloat("movableX33", -97);
            PlayerPrefs.SetFloat("movableY33", 42);
            PlayerPrefs.SetFloat("movableX34", 118);
            PlayerPrefs.SetFloat("movableY34", 2);
            PlayerPrefs.SetFloat("movableX35", 174);
            PlayerPrefs.SetFloat("movableY35", -30);
            PlayerPrefs.SetFloat("movableX36", 52);
            PlayerPrefs.SetFloat("movableY36", 73);
            PlayerPrefs.SetFloat("movableX37", 329);
            PlayerPrefs.SetFloat("movableY37", -85);
            PlayerPrefs.SetFloat("movableX38", -136);
            PlayerPrefs.SetFloat("movableY38", -28);
            PlayerPrefs.SetFloat("movableX39", -200);
            PlayerPrefs.SetFloat("movableY39", -60);
            PlayerPrefs.SetFloat("movableX40", 288);
            PlayerPrefs.SetFloat("movableY40", -181);
            PlayerPrefs.SetFloat("movableX41", 59);
            PlayerPrefs.SetFloat("movableY41", 15);
            PlayerPrefs.SetFloat("movableX42", -282);
            PlayerPrefs.SetFloat("movableY42", -130);
            PlayerPrefs.SetFloat("movableX43", 13);
            PlayerPrefs.SetFloat("movableY43", -168);
            PlayerPrefs.SetFloat("movableX44", -237);
            PlayerPrefs.SetFloat("movableY44", -83);
            PlayerPrefs.SetFloat("movableX45", 150);
            PlayerPrefs.SetFloat("movableY45", -52);
            PlayerPrefs.SetFloat("movableX46", -177);
            PlayerPrefs.SetFloat("movableY46", -47);
            PlayerPrefs.SetFloat("movableX47", -110);
            PlayerPrefs.SetFloat("movableY47", -154);
            PlayerPrefs.SetFloat("movableX48", 149);
            PlayerPrefs.SetFloat("movableY48", -56);
            PlayerPrefs.SetFloat("movableX49", -266);
            PlayerPrefs.SetFloat("movableY49", -175);
            PlayerPrefs.SetFloat("movableX50", -171);
            PlayerPrefs.SetFloat("movableY50", -245);
            PlayerPrefs.SetFloat("movableX51", -77);
            PlayerPrefs.SetFloat("movableY51", -207);
            PlayerPrefs.SetFloat("movableX52", -25);
            PlayerPrefs.SetFloat("movableY52", -173);
            PlayerPrefs.SetFloat("movableX53", 60);
            PlayerPrefs.SetFloat("movableY53", -178);
            PlayerPrefs.SetFloat("movableX54", 204);
            PlayerPrefs.SetFloat("movableY54", -68);
            PlayerPrefs.SetFloat("movableX55", -112);
            PlayerPrefs.SetFloat("movableY55", -60);
            PlayerPrefs.SetFloat("movableX56", 112);
            PlayerPrefs.SetFloat("movableY56", -120);
            PlayerPrefs.SetFloat("movableX57", 179);
            PlayerPrefs.SetFloat("movableY57", -238);
            PlayerPrefs.SetFloat("movableX58", -196);
            PlayerPrefs.SetFloat("movableY58", -127);
            PlayerPrefs.SetFloat("movableX59", 310);
            PlayerPrefs.SetFloat("movableY59", -129);
            PlayerPrefs.SetFloat("movableX60", 310);
            PlayerPrefs.SetFloat("movableY60", -149);
            PlayerPrefs.SetFloat("movableX61", 172);
            PlayerPrefs.SetFloat("movableY61", -69);
            PlayerPrefs.SetFloat("movableX62", 7);
            PlayerPrefs.SetFloat("movableY62", -157);
            PlayerPrefs.SetFloat("movableX63", 121);
            PlayerPrefs.SetFloat("movableY63", -25);
            PlayerPrefs.SetFloat("movableX64", -273);
            PlayerPrefs.SetFloat("movableY64", -194);
            PlayerPrefs.SetFloat("movableX65", 172);
            PlayerPrefs.SetFloat("movableY65", -257);
            PlayerPrefs.SetFloat("movableX66", -257);
            PlayerPrefs.SetFloat("movableY66", -128);
            PlayerPrefs.SetFloat("movableX67", 93);
            PlayerPrefs.SetFloat("movableY67", -205);
            PlayerPrefs.SetFloat("movableX68", -281);
            PlayerPrefs.SetFloat("movableY68", -20);
            PlayerPrefs.SetFloat("movableX69", -146);
            PlayerPrefs.SetFloat("movableY69", -155);
            PlayerPrefs.SetFloat("movableX70", -135);
            PlayerPrefs.SetFloat("movableY70", -191);
            PlayerPrefs.SetFloat("movableX71", 26);
            PlayerPrefs.SetFloat("movableY71", -33);
            PlayerPrefs.SetFloat("movableX72", 217);
            PlayerPrefs.SetFloat("movableY72", -60);
            PlayerPrefs.SetFloat("movableX73", 304);
            PlayerPrefs.SetFloat("movableY73", -124);
            PlayerPrefs.SetFloat("movableX74", -223);
            PlayerPrefs.SetFloat("movableY74", -213);
            PlayerPrefs.SetFloat("movableX75", 3);
            PlayerPrefs.SetFloat("movableY75", -100);
            PlayerPrefs.SetFloat("movableX76", -237);
            PlayerPrefs.SetFloat("movableY76", -127);
            PlayerPrefs.SetFloat("movableX77", -161);
            PlayerPrefs.SetFloat("movableY77", -107);
            PlayerPrefs.SetFloat("movableX78", -97);
            PlayerPrefs.SetFloat("movableY78", -10);
            PlayerPrefs.SetFloat("movableX79", -196);
            PlayerPrefs.SetFloat("movableY79", -135);
            PlayerPrefs.SetFloat("movableX80", 186);
            PlayerPrefs.SetFloat("movableY80", -59);
            PlayerPrefs.SetFloat("movableX81", -175);
            PlayerPrefs.SetFloat("movableY81", -160);
            
            
            // Every horizontal scale starts at 1. The layout code builds Vector3(movableSC, 1, 1),
            // so 1 keeps the object unflipped and a stored -1 would mirror it.
            PlayerPrefs.SetInt("movableSC1", 1);
            PlayerPrefs.SetInt("movableSC2", 1);
            PlayerPrefs.SetInt("movableSC3", 1);
            PlayerPrefs.SetInt("movableSC4", 1);
            PlayerPrefs.SetInt("movableSC5", 1);
            PlayerPrefs.SetInt("movableSC6", 1);
            PlayerPrefs.SetInt("movableSC7", 1);
            PlayerPrefs.SetInt("movableSC8", 1);
            PlayerPrefs.SetInt("movableSC9", 1);
            PlayerPrefs.SetInt("movableSC10", 1);
            PlayerPrefs.SetInt("movableSC11", 1);
            PlayerPrefs.SetInt("movableSC12", 1);
            PlayerPrefs.SetInt("movableSC13", 1);
            PlayerPrefs.SetInt("movableSC14", 1);
            PlayerPrefs.SetInt("movableSC15", 1);
            PlayerPrefs.SetInt("movableSC16", 1);
            PlayerPrefs.SetInt("movableSC17", 1);
            PlayerPrefs.SetInt("movableSC18", 1);
            PlayerPrefs.SetInt("movableSC19", 1);
            PlayerPrefs.SetInt("movableSC20", 1);
            PlayerPrefs.SetInt("movableSC21", 1);
            PlayerPrefs.SetInt("movableSC22", 1);
            PlayerPrefs.SetInt("movableSC23", 1);
            PlayerPrefs.SetInt("movableSC24", 1);
            PlayerPrefs.SetInt("movableSC25", 1);
            PlayerPrefs.SetInt("movableSC26", 1);
            PlayerPrefs.SetInt("movableSC27", 1);
            PlayerPrefs.SetInt("movableSC28", 1);
            PlayerPrefs.SetInt("movableSC29", 1);
            PlayerPrefs.SetInt("movableSC30", 1);
            PlayerPrefs.SetInt("movableSC31", 1);
            PlayerPrefs.SetInt("movableSC32", 1);
            PlayerPrefs.SetInt("movableSC33", 1);
            PlayerPrefs.SetInt("movableSC34", 1);
            PlayerPrefs.SetInt("movableSC35", 1);
            PlayerPrefs.SetInt("movableSC36", 1);
            PlayerPrefs.SetInt("movableSC37", 1);
            PlayerPrefs.SetInt("movableSC38", 1);
            PlayerPrefs.SetInt("movableSC39", 1);
            PlayerPrefs.SetInt("movableSC40", 1);
            PlayerPrefs.SetInt("movableSC41", 1);
            PlayerPrefs.SetInt("movableSC42", 1);
            PlayerPrefs.SetInt("movableSC43", 1);
            PlayerPrefs.SetInt("movableSC44", 1);
            PlayerPrefs.SetInt("movableSC45", 1);
            PlayerPrefs.SetInt("movableSC46", 1);
            PlayerPrefs.SetInt("movableSC47", 1);
            PlayerPrefs.SetInt("movableSC48", 1);
            PlayerPrefs.SetInt("movableSC49", 1);
            PlayerPrefs.SetInt("movableSC50", 1);
            PlayerPrefs.SetInt("movableSC51", 1);
            PlayerPrefs.SetInt("movableSC52", 1);
            PlayerPrefs.SetInt("movableSC53", 1);
            PlayerPrefs.SetInt("movableSC54", 1);
            PlayerPrefs.SetInt("movableSC55", 1);
            PlayerPrefs.SetInt("movableSC56", 1);
            PlayerPrefs.SetInt("movableSC57", 1);
            PlayerPrefs.SetInt("movableSC58", 1);
            PlayerPrefs.SetInt("movableSC59", 1);
            PlayerPrefs.SetInt("movableSC60", 1);
            PlayerPrefs.SetInt("movableSC61", 1);
            PlayerPrefs.SetInt("movableSC62", 1);
            PlayerPrefs.SetInt("movableSC63", 1);
            PlayerPrefs.SetInt("movableSC64", 1);
            PlayerPrefs.SetInt("movableSC65", 1);
            PlayerPrefs.SetInt("movableSC66", 1);
            PlayerPrefs.SetInt("movableSC67", 1);
            PlayerPrefs.SetInt("movableSC68", 1);
            PlayerPrefs.SetInt("movableSC69", 1);
            PlayerPrefs.SetInt("movableSC70", 1);
            PlayerPrefs.SetInt("movableSC71", 1);
            PlayerPrefs.SetInt("movableSC72", 1);
            PlayerPrefs.SetInt("movableSC73", 1);
            PlayerPrefs.SetInt("movableSC74", 1);
            PlayerPrefs.SetInt("movableSC75", 1);
            PlayerPrefs.SetInt("movableSC76", 1);
            PlayerPrefs.SetInt("movableSC77", 1);
            PlayerPrefs.SetInt("movableSC78", 1);
            PlayerPrefs.SetInt("movableSC79", 1);
            PlayerPrefs.SetInt("movableSC80", 1);
            PlayerPrefs.SetInt("movableSC81", 1);
            
            
            // These values become UIWidget.depth, which sets the drawing order of widgets within
            // the same NGUI panel, with higher values drawn on top. For example, object 26 (29) is
            // drawn over object 33 (2).
            PlayerPrefs.SetInt("movableLY1", 8);
            PlayerPrefs.SetInt("movableLY2", 8);
            PlayerPrefs.SetInt("movableLY3", 11);
            PlayerPrefs.SetInt("movableLY4", 10);
            PlayerPrefs.SetInt("movableLY5", 9);
            PlayerPrefs.SetInt("movableLY6", 11);
            PlayerPrefs.SetInt("movableLY7", 14);
            PlayerPrefs.SetInt("movableLY8", 14);
            PlayerPrefs.SetInt("movableLY9", 13);
            PlayerPrefs.SetInt("movableLY10", 19);
            PlayerPrefs.SetInt("movableLY11", 18);
            PlayerPrefs.SetInt("movableLY12", 11);
            PlayerPrefs.SetInt("movableLY13", 10);
            PlayerPrefs.SetInt("movableLY14", 12);
            PlayerPrefs.SetInt("movableLY15", 12);
            PlayerPrefs.SetInt("movableLY16", 17);
            PlayerPrefs.SetInt("movableLY17", 28);
            PlayerPrefs.SetInt("movableLY18", 24);
            PlayerPrefs.SetInt("movableLY19", 26);
            PlayerPrefs.SetInt("movableLY20", 25);
            PlayerPrefs.SetInt("movableLY21", 15);
            PlayerPrefs.SetInt("movableLY22", 14);
            PlayerPrefs.SetInt("movableLY23", 13);
            PlayerPrefs.SetInt("movableLY24", 26);
            PlayerPrefs.SetInt("movableLY25", 9);
            PlayerPrefs.SetInt("movableLY26", 29);
            PlayerPrefs.SetInt("movableLY27", 26);
            PlayerPrefs.SetInt("movableLY28", 14);
            PlayerPrefs.SetInt("movableLY29", 6);
            PlayerPrefs.SetInt("movableLY30", 7);
            PlayerPrefs.SetInt("movableLY31", 7);
            PlayerPrefs.SetInt("movableLY32", 6);
            PlayerPrefs.SetInt("movableLY33", 2);
            PlayerPrefs.SetInt("movableLY34", 3);
            PlayerPrefs.SetInt("movableLY35", 4);
            PlayerPrefs.SetInt("movableLY36", 2);
            PlayerPrefs.SetInt("movableLY37", 3);
            PlayerPrefs.SetInt("movableLY38", 4);
            PlayerPrefs.SetInt("movableLY39", 4);
            PlayerPrefs.SetInt("movableLY40", 9);
            PlayerPrefs.SetInt("movableLY41", 7);
            PlayerPrefs.SetInt("movableLY42", 9);
            PlayerPrefs.SetInt("movableLY43", 10);
            PlayerPrefs.SetInt("movableLY44", 8);
            PlayerPrefs.SetInt("movableLY45", 7);
            PlayerPrefs.SetInt("movableLY46", 7);
            PlayerPrefs.SetInt("movableLY47", 11);
            PlayerPrefs.SetInt("movableLY48", 10);
            PlayerPrefs.SetInt("movableLY49", 13);
            PlayerPrefs.SetInt("movableLY50", 14);
            PlayerPrefs.SetInt("movableLY51", 12);
            PlayerPrefs.SetInt("movableLY52", 12);
            PlayerPrefs.SetInt("movableLY53", 12);
            PlayerPrefs.SetInt("movableLY54", 11);
            PlayerPrefs.SetInt("movableLY55", 11);
            PlayerPrefs.SetInt("movableLY56", 12);
            PlayerPrefs.SetInt("movableLY57", 16);
            PlayerPrefs.SetInt("movableLY58", 10);
            PlayerPrefs.SetInt("movableLY59", 12);
            PlayerPrefs.SetInt("movableLY60", 18);
            PlayerPrefs.SetInt("movableLY61", 16);
            PlayerPrefs.SetInt("movableLY62", 16);
            PlayerPrefs.SetInt("movableLY63", 15);
            PlayerPrefs.SetInt("movableLY64", 18);
            PlayerPrefs.SetInt("movableLY65", 19);
            PlayerPrefs.SetInt("movableLY66", 19);
            PlayerPrefs.SetInt("movableLY67", 19);
            PlayerPrefs.SetInt("movableLY68", 19);
            PlayerPrefs.SetInt("movableLY69", 19);
            PlayerPrefs.SetInt("movableLY70", 21);
            PlayerPrefs.SetInt("movableLY71", 22);
            PlayerPrefs.SetInt("movableLY72", 21);
            PlayerPrefs.SetInt("movableLY73", 22);
            PlayerPrefs.SetInt("movableLY74", 28);
            PlayerPrefs.SetInt("movableLY75", 23);
            PlayerPrefs.SetInt("movableLY76", 24);
            PlayerPrefs.SetInt("movableLY77", 26);
            PlayerPrefs.SetInt("movableLY78", 22);
            PlayerPrefs.SetInt("movableLY79", 26);
            PlayerPrefs.SetInt("movableLY80", 29);
            PlayerPrefs.SetInt("movableLY81", 25);
            
            

            // Icon names for the 29 game slots, 0 to 28. The display labels follow below under
            // newgameiconlabelnames with the same indices.
            PlayerPrefs.SetString("newgameiconnames0", "teeth_fighter");
            PlayerPrefs.SetString("newgameiconnames1", "warcrap_III");
            PlayerPrefs.SetString("newgameiconnames2", "dump_strump");
            PlayerPrefs.SetString("newgameiconnames3", "app_icon");
            PlayerPrefs.SetString("newgameiconnames4", "pacman");
            PlayerPrefs.SetString("newgameiconnames5", "covert_strike");
            PlayerPrefs.SetString("newgameiconnames6", "slappy_bird");
            PlayerPrefs.SetString("newgameiconnames7", "butt_crack");
            PlayerPrefs.SetString("newgameiconnames8", "fat_pack_boy_ride");
            PlayerPrefs.SetString("newgameiconnames9", "pirate_queen");
            PlayerPrefs.SetString("newgameiconnames10", "presidet_evil");
            PlayerPrefs.SetString("newgameiconnames11", "queen_kong");
            PlayerPrefs.SetString("newgameiconnames12", "legend_of_elda");
            PlayerPrefs.SetString("newgameiconnames13", "hey_day");
            PlayerPrefs.SetString("newgameiconnames14", "draw_nothing");
            PlayerPrefs.SetString("newgameiconnames15", "stonic_bash");
            PlayerPrefs.SetString("newgameiconnames16", "crossy_hen");
            PlayerPrefs.SetString("newgameiconnames17", "bummer_man");
            PlayerPrefs.SetString("newgameiconnames18", "pokeman");
            PlayerPrefs.SetString("newgameiconnames19", "trillionaire");
            PlayerPrefs.SetString("newgameiconnames20", "star_crap");
            PlayerPrefs.SetString("newgameiconnames21", "tomb_rider");
            PlayerPrefs.SetString("newgameiconnames22", "trivia_creak");
            PlayerPrefs.SetString("newgameiconnames23", "candy_crash");
            PlayerPrefs.SetString("newgameiconnames24", "cellphone_strike");
            PlayerPrefs.SetString("newgameiconnames25", "mad_bird");
            PlayerPrefs.SetString("newgameiconnames26", "clans_in_clash");
            PlayerPrefs.SetString("newgameiconnames27", "clash_royale");
            PlayerPrefs.SetString("newgameiconnames28", "war_of_games");
            
            
            
            // Display labels for the 29 game slots, index-aligned with newgameiconnames above.
            PlayerPrefs.SetString("newgameiconlabelnames0", "Teeth Fighter");
            PlayerPrefs.SetString("newgameiconlabelnames1", "Warcrap III");
            PlayerPrefs.SetString("newgameiconlabelnames2", "Dump Strump");
            PlayerPrefs.SetString("newgameiconlabelnames3", "Oil Tycoon");
            PlayerPrefs.SetString("newgameiconlabelnames4", "ABS Man ");
            PlayerPrefs.SetString("newgameiconlabelnames5", "Covert Strike");
            PlayerPrefs.SetString("newgameiconlabelnames6", "Slappy Bird");
            PlayerPrefs.SetString("newgameiconlabelnames7", "But Crack");
            PlayerPrefs.SetString("newgameiconlabelnames8", "Fat Pack Boy Ride");
            PlayerPrefs.SetString("newgameiconlabelnames9", "Pirate Queen");
            PlayerPrefs.SetString("newgameiconlabelnames10", "President Evil");
            PlayerPrefs.SetString("newgameiconlabelnames11", "Queen Kong");
            PlayerPrefs.SetString("newgameiconlabelnames12", "Legend Of Smellda");
            PlayerPrefs.SetString("newgameiconlabelnames13", "Hey Dey");
            PlayerPrefs.SetString("newgameiconlabelnames14", "Draw Nothing");
            PlayerPrefs.SetString("newgameiconlabelnames15", "Stonic Bash");
            PlayerPrefs.SetString("newgameiconlabelnames16", "Crossy Hen");
            PlayerPrefs.SetString("newgameiconlabelnames17", "Bummer Man");
            PlayerPrefs.SetString("newgameiconlabelnames18", "Picamon");
            PlayerPrefs.SetString("newgameiconlabelnames19", "Trillionaire");
            PlayerPrefs.SetString("newgameiconlabelnames20", "Starcrap");
            PlayerPrefs.SetString("newgameiconlabelnames21", "Tombstone Rider");
            PlayerPrefs.SetString("newgameiconlabelnames22", "Trivial Crook");
            PlayerPrefs.SetString("newgameiconlabelnames23", "Candy Crashes");
            PlayerPrefs.SetString("newgameiconlabelnames24", "Cellphone Strike");
            PlayerPrefs.SetString("newgameiconlabelnames25", "Mad Birds");
            PlayerPrefs.SetString("newgameiconlabelnames26", "Clans In Clash");
            PlayerPrefs.SetString("newgameiconlabelnames27", "Clash Of Royals");
            PlayerPrefs.SetString("newgameiconlabelnames28", "War Of Games");
            
            
            // runonlyonce is set near the end of the block, so the block runs again in full on the
            // next launch if anything above throws before this point.
            PlayerPrefs.SetInt("runonlyonce", 1);
            
            // Marking all five migration flags done here means a fresh install skips every
            // migration block on the same launch, because the checks below read these values
            // straight away.
            PlayerPrefs.SetInt("firsttime2nd", 1);
            PlayerPrefs.SetInt("firsttime3nd", 1);
            PlayerPrefs.SetInt("firsttime4nd", 1);
            PlayerPrefs.SetInt("firsttime5nd", 1);
            PlayerPrefs.SetInt("firsttime6nd", 1);
            
        } //bool runonlyonce


        
        
        
 
        
        
        
        
        
        
      // Migration chain: each block requires the flags of the blocks before it and sets its own
      // flag before the next condition is read. A save with runonlyonce = 1 and all firsttime
      // flags at 0 therefore runs the second through sixth blocks in a single launch. A save with
      // firsttime2nd through 4nd set but firsttime5nd unset runs only the fifth and sixth.
      if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 0)
      {
          
          // Zeroes the same bonus and boost counters as the first-run block does, except
          // moneyperclickplusfiveone, which the fourth block handles.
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
            


           
            
            // Same 26-slot and 46-slot ranges as the first-run loops, so the two blocks leave the
            // same keys zeroed.
            for (var i = 0; i < 26; i++)
            {
                PlayerPrefs.SetInt("totalSubMileBonus" + i, 0);

            }

            for (var i = 0; i < 46; i++)
            {
                PlayerPrefs.SetInt("spinnumbercount" + i, 0);

            }
          
          // Setting this flag makes the third block's condition true on this same pass, since that
          // condition is checked right after this.
          PlayerPrefs.SetInt("firsttime2nd", 1);
      }
      // Resets all 36 prestige slots, with the same three keys each as the first-run loop.
      if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 1 && PlayerPrefs.GetInt("firsttime3nd") == 0)
      {
          

          for (var i = 0; i < 36; i++)
          {
              PlayerPrefs.SetInt("prestigebongs" + i, 0);
              PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
              PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
          }
          PlayerPrefs.SetInt("firsttime3nd", 1);
      }
      // The fourth block zeroes moneyperclickplusfiveone, then, if prestigelevel is at least 1,
      // resets slot 28 of the reputation track and redraws its labels.
      if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 1 && PlayerPrefs.GetInt("firsttime3nd") == 1 && PlayerPrefs.GetInt("firsttime4nd") == 0)
      {
          
          
          PlayerPrefs.SetInt("moneyperclickplusfiveone", 0);
          
          // For saves where prestigelevel reads 0, the whole slot 28 reset is skipped, but
          // firsttime4nd is still set after the if. The reset is therefore not retried on a later
          // launch.
          if(PlayerPrefs.GetInt("prestigelevel") >= 1)
          {
              
              PlayerPrefs.SetInt("DrugBaronClick",0);
              // Only when DrugLordClick is exactly 3 is reputationPrice28 put back to its full
              // table value. Otherwise it keeps whatever price the save holds.
              if(PlayerPrefs.GetInt("DrugLordClick") == 3)
              {
                  BigInteger reputationPrice28Full = BigInteger.Parse("18000000000000000000000000000000000");
                  PlayerPrefs.SetString("reputationPrice28", reputationPrice28Full.ToString());
              }
              commonlabelterrotriesvalues();
          
              // The level is reset before the label is built, so the label reads "レベル 0".
              PlayerPrefs.SetString("reputationLevel28", "0");
              reputationLevel[28].text = "レベル " + PlayerPrefs.GetString("reputationLevel28");
              
              
              // BigInteger.Parse requires reputationPrice28 to contain digits only and throws a
              // FormatException otherwise. Calculations then turns the digits into the text shown
              // in the price label.
              var reputationPrice28Current = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) ;
              PlayerPrefs.SetString("reputationPrice28",reputationPrice28Current.ToString());
              reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
 
      
            
              // Slot 28's benefit is overwritten with its seeded text, so the completed checks
              // below are false during this step.
              PlayerPrefs.SetString("reputationBenifit28", "10BBB");
              // bongBarValue0 selects the suffix: 4 adds " + 20 % ", 3 adds " + 15 % ", 2 adds " +
              // 10 % " and 1 adds " + 5 % ". For example, with bar 4 the label reads "10BBB + 20 %
              // ".
              if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                  if (PlayerPrefs.GetString("reputationBenifit28").Contains("コンプリート"))
                  {
                      reputationBenifit[28].text = "コンプリート";
                  }
                  else
                  {
                      reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                  }
              } else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                  if (PlayerPrefs.GetString("reputationBenifit28").Contains("コンプリート")) {
                      reputationBenifit[28].text = "コンプリート";
                  } else {
                      reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                  }
              } else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                  if (PlayerPrefs.GetString("reputationBenifit28").Contains("コンプリート"))
                  {
                      reputationBenifit[28].text = "コンプリート";
                  }
                  else
                  {
                      reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                  }
              } else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                  if (PlayerPrefs.GetString("reputationBenifit28").Contains("コンプリート"))
                  {
                      reputationBenifit[28].text = "コンプリート";
                  }
                  else
                  {
                      reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                  }
              } else {
                  // This branch covers bar values 0, 5 and above, and negatives. They all show the
                  // stored benefit text with no percentage.
                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
              }
              // The lock is hidden and the benefit label is shown before commonReputation runs, so
              // that call sees slot 28 already unlocked.
              reputationLock[28].gameObject.SetActive(false);
              reputationBenifit[28].gameObject.SetActive(true);
              commonReputation();
              
          }
          
          
          // This flag is set even when the prestigelevel test failed, so the fourth block runs at
          // most once per install, whatever its inner branch did.
          PlayerPrefs.SetInt("firsttime4nd", 1);
      }
      if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 1 && PlayerPrefs.GetInt("firsttime3nd") == 1 && PlayerPrefs.GetInt("firsttime4nd") == 1 && PlayerPrefs.GetInt("firsttime5nd") == 0)
      {
          
          // The fifth block zeroes FBIscore and writes back all 29 employee names plus the FEMALE
          // entry, the same values the first-run block seeds.
          PlayerPrefs.SetString("FBIscore", "0");
          
          PlayerPrefs.SetString("employeeinfoname0", "マーク");
          PlayerPrefs.SetString("employeeinfoname1", "ダイアナ");
          PlayerPrefs.SetString("employeeinfoname2", "キム");
          PlayerPrefs.SetString("employeeinfoname3", "スティーブ");
          PlayerPrefs.SetString("employeeinfoname4", "マルタ");
          PlayerPrefs.SetString("employeeinfoname5", "ブラッド");
          PlayerPrefs.SetString("employeeinfoname6", "アンジェリーナ");
          PlayerPrefs.SetString("employeeinfoname7", "エマ");
          PlayerPrefs.SetString("employeeinfoname8", "ティム");
          PlayerPrefs.SetString("employeeinfoname9", "デイビッド");
          PlayerPrefs.SetString("employeeinfoname10", "フレッド");
          PlayerPrefs.SetString("employeeinfoname11", "ロバート");
          PlayerPrefs.SetString("employeeinfoname12", "ジュリア");
          PlayerPrefs.SetString("employeeinfoname13", "ジョシュ");
          PlayerPrefs.SetString("employeeinfoname14", "トニー");
          PlayerPrefs.SetString("employeeinfoname15", "アレックス");
          PlayerPrefs.SetString("employeeinfoname16", "マット");
          PlayerPrefs.SetString("employeeinfoname17", "ビル");
          PlayerPrefs.SetString("employeeinfoname18", "セレナ");
          PlayerPrefs.SetString("employeeinfoname19", "ディーン");
          PlayerPrefs.SetString("employeeinfoname20", "キンベリー");
          PlayerPrefs.SetString("employeeinfoname21", "ロジャー");
          PlayerPrefs.SetString("employeeinfoname22", "ジャスミート");
          PlayerPrefs.SetString("employeeinfoname23", "テレサ");
          PlayerPrefs.SetString("employeeinfoname24", "ウィル");
          PlayerPrefs.SetString("employeeinfoname25", "ローレイ");
          PlayerPrefs.SetString("employeeinfoname26", "カーラ");
          PlayerPrefs.SetString("employeeinfoname27", "ケビン");
          PlayerPrefs.SetString("employeeinfoname28", "ウォーレン");
          PlayerPrefs.SetString("employeeinfonameFEMALE", "マルタ");
          // Setting firsttime5nd here lets the sixth block's condition pass on this same launch.
          PlayerPrefs.SetInt("firsttime5nd", 1);
      }
      // The sixth block writes back the defaults for decor positions, scales, depths, icon names,
      // labels and doubleterritoriesBenifit. Any decor position or flip a player saved earlier is
      // replaced by the default layout.
      if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 1 && PlayerPrefs.GetInt("firsttime3nd") == 1 && PlayerPrefs.GetInt("firsttime4nd") == 1 && PlayerPrefs.GetInt("firsttime5nd") == 1 && PlayerPrefs.GetInt("firsttime6nd") == 0)
      {
          
          PlayerPrefs.SetFloat("movableX1", 18);
          PlayerPrefs.SetFloat("movableY1", -126);
          PlayerPrefs.SetFloat("movableX2", -149);
          PlayerPrefs.SetFloat("movableY2", -91);
          PlayerPrefs.SetFloat("movableX3", -61);
          PlayerPrefs.SetFloat("movableY3", -171);
          PlayerPrefs.SetFloat("movableX4", 114);
          PlayerPrefs.SetFloat("movableY4", -123);
          PlayerPrefs.SetFloat("movableX5", 4);
          PlayerPrefs.SetFloat("movableY5", -81);
          PlayerPrefs.SetFloat("movableX6", 206);
          PlayerPrefs.SetFloat("movableY6", -135);
          PlayerPrefs.SetFloat("movableX7", 54);
          PlayerPrefs.SetFloat("movableY7", -82);
          PlayerPrefs.SetFloat("movableX8", 149);
          PlayerPrefs.SetFloat("movableY8", -182);
          PlayerPrefs.SetFloat("movableX9", -162);
          PlayerPrefs.SetFloat("movableY9", -160);
          PlayerPrefs.SetFloat("movableX10", -197);
          PlayerPrefs.SetFloat("movableY10", -191);
          PlayerPrefs.SetFloat("movableX11", 192);
          PlayerPrefs.SetFloat("movableY11", -177);
          PlayerPrefs.SetFloat("movableX12", 181);
          PlayerPrefs.SetFloat("movableY12", -172);
          PlayerPrefs.SetFloat("movableX13", 160);
          PlayerPrefs.SetFloat("movableY13", -120);
          PlayerPrefs.SetFloat("movableX14", -10);
          PlayerPrefs.SetFloat("movableY14", -37);
          PlayerPrefs.SetFloat("movableX15", -104);
          PlayerPrefs.SetFloat("movableY15", -123);
          PlayerPrefs.SetFloat("movableX16", 117);
          PlayerPrefs.SetFloat("movableY16", -130);
          PlayerPrefs.SetFloat("movableX17", 166);
          PlayerPrefs.SetFloat("movableY17", -182);
          PlayerPrefs.SetFloat("movableX18", -111);
          PlayerPrefs.SetFloat("movableY18", -77);
          PlayerPrefs.SetFloat("movableX19", 228);
          PlayerPrefs.SetFloat("movableY19", -135);
          PlayerPrefs.SetFloat("movableX20", 154);
          PlayerPrefs.SetFloat("movableY20", -92);
          PlayerPrefs.SetFloat("movableX21", 35);
          PlayerPrefs.SetFloat("movableY21", -60);
          PlayerPrefs.SetFloat("movableX22", 80);
          PlayerPrefs.SetFloat("movableY22", -188);
          PlayerPrefs.SetFloat("movableX23", -153);
          PlayerPrefs.SetFloat("movableY23", -179);
          PlayerPrefs.SetFloat("movableX24", -47);
          PlayerPrefs.SetFloat("movableY24", -123);
          PlayerPrefs.SetFloat("movableX25", 221);
          PlayerPrefs.SetFloat("movableY25", -80);
          PlayerPrefs.SetFloat("movableX26", -107);
          PlayerPrefs.SetFloat("movableY26", -161);
          PlayerPrefs.SetFloat("movableX27", 89);
          PlayerPrefs.SetFloat("movableY27", -141);
          PlayerPrefs.SetFloat("movableX28", -3);
          PlayerPrefs.SetFloat("movableY28", -237);
          PlayerPrefs.SetFloat("movableX29", 5);
          PlayerPrefs.SetFloat("movableY29", 4);
          PlayerPrefs.SetFloat("movableX30", -59);
          PlayerPrefs.SetFloat("movableY30", -83);
          PlayerPrefs.SetFloat("movableX31", 79);
          PlayerPrefs.SetFloat("movableY31", -90);
          PlayerPrefs.SetFloat("movableX32", -35);
          PlayerPrefs.SetFloat("movableY32", 5);
          PlayerPrefs.SetFloat("movableX33", -97);
          PlayerPrefs.SetFloat("movableY33", 42);
          PlayerPrefs.SetFloat("movableX34", 118);
          PlayerPrefs.SetFloat("movableY34", 2);
          PlayerPrefs.SetFloat("movableX35", 174);
          PlayerPrefs.SetFloat("movableY35", -30);
          PlayerPrefs.SetFloat("movableX36", 52);
          PlayerPrefs.SetFloat("movableY36", 73);
          PlayerPrefs.SetFloat("movableX37", 329);
          PlayerPrefs.SetFloat("movableY37", -85);
          PlayerPrefs.SetFloat("movableX38", -136);
          PlayerPrefs.SetFloat("movableY38", -28);
          PlayerPrefs.SetFloat("movableX39", -200);
          PlayerPrefs.SetFloat("movableY39", -60);
          PlayerPrefs.SetFloat("movableX40", 288);
          PlayerPrefs.SetFloat("movableY40", -181);
          PlayerPrefs.SetFloat("movableX41", 59);
          PlayerPrefs.SetFloat("movableY41", 15);
          PlayerPrefs.SetFloat("movableX42", -282);
          PlayerPrefs.SetFloat("movableY42", -130);
          PlayerPrefs.SetFloat("movableX43", 13);
          PlayerPrefs.SetFloat("movableY43", -168);
          PlayerPrefs.SetFloat("movableX44", -237);
          PlayerPrefs.SetFloat("movableY44", -83);
          PlayerPrefs.SetFloat("movableX45", 150);
          PlayerPrefs.SetFloat("movableY45", -52);
          PlayerPrefs.SetFloat("movableX46", -177);
          PlayerPrefs.SetFloat("movableY46", -47);
          PlayerPrefs.SetFloat("movableX47", -110);
          PlayerPrefs.SetFloat("movableY47", -154);
          PlayerPrefs.SetFloat("movableX48", 149);
          PlayerPrefs.SetFloat("movableY48", -56);
          PlayerPrefs.SetFloat("movableX49", -266);
          PlayerPrefs.SetFloat("movableY49", -175);
          PlayerPrefs.SetFloat("movableX50", -171);
          PlayerPrefs.SetFloat("movableY50", -245);
          PlayerPrefs.SetFloat("movableX51", -77);
          PlayerPrefs.SetFloat("movableY51", -207);
          PlayerPrefs.SetFloat("movableX52", -25);
          PlayerPrefs.SetFloat("movableY52", -173);
          PlayerPrefs.SetFloat("movableX53", 60);
          PlayerPrefs.SetFloat("movableY53", -178);
          PlayerPrefs.SetFloat("movableX54", 204);
          PlayerPrefs.SetFloat("movableY54", -68);
          PlayerPrefs.SetFloat("movableX55", -112);
          PlayerPrefs.SetFloat("movableY55", -60);
          PlayerPrefs.SetFloat("movableX56", 112);
          PlayerPrefs.SetFloat("movableY56", -120);
          PlayerPrefs.SetFloat("movableX57", 179);
          PlayerPrefs.SetFloat("movableY57", -238);
          PlayerPrefs.SetFloat("movableX58", -196);
          PlayerPrefs.SetFloat("movableY58", -127);
          PlayerPrefs.SetFloat("movableX59", 310);
          PlayerPrefs.SetFloat("movableY59", -129);
          PlayerPrefs.SetFloat("movableX60", 310);
          PlayerPrefs.SetFloat("movableY60", -149);
          PlayerPrefs.SetFloat("movableX61", 172);
          PlayerPrefs.SetFloat("movableY61", -69);
          PlayerPrefs.SetFloat("movableX62", 7);
          PlayerPrefs.SetFloat("movableY62", -157);
          PlayerPrefs.SetFloat("movableX63", 121);
          PlayerPrefs.SetFloat("movableY63", -25);
          PlayerPrefs.SetFloat("movableX64", -273);
          PlayerPrefs.SetFloat("movableY64", -194);
          PlayerPrefs.SetFloat("movableX65", 172);
          PlayerPrefs.SetFloat("movableY65", -257);
          PlayerPrefs.SetFloat("movableX66", -257);
          PlayerPrefs.SetFloat("movableY66", -128);
          PlayerPrefs.SetFloat("movableX67", 93);
          PlayerPrefs.SetFloat("movableY67", -205);
          PlayerPrefs.SetFloat("movableX68", -281);
          PlayerPrefs.SetFloat("movableY68", -20);
          PlayerPrefs.SetFloat("movableX69", -146);
          PlayerPrefs.SetFloat("movableY69", -155);
          PlayerPrefs.SetFloat("movableX70", -135);
          PlayerPrefs.SetFloat("movableY70", -191);
          PlayerPrefs.SetFloat("movableX71", 26);
          PlayerPrefs.SetFloat("movableY71", -33);
          PlayerPrefs.SetFloat("movableX72", 217);
          PlayerPrefs.SetFloat("movableY72", -60);
          PlayerPrefs.SetFloat("movableX73", 304);
          PlayerPrefs.SetFloat("movableY73", -124);
          PlayerPrefs.SetFloat("movableX74", -223);
          PlayerPrefs.SetFloat("movableY74", -213);
          PlayerPrefs.SetFloat("movableX75", 3);
          PlayerPrefs.SetFloat("movableY75", -100);
          PlayerPrefs.SetFloat("movableX76", -237);
          PlayerPrefs.SetFloat("movableY76", -127);
          PlayerPrefs.SetFloat("movableX77", -161);
          PlayerPrefs.SetFloat("movableY77", -107);
          PlayerPrefs.SetFloat("movableX78", -97);
          PlayerPrefs.SetFloat("movableY78", -10);
          PlayerPrefs.SetFloat("movableX79", -196);
          PlayerPrefs.SetFloat("movableY79", -135);
          PlayerPrefs.SetFloat("movableX80", 186);
          PlayerPrefs.SetFloat("movableY80", -59);
          PlayerPrefs.SetFloat("movableX81", -175);
          PlayerPrefs.SetFloat("movableY81", -160);
          
          
          PlayerPrefs.SetInt("movableSC1", 1);
          PlayerPrefs.SetInt("movableSC2", 1);
          PlayerPrefs.SetInt("movableSC3", 1);
          PlayerPrefs.SetInt("movableSC4", 1);
          PlayerPrefs.SetInt("movableSC5", 1);
          PlayerPrefs.SetInt("movableSC6", 1);
          PlayerPrefs.SetInt("movableSC7", 1);
          PlayerPrefs.SetInt("movableSC8", 1);
          PlayerPrefs.SetInt("movableSC9", 1);
          PlayerPrefs.SetInt("movableSC10", 1);
          PlayerPrefs.SetInt("movableSC11", 1);
          PlayerPrefs.SetInt("movableSC12", 1);
          PlayerPrefs.SetInt("movableSC13", 1);
          PlayerPrefs.SetInt("movableSC14", 1);
          PlayerPrefs.SetInt("movableSC15", 1);
          PlayerPrefs.SetInt("movableSC16", 1);
          PlayerPrefs.SetInt("movableSC17", 1);
          PlayerPrefs.SetInt("movableSC18", 1);
          PlayerPrefs.SetInt("movableSC19", 1);
          PlayerPrefs.SetInt("movableSC20", 1);
          PlayerPrefs.SetInt("movableSC21", 1);
          PlayerPrefs.SetInt("movableSC22", 1);
          PlayerPrefs.SetInt("movableSC23", 1);
          PlayerPrefs.SetInt("movableSC24", 1);
          PlayerPrefs.SetInt("movableSC25", 1);
          PlayerPrefs.SetInt("movableSC26", 1);
          PlayerPrefs.SetInt("movableSC27", 1);
          PlayerPrefs.SetInt("movableSC28", 1);
          PlayerPrefs.SetInt("movableSC29", 1);
          PlayerPrefs.SetInt("movableSC30", 1);
          PlayerPrefs.SetInt("movableSC31", 1);
          PlayerPrefs.SetInt("movableSC32", 1);
          PlayerPrefs.SetInt("movableSC33", 1);
          PlayerPrefs.SetInt("movableSC34", 1);
          PlayerPrefs.SetInt("movableSC35", 1);
          PlayerPrefs.SetInt("movableSC36", 1);
          PlayerPrefs.SetInt("movableSC37", 1);
          PlayerPrefs.SetInt("movableSC38", 1);
          PlayerPrefs.SetInt("movableSC39", 1);
          PlayerPrefs.SetInt("movableSC40", 1);
          PlayerPrefs.SetInt("movableSC41", 1);
          PlayerPrefs.SetInt("movableSC42", 1);
          PlayerPrefs.SetInt("movableSC43", 1);
          PlayerPrefs.SetInt("movableSC44", 1);
          PlayerPrefs.SetInt("movableSC45", 1);
          PlayerPrefs.SetInt("movableSC46", 1);
          PlayerPrefs.SetInt("movableSC47", 1);
          PlayerPrefs.SetInt("movableSC48", 1);
          PlayerPrefs.SetInt("movableSC49", 1);
          PlayerPrefs.SetInt("movableSC50", 1);
          PlayerPrefs.SetInt("movableSC51", 1);
          PlayerPrefs.SetInt("movableSC52", 1);
          PlayerPrefs.SetInt("movableSC53", 1);
          PlayerPrefs.SetInt("movableSC54", 1);
          PlayerPrefs.SetInt("movableSC55", 1);
          PlayerPrefs.SetInt("movableSC56", 1);
          PlayerPrefs.SetInt("movableSC57", 1);
          PlayerPrefs.SetInt("movableSC58", 1);
          PlayerPrefs.SetInt("movableSC59", 1);
          PlayerPrefs.SetInt("movableSC60", 1);
          PlayerPrefs.SetInt("movableSC61", 1);
          PlayerPrefs.SetInt("movableSC62", 1);
          PlayerPrefs.SetInt("movableSC63", 1);
          PlayerPrefs.SetInt("movableSC64", 1);
          PlayerPrefs.SetInt("movableSC65", 1);
          PlayerPrefs.SetInt("movableSC66", 1);
          PlayerPrefs.SetInt("movableSC67", 1);
          PlayerPrefs.SetInt("movableSC68", 1);
          PlayerPrefs.SetInt("movableSC69", 1);
          PlayerPrefs.SetInt("movableSC70", 1);
          PlayerPrefs.SetInt("movableSC71", 1);
          PlayerPrefs.SetInt("movableSC72", 1);
          PlayerPrefs.SetInt("movableSC73", 1);
          PlayerPrefs.SetInt("movableSC74", 1);
          PlayerPrefs.SetInt("movableSC75", 1);
          PlayerPrefs.SetInt("movableSC76", 1);
          PlayerPrefs.SetInt("movableSC77", 1);
          PlayerPrefs.SetInt("movableSC78", 1);
          PlayerPrefs.SetInt("movableSC79", 1);
          PlayerPrefs.SetInt("movableSC80", 1);
          PlayerPrefs.SetInt("movableSC81", 1);
          
          
          PlayerPrefs.SetInt("movableLY1", 8);
          PlayerPrefs.SetInt("movableLY2", 8);
          PlayerPrefs.SetInt("movableLY3", 11);
          PlayerPrefs.SetInt("movableLY4", 10);
          PlayerPrefs.SetInt("movableLY5", 9);
          PlayerPrefs.SetInt("movableLY6", 11);
          PlayerPrefs.SetInt("movableLY7", 14);
          PlayerPrefs.SetInt("movableLY8", 14);
          PlayerPrefs.SetInt("movableLY9", 13);
          PlayerPrefs.SetInt("movableLY10", 19);
          PlayerPrefs.SetInt("movableLY11", 18);
          PlayerPrefs.SetInt("movableLY12", 11);
          PlayerPrefs.SetInt("movableLY13", 10);
          PlayerPrefs.SetInt("movableLY14", 12);
          PlayerPrefs.SetInt("movableLY15", 12);
          PlayerPrefs.SetInt("movableLY16", 17);
          PlayerPrefs.SetInt("movableLY17", 28);
          PlayerPrefs.SetInt("movableLY18", 24);
          PlayerPrefs.SetInt("movableLY19", 26);
          PlayerPrefs.SetInt("movableLY20", 25);
          PlayerPrefs.SetInt("movableLY21", 15);
          PlayerPrefs.SetInt("movableLY22", 14);
          PlayerPrefs.SetInt("movableLY23", 13);
          PlayerPrefs.SetInt("movableLY24", 26);
          PlayerPrefs.SetInt("movableLY25", 9);
          PlayerPrefs.SetInt("movableLY26", 29);
          PlayerPrefs.SetInt("movableLY27", 26);
          PlayerPrefs.SetInt("movableLY28", 14);
          PlayerPrefs.SetInt("movableLY29", 6);
          PlayerPrefs.SetInt("movableLY30", 7);
          PlayerPrefs.SetInt("movableLY31", 7);
          PlayerPrefs.SetInt("movableLY32", 6);
          PlayerPrefs.SetInt("movableLY33", 2);
          PlayerPrefs.SetInt("movableLY34", 3);
          PlayerPrefs.SetInt("movableLY35", 4);
          PlayerPrefs.SetInt("movableLY36", 2);
          PlayerPrefs.SetInt("movableLY37", 3);
          PlayerPrefs.SetInt("movableLY38", 4);
          PlayerPrefs.SetInt("movableLY39", 4);
          PlayerPrefs.SetInt("movableLY40", 9);
          PlayerPrefs.SetInt("movableLY41", 7);
          PlayerPrefs.SetInt("movableLY42", 9);
          PlayerPrefs.SetInt("movableLY43", 10);
          PlayerPrefs.SetInt("movableLY44", 8);
          PlayerPrefs.SetInt("movableLY45", 7);
          PlayerPrefs.SetInt("movableLY46", 7);
          PlayerPrefs.SetInt("movableLY47", 11);
          PlayerPrefs.SetInt("movableLY48", 10);
          PlayerPrefs.SetInt("movableLY49", 13);
          PlayerPrefs.SetInt("movableLY50", 14);
          PlayerPrefs.SetInt("movableLY51", 12);
          PlayerPrefs.SetInt("movableLY52", 12);
          PlayerPrefs.SetInt("movableLY53", 12);
          PlayerPrefs.SetInt("movableLY54", 11);
          PlayerPrefs.SetInt("movableLY55", 11);
          PlayerPrefs.SetInt("movableLY56", 12);
          PlayerPrefs.SetInt("movableLY57", 16);
          PlayerPrefs.SetInt("movableLY58", 10);
          PlayerPrefs.SetInt("movableLY59", 12);
          PlayerPrefs.SetInt("movableLY60", 18);
          PlayerPrefs.SetInt("movableLY61", 16);
          PlayerPrefs.SetInt("movableLY62", 16);
          PlayerPrefs.SetInt("movableLY63", 15);
          PlayerPrefs.SetInt("movableLY64", 18);
          PlayerPrefs.SetInt("movableLY65", 19);
          PlayerPrefs.SetInt("movableLY66", 19);
          PlayerPrefs.SetInt("movableLY67", 19);
          PlayerPrefs.SetInt("movableLY68", 19);
          PlayerPrefs.SetInt("movableLY69", 19);
          PlayerPrefs.SetInt("movableLY70", 21);
          PlayerPrefs.SetInt("movableLY71", 22);
          PlayerPrefs.SetInt("movableLY72", 21);
          PlayerPrefs.SetInt("movableLY73", 22);
          PlayerPrefs.SetInt("movableLY74", 28);
          PlayerPrefs.SetInt("movableLY75", 23);
          PlayerPrefs.SetInt("movableLY76", 24);
          PlayerPrefs.SetInt("movableLY77", 26);
          PlayerPrefs.SetInt("movableLY78", 22);
          PlayerPrefs.SetInt("movableLY79", 26);
          PlayerPrefs.SetInt("movableLY80", 29);
          PlayerPrefs.SetInt("movableLY81", 25);
          
          
          
          PlayerPrefs.SetString("newgameiconnames0", "teeth_fighter");
          PlayerPrefs.SetString("newgameiconnames1", "warcrap_III");
          PlayerPrefs.SetString("newgameiconnames2", "dump_strump");
          PlayerPrefs.SetString("newgameiconnames3", "app_icon");
          PlayerPrefs.SetString("newgameiconnames4", "pacman");
          PlayerPrefs.SetString("newgameiconnames5", "covert_strike");
          PlayerPrefs.SetString("newgameiconnames6", "slappy_bird");
          PlayerPrefs.SetString("newgameiconnames7", "butt_crack");
          PlayerPrefs.SetString("newgameiconnames8", "fat_pack_boy_ride");
          PlayerPrefs.SetString("newgameiconnames9", "pirate_queen");
          PlayerPrefs.SetString("newgameiconnames10", "presidet_evil");
          PlayerPrefs.SetString("newgameiconnames11", "queen_kong");
          PlayerPrefs.SetString("newgameiconnames12", "legend_of_elda");
          PlayerPrefs.SetString("newgameiconnames13", "hey_day");
          PlayerPrefs.SetString("newgameiconnames14", "draw_nothing");
          PlayerPrefs.SetString("newgameiconnames15", "stonic_bash");
          PlayerPrefs.SetString("newgameiconnames16", "crossy_hen");
          PlayerPrefs.SetString("newgameiconnames17", "bummer_man");
          PlayerPrefs.SetString("newgameiconnames18", "pokeman");
          PlayerPrefs.SetString("newgameiconnames19", "trillionaire");
          PlayerPrefs.SetString("newgameiconnames20", "star_crap");
          PlayerPrefs.SetString("newgameiconnames21", "tomb_rider");
          PlayerPrefs.SetString("newgameiconnames22", "trivia_creak");
          PlayerPrefs.SetString("newgameiconnames23", "candy_crash");
          PlayerPrefs.SetString("newgameiconnames24", "cellphone_strike");
          PlayerPrefs.SetString("newgameiconnames25", "mad_bird");
          PlayerPrefs.SetString("newgameiconnames26", "clans_in_clash");
          PlayerPrefs.SetString("newgameiconnames27", "clash_royale");
          PlayerPrefs.SetString("newgameiconnames28", "war_of_games");
          
          
          
          PlayerPrefs.SetString("newgameiconlabelnames0", "Teeth Fighter");
          PlayerPrefs.SetString("newgameiconlabelnames1", "Warcrap III");
          PlayerPrefs.SetString("newgameiconlabelnames2", "Dump Strump");
          PlayerPrefs.SetString("newgameiconlabelnames3", "Oil Tycoon");
          PlayerPrefs.SetString("newgameiconlabelnames4", "ABS Man ");
          PlayerPrefs.SetString("newgameiconlabelnames5", "Covert Strike");
          PlayerPrefs.SetString("newgameiconlabelnames6", "Slappy Bird");
          PlayerPrefs.SetString("newgameiconlabelnames7", "But Crack");
          PlayerPrefs.SetString("newgameiconlabelnames8", "Fat Pack Boy Ride");
          PlayerPrefs.SetString("newgameiconlabelnames9", "Pirate Queen");
          PlayerPrefs.SetString("newgameiconlabelnames10", "President Evil");
          PlayerPrefs.SetString("newgameiconlabelnames11", "Queen Kong");
          PlayerPrefs.SetString("newgameiconlabelnames12", "Legend Of Smellda");
          PlayerPrefs.SetString("newgameiconlabelnames13", "Hey Dey");
          PlayerPrefs.SetString("newgameiconlabelnames14", "Draw Nothing");
          PlayerPrefs.SetString("newgameiconlabelnames15", "Stonic Bash");
          PlayerPrefs.SetString("newgameiconlabelnames16", "Crossy Hen");
          PlayerPrefs.SetString("newgameiconlabelnames17", "Bummer Man");
          PlayerPrefs.SetString("newgameiconlabelnames18", "Picamon");
          PlayerPrefs.SetString("newgameiconlabelnames19", "Trillionaire");
          PlayerPrefs.SetString("newgameiconlabelnames20", "Starcrap");
          PlayerPrefs.SetString("newgameiconlabelnames21", "Tombstone Rider");
          PlayerPrefs.SetString("newgameiconlabelnames22", "Trivial Crook");
          PlayerPrefs.SetString("newgameiconlabelnames23", "Candy Crashes");
          PlayerPrefs.SetString("newgameiconlabelnames24", "Cellphone Strike");
          PlayerPrefs.SetString("newgameiconlabelnames25", "Mad Birds");
          PlayerPrefs.SetString("newgameiconlabelnames26", "Clans In Clash");
          PlayerPrefs.SetString("newgameiconlabelnames27", "Clash Of Royals");
          PlayerPrefs.SetString("newgameiconlabelnames28", "War Of Games");
          
          
          // These are the same 29 values the first-run block seeds for both territory benefit
          // tables. Only the double table is rewritten here, and the plain territoriesBenifit keys
          // keep their current values.
          PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
          PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
          PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
          PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
          PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
          PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
          PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
          PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
          PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
          PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
          PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
          PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
          PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
          PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
          PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
          PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");
          
          // Once this flag is set, all five migration blocks are done and none of them runs again
          // on later launches.
          PlayerPrefs.SetInt("firsttime6nd", 1);
      }

     
      
        // The choice depends on string length, not on the numeric value. "200000" (6 characters)
        // is shown as "$ 200000", while "1000000" (7 characters) goes through Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // gamelevel is an int key, so an unset key shows as "0".
        gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

        // Same six-character rule as the score, but with no currency prefix. The seeded "0" is
        // shown as "0".
        if (PlayerPrefs.GetString("totalterritoryLabel").Length <= 6) {
            totalterritoryLabel.text = PlayerPrefs.GetString("totalterritoryLabel");
        } else {
            totalterritoryLabel.text = Calculations(PlayerPrefs.GetString("totalterritoryLabel"));
        }


        // These run only after seeding and migration, so they compute from the final stored values
        // instead of stale ones.
        CommonlevelCalucation();
        levelCalucation();
        totalSubscribersBonusCalculation();


        // The three label refreshes run after the level and bonus calculations above, so they can
        // use whatever those calls stored.
        commonlabelterritoryvalues();
        commonlabelterrotriesvalues();
        commonlabeloperationvalues();


        // The two arrays hold the same fifteen identifiers in the same order, so it makes no
        // difference which one fills which argument of requestProductData.
        string[] productIDs = {"autoclickerforevergamedevtycoonh2", "autoclickergamedevtycoonh2", "cheatrestartgamedevtycoonh2", "crazyboostgamdevtycoonh2", "creditboostgamedevtycoonh2", "doublecreditbalancegamedevtycoonh2", "doubledownloadsgamedevtycoonh2", "extraboostgamedevtycoonh2", "fivepcswildcardgamedevtycoonh2", "removeadsgamedevtycoon", "supercrazyboostgamedevtycoonh2", "twentypcswildcardgamedevtycoonh2", "bestdealpackvideogametycoonh2", "starterpackvideogametycoonh2", "doublefarmproductiongamedevtycoonh2"};
        string[] productIDs2 = {"autoclickerforevergamedevtycoonh2", "autoclickergamedevtycoonh2", "cheatrestartgamedevtycoonh2", "crazyboostgamdevtycoonh2", "creditboostgamedevtycoonh2", "doublecreditbalancegamedevtycoonh2", "doubledownloadsgamedevtycoonh2", "extraboostgamedevtycoonh2", "fivepcswildcardgamedevtycoonh2", "removeadsgamedevtycoon", "supercrazyboostgamedevtycoonh2", "twentypcswildcardgamedevtycoonh2", "bestdealpackvideogametycoonh2", "starterpackvideogametycoonh2", "doublefarmproductiongamedevtycoonh2"};

        // The completion callback only logs the product list that comes back; it does not store it
        // in any field here.
        IAP.requestProductData(productIDs2, productIDs, productList => {
         
            Utils.logObject(productList);
        });



      
        

        earthPropsActivate();

        // Advertisement.Initialize is called only where Unity Ads reports the platform as
        // supported. On other platforms the ads SDK is left uninitialised.
        if (Advertisement.isSupported) {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        }


        // The key reads as 0 when unset, so the banner is created for every player until
        // purchasednoads is set to a nonzero value. It is a SmartBanner anchored at the bottom
        // centre.
        if (PlayerPrefs.GetInt("purchasednoads") == 0) {

            AdMob.createBanner("YOUR_ADMOB_BANNER_UNIT_ID_1", "YOUR_ADMOB_BANNER_UNIT_ID_2",AdMobBanner.SmartBanner,AdMobLocation.BottomCenter);


        }

        // The Flurry session starts on every launch, independent of the ad-free flag and of
        // first-run state.
        FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);

        // IAP.init receives the Play licence public key, used for Android purchases.
        IAP.init(
            "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY");


        // A launch counter. On the 3rd launch the counter becomes 3, the first check below is
        // still false and the popup opens, with specialdealofferonetime set to 1. From the 4th
        // launch on, the popup stays closed and specialDealObject is shown instead. On the popup
        // launch itself, specialDealObject is not activated here, because its check runs before
        // the flag is set.
        int totalautoclicker = PlayerPrefs.GetInt("specialdealoffer") + 1;
        PlayerPrefs.SetInt("specialdealoffer", totalautoclicker);

        if (PlayerPrefs.GetInt("specialdealofferonetime") == 1)
        {
            specialDealObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("specialdealoffer") >= 3 && PlayerPrefs.GetInt("specialdealofferonetime") == 0)
        {
            specialDealPopup.SetActive(true);
            PlayerPrefs.SetInt("specialdealofferonetime", 1);
        }


        // Counts launches under reviewgamelaunchoffer. It is only incremented here and is not read
        // anywhere in Start.
        int totalGameLaunch = PlayerPrefs.GetInt("reviewgamelaunchoffer") + 1;
        PlayerPrefs.SetInt("reviewgamelaunchoffer", totalGameLaunch);




        // 0, which is also the value of an unset key, means sound on. Any value other than 0 or 1
        // leaves the camera AudioSource in its scene state.
        if (PlayerPrefs.GetInt("sound") == 0) {
            mycameraAS.enabled = true;
        } else if (PlayerPrefs.GetInt("sound") == 1) {
            mycameraAS.enabled = false;
        }


        // Same convention as sound: 0 shows the background music object, 1 hides it, and other
        // values leave it untouched.
        if (PlayerPrefs.GetInt("music") == 0) {
            BgAudio.gameObject.SetActive(true);
        } else if (PlayerPrefs.GetInt("music") == 1) {
            BgAudio.gameObject.SetActive(false);
        }

        
        // The 29 characters map one-to-one to reputationLevel0 through reputationLevel28. Each key
        // must hold digit text for BigInteger.Parse; first-run seeding writes all 29.
        for (var x = 0; x < 29; x++) {
            if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel" + x)) >= 1) {
                AllGameCharacters[x].gameObject.SetActive(true);
            } else {
                AllGameCharacters[x].gameObject.SetActive(false);
            }
        }


        // Backgrounds unlock at reputation slots 0, 3, 5, 9 and 16 for BGS[0] to BGS[4]. BGS[5]
        // follows the separate activateBG6 flag instead of a reputation level.
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1) {
            BGS[0].gameObject.SetActive(true);
        } else {
            BGS[0].gameObject.SetActive(false);
        }

        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel3")) >= 1) {
            BGS[1].gameObject.SetActive(true);
        } else {
            BGS[1].gameObject.SetActive(false);
        }

        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1) {
            BGS[2].gameObject.SetActive(true);
        } else {
            BGS[2].gameObject.SetActive(false);
        }

        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1) {
            BGS[3].gameObject.SetActive(true);
        } else {
            BGS[3].gameObject.SetActive(false);
        }

        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel16")) >= 1) {
            BGS[4].gameObject.SetActive(true);
        } else {
            BGS[4].gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("activateBG6") == 1) {
            BGS[5].gameObject.SetActive(true);
        } else {
            BGS[5].gameObject.SetActive(false);
        }


        // The male and female checks are independent. If both flags are 1, the female block runs
        // second and its choice wins. If neither is 1, all six founder objects keep their scene
        // state.
        if (PlayerPrefs.GetInt("male") == 1) {
            founderMale.SetActive(true);
            founderFemale.SetActive(false);
            
            RepfounderMale.SetActive(true);
            RepfounderFemale.SetActive(false);
            
            RepfounderMalePopUp.SetActive(true);
            RepfounderFemalePopUp.SetActive(false);
        }

        if (PlayerPrefs.GetInt("female") == 1) {
            founderMale.SetActive(false);
            founderFemale.SetActive(true);
            
            
            RepfounderMale.SetActive(false);
            RepfounderFemale.SetActive(true);
            
            RepfounderMalePopUp.SetActive(false);
            RepfounderFemalePopUp.SetActive(true);
        }
        
        
        // Below 2000 MB, Destroy removes the 81 collider-like components and the 81
        // activateCommonobjects components themselves, not their GameObjects. The removal happens
        // at the end of the current frame. The territory icon is hidden as well.
        if (SystemInfo.systemMemorySize < 2000)
        {
            for (var i = 0; i < 81; i++)
            {
                Destroy(activateCommonobjectsBC[i]);
            }
            
            Destroy(activateCommonobjects0);
            Destroy(activateCommonobjects1);
            Destroy(activateCommonobjects2);
            Destroy(activateCommonobjects3);
            Destroy(activateCommonobjects4);
            Destroy(activateCommonobjects5);
            Destroy(activateCommonobjects6);
            Destroy(activateCommonobjects7);
            Destroy(activateCommonobjects8);
            Destroy(activateCommonobjects9);
            Destroy(activateCommonobjects10);
            Destroy(activateCommonobjects11);
            Destroy(activateCommonobjects12);
            Destroy(activateCommonobjects13);
            Destroy(activateCommonobjects14);
            Destroy(activateCommonobjects15);
            Destroy(activateCommonobjects16);
            Destroy(activateCommonobjects17);
            Destroy(activateCommonobjects18);
            Destroy(activateCommonobjects19);
            Destroy(activateCommonobjects20);
            Destroy(activateCommonobjects21);
            Destroy(activateCommonobjects22);
            Destroy(activateCommonobjects23);
            Destroy(activateCommonobjects24);
            Destroy(activateCommonobjects25);
            Destroy(activateCommonobjects26);
            Destroy(activateCommonobjects27);
            Destroy(activateCommonobjects28);
            Destroy(activateCommonobjects29);
            Destroy(activateCommonobjects30);
            Destroy(activateCommonobjects31);
            Destroy(activateCommonobjects32);
            Destroy(activateCommonobjects33);
            Destroy(activateCommonobjects34);
            Destroy(activateCommonobjects35);
            Destroy(activateCommonobjects36);
            Destroy(activateCommonobjects37);
            Destroy(activateCommonobjects38);
            Destroy(activateCommonobjects39);
            Destroy(activateCommonobjects40);
            Destroy(activateCommonobjects41);
            Destroy(activateCommonobjects42);
            Destroy(activateCommonobjects43);
            Destroy(activateCommonobjects44);
            Destroy(activateCommonobjects45);
            Destroy(activateCommonobjects46);
            Destroy(activateCommonobjects47);
            Destroy(activateCommonobjects48);
            Destroy(activateCommonobjects49);
            Destroy(activateCommonobjects50);
            Destroy(activateCommonobjects51);
            Destroy(activateCommonobjects52);
            Destroy(activateCommonobjects53);
            Destroy(activateCommonobjects54);
            Destroy(activateCommonobjects55);
            Destroy(activateCommonobjects56);
            Destroy(activateCommonobjects57);
            Destroy(activateCommonobjects58);
            Destroy(activateCommonobjects59);
            Destroy(activateCommonobjects60);
            Destroy(activateCommonobjects61);
            Destroy(activateCommonobjects62);
            Destroy(activateCommonobjects63);
            Destroy(activateCommonobjects64);
            Destroy(activateCommonobjects65);
            Destroy(activateCommonobjects66);
            Destroy(activateCommonobjects67);
            Destroy(activateCommonobjects68);
            Destroy(activateCommonobjects69);
            Destroy(activateCommonobjects70);
            Destroy(activateCommonobjects71);
            Destroy(activateCommonobjects72);
            Destroy(activateCommonobjects73);
            Destroy(activateCommonobjects74);
            Destroy(activateCommonobjects75);
            Destroy(activateCommonobjects76);
            Destroy(activateCommonobjects77);
            Destroy(activateCommonobjects78);
            Destroy(activateCommonobjects79);
            Destroy(activateCommonobjects80);
            
            territoryIcon.SetActive(false);
        }
        else
        {
            territoryIcon.SetActive(true);
        }

        // This is the exact complement of the test above, so on any device exactly one of the two
        // branches handles the 81 decor objects.
        if (SystemInfo.systemMemorySize >= 2000)
        {
            for (var i = 0; i < 81; i++)
            {
                // Key numbers start at 1 while array indices start at 0, hence i + 1. For example,
                // i = 80 reads movableX81 and movableY81 into activateCommonobjects[80]. The
                // tempmovable arrays keep a copy of the loaded position for later code.
                activateCommonobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), -5);
                activateCommonobjectsBC[i].enabled = false;
                tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));
            }

            // Objects 1 to 29 are characters made of three animation parts each. For each one, the
            // UW array gets the depth, the Anim array gets the flip, and tempmovableLY/SC[key − 1]
            // records both. For example, movableLY1 = 8 sets all three self-employed parts to
            // depth 8.
            SelfEmployedAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
            tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");


            // The female self-employed parts share key 1 with the male parts, so both variants
            // always stack and face alike. tempmovableLY[0] is written with the same value a
            // second time.
            SelfEmployedFemaleAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedFemaleAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedFemaleAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
            tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");
            
            
            // With movableSC1 = 1 the scale becomes (1, 1, 1). A stored -1 would give (-1, 1, 1)
            // and mirror all three parts.
            SelfEmployedAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
            SelfEmployedAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
            SelfEmployedAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
            tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");


            SelfEmployedFemaleAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
            SelfEmployedFemaleAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
            SelfEmployedFemaleAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
            tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");

            // Key 2 maps to index 1 in the temp arrays. Its seeded depth is 8, the same as key 1.
            HiringManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY2");
            HiringManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY2");
            HiringManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY2");
            tempmovableLY[1] = PlayerPrefs.GetInt("movableLY2");
            
            HiringManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1, 1);
            HiringManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1, 1);
            HiringManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1, 1);
            tempmovableSC[1] = PlayerPrefs.GetInt("movableSC2");
            
            // Key 3 maps to index 2. The seeded depth of 11 draws it above keys 1 and 2, which
            // both sit at depth 8.
            SEOSpecialistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY3");
            SEOSpecialistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY3");
            SEOSpecialistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY3");
            tempmovableLY[2] = PlayerPrefs.GetInt("movableLY3");
        
        
            SEOSpecialistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1, 1);
            SEOSpecialistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1, 1);
            SEOSpecialistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1, 1);
            tempmovableSC[2] = PlayerPrefs.GetInt("movableSC3");
            
            // Key 4 maps to index 3, with a seeded depth of 10.
            JuniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY4");
            JuniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY4");
            JuniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY4");
            tempmovableLY[3] = PlayerPrefs.GetInt("movableLY4");
        
        
            JuniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1, 1);
            JuniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1, 1);
            JuniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1, 1);
            tempmovableSC[3] = PlayerPrefs.GetInt("movableSC4");
            
            
            // Key 5 maps to index 4, with a seeded depth of 9.
            QATesterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY5");
            QATesterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY5");
            QATesterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY5");
            tempmovableLY[4] = PlayerPrefs.GetInt("movableLY5");
        
        
            QATesterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1, 1);
            QATesterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1, 1);
            QATesterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1, 1);
            tempmovableSC[4] = PlayerPrefs.GetInt("movableSC5");



            // Key 6 maps to index 5. Each block repeats the same pattern: three depth writes, one
            // temp depth, three scale writes, one temp scale.
            JuniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY6");
            JuniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY6");
            JuniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY6");
            tempmovableLY[5] = PlayerPrefs.GetInt("movableLY6");


            JuniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1, 1);
            JuniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1, 1);
            JuniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1, 1);
            tempmovableSC[5] = PlayerPrefs.GetInt("movableSC6");



            ConceptArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY7");
            ConceptArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY7");
            ConceptArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY7");
            tempmovableLY[6] = PlayerPrefs.GetInt("movableLY7");


            ConceptArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1, 1);
            ConceptArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1, 1);
            ConceptArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1, 1);
            tempmovableSC[6] = PlayerPrefs.GetInt("movableSC7");

            AnimatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY8");
            AnimatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY8");
            AnimatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY8");
            tempmovableLY[7] = PlayerPrefs.GetInt("movableLY8");


            AnimatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1, 1);
            AnimatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1, 1);
            AnimatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1, 1);
            tempmovableSC[7] = PlayerPrefs.GetInt("movableSC8");



            // Key 9 maps to index 8, with a seeded depth of 13.
            ThreeDArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY9");
            ThreeDArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY9");
            ThreeDArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY9");
            tempmovableLY[8] = PlayerPrefs.GetInt("movableLY9");


            ThreeDArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1, 1);
            ThreeDArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1, 1);
            ThreeDArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1, 1);
            tempmovableSC[8] = PlayerPrefs.GetInt("movableSC9");



            MusicianAnimUW[0].depth = PlayerPrefs.GetInt("movableLY10");
            MusicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY10");
            MusicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY10");
            tempmovableLY[9] = PlayerPrefs.GetInt("movableLY10");


            MusicianAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1, 1);
            MusicianAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1, 1);
            MusicianAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1, 1);
            tempmovableSC[9] = PlayerPrefs.GetInt("movableSC10");


            GameSFXAnimUW[0].depth = PlayerPrefs.GetInt("movableLY11");
            GameSFXAnimUW[1].depth = PlayerPrefs.GetInt("movableLY11");
            GameSFXAnimUW[2].depth = PlayerPrefs.GetInt("movableLY11");
            tempmovableLY[10] = PlayerPrefs.GetInt("movableLY11");


            GameSFXAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1, 1);
            GameSFXAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1, 1);
            GameSFXAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1, 1);
            tempmovableSC[10] = PlayerPrefs.GetInt("movableSC11");



            // Key 12 maps to index 11, with a seeded depth of 11.
            SeniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY12");
            SeniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY12");
            SeniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY12");
            tempmovableLY[11] = PlayerPrefs.GetInt("movableLY12");




            SeniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1, 1);
            SeniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1, 1);
            SeniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1, 1);
            tempmovableSC[11] = PlayerPrefs.GetInt("movableSC12");



            ProjectManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY13");
            ProjectManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY13");
            ProjectManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY13");
            tempmovableLY[12] = PlayerPrefs.GetInt("movableLY13");


            ProjectManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1, 1);
            ProjectManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1, 1);
            ProjectManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1, 1);
            tempmovableSC[12] = PlayerPrefs.GetInt("movableSC13");




            GameDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY14");
            GameDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY14");
            GameDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY14");
            tempmovableLY[13] = PlayerPrefs.GetInt("movableLY14");


            GameDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1, 1);
            GameDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1, 1);
            GameDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1, 1);
            tempmovableSC[13] = PlayerPrefs.GetInt("movableSC14");




            SeniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY15");
            SeniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY15");
            SeniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY15");
            tempmovableLY[14] = PlayerPrefs.GetInt("movableLY15");




            SeniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1, 1);
            SeniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1, 1);
            SeniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1, 1);
            tempmovableSC[14] = PlayerPrefs.GetInt("movableSC15");


            // Key 16 maps to index 15, with a seeded depth of 17.
            GameMusicDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY16");
            GameMusicDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY16");
            GameMusicDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY16");
            tempmovableLY[15] = PlayerPrefs.GetInt("movableLY16");


            GameMusicDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1, 1);
            GameMusicDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1, 1);
            GameMusicDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1, 1);
            tempmovableSC[15] = PlayerPrefs.GetInt("movableSC16");




            BusinessIntelligenceAnimUW[0].depth = PlayerPrefs.GetInt("movableLY17");
            BusinessIntelligenceAnimUW[1].depth = PlayerPrefs.GetInt("movableLY17");
            BusinessIntelligenceAnimUW[2].depth = PlayerPrefs.GetInt("movableLY17");
            tempmovableLY[16] = PlayerPrefs.GetInt("movableLY17");


            BusinessIntelligenceAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1, 1);
            BusinessIntelligenceAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1, 1);
            BusinessIntelligenceAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1, 1);
            tempmovableSC[16] = PlayerPrefs.GetInt("movableSC17");



            LiveProductionAnimUW[0].depth = PlayerPrefs.GetInt("movableLY18");
            LiveProductionAnimUW[1].depth = PlayerPrefs.GetInt("movableLY18");
            LiveProductionAnimUW[2].depth = PlayerPrefs.GetInt("movableLY18");
            tempmovableLY[17] = PlayerPrefs.GetInt("movableLY18");


            LiveProductionAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1, 1);
            LiveProductionAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1, 1);
            LiveProductionAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1, 1);
            tempmovableSC[17] = PlayerPrefs.GetInt("movableSC18");



            PublicRelationsAnimUW[0].depth = PlayerPrefs.GetInt("movableLY19");
            PublicRelationsAnimUW[1].depth = PlayerPrefs.GetInt("movableLY19");
            PublicRelationsAnimUW[2].depth = PlayerPrefs.GetInt("movableLY19");
            tempmovableLY[18] = PlayerPrefs.GetInt("movableLY19");




            PublicRelationsAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1, 1);
            PublicRelationsAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1, 1);
            PublicRelationsAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1, 1);
            tempmovableSC[18] = PlayerPrefs.GetInt("movableSC19");


            // Key 20 maps to index 19, with a seeded depth of 25.
            TranslationCoordinatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY20");
            TranslationCoordinatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY20");
            TranslationCoordinatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY20");
            tempmovableLY[19] = PlayerPrefs.GetInt("movableLY20");


            TranslationCoordinatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1, 1);
            TranslationCoordinatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1, 1);
            TranslationCoordinatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1, 1);
            tempmovableSC[19] = PlayerPrefs.GetInt("movableSC20");



            GameWriterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY21");
            GameWriterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY21");
            GameWriterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY21");
            tempmovableLY[20] = PlayerPrefs.GetInt("movableLY21");


            GameWriterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1, 1);
            GameWriterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1, 1);
            GameWriterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1, 1);
            tempmovableSC[20] = PlayerPrefs.GetInt("movableSC21");



            OperationsManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY22");
            OperationsManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY22");
            OperationsManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY22");
            tempmovableLY[21] = PlayerPrefs.GetInt("movableLY22");


            OperationsManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1, 1);
            OperationsManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1, 1);
            OperationsManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1, 1);
            tempmovableSC[21] = PlayerPrefs.GetInt("movableSC22");


            DataScientistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY23");
            DataScientistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY23");
            DataScientistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY23");
            tempmovableLY[22] = PlayerPrefs.GetInt("movableLY23");


            DataScientistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1, 1);
            DataScientistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1, 1);
            DataScientistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1, 1);
            tempmovableSC[22] = PlayerPrefs.GetInt("movableSC23");


            // Key 24 maps to index 23, with a seeded depth of 26.
            UserAcquisitionManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY24");
            UserAcquisitionManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY24");
            UserAcquisitionManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY24");
            tempmovableLY[23] = PlayerPrefs.GetInt("movableLY24");


            UserAcquisitionManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1, 1);
            UserAcquisitionManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1, 1);
            UserAcquisitionManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1, 1);
            tempmovableSC[23] = PlayerPrefs.GetInt("movableSC24");


            AccountManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY25");
            AccountManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY25");
            AccountManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY25");
            tempmovableLY[24] = PlayerPrefs.GetInt("movableLY25");


            AccountManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1, 1);
            AccountManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1, 1);
            AccountManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1, 1);
            tempmovableSC[24] = PlayerPrefs.GetInt("movableSC25");


            BusinessDevelopmentAnimUW[0].depth = PlayerPrefs.GetInt("movableLY26");
            BusinessDevelopmentAnimUW[1].depth = PlayerPrefs.GetInt("movableLY26");
            BusinessDevelopmentAnimUW[2].depth = PlayerPrefs.GetInt("movableLY26");
            tempmovableLY[25] = PlayerPrefs.GetInt("movableLY26");


            BusinessDevelopmentAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1, 1);
            BusinessDevelopmentAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1, 1);
            BusinessDevelopmentAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1, 1);
            tempmovableSC[25] = PlayerPrefs.GetInt("movableSC26");



            BrandManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY27");
            BrandManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY27");
            BrandManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY27");
            tempmovableLY[26] = PlayerPrefs.GetInt("movableLY27");




            BrandManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1, 1);
            BrandManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1, 1);
            BrandManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1, 1);
            tempmovableSC[26] = PlayerPrefs.GetInt("movableSC27");



            // Key 28 maps to index 27, with a seeded depth of 14.
            ExecutiveProducerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY28");
            ExecutiveProducerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY28");
            ExecutiveProducerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY28");
            tempmovableLY[27] = PlayerPrefs.GetInt("movableLY28");


            ExecutiveProducerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1, 1);
            ExecutiveProducerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1, 1);
            ExecutiveProducerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1, 1);
            tempmovableSC[27] = PlayerPrefs.GetInt("movableSC28");


            // Key 29 maps to index 28 and is the last character handled part by part. Objects from
            // index 29 on are handled by the loop below.
            CEOAnimUW[0].depth = PlayerPrefs.GetInt("movableLY29");
            CEOAnimUW[1].depth = PlayerPrefs.GetInt("movableLY29");
            CEOAnimUW[2].depth = PlayerPrefs.GetInt("movableLY29");
            tempmovableLY[28] = PlayerPrefs.GetInt("movableLY29");


            CEOAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1, 1);
            CEOAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1, 1);
            CEOAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1, 1);
            tempmovableSC[28] = PlayerPrefs.GetInt("movableSC29");


            // The remaining 52 objects (indices 29 to 80) have one widget each, so they use the
            // generic arrays. For example, i = 29 reads movableLY30 = 7 and movableSC30 = 1.
            for (var i = 29; i < 81; i++)
            {
                activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));

                activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
                tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
            }

            // On high-memory devices these 81 components are disabled instead of destroyed. Code
            // that enables them again later must not assume they exist on low-memory devices,
            // because there they were removed above.
            activateCommonobjects0.enabled = false;
            activateCommonobjects1.enabled = false;
            activateCommonobjects2.enabled = false;
            activateCommonobjects3.enabled = false;
            activateCommonobjects4.enabled = false;
            activateCommonobjects5.enabled = false;
            activateCommonobjects6.enabled = false;
            activateCommonobjects7.enabled = false;
            activateCommonobjects8.enabled = false;
            activateCommonobjects9.enabled = false;
            activateCommonobjects10.enabled = false;
            activateCommonobjects11.enabled = false;
            activateCommonobjects12.enabled = false;
            activateCommonobjects13.enabled = false;
            activateCommonobjects14.enabled = false;
            activateCommonobjects15.enabled = false;
            activateCommonobjects16.enabled = false;
            activateCommonobjects17.enabled = false;
            activateCommonobjects18.enabled = false;
            activateCommonobjects19.enabled = false;
            activateCommonobjects20.enabled = false;
            activateCommonobjects21.enabled = false;
            activateCommonobjects22.enabled = false;
            activateCommonobjects23.enabled = false;
            activateCommonobjects24.enabled = false;
            activateCommonobjects25.enabled = false;
            activateCommonobjects26.enabled = false;
            activateCommonobjects27.enabled = false;
            activateCommonobjects28.enabled = false;
            activateCommonobjects29.enabled = false;
            activateCommonobjects30.enabled = false;
            activateCommonobjects31.enabled = false;
            activateCommonobjects32.enabled = false;
            activateCommonobjects33.enabled = false;
            activateCommonobjects34.enabled = false;
            activateCommonobjects35.enabled = false;
            activateCommonobjects36.enabled = false;
            activateCommonobjects37.enabled = false;
            activateCommonobjects38.enabled = false;
            activateCommonobjects39.enabled = false;
            activateCommonobjects40.enabled = false;
            activateCommonobjects41.enabled = false;
            activateCommonobjects42.enabled = false;
            activateCommonobjects43.enabled = false;
            activateCommonobjects44.enabled = false;
            activateCommonobjects45.enabled = false;
            activateCommonobjects46.enabled = false;
            activateCommonobjects47.enabled = false;
            activateCommonobjects48.enabled = false;
            activateCommonobjects49.enabled = false;
            activateCommonobjects50.enabled = false;
            activateCommonobjects51.enabled = false;
            activateCommonobjects52.enabled = false;
            activateCommonobjects53.enabled = false;
            activateCommonobjects54.enabled = false;
            activateCommonobjects55.enabled = false;
            activateCommonobjects56.enabled = false;
            activateCommonobjects57.enabled = false;
            activateCommonobjects58.enabled = false;
            activateCommonobjects59.enabled = false;
            activateCommonobjects60.enabled = false;
            activateCommonobjects61.enabled = false;
            activateCommonobjects62.enabled = false;
            activateCommonobjects63.enabled = false;
            activateCommonobjects64.enabled = false;
            activateCommonobjects65.enabled = false;
            activateCommonobjects66.enabled = false;
            activateCommonobjects67.enabled = false;
            activateCommonobjects68.enabled = false;
            activateCommonobjects69.enabled = false;
            activateCommonobjects70.enabled = false;
            activateCommonobjects71.enabled = false;
            activateCommonobjects72.enabled = false;
            activateCommonobjects73.enabled = false;
            activateCommonobjects74.enabled = false;
            activateCommonobjects75.enabled = false;
            activateCommonobjects76.enabled = false;
            activateCommonobjects77.enabled = false;
            activateCommonobjects78.enabled = false;
            activateCommonobjects79.enabled = false;
            activateCommonobjects80.enabled = false;
            
            
        }
        
        // The SDK key must be set before InitializeSdk. SetUnityAdListener takes a GameObject
        // name, so the scene object carrying this script must be named "GameManager" for AppLovin
        // callbacks to reach it.
        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY"); 
        AppLovin.InitializeSdk();
        AppLovin.SetUnityAdListener("GameManager");
    }

}
