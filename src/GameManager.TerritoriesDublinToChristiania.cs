/*
 * Six click handlers let the player buy the next level of territory slots 9 through 14, keeping
 * all money, level, benefit and price values as decimal strings in PlayerPrefs and doing the
 * arithmetic with BigInteger. Each handler first checks whether the stored game score covers the
 * slot's current price, and opens the store popup if it does not. On a purchase it deducts the
 * price and refreshes the score label, then raises the level and sends a one-time analytics event
 * for that level. Next it adds the slot's current benefit to the shared territory total, raises
 * the benefit by a fixed per-slot step and doubles the price. It may then open the new-user popup
 * once per slot, and finally highlights the bought slot before calling commonTerritories.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of territory slot 9; the analytics key prefix for this slot is T10, one above
    /// the slot index, and each level adds 27770 to the slot's benefit.
    /// </summary>
    public void DublinIrelandClick()
    {
        // Both sides are parsed from PlayerPrefs strings, so an equal score is enough to buy.
        // PlayerPrefs.GetString returns an empty string for a missing key and BigInteger.Parse
        // throws FormatException on it, so these keys must already hold integer text.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
        {
            // The earlier check means this difference is zero or positive.
            BigInteger gOldValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("gamescore", gOldValue.ToString());
            // Scores of up to six characters (at most 999999) are shown as they are, for example
            // "$ 999999"; 1000000 has seven characters and goes through Calculations instead.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger gv1LevelValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel9", gv1LevelValue.ToString());
            // Adding 10 turns the level into a string of at least two digits so it can be split
            // into characters. For example, level 1 gives "11" and the label reads "V 1.1", and
            // level 4 gives "14" and reads "V 1.4".
            string v1LevelValue = ((BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")))).ToString();
            string[] v1ValueArray = new string[v1LevelValue.Length];
            for (int i = 0; i < v1LevelValue.Length; i++)
            {
                v1ValueArray[i] = v1LevelValue[i].ToString();
            }
            // Only the first two characters of the split string reach the label.
            territoriesLevel[9].text = "V " + v1ValueArray[0] + "." + v1ValueArray[1];

            // A PlayerPrefs int flag keyed by slot and level ensures each level's analytics event
            // is sent only once on this device, even if the level is reached again after the saved
            // values are reset.
            if (PlayerPrefs.GetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9")) == 0)
            {
                Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"));
                PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"), 1);
            }

            // The total grows by the benefit from before this purchase, because the benefit is
            // raised only afterwards. For example, if the benefit is 27770, the total rises by
            // 27770 and the benefit then becomes 55540.
            BigInteger territorytotalN1 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territorytotal", territorytotalN1.ToString());
            // Runs after the new total has been stored, so anything it reads from territorytotal
            // sees the updated value.
            commonlabelterritoryvalues();

            // The benefit grows linearly by a fixed step for each level, while the price grows
            // geometrically.
            BigInteger gv2BenifitLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse("27770");
            PlayerPrefs.SetString("territoriesBenifit9", gv2BenifitLvlValue.ToString());
            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));

            // The price doubles on each purchase: 1000 becomes 2000, then 4000, then 8000.
            BigInteger gv2PriceLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice9", gv2PriceLvlValue.ToString());
            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));


            // for new user
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("DublinIrelandFirstComment") == 0)
            {

                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                // Every overlay on page 0 is hidden first, so exactly one overlay, the first, is
                // visible afterwards.
                for (int arm = 0; arm < newGamePopupPageZeroTransperent.Length; arm++)
                {
                    newGamePopupPageZeroTransperent[arm].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                // Clears the first input-like element and every title label, so nothing from an
                // earlier popup stays on screen.
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int arm = 0; arm < newGamePopupTitleLabel.Length; arm++)
                {
                    newGamePopupTitleLabel[arm].text = string.Empty;
                }
                // Marks slot 9 in newGamePopupBool, using the same index as the territory arrays.
                newGamePopupBool[9] = true;
                // Sets flags on the cdt and cdtc components just before the repeating call starts.
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Unity calls the method named DublinIreland by name, first after one second and
                // then every second, until it is stopped with CancelInvoke.
                InvokeRepeating("DublinIreland", 1f, 1f);
                PlayerPrefs.SetInt("DublinIrelandFirstComment", 1);
            }

            // territory panel
            for (int i = 0; i < 29; i++)
            {
                // Hides the highlight box of all 29 slots, so territoriesTransperntBox must have
                // at least 29 entries.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // After the loop, only the bought slot's box stays highlighted.
            territoriesTransperntBox[9].gameObject.SetActive(true);
            // Called last, after the score, level, benefit, price and highlight have been updated.
            commonTerritories();

        }
        else
        {
            // When the score is too low nothing is deducted or changed; the store popup is opened
            // instead.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same purchase flow for slot 10: the analytics prefix is T11 and each level adds 72220 to the
    /// benefit.
    /// </summary>
    public void BronxNewYorkClick()
    {
        // This runs only when the score is at least price 10, so the subtraction below cannot go
        // negative.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
        {
            BigInteger gOldValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
            PlayerPrefs.SetString("gamescore", gOldValue.ToString());
            // The six-character threshold is the same as in the other handlers, so the score label
            // looks the same whichever slot is bought.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger gv1LevelValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel10", gv1LevelValue.ToString());
            // Level 2 becomes "12" and the label shows "V 1.2"; the 10 offset keeps at least two
            // characters for the index reads below.
            string v1LevelValue = ((BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")))).ToString();
            string[] v1ValueArray = new string[v1LevelValue.Length];
            for (int i = 0; i < v1LevelValue.Length; i++)
            {
                v1ValueArray[i] = v1LevelValue[i].ToString();
            }
            territoriesLevel[10].text = "V " + v1ValueArray[0] + "." + v1ValueArray[1];

            // The analytics key is "T11.earth.lvl_" followed by the new level; the stored flag
            // stops the event from being sent twice for that level.
            if (PlayerPrefs.GetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10")) == 0)
            {
                Analytics.CustomEvent("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"));
                PlayerPrefs.SetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"), 1);
            }

            // The total is updated before the benefit step, so it adds the benefit value from
            // before this purchase.
            BigInteger territorytotalN1 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territorytotal", territorytotalN1.ToString());
            commonlabelterritoryvalues();

            // With a starting benefit of 72220, the first purchase adds 72220 to the total and
            // then leaves the benefit at 144440.
            BigInteger gv2BenifitLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse("72220");
            PlayerPrefs.SetString("territoriesBenifit10", gv2BenifitLvlValue.ToString());
            territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));

            // Doubling means five purchases multiply the starting price by 32.
            BigInteger gv2PriceLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice10", gv2PriceLvlValue.ToString());
            territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));


            // for new user
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BronxNewYorkFirstComment") == 0)
            {

                // Gated by BronxNewYorkFirstComment, which is set at the end of the block, so this
                // popup opens at most once for this slot.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int arm = 0; arm < newGamePopupPageZeroTransperent.Length; arm++)
                {
                    newGamePopupPageZeroTransperent[arm].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int arm = 0; arm < newGamePopupTitleLabel.Length; arm++)
                {
                    newGamePopupTitleLabel[arm].text = string.Empty;
                }
                // Flags index 10 only; the entries for the other slots are left as they are.
                newGamePopupBool[10] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Repeats the method named BronxNewYork every second after a one-second delay, in
                // the same way as the other slots.
                InvokeRepeating("BronxNewYork", 1f, 1f);
                PlayerPrefs.SetInt("BronxNewYorkFirstComment", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                // Clears all 29 highlights before showing slot 10's box.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[10].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // If the score is too low the purchase is refused and no PlayerPrefs value changes.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same purchase flow for slot 11: the analytics prefix is T12 and each level adds 2250000 to
    /// the benefit.
    /// </summary>
    public void NewDelhiIndiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
        {
            BigInteger gOldValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
            PlayerPrefs.SetString("gamescore", gOldValue.ToString());
            // A score of 1234567 has seven characters, so it is shown through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger gv1LevelValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel11", gv1LevelValue.ToString());
            // Level 3 becomes "13" and the label shows "V 1.3".
            string v1LevelValue = ((BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")))).ToString();
            string[] v1ValueArray = new string[v1LevelValue.Length];
            for (int i = 0; i < v1LevelValue.Length; i++)
            {
                v1ValueArray[i] = v1LevelValue[i].ToString();
            }
            territoriesLevel[11].text = "V " + v1ValueArray[0] + "." + v1ValueArray[1];

            // Keys like "T12.earth.lvl_3" act both as the analytics event name and as the
            // PlayerPrefs flag that prevents repeats.
            if (PlayerPrefs.GetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11")) == 0)
            {
                Analytics.CustomEvent("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"));
                PlayerPrefs.SetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"), 1);
            }

            // The benefit before this purchase is added to territorytotal first.
            BigInteger territorytotalN1 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
            PlayerPrefs.SetString("territorytotal", territorytotalN1.ToString());
            commonlabelterritoryvalues();

            // If the benefit is 2250000, the total rises by 2250000 and the benefit then becomes
            // 4500000.
            BigInteger gv2BenifitLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse("2250000");
            PlayerPrefs.SetString("territoriesBenifit11", gv2BenifitLvlValue.ToString());
            territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));

            BigInteger gv2PriceLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice11", gv2PriceLvlValue.ToString());
            territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));

            // for the new user
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("NewDelhiIndiaFirstComment") == 0)
            {

                // Shown only once per profile, tracked by NewDelhiIndiaFirstComment; it is reset
                // to page 0 each time it opens.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int arm = 0; arm < newGamePopupPageZeroTransperent.Length; arm++)
                {
                    newGamePopupPageZeroTransperent[arm].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int arm = 0; arm < newGamePopupTitleLabel.Length; arm++)
                {
                    newGamePopupTitleLabel[arm].text = string.Empty;
                }
                // Marks slot 11 in newGamePopupBool.
                newGamePopupBool[11] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Repeating by-name call to NewDelhiIndia with a one-second delay and a one-second
                // period.
                InvokeRepeating("NewDelhiIndia", 1f, 1f);
                PlayerPrefs.SetInt("NewDelhiIndiaFirstComment", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                // The 29 boxes are cleared so that only slot 11 ends up highlighted.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[11].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // The purchase is refused and the store popup is shown.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same purchase flow for slot 12: the analytics prefix is T13 and each level adds 9720000 to
    /// the benefit.
    /// </summary>
    public void BerlinGermanyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")))
        {
            BigInteger gOldValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
            PlayerPrefs.SetString("gamescore", gOldValue.ToString());
            // Short scores are shown in full and longer ones are passed to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger gv1LevelValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel12", gv1LevelValue.ToString());
            // Level 6 becomes "16" and the label shows "V 1.6".
            string v1LevelValue = ((BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")))).ToString();
            string[] v1ValueArray = new string[v1LevelValue.Length];
            for (int i = 0; i < v1LevelValue.Length; i++)
            {
                v1ValueArray[i] = v1LevelValue[i].ToString();
            }
            territoriesLevel[12].text = "V " + v1ValueArray[0] + "." + v1ValueArray[1];

            // The event for a given level of this slot is sent at most once per device.
            if (PlayerPrefs.GetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12")) == 0)
            {
                Analytics.CustomEvent("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"));
                PlayerPrefs.SetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"), 1);
            }

            // The total takes the benefit from before this purchase, because the step is added
            // only afterwards.
            BigInteger territorytotalN1 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
            PlayerPrefs.SetString("territorytotal", territorytotalN1.ToString());
            commonlabelterritoryvalues();

            // A benefit of 9720000 becomes 19440000 after one purchase.
            BigInteger gv2BenifitLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse("9720000");
            PlayerPrefs.SetString("territoriesBenifit12", gv2BenifitLvlValue.ToString());
            territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("territoriesBenifit12"));

            // A price of 500000 becomes 1000000 after doubling.
            BigInteger gv2PriceLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice12", gv2PriceLvlValue.ToString());
            territoriesPrice[12].text = Calculations(PlayerPrefs.GetString("territoriesPrice12"));

            // for the new user
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BerlinGermanyFirstComment") == 0)
            {

                // Opens only once for this slot, through the BerlinGermanyFirstComment flag set at
                // the end of the block.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int arm = 0; arm < newGamePopupPageZeroTransperent.Length; arm++)
                {
                    newGamePopupPageZeroTransperent[arm].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int arm = 0; arm < newGamePopupTitleLabel.Length; arm++)
                {
                    newGamePopupTitleLabel[arm].text = string.Empty;
                }
                // Marks slot 12 in newGamePopupBool.
                newGamePopupBool[12] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Schedules BerlinGermany by name every second after a one-second delay.
                InvokeRepeating("BerlinGermany", 1f, 1f);
                PlayerPrefs.SetInt("BerlinGermanyFirstComment", 1);

            }

            for (int i = 0; i < 29; i++)
            {
                // All 29 highlight boxes are turned off before slot 12's box is turned on.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[12].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // When the score is too low, the handler only opens the store.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same purchase flow for slot 13: the analytics prefix is T14 and each level adds 277770000 to
    /// the benefit.
    /// </summary>
    public void BaliIndonesiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")))
        {
            BigInteger gOldValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));
            PlayerPrefs.SetString("gamescore", gOldValue.ToString());
            // A score of 100 is shown as "$ 100" without passing through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger gv1LevelValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel13", gv1LevelValue.ToString());
            // Level 7 becomes "17" and the label shows "V 1.7".
            string v1LevelValue = ((BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")))).ToString();
            string[] v1ValueArray = new string[v1LevelValue.Length];
            for (int i = 0; i < v1LevelValue.Length; i++)
            {
                v1ValueArray[i] = v1LevelValue[i].ToString();
            }
            territoriesLevel[13].text = "V " + v1ValueArray[0] + "." + v1ValueArray[1];

            // The flag key and the event name are the same string, so they always match.
            if (PlayerPrefs.GetInt("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13")) == 0)
            {
                Analytics.CustomEvent("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13"));
                PlayerPrefs.SetInt("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13"), 1);
            }

            // The total is increased by the benefit held before this purchase.
            BigInteger territorytotalN1 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
            PlayerPrefs.SetString("territorytotal", territorytotalN1.ToString());
            commonlabelterritoryvalues();

            // A benefit of 277770000 becomes 555540000 after one purchase.
            BigInteger gv2BenifitLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse("277770000");
            PlayerPrefs.SetString("territoriesBenifit13", gv2BenifitLvlValue.ToString());
            territoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("territoriesBenifit13"));

            BigInteger gv2PriceLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice13", gv2PriceLvlValue.ToString());
            territoriesPrice[13].text = Calculations(PlayerPrefs.GetString("territoriesPrice13"));

            // for the new user
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BaliIndonesiaFirstComment") == 0)
            {

                // Gated by BaliIndonesiaFirstComment, so it shows at most once for this slot.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int arm = 0; arm < newGamePopupPageZeroTransperent.Length; arm++)
                {
                    newGamePopupPageZeroTransperent[arm].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int arm = 0; arm < newGamePopupTitleLabel.Length; arm++)
                {
                    newGamePopupTitleLabel[arm].text = string.Empty;
                }
                // Marks slot 13 in newGamePopupBool.
                newGamePopupBool[13] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // The method named BaliIndonesia is invoked by name every second, starting one
                // second from now.
                InvokeRepeating("BaliIndonesia", 1f, 1f);
                PlayerPrefs.SetInt("BaliIndonesiaFirstComment", 1);

            }

            for (int i = 0; i < 29; i++)
            {
                // All 29 boxes are cleared before slot 13's box is shown.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[13].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Not enough score, so the store popup opens and nothing else changes.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same purchase flow for slot 14: the analytics prefix is T15 and each level adds 13330000000
    /// to the benefit, a step larger than a 32-bit int can hold, which BigInteger handles.
    /// </summary>
    public void ChristianiaDenmarkClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))
        {
            BigInteger gOldValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
            PlayerPrefs.SetString("gamescore", gOldValue.ToString());
            // The same six-character rule decides whether the score label uses Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger gv1LevelValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel14", gv1LevelValue.ToString());
            // Level 8 becomes "18" and the label shows "V 1.8".
            string v1LevelValue = ((BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")))).ToString();
            string[] v1ValueArray = new string[v1LevelValue.Length];
            for (int i = 0; i < v1LevelValue.Length; i++)
            {
                v1ValueArray[i] = v1LevelValue[i].ToString();
            }
            territoriesLevel[14].text = "V " + v1ValueArray[0] + "." + v1ValueArray[1];

            // The event is sent once per level reached for this slot.
            if (PlayerPrefs.GetInt("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14")) == 0)
            {
                Analytics.CustomEvent("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14"));
                PlayerPrefs.SetInt("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14"), 1);
            }

            // The total is increased by the benefit before the large step below is applied.
            BigInteger territorytotalN1 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territorytotal", territorytotalN1.ToString());
            commonlabelterritoryvalues();

            // A benefit of 13330000000 becomes 26660000000 after one purchase.
            BigInteger gv2BenifitLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse("13330000000");
            PlayerPrefs.SetString("territoriesBenifit14", gv2BenifitLvlValue.ToString());
            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));

            // Price doubling works the same way as for every other slot.
            BigInteger gv2PriceLvlValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice14", gv2PriceLvlValue.ToString());
            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));

            // for the new user
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("ChristianiaDenmarkFirstComment") == 0)
            {
                // The popup opens at most once, controlled by ChristianiaDenmarkFirstComment.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                for (int arm = 0; arm < newGamePopupPageZeroTransperent.Length; arm++)
                {
                    newGamePopupPageZeroTransperent[arm].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int arm = 0; arm < newGamePopupTitleLabel.Length; arm++)
                {
                    newGamePopupTitleLabel[arm].text = string.Empty;
                }
                // Marks slot 14 in newGamePopupBool.
                newGamePopupBool[14] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // ChristianiaDenmark is invoked by name every second after a one-second delay.
                InvokeRepeating("ChristianiaDenmark", 1f, 1f);
                PlayerPrefs.SetInt("ChristianiaDenmarkFirstComment", 1);
            }

            for (int i = 0; i < 29; i++)
            {
                // All 29 boxes are hidden so that only slot 14's box shows afterwards.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[14].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // The store popup opens when the score is below price 14.
            storePopUp.SetActive(true);
        }
    }
}
