/*
 * Runs the lucky-spin and bonus-spin popup closes and the "magic ball" rewarded-video offer, which
 * picks the offer's label, plays an ad and grants a reward once the ad finishes. All of this state
 * is kept in PlayerPrefs. It holds the spin counts, the magicautoclickonce step that picks the
 * next reward, the magicautoclick count of videos started, the cooldown flags, and gamescore and
 * FBIscore as decimal strings that are parsed to BigInteger. The calls run in order:
 * MagicBallClick shows the offer for the current step, magicBallVideoClick advances the step and
 * plays an ad, then HandleShowResult pays out for the advanced step and starts a cooldown.
 * noAdPopUpClose and a failed ad roll the step back. Timed effects arm a cdt countdown object with
 * a number of seconds and save a DateTime.ToBinary timestamp beside it.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    #region spin function
    /// <summary>
    /// Each close of the result popup spends one lucky spin. totalspins drops by one and the wheel
    /// popup hides once it reaches zero or less: 1 becomes 0 and the wheel closes, while 3 becomes
    /// 2 and it stays open.
    /// </summary>
    public void spinObjectPopupClose() {
        spinObjectPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") - 1);
        if (PlayerPrefs.GetInt("totalspins") <= 0)
        {
            luckySpinPopup.SetActive(false);
        }
    }
    /// <summary>
    /// This only opens the confirmation popup; spins are given up only when the player confirms
    /// through the Yes handler below.
    /// </summary>
    public void spinObjectTerminatePopupClose() {
        spinObjectTerminatePopup.SetActive(true);
    }
    /// <summary>
    /// Confirming discards every remaining lucky spin by writing 0, so the following check passes
    /// and the wheel popup closes.
    /// </summary>
    public void spinObjectTerminatePopupYesClose() {
        spinObjectTerminatePopup.SetActive(false);
        PlayerPrefs.SetInt("totalspins", 0);
        if (PlayerPrefs.GetInt("totalspins") <= 0) {
            luckySpinPopup.SetActive(false);
        }
    }
    /// <summary>
    /// Declining hides just the confirmation and leaves totalspins and the wheel untouched.
    /// </summary>
    public void spinObjectTerminatePopupNoClose() {
        spinObjectTerminatePopup.SetActive(false);
    }
    /// <summary>
    /// The bonus wheel's counterparts of the lucky-spin closes above, on totalspinsbonus; the
    /// milestone popup's close opens the bonus wheel while a bonus spin is left.
    /// </summary>
    public void mileBonusPopupClose() {
        mileBonusPopup.SetActive(false);
        if (PlayerPrefs.GetInt("totalspinsbonus") > 0) {
            luckySpinBonusPopup.SetActive(true);
        }
    }
    /// <summary>
    /// Each close spends one bonus spin. A close at 0 stores -1, which the &lt;= 0 check still
    /// treats as no spins left.
    /// </summary>
    public void spinObjectBonusPopupClose() {
        spinObjectBonusPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspinsbonus", PlayerPrefs.GetInt("totalspinsbonus") - 1);
        if (PlayerPrefs.GetInt("totalspinsbonus") <= 0) {
            luckySpinBonusPopup.SetActive(false);
        }
    }
    public void spinObjectTerminateBonusPopupClose() {
        spinObjectTerminateBonusPopup.SetActive(true);
    }
    /// <summary>
    /// This hides the bonus wheel directly instead of re-reading the count it has just set to 0.
    /// </summary>
    public void spinObjectTerminateBonusPopupYesClose() {
        spinObjectTerminateBonusPopup.SetActive(false);
        PlayerPrefs.SetInt("totalspinsbonus", 0);
        luckySpinBonusPopup.SetActive(false);
    }
    public void spinObjectTerminateBonusPopupNoClose() {
        spinObjectTerminateBonusPopup.SetActive(false);
    }
    #endregion spin function
    /// <summary>
    /// The offer opens only when both cooldown flags, magicballshow and magicballshowadbuffer, are
    /// 0 and magicbufferbool is false. The label describes the reward HandleShowResult grants after
    /// magicBallVideoClick adds one to magicautoclickonce, so step n here matches case n+1 there.
    /// </summary>
    public void MagicBallClick()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
        {
            MagicBallPopUp.SetActive(true);
            store.SetActive(false);
            // Step 0 offers the auto tap only when memory is above 1100 MB and no auto tapper is
            // owned or active. Below 1100 MB it offers 40% of the balance, and at exactly 1100 or
            // with an auto tapper it falls to 10%. For a gamescore of 1234 that is 1234*40/100 =
            // 493 (integer division truncates), or 123 at 10%.
            if (PlayerPrefs.GetInt("magicautoclickonce") == 0)
            {
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize>1100)
                {
                    magicballLabel.text = "広告を見て30秒間のオートタップを獲得する";
                }
                else if (SystemInfo.systemMemorySize < 1100) {
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
                }
                else
                {
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                // Steps 1 and 2 offer their timed boost only while its flag (magicmoneyterrotries,
                // magicmoneyperclick) is 0; once the boost is flagged, the step falls back to a
                // 10% cash offer.
                if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                {
                    magicballLabel.text = "動画視聴でクリックをやめ\nるまで稼ぎが25%アップ";
                }
                else
                {
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    magicballLabel.text = "動画視聴でクリックをやめ\nるまで稼ぎが25%アップ";
                }
                else
                {
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                // Step 3 offers doubling the balance while magicdoublebalanceAd is 0, otherwise
                // 10% cash.
                if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
                {
                    magicballLabel.text = "所持金2倍";
                }
                else
                {
                    tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                    magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {
                // Steps 4 to 7 are plain cash offers at 30%, 10%, 20% and 40% of the current
                // balance: at 1000 these read 300, 100, 200 and 400. A step above 7 sets no label,
                // so the popup keeps its previous text.
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
            {
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
            {
                tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                tempmynumber13 = BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));
                magicballLabel.text = "お金を稼ぐ " + Calculations(tempmynumber13.ToString()) + " 動画視聴";
            }
            // The sprite animation starts only when the popup was opened.
            magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
        }
        // This event is logged on every click, including clicks blocked by a cooldown.
        UnityEngine.Analytics.Analytics.CustomEvent("magicball.earth");
        // An opened popup has just hidden the store, so this block runs only when the offer was
        // blocked while the store was open. It leaves only storeTransperntBox[10] visible, which
        // needs the array to hold at least 11 entries.
        if (store.activeSelf)
        {
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[10].gameObject.SetActive(true);
            UnityEngine.Analytics.Analytics.CustomEvent("watchanad.earth");
        }
    }
    /// <summary>
    /// Closing without watching leaves every counter as it is.
    /// </summary>
    public void MagicBallVideoClose()
    {
        MagicBallPopUp.SetActive(false);

    }
    /// <summary>
    /// Only magicballshow is checked here, not the buffer flag. Both magicautoclickonce and
    /// magicautoclick gain one before any ad is shown, so the reward handler sees the new step;
    /// noAdPopUpClose and a failed Unity ad undo both increments.
    /// </summary>
    public void magicBallVideoClick()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            MagicBallPopUp.SetActive(false);
            PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0) {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            } else {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }
            // A preloaded AppLovin interstitial takes priority. That path only sets
            // magicballvideobool and registers no callback, so from this method HandleShowResult
            // runs only for the Unity Ads placement "magicball".
            if (AppLovin.IsPreloadedInterstitialVideo())
            {
                AppLovin.ShowAd();
                magicballvideobool = true;
            }
            else if (Advertisement.IsReady("magicball"))
            {
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResult;
                Advertisement.Show("magicball", options);
            }
            else
            {
                // With no ad available, the counters stay advanced until the player closes
                // noAdPopUp.
                noAdPopUp.SetActive(true);
            }
            // This applies the same single-box highlight as MagicBallClick when the video is
            // started while the store is open.
            if (store.activeSelf)
            {
                for (int i = 0; i < storeTransperntBox.Length; i++)
                {
                    storeTransperntBox[i].gameObject.SetActive(false);
                }
                storeTransperntBox[10].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Uses the same AppLovin-then-Unity Ads order for the "unlockitems" placement, but it changes
    /// no counters, reports to CustomizeShowResult and falls back to noAdPopUpCust. The analytics
    /// event is sent whichever path runs.
    /// </summary>
    public void CustomizeVideoClick()
    {

        if (AppLovin.IsPreloadedInterstitialVideo())
        {
            AppLovin.ShowAd();
            Customizevideobool = true;
        }
        else if (Advertisement.IsReady("unlockitems"))
        {
            ShowOptions options = new ShowOptions();
            options.resultCallback = CustomizeShowResult;
            Advertisement.Show("unlockitems", options);
        }
        else
        {
            noAdPopUpCust.SetActive(true);
        }
        UnityEngine.Analytics.Analytics.CustomEvent("customization.ad.earth");
    }

    /// <summary>
    /// Rolls back the two increments made by magicBallVideoClick when no ad could be shown, so the
    /// next MagicBallClick offers the same step again.
    /// </summary>
    public void noAdPopUpClose()
    {
        noAdPopUp.SetActive(false);
        PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0) {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        } else {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
        
    }
    /// <summary>
    /// This only hides the popup, since CustomizeVideoClick changes no saved state.
    /// </summary>
    public void noAdPopUpCustClose()
    {
        noAdPopUpCust.SetActive(false);
    }
    /// <summary>
    /// Unity Ads callback for the "magicball" placement. On Finished it pays the reward for the
    /// step magicBallVideoClick just reached, then starts a cooldown. Skipped grants nothing and
    /// keeps the advanced counters, and Failed undoes them.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    // Step 1 grants the auto tapper on the same conditions MagicBallClick used for
                    // its label. It sets magicautoclickActive and starts a 24-hour (86400 s)
                    // countdown on cdt5; otherwise it pays 40% or 10% of gamescore, matching the
                    // label.
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize>1100)
                    {
                        
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        cdt5.counterValue = 86400;
                        cdt5.activatetimer = true;
                        // The start time is saved as DateTime.ToBinary text in PlayerPrefs, next
                        // to the seconds value, so the countdown's start persists.
                        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker", 86400);
                    }
                    else if (SystemInfo.systemMemorySize < 1100) {
                        // Every cash reward uses the same pattern. The bonus is gamescore*p/100
                        // truncated, it is added to both gamescore and FBIscore, the balance label
                        // refreshes, and watchAdpopup shows the bonus. At 40%, a gamescore of 1234
                        // gives a bonus of 493 and a new gamescore of 1727.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        // A balance of up to six characters shows raw, such as "999999"; "1000000"
                        // and longer go through Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                    
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // Step 2 sets magicmoneyterrotries and two countdowns, 24 hours on cdt6 and 2
                    // hours (7200 s) on cdt8, each with its own saved start time and seconds. Once
                    // the flag is set, this step pays 10% instead.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        cdt6.counterValue = 86400;
                        cdt6.activatetimer = true;
                        cdt8.counterValue = 7200;
                        cdt8.activatetimer = true;
                        commonlabelterritoryvalues();
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // Step 3 grants magicmoneyperclick in the same way as step 2, with cdt7
                    // running 24 hours and cdt9 running 2 hours, each with a saved start time.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        cdt7.counterValue = 86400;
                        cdt7.activatetimer = true;
                        cdt9.counterValue = 7200;
                        cdt9.activatetimer = true;
                        commonlabelterrotriesvalues();
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    // Doubling the balance multiplies gamescore by 2 and starts a 24-hour lockout
                    // through magicdoublebalanceAd. For example, 1234 becomes 2468. FBIscore gains
                    // the old balance, as with every other cash reward.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
                    {
                        BigInteger t = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        PlayerPrefs.SetString("gamescore", t.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // Unlike the cash rewards, doubling opens no watchAdpopup; its 24-hour
                        // lockout runs on cdt10 with its start time saved.
                        PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
                        cdt10.counterValue = 86400;
                        cdt10.activatetimer = true;
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                        PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    // Steps 5, 6, 7 and 8 pay 30%, 10%, 20% and 40%, so at a gamescore of 1000 the
                    // bonus is 300, 100, 200 or 400. A step above 8 grants nothing but still
                    // starts the cooldown below.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    tempmynumber65 = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber17;
                    PlayerPrefs.SetString("FBIscore", tempmynumber65.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "稼いだ金額 " + Calculations(tempmynumber17.ToString());
                }
                
                // Once magicautoclick reaches eight video starts, the long cooldown begins. cdt3
                // runs 300 s, magicballshow blocks the offer, and both counters reset to 0 so the
                // sequence restarts at step 0. Below eight, only the 300 s buffer on cdt1 is armed
                // through magicballshowadbuffer.
                if (PlayerPrefs.GetInt("magicautoclick") >= 8)
                {
                    cdt3.counterValue = 300;
                    cdt3.activatetimer = true;
                    
                    PlayerPrefs.SetInt("magicballshow", 1);
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                    PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer", 300);
                }
                else
                {
                    cdt1.counterValue = 300;
                    cdt1.activatetimer = true;
                    PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer", 300);
                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }
                // adBufferTimer is reset after both Finished and Skipped, but not after Failed.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                // Undoes both increments from magicBallVideoClick the same way noAdPopUpClose
                // does, so a failed video leaves the same step to be offered again.
                PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0) {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                } else {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                break;
        }
    }

    /// <summary>
    /// Hides the cash-reward popup; the reward has already been saved before it opens.
    /// </summary>
    public void watchAdpopupClose()
    {
        watchAdpopup.SetActive(false);
    }
}
