/*
 * Handles purchases for the first two reputation upgrade slots, with all progress kept in
 * PlayerPrefs. Each click runs a small state machine. A per-slot counter key ("JunkieClick" or
 * "LocalHippyClick") goes from 0 to 3, and each step checks and deducts the price, raises the
 * level, reprices the slot and refreshes its labels. The gate key "reputationlock1" or
 * "reputationlock2" must equal 1 before a click does anything. Finishing slot 1 sets
 * "reputationlock2", and finishing slot 2 sets "reputationlock3", so the slots unlock in order.
 * The score, prices and levels are decimal strings parsed as BigInteger, so the amounts have no
 * fixed size limit.
 */
using UnityEngine;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Upgrades slot 1 by one tier per call. It reads the tier from the "JunkieClick" counter, so
    /// repeated clicks step through tiers 0, 1 and 2. When the counter is 3 no branch matches and
    /// the click does nothing, so the slot stays completed.
    /// </summary>
    public void JunkieClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on fresh save data slot 1 ignores
        // clicks until "reputationlock1" has been set to 1.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {

            // Tier 0 is the first purchase. It is the only tier that reveals the slot's character
            // and resets the scroll view.
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {              
                // "gamescore" and "reputationPrice1" must both hold integer text. An empty or
                // missing string makes BigInteger.Parse throw before anything is saved. The
                // comparison is inclusive, so a score equal to the price still buys (500 against
                // 500 leaves 0).
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"))))
                {
                    // Subtracting and saving the score comes first, so the label below shows the
                    // post-purchase balance.
                    System.Numerics.BigInteger i = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", i.ToString());
                    // Scores of up to six characters are shown as raw digits. For example,
                    // "999999" is shown as "$ 999999", while "1000000" (seven characters) is
                    // passed through Calculations first.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }                 
                    // The level is stored as a fixed string per tier, not incremented, so the tier
                    // counter alone decides which level is written.
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = "レベル " + PlayerPrefs.GetString("reputationLevel1");
                    // The "R2.earth.lvl_1" flag makes this analytics event fire at most once per
                    // save data. The flag is set to 1 right after sending, so reaching this tier
                    // again from reset progress does not resend it unless the flag is cleared too.
                    if (PlayerPrefs.GetInt("R2.earth.lvl_1")==0)
                    {                        
                        Analytics.CustomEvent("R2.earth.lvl_1");
                        PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
                    }

	                // The next tier costs twice this one. For example, a price of 150 becomes 300
	                // and is saved back as a string.
	                System.Numerics.BigInteger doublevalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"))*2;
                    PlayerPrefs.SetString("reputationPrice1", doublevalue.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                    // The benefit value is overwritten with this tier's fixed text rather than
                    // added to. Tier 0 writes "20", tier 1 writes "50" and tier 2 writes the
                    // completion marker.
                    PlayerPrefs.SetString("reputationBenifit1", "20");
                    // The slot's character object at index 1 is activated only on this first
                    // purchase.
                    AllGameCharacters[1].SetActive(true);                 
                    // "bongBarValue0" picks the bonus suffix shown after the benefit: 4 adds " +
                    // 20 % ", 3 adds 15, 2 adds 10 and 1 adds 5. Any other value, including 0 for
                    // a missing key, shows the bare benefit. For example, with the benefit just
                    // set to "20" and a bar value of 3, the label reads "20 + 15 % ".
                    if(PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was saved as "20" just above, so the marker check fails here
                        // and the suffixed text is shown. The check only matters in the final
                        // tier, where the saved benefit is the marker itself.
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text ="コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        // With no bar bonus the label is exactly the saved benefit string.
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                    // Every overlay in reputationTransperntBox from index 0 to 28 is hidden before
                    // one is re-shown. The array must therefore hold at least 29 entries, or this
                    // loop throws IndexOutOfRangeException partway through the UI update.
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    // Re-showing overlay 1 after the loop leaves exactly one overlay visible, the
                    // one for this slot.
                    reputationTransperntBox[1].gameObject.SetActive(true);

                    // "tatalreput" is overwritten with a fixed amount per tier (10, 20, 50 here
                    // and 100, 200, 500 for slot 2), not accumulated.
                    PlayerPrefs.SetString("tatalreput", "10");
                    // Advancing the counter after all the state changes means the next click
                    // enters the tier 1 branch. If a parse threw earlier, the counter stays put
                    // and the tier can be retried.
                    PlayerPrefs.SetInt("JunkieClick", 1);
                    // This runs after the new "tatalreput" and counter are saved, so any
                    // PlayerPrefs value it reads reflects this purchase.
                    commonlabelterrotriesvalues();
                    // The clip offset and the content's local position are moved by matching
                    // amounts in opposite directions, 4 up and -4 down.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0.0f, 4.0f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0.0f, -4.0f, 0.0f);
                }
                else
                {
                    // When the score is below the price, only the store popup is shown. No
                    // PlayerPrefs key or label changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {
                // Tier 1 is charged the doubled price saved by tier 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"))))
                {
                    System.Numerics.BigInteger i = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", i.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level label is rebuilt from the saved string, so the text shows "レベル 2"
                    // for this tier.
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = "レベル " + PlayerPrefs.GetString("reputationLevel1");
                    if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
                    {                        
                        Analytics.CustomEvent("R2.earth.lvl_2");
                        PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
                    }
                    // The price grows by a factor of 2.5 using integers only. It is multiplied by
                    // 25 here and divided by 10 next, so no floating point loses precision on
                    // large values.
                    System.Numerics.BigInteger x = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), System.Numerics.BigInteger.Parse("25"));
                    // BigInteger.Divide truncates toward zero. For example, 300 becomes 7500 and
                    // then 750, while an odd price such as 3 becomes 75 and then 7, dropping the
                    // half.
                    System.Numerics.BigInteger doublevalue = System.Numerics.BigInteger.Divide(x, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice1", doublevalue.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                    // Tier 1's benefit is "50", and the same bar-value suffix rules as tier 0 are
                    // applied to it below.
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                    for (int i2 = 0; i2 < 29; i2++)
                    {
                        reputationTransperntBox[i2].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // The reputation total for this tier is 20, written after the overlay refresh
                    // and before the counter advances.
                    PlayerPrefs.SetString("tatalreput", "20");
                    // Moving the counter to 2 routes the next click to the final tier.
                    PlayerPrefs.SetInt("JunkieClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {
                // The final tier is still charged: the price saved by tier 1 must be affordable.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"))))
                {
                    System.Numerics.BigInteger i = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", i.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = "レベル " + PlayerPrefs.GetString("reputationLevel1");
                    if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
                    {                       
                        Analytics.CustomEvent("R2.earth.lvl_3");
                        PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
                    }
                    // After completion the price becomes "-". That text is never parsed, because
                    // the counter moves to 3 and no branch reads "reputationPrice1" again.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    // Saving the completion marker as the benefit makes every bar-value branch
                    // below display just "コンプリート", whatever "bongBarValue0" is.
                    PlayerPrefs.SetString("reputationBenifit1", "コンプリート");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("コンプリート"))
                        {
                            reputationBenifit[1].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    // The overlay shown is now index 2, the next slot's, not slot 1's own.
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50");
                    PlayerPrefs.SetInt("JunkieClick", 3);
                    // Setting "reputationlock2" to 1 is what lets LocalHippyClick act. Until this
                    // line runs, clicks on slot 2 are ignored.
                    PlayerPrefs.SetInt("reputationlock2", 1);
                    // This runs before slot 2's keys are initialised below, so at this moment
                    // "reputationLevel2" and "reputationBenifit2" still hold whatever was saved
                    // before.
                    commonlabelterrotriesvalues();
                    //For 2nd one
                    PlayerPrefs.SetString("reputationLevel2", ("0"));
                    // Slot 2 starts displayed at level 0, matching the "0" just saved.
                    reputationLevel[2].text = "レベル " + PlayerPrefs.GetString("reputationLevel2");
                    // The stored slot-2 price is parsed and saved back in BigInteger's format, for
                    // example "0500" becomes "500". The key must already hold integer text or
                    // Parse throws, leaving slot 2's remaining labels and its lock icon unchanged.
                    System.Numerics.BigInteger doublevalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("reputationPrice2", doublevalue.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // Slot 2's starting benefit is "100". Its label then goes through the same
                    // bar-value suffix selection as slot 1.
                    PlayerPrefs.SetString("reputationBenifit2", "100");
                    // The suffixed branch is the one that runs for bar values 1 to 4, because
                    // "100" does not contain the marker.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }
                    // Hiding the lock icon and showing the info panel and benefit label makes slot
                    // 2 look unlocked. This happens in the same click that completes slot 1.
                    reputationLock[2].gameObject.SetActive(false);
                    reputationInfo[2].SetActive(true);
                    reputationBenifit[2].gameObject.SetActive(true);
                }
                else
                {
                    // An unaffordable final tier leaves slot 1 at level 2 and slot 2 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Mirrors JunkieClick for slot 2, using the "LocalHippyClick" counter, "reputationPrice2" and
    /// index 2 of each label array. Completing it unlocks slot 3 through "reputationlock3".
    /// </summary>
    public void LocalHippyClick()
    {
        // Slot 2 responds only once JunkieClick's final tier has saved "reputationlock2" as 1.
        if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {
            // The counter defaults to 0, so the first accepted click is tier 0 and buys at the
            // price kept in "reputationPrice2".
            if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
            {
                // Price and score are compared as BigInteger, so amounts longer than a long can
                // hold still compare correctly.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))))
                {
                    System.Numerics.BigInteger i = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", i.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "1");
                    reputationLevel[2].text = "レベル " + PlayerPrefs.GetString("reputationLevel2");
                    if (PlayerPrefs.GetInt("R3.earth.lvl_1") == 0)
                    {                        
                        Analytics.CustomEvent("R3.earth.lvl_1");
                        PlayerPrefs.SetInt("R3.earth.lvl_1", 1);
                    }
                    // As in slot 1, the first purchase doubles the price. For example, 500 becomes
                    // 1000.
                    System.Numerics.BigInteger doublevalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
                    PlayerPrefs.SetString("reputationPrice2", doublevalue.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // The benefit becomes "200", replacing the "100" set when the slot was
                    // unlocked.
                    PlayerPrefs.SetString("reputationBenifit2", "200");
                    // The character at index 2 is activated on the first purchase of this slot
                    // only.
                    AllGameCharacters[2].SetActive(true);
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with 100, replacing slot 1's final value of 50.
                    PlayerPrefs.SetString("tatalreput", "100");
                    PlayerPrefs.SetInt("LocalHippyClick", 1);
                    commonlabelterrotriesvalues();
                    // The same scroll adjustment as slot 1's first purchase is applied here.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0.0f, 4.0f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0.0f, -4.0f, 0.0f);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))))
                {
                    System.Numerics.BigInteger i = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", i.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "2");
                    reputationLevel[2].text = "レベル " + PlayerPrefs.GetString("reputationLevel2");
                    if (PlayerPrefs.GetInt("R3.earth.lvl_2") == 0)
                    {                        
                        Analytics.CustomEvent("R3.earth.lvl_2");
                        PlayerPrefs.SetInt("R3.earth.lvl_2", 1);
                    }
                    // As in slot 1's tier 1, the price is multiplied by 25 and divided by 10 in
                    // the next step. For example, 1000 becomes 25000 and then 2500.
                    System.Numerics.BigInteger x = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger doublevalue = System.Numerics.BigInteger.Divide(x, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice2", doublevalue.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // Tier 1 of slot 2 shows a benefit of "500".
                    PlayerPrefs.SetString("reputationBenifit2", "500");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }
                    for (int i2 = 0; i2 < 29; i2++)
                    {
                        reputationTransperntBox[i2].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    // Advancing the counter to 2 makes the next click the final tier of slot 2.
                    PlayerPrefs.SetString("tatalreput", "200");
                    PlayerPrefs.SetInt("LocalHippyClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
            {
                // The final tier charges the 2.5× price computed by tier 1.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))))
                {
                    System.Numerics.BigInteger i = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", i.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "3");
                    reputationLevel[2].text = "レベル " + PlayerPrefs.GetString("reputationLevel2");
                    if (PlayerPrefs.GetInt("R3.earth.lvl_3") == 0)
                    {                        
                        Analytics.CustomEvent("R3.earth.lvl_3");
                        PlayerPrefs.SetInt("R3.earth.lvl_3", 1);
                    }
                    // The "-" price is never parsed again, because the counter becomes 3 and no
                    // branch handles that value.
                    PlayerPrefs.SetString("reputationPrice2", ("-"));
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    // With the marker saved, each bar-value branch below shows only "コンプリート".
                    PlayerPrefs.SetString("reputationBenifit2", "コンプリート");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("コンプリート"))
                        {
                            reputationBenifit[2].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    // Overlay 3, the next slot's, is left visible after the hide-all loop.
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // The final reputation total for slot 2 is 500.
                    PlayerPrefs.SetString("tatalreput", "500");
                    PlayerPrefs.SetInt("LocalHippyClick", 3);

                    // save lock of 3rd button
                    PlayerPrefs.SetInt("reputationlock3", 1);
                    // This runs after "reputationlock3" is saved, unlike slot 1's final tier,
                    // where the refresh runs before the next slot's setup.
                    commonlabelterrotriesvalues();

                    // Slot 3's level is initialised to "0" and shown as "レベル 0".
                    PlayerPrefs.SetString("reputationLevel3", ("0"));
                    reputationLevel[3].text = "レベル " + PlayerPrefs.GetString("reputationLevel3");
                    // The slot-3 price is parsed and re-saved in BigInteger's format. A missing or
                    // non-integer value throws here, after slot 2's completion and slot 3's unlock
                    // have already been saved.
                    System.Numerics.BigInteger doublevalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("reputationPrice3", doublevalue.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The benefit "1K" is saved as display text, not as a number. It is not
                    // parsed, only concatenated with the bar-value suffix, giving for example "1K
                    // + 20 % ".
                    PlayerPrefs.SetString("reputationBenifit3", "1K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("コンプリート"))
                        {
                            reputationBenifit[3].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "" + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("コンプリート"))
                        {
                            reputationBenifit[3].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "" + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("コンプリート"))
                        {
                            reputationBenifit[3].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "" + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("コンプリート"))
                        {
                            reputationBenifit[3].text = "コンプリート";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "" + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }
                    // commonReputation is called only here, after slot 3's benefit label is set
                    // and before its lock icon is hidden.
                    commonReputation();
                    // Slot 3 is shown unlocked in the same click that completes slot 2, just as
                    // slot 2 is when slot 1 completes.
                    reputationLock[3].gameObject.SetActive(false);
                    reputationInfo[3].SetActive(true);
                    reputationBenifit[3].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
