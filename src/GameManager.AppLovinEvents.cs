/*
 * Turns ad-network event strings into game effects for GameManager. A display or video-start event
 * freezes scaled time and audio. A hide or stop event resumes them and pays whichever rewards
 * three flags have armed, and a failed load clears those flags. The magic ball, customization and
 * farm flags must already be true when the ad closes, because nothing here sets them to true, and
 * each reward block clears its own flag. Balances such as gamescore, FBIscore and earnedvalue are
 * stored in PlayerPrefs as BigInteger text, and each cooldown is pushed into a cdt countdown field
 * and also saved as a duration plus a DateTime.ToBinary start time.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Receives every ad-network event as a string. Apart from the approved-reward prefix, each
    /// event is matched by exact string equality, so a different case or extra text matches
    /// nothing.
    /// </summary>
    private void onAppLovinEventReceived(string ev)
    {
        // Every event string is logged before any matching, including reward messages with their
        // amount and currency fields. A null ev throws NullReferenceException at the Contains
        // check below, before any event is handled.
        Debug.Log(ev);

        // Expected form is "REWARDAPPROVEDINFO|amount|currency". Contains matches the prefix
        // wherever it appears. A message with fewer than three fields throws
        // IndexOutOfRangeException on the index below, and a non-numeric amount makes double.Parse
        // throw FormatException.
        if (ev.Contains("REWARDAPPROVEDINFO")){
                    // The format should be "REWARDAPPROVEDINFO|" + amount + "|" + currency,
                    char pipe = '|';
                    // Split keeps empty fields, so "REWARDAPPROVEDINFO||x" puts an empty string at
                    // index 1 and double.Parse throws on it. Any text before the prefix stays in
                    // field 0, which is never read, and a pipe inside the currency text would
                    // split it into further fields, of which only index 2 is kept.
                    string[] separatedEventMsg = ev.Split(pipe);
                    // double.Parse without a culture argument reads the amount with the device's
                    // current culture, so how a decimal point in the amount is read depends on
                    // that locale's separators.
                    double amount = double.Parse(separatedEventMsg[1]);
                    string currency = separatedEventMsg[2];
                }

        // Setting Time.timeScale to 0 stops scaled time, such as deltaTime-based updates and
        // physics, while the ad covers the game. AudioListener.pause silences game audio. Both are
        // restored on the hide and stop events.
        if (string.Equals(ev, "DISPLAYEDINTER") || string.Equals(ev,"VIDEOBEGAN")) {
            // The interstitial ad was displayed.
            Time.timeScale = 0;
            AudioListener.pause = true;
        }

        // Rewards are granted only here, when the ad closes, and the three flags set before the ad
        // was shown decide which one applies. The checks are independent ifs, so if more than one
        // flag is set, every matching reward is granted in this single event. Each block clears
        // its own flag at the end so a repeated hide event does not grant twice.
        if (string.Equals(ev, "HIDDENINTER") || string.Equals(ev,"VIDEOSTOPPED")) {
            // The interstitial ad was hidden.
            Time.timeScale = 1;
            AudioListener.pause = false;
            // magicautoclickonce selects the magic ball reward. 1 is the autoclicker, 2 and 3
            // start the paired 24-hour and 2-hour money timers, 4 doubles the balance, and 5 to 8
            // are flat cash bonuses. Values 2 to 4 fall back to a 10% bonus once their flag has
            // already been used.
            if (magicballvideobool) {

                // PlayerPrefs.GetInt returns 0 for a missing key. A value of 0, or anything above
                // 8, matches none of the branches below, so no ball reward is paid, yet the cycle
                // timers after this chain still start and the flag is still cleared.
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1) {
                    // SystemInfo.systemMemorySize is in megabytes. The autoclicker is granted only
                    // when memory is above 1100 and both stored flags are still 0. Below 1100 the
                    // player gets a 40% cash bonus instead. Exactly 1100, or a device that already
                    // has the autoclicker flags set, falls through to the final 10% branch.
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && (BigInteger.Parse(SystemInfo.systemMemorySize.ToString())>1100)) {
                        // This outcome opens autoclickerPopUpAuto instead of watchAdpopup and
                        // leaves gamescore and FBIscore unchanged. Because magicautoclickActive
                        // becomes 1, the condition above is false for every later ball, so on a
                        // device with more than 1100 MB the same choice then pays the 10%
                        // fallback.
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive", 1);

                        // 86400 seconds is 24 hours. The countdown object gets the duration
                        // directly, and the same duration is also saved with a start time so both
                        // can be read back from PlayerPrefs.
                        cdt5.counterValue = 86400;
                        cdt5.activatetimer = true;

                        // The start time is saved as DateTime.ToBinary text, paired with
                        // autoactivateclicker holding the duration in seconds.
                        PlayerPrefs.SetString("sysStringautoclickeractivate",System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker",86400);
                    } else if (BigInteger.Parse(SystemInfo.systemMemorySize.ToString())<1100) {
                        // Cash bonus is gamescore * 40 / 100 in BigInteger, so it never overflows
                        // and the division truncates. For 1234 that is 49360 / 100 = 493, and the
                        // new balance is 1727. Multiplying before dividing keeps small scores from
                        // rounding to zero too early, but any score of 0 to 2 still yields a bonus
                        // of 0.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                        // BigInteger.Divide truncates toward zero, so a gamescore of 2 gives 80 /
                        // 100 = 0 and a gamescore of 3 gives 120 / 100 = 1.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        // gamescore is read from PlayerPrefs again rather than reusing the parsed
                        // value. Nothing writes the key between the two reads, so both see the
                        // same number.
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        // FBIscore receives the same bonus as gamescore, so the two totals rise by
                        // equal amounts in every percentage branch.
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        // Balances of up to six characters, such as "999999", are shown as they
                        // are. From "1000000" up, the text goes through Calculations. The same
                        // rule is repeated wherever the label is refreshed.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        } else {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // The popup is activated before its label text is set. Both happen within
                        // this call, so by the time the popup is drawn it already shows the new
                        // bonus amount.
                        watchAdpopup.SetActive(true);
                        // The popup shows only the bonus just added, not the new balance, and
                        // always passes it through Calculations.
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    } else {
                        // A 10% bonus of gamescore * 10 / 100, truncated. 1234 gives 123, and the
                        // new balance is 1357. Any score under 10 gains nothing.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        // This is the 10% arithmetic that choices 2, 3, 4 and 6 also use. With a
                        // gamescore of 50 the product is 500 and the bonus is 5, and with 9 the
                        // bonus is 0.
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        } else {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 2) {
                    // This reward is granted only while magicmoneyterrotries is 0. Setting it to 1
                    // here sends every later ball with this choice to the 10% bonus branch.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0) {
                        // Only magicmoneyterrotries guards this branch.
                        // magicmoneyterrotriestwohours is set beside it, but nothing in this
                        // handler reads it.
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);

                        // cdt6 carries the 24-hour half of the pair. Its saved duration key is
                        // magicterrotriesmoney and its start time is
                        // sysStringmagicmoneyterrotries.
                        cdt6.counterValue = 86400;
                        cdt6.activatetimer = true;
                        // Two timers run together: 86400 seconds (24 hours) on cdt6 and 7200
                        // seconds (2 hours) on cdt8. Each has its own saved start time and
                        // duration below.
                        cdt8.counterValue = 7200;
                        cdt8.activatetimer = true;

                        // commonlabelterritoryvalues is called after both flags are 1 and both
                        // countdown objects hold their new values, but before either start time is
                        // written.
                        commonlabelterritoryvalues();

                        // Each start time comes from its own DateTime.Now call, so the two stored
                        // times can differ by a few ticks even though they describe the same
                        // moment.
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries",System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney",86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours",System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney",7200);
                    } else {
                        // Once magicmoneyterrotries is 1, nothing in this handler sets it back to
                        // 0, so every later ball with choice 2 pays this 10% bonus instead of the
                        // timers.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        } else {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 3) {
                    // This follows the same one-time pattern as the branch above:
                    // magicmoneyperclick is set to 1, and after that this choice pays the 10%
                    // bonus.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0) {
                        // This mirrors choice 2, with cdt7 and cdt9 in place of cdt6 and cdt8.
                        // Both one-time flags are written before the timers start.
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);

                        cdt7.counterValue = 86400;
                        cdt7.activatetimer = true;
                        // cdt9 takes the 7200-second two-hour timer that runs beside cdt7's 86400
                        // seconds.
                        cdt9.counterValue = 7200;
                        cdt9.activatetimer = true;

                        // This branch calls commonlabelterrotriesvalues, a different method from
                        // the commonlabelterritoryvalues call in choice 2.
                        commonlabelterrotriesvalues();

                        // This key is written again with 7200 a few lines down in the same call,
                        // so 7200 is the value left stored.
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        // Both start times are saved as DateTime.ToBinary text before the 86400
                        // and 7200 durations are written to their keys.
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick",System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours",System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney",86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney",7200);
                    } else {
                        // This runs whenever magicmoneyperclick is already nonzero. The two-hour
                        // flag written with it is not checked.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        } else {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 4) {
                    // Doubling is allowed once per 24-hour window. The flag is set to 1 below, and
                    // cdt10 counts the 86400 seconds.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0) {
                        // The balance is multiplied by exactly 2: 5000 becomes 10000, and 0 stays
                        // 0.
                        BigInteger tempNumber = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        // FBIscore gains the old gamescore, the same amount that doubling adds.
                        // This line must read gamescore before the write two lines down: after
                        // that write it would add the doubled value, so a balance of 5000 would
                        // add 10000 to FBIscore instead of 5000.
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        PlayerPrefs.SetString("gamescore", tempNumber.ToString());
                        // The doubling outcome refreshes the balance label but opens no
                        // watchAdpopup, unlike the percentage outcomes.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        } else {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // The flag is written only after the doubled balance is stored. While it
                        // stays 1, this choice pays the 10% fallback instead.
                        PlayerPrefs.SetInt("magicdoublebalanceAd", 1);

                        cdt10.counterValue = 86400;
                        cdt10.activatetimer = true;

                        PlayerPrefs.SetString("sysStringmagicdoublebalance",System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance",86400);
                    } else {
                        // This is the same 10% payout as the other fallbacks. A gamescore of 2500
                        // gains 250 and becomes 2750.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        } else {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 5) {
                    // A 30% bonus: 1000 gains 300 and becomes 1300, with the result truncated.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    // Truncation means a gamescore of 3 gives 90 / 100 = 0, so scores below 4 gain
                    // nothing from the 30% bonus.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 6) {
                    // A 10% bonus, the same amount as the fallback used by choices 2 to 4.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    // For 1000 the bonus is 100 and the balance becomes 1100. A score of 9 gives
                    // 90 / 100 = 0.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 7) {
                    // A 20% bonus: 1000 gains 200 and becomes 1200.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    // Scores below 5 gain nothing here: 4 gives 80 / 100 = 0, and 5 gives exactly
                    // 1.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                } else if (PlayerPrefs.GetInt("magicautoclickonce") == 8) {
                    // A 40% bonus: 1000 gains 400 and becomes 1400. Scores below 3 gain nothing
                    // after truncation.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    // Choice 8 pays the same 40% as the low-memory outcome of choice 1, computed
                    // the same way.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                }

                // This runs after any magicautoclickonce value, including one that matched no
                // branch above. Once magicautoclick reaches 8, the cycle counters go back to 0 and
                // a 300-second (5-minute) timer runs on cdt3. Otherwise a separate 300-second
                // buffer runs on cdt1 and magicballshowadbuffer is set.
                if (PlayerPrefs.GetInt("magicautoclick") >= 8) {
                    // cdt3 takes the 300 seconds on this path and cdt1 on the other, so only one
                    // of the two countdowns starts for each reward.
                    cdt3.counterValue = 300;
                    cdt3.activatetimer = true;

                    // Resetting magicautoclick and magicautoclickonce to 0 starts a new cycle of
                    // ball rewards.
                    PlayerPrefs.SetInt("magicballshow", 1);
                    // This handler resets magicautoclick but never increases it. The comparison
                    // with 8 above uses the count as it was stored before this ad closed.
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                    // watchadtimer and sysStringwatchad form this path's saved pair. They are
                    // separate from the watchadtimerbuffer pair written on the other path.
                    PlayerPrefs.SetString("sysStringwatchad",System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer",300);
                } else {
                    // cdt1 runs the 300-second buffer whenever the stored count is below 8,
                    // including when the key is missing and reads as 0.
                    cdt1.counterValue = 300;
                    cdt1.activatetimer = true;

                    PlayerPrefs.SetString("sysStringwatchadbuffer",System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer",300);

                    // magicballshowadbuffer is set only on this path. The end-of-cycle path sets
                    // magicballshow instead.
                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }

                // adBufferTimer is reset and the flag cleared after the reward, so the next hide
                // event does not repeat this block.
                adBufferTimer = 0;
                magicballvideobool = false;
            }
            // Customization reward: exactly one item is unlocked per ad, the first whose
            // tempCustBtnN is still 0, checked from 0 up to 45. Slot N sets currentlevel(N+2) and
            // shows label N, so the label array needs at least 46 entries. Once every slot is 1,
            // no item is unlocked, but the buttons are still hidden and the popup still opens
            // below.
            if (Customizevideobool) {
                // The tempCustBtn keys are checked in ascending order. PlayerPrefs.GetInt gives 0
                // for a key never written, so on a first run slot 0 is unlocked first.
                if (PlayerPrefs.GetInt("tempCustBtn0") == 0) {
                    // Every label is hidden before the new one is shown, so only the item just
                    // unlocked shows its label. The same pattern repeats in each slot below.
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 0 shows label 0 and sets currentlevel2, so the level key number is the
                    // slot index plus 2.
                    customizePropsShowadLabel[0].gameObject.SetActive(true);
                    // Every slot writes customizeShowAdBtn as 0, whichever item it unlocks.
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel2", 1);
                    // Each customization unlock starts the same one-hour cooldown (3600 seconds)
                    // on cdt4. It is stored as customizewatchadtimer plus a start time, whichever
                    // slot was unlocked.
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    // tempCustBtn0 becomes 1 only after the label, level key and cooldown are set.
                    // From then on, every later customization ad skips this slot.
                    PlayerPrefs.SetInt("tempCustBtn0", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn1") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 1 is reached only when tempCustBtn0 is already 1. It shows label 1,
                    // sets currentlevel3 and marks tempCustBtn1.
                    customizePropsShowadLabel[1].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel3", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn1", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn2") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 2 needs tempCustBtn0 and tempCustBtn1 both at 1. It shows label 2 and
                    // sets currentlevel4.
                    customizePropsShowadLabel[2].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel4", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn2", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn3") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 3 is taken once slots 0 to 2 are used. It shows label 3 and writes
                    // currentlevel5.
                    customizePropsShowadLabel[3].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel5", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn3", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn4") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 4 sets currentlevel6. Like every slot, it overwrites cdt4.counterValue
                    // with 3600, whatever value the countdown held.
                    customizePropsShowadLabel[4].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel6", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn4", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn5") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 5 is reached after five earlier unlocks. It shows label 5 and sets
                    // currentlevel7.
                    customizePropsShowadLabel[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel7", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn5", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn6") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 6 needs slots 0 to 5 at 1. It shows label 6 and writes currentlevel8.
                    customizePropsShowadLabel[6].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel8", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn6", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn7") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 7 shows label 7 and sets currentlevel9, then marks tempCustBtn7 so the
                    // next ad moves on to slot 8.
                    customizePropsShowadLabel[7].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel9", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn7", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn8") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 8 sets currentlevel10. From here on the level key has two digits while
                    // the slot index still has one.
                    customizePropsShowadLabel[8].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel10", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn8", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn9") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 9 is the last single-digit slot. It shows label 9 and sets
                    // currentlevel11.
                    customizePropsShowadLabel[9].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel11", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn9", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn10") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 10 sets currentlevel12. The label array needs at least 11 entries for
                    // index 10 to exist.
                    customizePropsShowadLabel[10].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel12", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn10", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn11") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 11 needs slots 0 to 10 at 1. It shows label 11 and writes
                    // currentlevel13.
                    customizePropsShowadLabel[11].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel13", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn11", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn12") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 12 shows label 12 and sets currentlevel14, then marks tempCustBtn12.
                    customizePropsShowadLabel[12].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel14", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn12", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn13") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 13 is reached after thirteen earlier unlocks. It shows label 13 and
                    // sets currentlevel15.
                    customizePropsShowadLabel[13].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel15", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn13", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn14") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 14 shows label 14 and writes currentlevel16.
                    customizePropsShowadLabel[14].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel16", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn14", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn15") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 15 sets currentlevel17 and shows label 15, once slots 0 to 14 are all
                    // marked.
                    customizePropsShowadLabel[15].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel17", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn15", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn16") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 16 shows label 16 and sets currentlevel18.
                    customizePropsShowadLabel[16].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel18", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn16", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn17") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 17 sets currentlevel19 and marks tempCustBtn17, so slot 18 comes next.
                    customizePropsShowadLabel[17].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel19", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn17", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn18") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 18 shows label 18 and writes currentlevel20.
                    customizePropsShowadLabel[18].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel20", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn18", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn19") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 19 is reached only after nineteen earlier ads have each unlocked one
                    // slot. It sets currentlevel21.
                    customizePropsShowadLabel[19].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel21", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn19", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn20") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 20 shows label 20 and sets currentlevel22.
                    customizePropsShowadLabel[20].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel22", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn20", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn21") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 21 sets currentlevel23 once slots 0 to 20 are all 1.
                    customizePropsShowadLabel[21].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel23", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn21", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn22") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 22 shows label 22 and writes currentlevel24.
                    customizePropsShowadLabel[22].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel24", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn22", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn23") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 23 sets currentlevel25 and marks tempCustBtn23.
                    customizePropsShowadLabel[23].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel25", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn23", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn24") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 24 shows label 24 and sets currentlevel26.
                    customizePropsShowadLabel[24].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel26", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn24", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn25") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 25 sets currentlevel27 after twenty-five earlier unlocks.
                    customizePropsShowadLabel[25].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel27", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn25", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn26") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 26 shows label 26 and writes currentlevel28.
                    customizePropsShowadLabel[26].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel28", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn26", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn27") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 27 sets currentlevel29 and marks tempCustBtn27, so slot 28 comes next.
                    customizePropsShowadLabel[27].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel29", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn27", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn28") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 28 shows label 28 and sets currentlevel30.
                    customizePropsShowadLabel[28].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel30", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn28", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn29") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 29 sets currentlevel31 once slots 0 to 28 are marked.
                    customizePropsShowadLabel[29].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel31", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn29", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn30") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 30 shows label 30 and writes currentlevel32.
                    customizePropsShowadLabel[30].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel32", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn30", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn31") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 31 sets currentlevel33 and marks tempCustBtn31.
                    customizePropsShowadLabel[31].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel33", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn31", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn32") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 32 shows label 32 and sets currentlevel34.
                    customizePropsShowadLabel[32].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel34", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn32", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn33") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 33 sets currentlevel35 after thirty-three earlier unlocks.
                    customizePropsShowadLabel[33].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel35", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn33", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn34") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 34 shows label 34 and writes currentlevel36.
                    customizePropsShowadLabel[34].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel36", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn34", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn35") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 35 sets currentlevel37 and marks tempCustBtn35.
                    customizePropsShowadLabel[35].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel37", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn35", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn36") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 36 shows label 36 and sets currentlevel38.
                    customizePropsShowadLabel[36].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel38", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn36", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn37") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 37 sets currentlevel39 once slots 0 to 36 are all 1.
                    customizePropsShowadLabel[37].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel39", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn37", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn38") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 38 shows label 38 and writes currentlevel40.
                    customizePropsShowadLabel[38].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel40", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn38", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn39") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 39 sets currentlevel41 and marks tempCustBtn39.
                    customizePropsShowadLabel[39].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel41", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn39", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn40") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 40 shows label 40 and sets currentlevel42.
                    customizePropsShowadLabel[40].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel42", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn40", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn41") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 41 sets currentlevel43 after forty-one earlier unlocks.
                    customizePropsShowadLabel[41].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel43", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn41", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn42") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 42 shows label 42 and writes currentlevel44.
                    customizePropsShowadLabel[42].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel44", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn42", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn43") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 43 sets currentlevel45 and marks tempCustBtn43.
                    customizePropsShowadLabel[43].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel45", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn43", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn44") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 44 shows label 44 and sets currentlevel46, leaving only slot 45
                    // unchecked.
                    customizePropsShowadLabel[44].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel46", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn44", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                } else if (PlayerPrefs.GetInt("tempCustBtn45") == 0) {
                    for (int i = 0; i < customizePropsShowadLabel.Length; i++) {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }

                    // Slot 45 is the last one checked. It sets currentlevel47, and after it every
                    // tempCustBtn key this chain reads is 1.
                    customizePropsShowadLabel[45].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel47", 1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn45", 1);

                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad",System.DateTime.Now.ToBinary().ToString());
                }

                // Every show-ad button is hidden after an unlock, whether or not a slot was free.
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }

                // When no slot was free, none of the label loops above ran, so the popup opens
                // with its labels as they already were.
                customizePopup.SetActive(true);
                // earthPropsActivate runs after the new currentlevel key has already been written
                // to PlayerPrefs.
                earthPropsActivate();

                // The flag is cleared only after the popup and props are updated, so this block
                // runs once per ad.
                adBufferTimer = 0;
                Customizevideobool = false;

            }
            // This block is checked after the other two. If the magic ball flag was also set, the
            // farm amount replaces the magic ball amount in watchAdpopupLabel.
            if (magicBallVideoFarmbool) {
                // The farm panel is hidden before the payout and the label updates that follow.
                farm.SetActive(false);

                // When bongBarValue1 is 0 or below, collectFarmmynumber3 is not recalculated and
                // keeps whatever value the field already held. That value still enters every sum
                // below.
                if (PlayerPrefs.GetInt("bongBarValue1") > 0) {
                    // The farm percentage bonus is earnedvalue * bongPercentageValue1 / 100,
                    // truncated. For example, 500 at 20 gives 10000 / 100 = 100. It is
                    // recalculated here only when bongBarValue1 is above 0.
                    BigInteger tempnumberx = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                    collectFarmmynumber3 = BigInteger.Divide(tempnumberx, BigInteger.Parse("100"));
                }
                // Farm payout is earnedvalue twice plus the percentage bonus, which is the
                // doubled-earnings reward. With earnedvalue 500 and a bonus of 100, gamescore
                // gains 500 + 100 + 500 = 1100. FBIscore below gets the same amount.
                BigInteger tempmynumberx = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                PlayerPrefs.SetString("gamescore", tempmynumberx.ToString());

                // FBIscore repeats the same three-term sum and reads earnedvalue from PlayerPrefs
                // again. The key is still unchanged at this point.
                tempmynumberfarm = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                PlayerPrefs.SetString("FBIscore", tempmynumberfarm.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                } else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // levelindicate grows by twice the farm earnings, capped at twice totalcapacity.
                // With totalcapacity 1000, earnedvalue 1500 adds 2000, while earnedvalue 300 adds
                // 600. An earnedvalue exactly equal to totalcapacity takes this first branch,
                // which gives the same result as the second.
                if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) {
                    // On the capped path levelindicate gains twice totalcapacity. Both keys must
                    // hold integer strings, or BigInteger.Parse throws.
                    tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
                } else {
                    // On the uncapped path, a levelindicate of 400 with an earnedvalue of 300
                    // becomes 300 + 400 + 300 = 1000.
                    tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
                }

                // These recalculations run only after the new gamescore, FBIscore and
                // levelindicate have been stored above.
                CommonlevelCalucation();
                levelCalucation();
                totalSubscribersBonusCalculation();
                commonlabeloperationvalues();

                watchAdpopup.SetActive(true);
                // The popup amount is the same sum just added to gamescore: twice earnedvalue plus
                // the bonus.
                BigInteger tempValsss = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                // The popup always passes its amount through Calculations, even for six digits or
                // fewer, unlike the balance label.
                watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempValsss.ToString());

                // The farm reset must come after every read of earnedvalue above: the score,
                // FBIscore, levelindicate and popup sums all use it. Writing "0" earlier would
                // make the whole reward zero. sysString gets the current time as DateTime.ToBinary
                // text, which marks the start of the next farm period.
                cdt.counterValue = 0;
                // farmtime is zeroed along with the live counter, so both the running countdown
                // and the saved value start the next farm period from 0.
                PlayerPrefs.SetInt("farmtime", 0);
                PlayerPrefs.SetString("earnedvalue", "0");
                PlayerPrefs.SetString("sysString",System.DateTime.Now.ToBinary().ToString());

                // The flag is cleared last, after the farm reset, so a repeated hide event finds
                // it false and pays nothing.
                adBufferTimer = 0;
                magicBallVideoFarmbool = false;
            }
        }

        // Loading alone grants nothing. Rewards wait for the hide or stop event.
        if (string.Equals(ev, "LOADEDINTER")) {
            // The interstitial ad was loaded. ShowAd will work now.
        }

        // A failed load clears all three reward flags. A later hide or stop event then grants
        // nothing for an ad that never played.
        if (string.Equals(ev, "LOADFAILED")) {
            // The interstitial ad failed to load.
            magicballvideobool = false;
            // This branch changes only the three flags. Time.timeScale and AudioListener.pause
            // keep whatever values they have.
            Customizevideobool = false;
            magicBallVideoFarmbool = false;
        }

    }
}
