/*
 * Runs the three-step purchase buttons for two reputation slots, indices 17 and 18, keeping all
 * game state in PlayerPrefs as strings and ints. Each click method reads its slot's purchase
 * counter (0, 1 or 2) and compares the BigInteger held in "gamescore" with the slot's stored
 * price. If the score is enough, it deducts the price, raises the level, grows the price and
 * refreshes the level, price, benefit and highlight widgets; if not, it opens storePopUp and
 * changes nothing. The third purchase marks the slot complete and unlocks the next one:
 * EnterprenurClick's last step sets the lock key that VeteranClick checks, and VeteranClick's last
 * step unlocks slot 19. Once a counter reaches 3 no branch matches it, so further clicks do
 * nothing.
 */
using UnityEngine;
using System;
using BigInt = System.Numerics.BigInteger;
using GameAnalyticsSDK;
using ChartboostSDK;
using SmartLocalization;
using System.Text;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Enter price Rising Function
    /// </summary>
    public void EnterprenurClick()
    {
        // The whole method does nothing unless reputationlock17 is 1. There is no else branch, so
        // clicking a locked slot gives no popup or other feedback.
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {
            // The "EnterprenurClick" counter picks the purchase step. It only advances inside a
            // successful purchase, so a failed attempt leaves the same branch to be retried on the
            // next click.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Both values are parsed from their stored decimal strings on every click.
                // BigInt.Parse throws if either key does not hold an integer. The test is >=, so a
                // score exactly equal to the price is accepted and leaves a score of 0.
                if (BigInt.Parse(PlayerPrefs.GetString("gamescore")) >= BigInt.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // The check above keeps the result at or above zero for a non-negative price.
                    // For example, a score of 5000 and a price of 2000 store 3000.
                    BigInt PrintValue = BigInt.Parse(PlayerPrefs.GetString("gamescore")) - BigInt.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    // The new score is written before the label reads it back, so the display
                    // shows the amount after the deduction.
                    PlayerPrefs.SetString("gamescore", PrintValue.ToString());

                    // A decimal string of at most 6 characters (up to 999999) is shown raw, e.g.
                    // "3000" becomes "$ 3000". A 7-digit value such as 1234567 is passed through
                    // Calculations first.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string for display only. The EnterprenurClick
                    // counter, not this key, decides which branch the next click takes.
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = "レベル " + PlayerPrefs.GetString("reputationLevel17");
                    // The flag key has the same name as the analytics event. Setting it to 1 after
                    // sending means the event fires at most once while the flag stays stored.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");
                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }
                    // The next level's price is double the one just paid, e.g. 1000 becomes 2000.
                    BigInt ll = (BigInt.Parse(PlayerPrefs.GetString("reputationPrice17")) * new BigInt(2));
                    PlayerPrefs.SetString("reputationPrice17", ll.ToString());
                    // The label now shows what the second purchase will cost, not what was just
                    // paid.
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // The benefit text is a fixed string per step. It is not derived from the
                    // price or the score.
                    PlayerPrefs.SetString("reputationBenifit17", "200MB");
                    // The slot's character object is switched on only at this first purchase. The
                    // later steps leave it as it is.
                    AllGameCharacters[17].SetActive(true);
                    // bongBarValue0 picks a percentage suffix: 4 adds +20 %, 3 adds +15 %, 2 adds
                    // +10 % and 1 adds +5 %. Any other value, including 0 when the key is missing
                    // (GetInt's default), shows the stored benefit unchanged.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was just set to "200MB", so the marker test fails here. With
                        // bongBarValue0 at 4 the label reads "200MB + 20 % ", with a trailing
                        // space from the format string.
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        // This branch also covers values above 4, so the label then shows plain
                        // "200MB" with no bonus.
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }
                    // Every box from 0 to 28 is hidden before slot 17's box is shown again, so
                    // exactly one highlight is left on. The arrays must hold at least 29 entries
                    // or the loop throws. Reversing the two steps would hide the box just shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // tatalreput is overwritten with a fixed value for this step rather than added
                    // to, so its value depends only on the last step bought.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    // Moving the counter to 1 sends the next click on this slot to the
                    // second-purchase branch.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    // This runs after the score, tatalreput and the counter have been written, so
                    // anything it reads from them sees this purchase.
                    commonlabelterrotriesvalues();
                    // The clip offset and the local position are set as a mirrored pair, +1217 and
                    // -1217. This happens only at the first purchase of this slot.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217, 0);
                }
                else
                {
                    // With too little score, no PlayerPrefs key is changed and the counter stays
                    // at 0, so only the popup appears.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                // The price compared here is the doubled value written by the first purchase.
                if (BigInt.Parse(PlayerPrefs.GetString("gamescore")) >= BigInt.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    BigInt PrintValue = BigInt.Parse(PlayerPrefs.GetString("gamescore")) - BigInt.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", PrintValue.ToString());

                    // This uses the same 6-digit threshold for the score label as the first
                    // branch.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // This records level 2, matching the counter value 2 that is written later in
                    // this branch.
                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = "レベル " + PlayerPrefs.GetString("reputationLevel17");
                    // This is a separate one-shot flag and event for the second level, independent
                    // of the level-1 flag.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");
                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and then divided by 10, which grows it 2.5
                    // times using only integers. BigInteger division truncates toward zero.
                    BigInt a = BigInt.Multiply(BigInt.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInt.Parse("25"));
                    // The price reaching this step was doubled at step one, so it is even and the
                    // result is exact: 2000 times 25 is 50000, divided by 10 gives 5000. An odd
                    // stored price such as 2001 gives 50025 divided by 10, which is 5002.
                    BigInt b = BigInt.Divide(a, BigInt.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice17", b.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // This replaces the "200MB" benefit. With bongBarValue0 at 2 the label becomes
                    // "500MB + 10 % ".
                    PlayerPrefs.SetString("reputationBenifit17", "500MB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }
                    // The highlight stays on slot 17 because the slot still has one purchase left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // This is the second fixed tatalreput value, again replacing the first one
                    // instead of adding to it.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    // Counter 2 sends the next click to the final, completing purchase.
                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A failed second purchase leaves the price, the level and the counter as they
                    // were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                // The final purchase compares against the 2.5-times price written by step two.
                if (BigInt.Parse(PlayerPrefs.GetString("gamescore")) >= BigInt.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    BigInt PrintValue = BigInt.Parse(PlayerPrefs.GetString("gamescore")) - BigInt.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", PrintValue.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level this method writes for slot 17.
                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = "レベル " + PlayerPrefs.GetString("reputationLevel17");
                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");
                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which is not a number. The counter is set to 3 below
                    // and no branch here handles 3, so this method never parses the key again. Any
                    // other code that BigInt.Parses reputationPrice17 would throw on it.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    // The "-" is shown as it is, without going through Calculations.
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
                    // Storing the marker makes every branch below end with the marker alone.
                    // Branches 1 to 4 match it through Contains, and the fallback shows the stored
                    // value, which is the marker too.
                    PlayerPrefs.SetString("reputationBenifit17", "コンプリート");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("コンプリート"))
                        {
                            reputationBenifit[17].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 18, the slot this step unlocks.
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // Counter 3 has no branch, so later clicks on slot 17 pass the lock check and
                    // then do nothing.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);
                    // This is the key that VeteranClick's first check requires, so slot 18 cannot
                    // be bought until this step runs.
                    PlayerPrefs.SetInt("reputationlock18", 1);
                    // This is the third and last fixed tatalreput value written by this method.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    commonlabelterrotriesvalues();
                    // The newly unlocked slot starts at level 0, which is shown before any
                    // purchase of it.
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = "レベル " + PlayerPrefs.GetString("reputationLevel18");
                    // The price is parsed and written straight back, which leaves it in
                    // BigInteger's canonical decimal form (for example "007" becomes "7"). The key
                    // must already hold an integer string or Parse throws here, after slot 17's
                    // completion has already been saved.
                    BigInt t = BigInt.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("reputationPrice18", t.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // This is the starting benefit for slot 18. VeteranClick later replaces it
                    // with "2BB" and then "5BB".
                    PlayerPrefs.SetString("reputationBenifit18", "1BB");
                    // The same bongBarValue0 suffix rule now applies to slot 18's label, e.g. 1
                    // gives "1BB + 5 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    // This call comes after slot 18's level, price and benefit are all stored and
                    // before the lock overlay is hidden.
                    commonReputation();
                    // Hiding the lock and showing the info and benefit widgets makes slot 18
                    // appear purchasable. The PlayerPrefs unlock was already written above.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationInfo[18].SetActive(true);
                    reputationBenifit[18].gameObject.SetActive(true);
                }
                else
                {
                    // A failed final purchase keeps slot 17 at level 2 and leaves slot 18 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Veteran price Rising Function
    /// </summary>
    public void VeteranClick()
    {
        // This gate matches the reputationlock18 key set by EnterprenurClick's final step. The
        // "VeteranClick" counter tracks purchase steps 0 to 3 for slot 18, just as
        // EnterprenurClick does for slot 17.
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {
            // The first purchase of slot 18 pays the price that EnterprenurClick rewrote when it
            // unlocked the slot.
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // A missing or non-numeric value in either key makes BigInt.Parse throw before any
                // state changes.
                if (BigInt.Parse(PlayerPrefs.GetString("gamescore")) >= BigInt.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // For example, a score of 9000 and a price of 4000 leave 5000.
                    BigInt PrintValue = BigInt.Parse(PlayerPrefs.GetString("gamescore")) - BigInt.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", PrintValue.ToString());

                    // Values of 999999 or less are shown raw. Longer digit strings are passed
                    // through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 1 for slot 18. The counter key, not this string, controls the branch
                    // choice.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = "レベル " + PlayerPrefs.GetString("reputationLevel18");
                    // Slot index 18 uses events and flags named R19, each sent at most once while
                    // its flag stays stored.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_1");
                        PlayerPrefs.SetInt("R19.earth.lvl_1", 1);
                    }
                    // Doubling sets the second-step price, e.g. 4000 becomes 8000.
                    BigInt kk = (BigInt.Parse(PlayerPrefs.GetString("reputationPrice18")) * new BigInt(2));
                    PlayerPrefs.SetString("reputationPrice18", kk.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // The benefit steps from "1BB" to "2BB". With bongBarValue0 at 3 the label
                    // shows "2BB + 15 % ".
                    PlayerPrefs.SetString("reputationBenifit18", "2BB");
                    // Slot 18's character object is enabled only on this first purchase.
                    AllGameCharacters[18].SetActive(true);
                    // The suffix chain runs from 20 % down to 5 % for values 4 to 1. Other values
                    // show the bare benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    // All 29 highlight boxes are cleared before slot 18's box is shown again. The
                    // arrays need at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // This fixed value replaces whatever tatalreput held, including the value left
                    // by slot 17's completion.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    // Counter 1 routes the next slot-18 click to the second-purchase branch.
                    PlayerPrefs.SetInt("VeteranClick", 1);
                    commonlabelterrotriesvalues();
                    // The mirrored +1217 and -1217 scroll values are applied again, as in slot
                    // 17's first purchase.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217, 0);
                }
                else
                {
                    // With too little score, only the popup opens and all stored values stay as
                    // they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                // This compares against the price doubled in step one.
                if (BigInt.Parse(PlayerPrefs.GetString("gamescore")) >= BigInt.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    BigInt PrintValue = BigInt.Parse(PlayerPrefs.GetString("gamescore")) - BigInt.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", PrintValue.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 for slot 18.
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = "レベル " + PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }
                    // The price grows 2.5 times with integer maths. From an even, doubled price it
                    // is exact, e.g. 8000 times 25 is 200000, divided by 10 gives 20000.
                    BigInt a = BigInt.Multiply(BigInt.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInt.Parse("25"));
                    BigInt b = BigInt.Divide(a, BigInt.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice18", b.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // The benefit steps up to "5BB" for the second level.
                    PlayerPrefs.SetString("reputationBenifit18", "5BB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    // The highlight is reset and then placed back on slot 18, which still has a
                    // purchase left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // This is the second tatalreput value for slot 18, written as a replacement
                    // rather than an increment.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    // Counter 2 makes the next click run the completing purchase.
                    PlayerPrefs.SetInt("VeteranClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A failed purchase leaves the price at its 2.5-times value for the next
                    // attempt.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                // This is the final purchase of slot 18.
                if (BigInt.Parse(PlayerPrefs.GetString("gamescore")) >= BigInt.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    BigInt PrintValue = BigInt.Parse(PlayerPrefs.GetString("gamescore")) - BigInt.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", PrintValue.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = "レベル " + PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }
                    // The price becomes "-". Counter 3 has no branch, so this method does not
                    // parse it again.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    // With the marker stored, every bongBarValue0 case below shows just the
                    // marker.
                    PlayerPrefs.SetString("reputationBenifit18", "コンプリート");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("コンプリート"))
                        {
                            reputationBenifit[18].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 19, the slot this step unlocks.
                    reputationTransperntBox[19].gameObject.SetActive(true);
                    // This is the last fixed tatalreput value written in this file.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    // Counter 3 ends slot 18's purchase steps. Later clicks pass the gate and
                    // match no branch.
                    PlayerPrefs.SetInt("VeteranClick", 3);
                    // This unlocks slot 19 in PlayerPrefs. The matching widgets are updated
                    // further down.
                    PlayerPrefs.SetInt("reputationlock19", 1);
                    // This runs after tatalreput, the counter and the slot-19 lock have been
                    // written.
                    commonlabelterrotriesvalues();
                    // Slot 19 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    reputationLevel[19].text = "レベル " + PlayerPrefs.GetString("reputationLevel19");
                    // The round-trip parse rewrites reputationPrice19 in canonical form. It throws
                    // if the key does not hold an integer, after slot 18's completion has already
                    // been stored.
                    BigInt t = BigInt.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("reputationPrice19", t.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    // This is the starting benefit for slot 19, with the usual suffix rule applied
                    // below.
                    PlayerPrefs.SetString("reputationBenifit19", "10BB");
                    // For example, bongBarValue0 at 4 gives "10BB + 20 % ". A value outside 1 to 4
                    // gives "10BB".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
                        {
                            reputationBenifit[19].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
                        {
                            reputationBenifit[19].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
                        {
                            reputationBenifit[19].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("コンプリート"))
                        {
                            reputationBenifit[19].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }
                    // Hiding the lock and showing the info and benefit widgets presents slot 19 as
                    // ready to buy.
                    reputationLock[19].gameObject.SetActive(false);
                    reputationInfo[19].SetActive(true);
                    reputationBenifit[19].gameObject.SetActive(true);
                }
                else
                {
                    // A failed final purchase leaves slot 18 at level 2 and slot 19 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
