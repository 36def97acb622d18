/*
 * Buys the levels of two reputation tiers in a row, tier 9 and then tier 10, each in three levels
 * paid from the player's balance. All state lives in PlayerPrefs. gamescore holds the balance as a
 * decimal string, and a per-tier click counter (BagmanClick, SchwagDealerClick) runs from 0 to 3
 * and picks which level a click buys. The reputationPrice/Level/Benifit keys hold each tier's
 * price and label values. Each purchase subtracts the price with BigInteger, raises the price for
 * the next level, refreshes the labels and calls commonlabelterrotriesvalues. Buying tier 9's
 * third level writes reputationlock10, the gate SchwagDealerClick checks, and tier 10's third
 * level opens tier 11 the same way.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of tier 9, choosing the level from BagmanClick: 0 buys level 1, 1 buys
    /// level 2, and 2 buys level 3 and opens tier 10. When BagmanClick is 3 no branch matches, so
    /// later clicks change nothing. When the balance is too low, only the store pop-up opens and no
    /// PlayerPrefs key is written.
    /// </summary>
    public void BagmanClick()
    {
        // Tier 9 must be unlocked (reputationlock9 equal to 1), otherwise the click is ignored;
        // GetInt returns 0 for a missing key, so a save without the key stays locked.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // Counter 0 means nothing in this tier has been bought yet, so this branch buys level
            // 1.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {


                // Balance and price are both decimal strings parsed on each use, and a balance
                // equal to the price is enough. BigInteger.Parse throws if either key is missing
                // or holds non-numeric text.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    // The comparison above keeps this difference at zero or more, so the stored
                    // balance never goes negative here.
                    BigInteger balance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", balance.ToString());

                        // Balances of up to six characters are shown as they are, so 999999
                        // becomes "$ 999999"; seven or more, such as 1000000, are passed through
                        // Calculations before being shown.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    // The level is saved first and the label reads it back, so the label and the
                    // saved value agree.
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = "レベル " + PlayerPrefs.GetString("reputationLevel9");
                    // The flag key named after the event is checked and then set right after
                    // sending, so this analytics event fires only while that flag is still 0.
                    if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_1");
                        PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
                    }
                    // Level 2 costs twice level 1: a price of 1000 becomes 2000 and is saved as a
                    // string for the next click.
                    BigInteger CheckLevel1Price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
                    PlayerPrefs.SetString("reputationPrice9", CheckLevel1Price.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // The saved benefit is a fixed string for each level; any bar bonus is
                    // appended only to the label, never to the saved value.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");
                        // Only the first purchase enables the tier's character object and
                        // background 3; later levels leave them as they are.
                        AllGameCharacters[9].SetActive(true);
                        BGS[3].SetActive(true);
                        // bongBarValue0 picks the label suffix: 4 adds " + 20 % ", 3 adds 15, 2
                        // adds 10 and 1 adds 5. Any other value, including a missing key read as
                        // 0, shows the bare benefit. A saved benefit containing "コンプリート" is shown
                        // alone, with no suffix.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                        }
                    // Hides highlight boxes 0 through 28 and then shows only this tier's box
                    // again, so one box stays active; the array needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // tatalreput is overwritten with a fixed value for each level, not added to:
                    // 1000000000 after level 1, 2000000000 after level 2 and 5000000000 after
                    // level 3.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    // Moves the counter to 1 so the next click takes the level-2 branch.
                    PlayerPrefs.SetInt("BagmanClick", 1);
                    // Called after tatalreput and the counter are saved, so anything it reads from
                    // PlayerPrefs sees the new level.
                    commonlabelterrotriesvalues();
                    // Only the first purchase moves the scroll view: the clip offset and the local
                    // position are set by the same 926 units with opposite signs.
                    ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0, 926);
                    ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -926, 0);

                }
                else
                {
                    // Not enough money: the pop-up is the only effect. Balance, price and counter
                    // stay unchanged, so the same level is offered again.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // Counter 1 buys level 2 at the price the level-1 purchase saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    BigInteger balance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    // The balance is saved before the label reads it back, so the label shows the
                    // amount left after the purchase.
                    PlayerPrefs.SetString("gamescore", balance.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = "レベル " + PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_2");
                        PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
                    }
                    // Level 3 costs 2.5 times level 2, computed in whole numbers as times 25 then
                    // divided by 10. The division truncates, so 2000 becomes 5000 but 2001 becomes
                    // 50025 / 10 = 5002.
                    BigInteger CheckLevel2Price = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
                    BigInteger CheckLevel3Price = BigInteger.Divide(CheckLevel2Price, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", CheckLevel3Price.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                        }

                    // Same highlight reset as at level 1; the box stays on tier 9 because the tier
                    // is not finished yet.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    // No scroll change at this level; the counter moves to 2 so the next click
                    // buys the final level.
                    PlayerPrefs.SetInt("BagmanClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // Counter 2 buys the last level, so no further price is computed afterwards.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    BigInteger balance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", balance.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = "レベル " + PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_3");
                        PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
                    }
                    // At the final level the price becomes the literal "-", and the label shows it
                    // directly without Calculations. This method never parses it again, because
                    // the counter leaves state 2 below.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // The saved benefit is now the completion marker, so each bongBarValue0 branch
                    // below shows only "コンプリート" and no percentage.
                    PlayerPrefs.SetString("reputationBenifit9", "コンプリート");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("コンプリート"))
                            {
                                reputationBenifit[9].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                        }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // With tier 9 finished, the highlight moves to tier 10's box.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // Unlocks tier 10; this flag is what SchwagDealerClick requires before it does
                    // anything.
                    PlayerPrefs.SetInt("reputationlock10", 1);
                    commonlabelterrotriesvalues();
                    // Tier 10 starts at level 0, and its first price is whatever reputationPrice10
                    // already holds. The parse-and-save round trip normalises the string (for
                    // example "0500" becomes "500") and throws if the key holds no integer.
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = "レベル " + PlayerPrefs.GetString("reputationLevel10");
                    BigInteger CheckLevel2Price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", CheckLevel2Price.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // Tier 10's starting benefit is set here, before its first purchase, and its
                    // label follows the same bar-value suffix rules as tier 9.
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                            {
                                reputationBenifit[10].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                            {
                                reputationBenifit[10].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                            {
                                reputationBenifit[10].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                            {
                                reputationBenifit[10].text = "コンプリート";
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                        }
                    // Reveals tier 10's row by hiding its lock overlay and showing its info and
                    // benefit objects.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationInfo[10].SetActive(true);
                    reputationBenifit[10].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Runs the same three-level flow as BagmanClick, one tier up. It is gated by reputationlock10,
    /// driven by SchwagDealerClick from 0 to 2, and pays from gamescore against reputationPrice10.
    /// Its final level opens tier 11 by setting reputationlock11. A counter of 3 matches no branch,
    /// so clicks after completion do nothing.
    /// </summary>
    public void SchwagDealerClick()
    {
        // Stays locked until BagmanClick's final level writes reputationlock10, because GetInt
        // reads a missing key as 0.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // Counter 0 buys level 1 of tier 10.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // A balance equal to the price is enough; otherwise control falls through to the
                // store pop-up and nothing is saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    BigInteger balance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", balance.ToString());
                    // Same six-character cut-off for the raw balance label as in tier 9.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = "レベル " + PlayerPrefs.GetString("reputationLevel10");
                    // Analytics event for tier 10 level 1, sent only while its own flag key is 0.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R11.earth.lvl_1");
                        PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                    }
                    // Doubling: for example 10000 becomes 20000 for level 2.
                    BigInteger CheckLevel1Price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", CheckLevel1Price.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    // Enables tier 10's character; unlike tier 9, no background object is switched
                    // on here.
                    AllGameCharacters[10].SetActive(true);
                    // The bar bonus goes on the label only; the saved "20B" stays without a
                    // suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    // Resets the highlights so that only tier 10's box stays active.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // tatalreput becomes 10000000000 here, then 20000000000 and 50000000000 at the
                    // next two levels, each value replacing the one before.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                    commonlabelterrotriesvalues();
                    // The first tier-10 purchase applies the same 926-unit scroll setting as tier
                    // 9's first purchase.
                    ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0, 926);
                    ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -926, 0);

                }
                else
                {
                    // Not affordable: the pop-up opens and the tier stays at level 0.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Counter 1 buys level 2 at the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    BigInteger balance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", balance.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = "レベル " + PlayerPrefs.GetString("reputationLevel10");
                    if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R11.earth.lvl_2");
                        PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                    }
                    // Times 25 divided by 10, with truncation: 20000 gives 50000, while 20003
                    // gives 500075 / 10 = 50007.
                    BigInteger CheckLevel2Price = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    BigInteger CheckLevel3Price = BigInteger.Divide(CheckLevel2Price, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", CheckLevel3Price.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    // Counter moves to 2; the next affordable click completes the tier.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // Counter 2 buys the final level of tier 10.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    BigInteger balance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", balance.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = "レベル " + PlayerPrefs.GetString("reputationLevel10");
                    if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R11.earth.lvl_3");
                        PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                    }
                    // Completion: the price text becomes "-" and the benefit becomes the
                    // completion marker, so the label shows no percentage whatever bongBarValue0
                    // holds.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    PlayerPrefs.SetString("reputationBenifit10", "コンプリート");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("コンプリート"))
                        {
                            reputationBenifit[10].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to tier 11's box.
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);
                    // Sets tier 11's unlock flag, the same way tier 9's completion set
                    // reputationlock10.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    commonlabelterrotriesvalues();
                    // Tier 11 starts at level 0, with its current price normalised through
                    // BigInteger and a starting benefit of "100B"; reputationPrice11 must already
                    // hold an integer string or Parse throws.
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = "レベル " + PlayerPrefs.GetString("reputationLevel11");
                    BigInteger CheckLevel2Price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", CheckLevel2Price.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("コンプリート"))
                        {
                            reputationBenifit[11].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("コンプリート"))
                        {
                            reputationBenifit[11].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("コンプリート"))
                        {
                            reputationBenifit[11].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("コンプリート"))
                        {
                            reputationBenifit[11].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }

                    // Shows tier 11's row, as tier 9's completion did for tier 10.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationInfo[11].SetActive(true);
                    reputationBenifit[11].gameObject.SetActive(true);
                }
                else
                {
                    // Final level not affordable: only the pop-up opens, and the tier stays at
                    // level 2.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
