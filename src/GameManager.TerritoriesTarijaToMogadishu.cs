/*
 * Handles purchase clicks for the cities in slots 15 to 28, each click buying one more level of a
 * city, with every amount stored as a decimal string in PlayerPrefs. Slots 15 to 20 spell the
 * steps out inline, while slots 21 to 28 pass their slot, city name and benefit step to
 * territoryClick, which runs the same sequence with keys built by concatenation. A purchase
 * deducts the price, raises the level and sends a one-time analytics event. It then adds the
 * slot's current benefit to territorytotal and only afterwards raises that benefit and doubles the
 * price, so the labels show the values for the next level. A new user's first purchase of each
 * city also opens the new-game popup and starts a one-second repeating invoke of the method named
 * after the city; a click without enough score opens the store popup instead.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Slot 15 in every indexed array and key; its benefit grows by 55550000000 per purchase, and
    /// its analytics names use the prefix T16, one above the slot index.
    /// </summary>
    public void TarijaBoliviaClick()
    {
        // The test is >=, so a score exactly equal to the price still buys the level and leaves 0.
        // Every key read in this method must already hold a decimal integer, because
        // BigInteger.Parse throws on anything else.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
            // The new score is saved before the label is built, so the label below reads the
            // stored string rather than the local value.
            PlayerPrefs.SetString("gamescore", score.ToString());
            // Up to six characters are shown as raw digits: 999999 prints "$ 999999". From
            // 1000000, which has seven characters, the string goes through Calculations instead.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is stored as a string and rises by one per purchase, so a slot at level 0
            // reaches level 1 here.
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel15", level.ToString());
            // Adding 10 gives at least two digits, and the first two become the version label:
            // level 1 gives "11" and "V 1.1", level 9 gives "19" and "V 1.9", and level 10 gives
            // "20" and "V 2.0".
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15"))).ToString();
            // The loop splits the string into one-character strings so test[0] and test[1] can be
            // joined with a dot.
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            territoriesLevel[15].text = "V " + test[0] + "." + test[1] + "";

            //analytics
            if (PlayerPrefs.GetInt("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15")) == 0)
            {
                // The event name joins the prefix with the new level, so level 3 sends
                // "T16.earth.lvl_3". The same string is then saved as an int flag of 1, and the
                // check above lets each slot-and-level pair be sent once per saved preferences.
                Analytics.CustomEvent("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15"));
                PlayerPrefs.SetInt("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15"), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
            // territorytotal grows by the benefit as it stands before this purchase raises it.
            // With a benefit B, the total gains B now, and B plus the step is what the next
            // purchase will add.
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            // Called only after territorytotal is saved, so any read of that key inside it sees
            // the new sum.
            commonlabelterritoryvalues();

            // The benefit rises by a fixed amount, not a factor: B becomes B + 55550000000, and
            // the label then shows that raised value.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse("55550000000");
            PlayerPrefs.SetString("territoriesBenifit15", benifitamount.ToString());
            territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));
            // The price doubles on each purchase, so P becomes 2P, and after k purchases it is the
            // starting price times 2 to the k; 1000 becomes 2000, then 4000, then 8000.
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice15", priceamount.ToString());
            territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));
            // The popup opens only when viewforthenewuser is 1 and this city's FirstComment flag
            // is still 0. The flag is set to 1 at the end of the block, which limits it to the
            // first qualifying purchase.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TarijaBoliviaFirstComment") == 0)
            {
                // Page 0 is shown and pages 1 to 4 are hidden, so the popup opens on its first
                // page whichever page was left open before.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                // Every overlay on page zero is hidden first, then only entry 0 is turned back on.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                // Label 0 gets a fixed platform text, and the title input and each title label are
                // cleared before the popup is seen.
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                // newGamePopupBool is indexed by slot, so entry 15 marks this city. The flags on
                // cdt and cdtc are set in the same step.
                newGamePopupBool[15] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // InvokeRepeating finds the method named "TarijaBolivia" on this component by its
                // string name and calls it after one second, then every second until it is
                // cancelled. The string must match the method name exactly.
                InvokeRepeating("TarijaBolivia", 1.0f, 1.0f);
                // Because the condition above checks this flag, a later purchase of the same city
                // does not start a second repeating invoke alongside the first.
                PlayerPrefs.SetInt("TarijaBoliviaFirstComment", 1);
            }
            // The loop runs over indices 0 to 28, so territoriesTransperntBox needs at least 29
            // entries. All boxes are hidden, then only this slot's box is shown.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[15].gameObject.SetActive(true);
            // commonTerritories runs last, after score, level, total, benefit, price and highlight
            // are all updated.
            commonTerritories();
        }
        else
        {
            // With too little score nothing is deducted or saved, and only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same sequence as slot 15, for slot 16: keys ending in 16, analytics prefix T17, a benefit
    /// step of 122220000000, and the flag and invoked method named HelsinkiFinland.
    /// </summary>
    public void HelsinkiFinlandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
            PlayerPrefs.SetString("gamescore", score.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel16", level.ToString());
            // Level 4 gives 14 here and the label "V 1.4".
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16"))).ToString();
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            territoriesLevel[16].text = "V " + test[0] + "." + test[1] + "";
            
            //analytics
            if (PlayerPrefs.GetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16")) == 0)
            {
                // At level 2 this sends "T17.earth.lvl_2" once and then stores a flag under that
                // name.
                Analytics.CustomEvent("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"));
                PlayerPrefs.SetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            commonlabelterritoryvalues();

            // A benefit B becomes B + 122220000000.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse("122220000000");
            PlayerPrefs.SetString("territoriesBenifit16", benifitamount.ToString());
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", priceamount.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("HelsinkiFinlandFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[16] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Starts the repeating call of the method named HelsinkiFinland, one second apart,
                // guarded by the flag set on the next line.
                InvokeRepeating("HelsinkiFinland", 1.0f, 1.0f);
                PlayerPrefs.SetInt("HelsinkiFinlandFirstComment", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[16].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 17: keys ending in 17, analytics prefix T18, benefit step 13050000000000, and the flag
    /// and invoked method named DhakaBangladesh.
    /// </summary>
    public void DhakaBangladeshClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));
            PlayerPrefs.SetString("gamescore", score.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel17", level.ToString());
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17"))).ToString();
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            territoriesLevel[17].text = "V " + test[0] + "." + test[1] + "";

            //analytics
            if (PlayerPrefs.GetInt("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17")) == 0)
            {
                Analytics.CustomEvent("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17"));
                PlayerPrefs.SetInt("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17"), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            commonlabelterritoryvalues();

            // A benefit B becomes B + 13050000000000 for the next purchase.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse("13050000000000");
            PlayerPrefs.SetString("territoriesBenifit17", benifitamount.ToString());
            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));
            // The doubling compounds: three purchases from a price P leave 8P.
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice17", priceamount.ToString());
            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("DhakaBangladeshFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                // Marks index 17 of newGamePopupBool, the same index used for the label arrays in
                // this handler.
                newGamePopupBool[17] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                InvokeRepeating("DhakaBangladesh", 1.0f, 1.0f);
                PlayerPrefs.SetInt("DhakaBangladeshFirstComment", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[17].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 18: keys ending in 18, analytics prefix T19, benefit step 94400000000000, and the flag
    /// and invoked method named RomeItaly.
    /// </summary>
    public void RomeItalyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));
            PlayerPrefs.SetString("gamescore", score.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel18", level.ToString());
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18"))).ToString();
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            territoriesLevel[18].text = "V " + test[0] + "." + test[1] + "";

            //analytics
            if (PlayerPrefs.GetInt("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18")) == 0)
            {
                // Level 5 sends "T19.earth.lvl_5"; each later level has its own flag, so each
                // level is sent once.
                Analytics.CustomEvent("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18"));
                PlayerPrefs.SetInt("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18"), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            commonlabelterritoryvalues();

            // A benefit B becomes B + 94400000000000.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString("territoriesBenifit18", benifitamount.ToString());
            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice18", priceamount.ToString());
            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("RomeItalyFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[18] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // The repeating call of the method named RomeItaly starts one second after this
                // purchase.
                InvokeRepeating("RomeItaly", 1.0f, 1.0f);
                PlayerPrefs.SetInt("RomeItalyFirstComment", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[18].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 19: keys ending in 19, analytics prefix T20, benefit step 237000000000000, and the flag
    /// and invoked method named TijuanaMexico.
    /// </summary>
    public void TijuanaMexicoClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));
            PlayerPrefs.SetString("gamescore", score.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel19", level.ToString());
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19"))).ToString();
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            // Level 7 gives 17 and the label "V 1.7".
            territoriesLevel[19].text = "V " + test[0] + "." + test[1] + "";

            //analytics
            if (PlayerPrefs.GetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19")) == 0)
            {
                Analytics.CustomEvent("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"));
                PlayerPrefs.SetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            commonlabelterritoryvalues();

            // A benefit B becomes B + 237000000000000.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString("territoriesBenifit19", benifitamount.ToString());
            territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice19", priceamount.ToString());
            territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TijuanaMexicoFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[19] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                InvokeRepeating("TijuanaMexico", 1.0f, 1.0f);
                PlayerPrefs.SetInt("TijuanaMexicoFirstComment", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights box 19 after all 29 boxes were hidden.
            territoriesTransperntBox[19].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 20, the last slot handled inline: keys ending in 20, analytics prefix T21, benefit step
    /// 12800000000000000, and the flag and invoked method named KathmanduNepal.
    /// </summary>
    public void KathmanduNepalClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));
            PlayerPrefs.SetString("gamescore", score.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel20", level.ToString());
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))).ToString();
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            territoriesLevel[20].text = "V " + test[0] + "." + test[1] + "";

            //analytics
            if (PlayerPrefs.GetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20")) == 0)
            {
                Analytics.CustomEvent("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"));
                PlayerPrefs.SetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            commonlabelterritoryvalues();

            // A benefit B becomes B + 12800000000000000.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", benifitamount.ToString());
            territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice20", priceamount.ToString());
            territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("KathmanduNepalFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                newGamePopupBool[20] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // The string KathmanduNepal must name a method on this component for the repeating
                // call to run.
                InvokeRepeating("KathmanduNepal", 1.0f, 1.0f);
                PlayerPrefs.SetInt("KathmanduNepalFirstComment", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[20].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 21 through territoryClick. The name is used both for the KarachiPakistanFirstComment
    /// flag and as the invoked method; keys become territoriesPrice21 and the like, and analytics
    /// use prefix T22.
    /// </summary>
    public void KarachiPakistanClick()
    {
        territoryClick(21, "KarachiPakistan", "21600000000000000");
    }
    /// <summary>
    /// Slot 22, analytics prefix T23, flag GranadaSpainFirstComment, benefit step
    /// 29200000000000000.
    /// </summary>
    public void GranadaSpainClick()
    {
        territoryClick(22, "GranadaSpain", "29200000000000000");
    }
    /// <summary>
    /// Slot 23, analytics prefix T24, flag and method PhuketThailand, benefit step
    /// 70700000000000000.
    /// </summary>
    public void PhuketThailandClick()
    {
        territoryClick(23, "PhuketThailand", "70700000000000000");
    }
    /// <summary>
    /// Slot 24, analytics prefix T25, flag and method CairoEgypt, benefit step 184000000000000000.
    /// </summary>
    public void CairoEgyptClick()
    {
        territoryClick(24, "CairoEgypt", "184000000000000000");
    }
    /// <summary>
    /// Slot 25, analytics prefix T26. The string CavitePhillipines is used as written for both the
    /// flag key and the invoked method name.
    /// </summary>
    public void CavitePhillipinesClick()
    {
        territoryClick(25, "CavitePhillipines", "861000000000000000");
    }
    /// <summary>
    /// Slot 26, analytics prefix T27, benefit step 1100000000000000000. The step is passed as a
    /// string and parsed into a BigInteger inside.
    /// </summary>
    public void CaracasVenezuelaClick()
    {
        territoryClick(26, "CaracasVenezuela", "1100000000000000000");
    }
    /// <summary>
    /// Slot 27, analytics prefix T28, flag and method TunisTunisia, benefit step
    /// 3100000000000000000.
    /// </summary>
    public void TunisTunisiaClick()
    {
        territoryClick(27, "TunisTunisia", "3100000000000000000");
    }
    /// <summary>
    /// Slot 28, the highest index the 29-entry highlight loop covers; analytics prefix T29, benefit
    /// step 9160000000000000000.
    /// </summary>
    public void MogadishuSomaliaClick()
    {
        territoryClick(28, "MogadishuSomalia", "9160000000000000000");
    }
    /// <summary>
    /// Buys the next level of city n, as the handlers of cities 0 to 20 do it: pays its price, raises
    /// its level, adds its benefit to the per-second total, raises the benefit by benifitStep and
    /// doubles the price. A new user's first purchase opens the new-game popup and starts the city's
    /// comment timer, the method named city. Without the money the store popup opens.
    /// </summary>
    void territoryClick(int n, string city, string benifitStep)
    {
        // Concatenating the int gives keys such as territoriesPrice21 for n = 21, the same form as
        // the literal keys in the inline handlers.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + n)))
        {
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + n));
            PlayerPrefs.SetString("gamescore", score.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Reads and writes territoriesLevel plus n, so slot 28 uses territoriesLevel28.
            BigInteger level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + n)) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel" + n, level.ToString());
            // The same version label rule as above, so level 2 gives 12 and "V 1.2".
            string converlevel = ((BigInteger.Parse("10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + n))).ToString();
            string[] test = new string[converlevel.Length];
            for (int i = 0; i < converlevel.Length; i++)
            {
                test[i] = converlevel[i].ToString();
            }
            // territoriesLevel, territoriesBenifit and territoriesPrice must each hold an entry at
            // index n, so at least 29 entries for slot 28.
            territoriesLevel[n].text = "V " + test[0] + "." + test[1] + "";

            //analytics
            if (PlayerPrefs.GetInt("T" + (n + 1) + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + n)) == 0)
            {
                // The prefix uses n + 1, so slot 21 at level 2 sends "T22.earth.lvl_2", matching
                // the numbering of the literal prefixes above.
                Analytics.CustomEvent("T" + (n + 1) + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + n));
                PlayerPrefs.SetInt("T" + (n + 1) + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + n), 1);
            }

            //update territorytotal
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + n));
            // The total gains the benefit read before the step is applied.
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());
            commonlabelterritoryvalues();

            // benifitStep is parsed on every call and must be a decimal integer string; for slot
            // 28, a benefit B becomes B + 9160000000000000000.
            BigInteger benifitamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + n)) + BigInteger.Parse(benifitStep);
            PlayerPrefs.SetString("territoriesBenifit" + n, benifitamount.ToString());
            territoriesBenifit[n].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + n));
            BigInteger priceamount = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + n)) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice" + n, priceamount.ToString());
            territoriesPrice[n].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + n));
            // city builds the flag key, so MogadishuSomalia checks and later sets
            // MogadishuSomaliaFirstComment.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt(city + "FirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                // newGamePopupBool also needs at least n + 1 entries.
                newGamePopupBool[n] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // city doubles as the invoked method name, so each one-line handler must pass the
                // exact name of a method on this component.
                InvokeRepeating(city, 1.0f, 1.0f);
                PlayerPrefs.SetInt(city + "FirstComment", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box n stays visible after the loop has hidden all 29.
            territoriesTransperntBox[n].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Score and stored values stay unchanged when the price is not met.
            storePopUp.SetActive(true);
        }
    }
}
