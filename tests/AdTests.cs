/*
 * Drives the game through the player's typed commands and checks the magic ball's rewarded ads,
 * the boosts they start and the auto-clickers. Each test starts from a game with 100000 in money
 * and puts it into a chosen reward or timer state by writing PlayerPrefs keys directly. It then
 * checks two things: the screen-change lines the commands return, and the values left in
 * PlayerPrefs. Money is read back from the gamescore string.
 */
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class AdTests
{
    /// <summary>
    /// gamescore is stored as a decimal string, so parsing it as a BigInteger lets large sums
    /// compare exactly; a value that is not a whole number makes Parse throw.
    /// </summary>
    static BigInteger Money() => BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

    /// <summary>A game past its first launch with 100000 in money and the magic ball's next reward the one given (1-8).</summary>
    static Game Playing(int nextReward)
    {
        var game = Game.Playing("100000");
        // Both counters hold the reward's zero-based index, so Playing(5) stores 4 in each.
        PlayerPrefs.SetInt("magicautoclickonce", nextReward - 1);
        PlayerPrefs.SetInt("magicautoclick", nextReward - 1);
        return game;
    }

    /// <summary>
    /// Looks up the object named after the component's type; with no such object Find gives null
    /// and the GetComponent call throws.
    /// </summary>
    static T Timer<T>() where T : Component => Player.Find(typeof(T).Name).GetComponent<T>();

    [Fact]
    public void AdsPayThroughAppLovinAndThroughUnityAdsWhileNoneIsPreloaded()
    {
        using var game = Playing(5);
        var first = game.Watching("click MagicBallClick", "click magicBallVideoClick");
        Assert.Contains("ad shown: AppLovin interstitial", first);
        // Reward 5 on 100000 pays 30 %: 30000, shown as 30K, brings the score to 130000.
        Assert.Contains("gameScoreLabel = $ 130000", first);
        Assert.Contains("watchAdpopupLabel = 稼いだ金額 30K", first);

        // The farm's ad comes at once, before AppLovin has the next one: Unity Ads plays it.
        PlayerPrefs.SetString("earnedvalue", "500");
        var farm = game.Watching("click watchAdpopupClose", "click magicBallVideoFarmClick");
        Assert.Contains("ad shown: doublefarm", farm);
        // The farm ad doubles the 500 earned: 1000 more gives 131000, and the earned value is
        // cleared to "0".
        Assert.Contains("gameScoreLabel = $ 131000", farm);
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));

        // Thirty seconds on AppLovin has one again, for the customize ad.
        game.Do("click watchAdpopupClose", "wait 30");
        var customize = game.Watching("click CustomizeVideoClick");
        Assert.Contains("ad shown: AppLovin interstitial", customize);
        Assert.Contains("+ customizePopup", customize);
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
        Assert.Equal(3600, PlayerPrefs.GetInt("customizewatchadtimer"));
        // A prop's ad is no level reached: it grants no spin.
        game.Restart();
        Assert.Equal(0, PlayerPrefs.GetInt("totalspins"));
    }

    [Fact]
    public void TheBufferAndTheLockAfterTheEighthAdRefuseTheNextAd()
    {
        using var game = Playing(6);
        game.Do("click MagicBallClick", "click magicBallVideoClick", "click watchAdpopupClose");
        // Reward 6 pays 10 %: 100000 becomes 110000.
        Assert.Equal("110000", PlayerPrefs.GetString("gamescore"));
        Assert.False(game.Shown("magicBallIcon"));
        Assert.DoesNotContain("+ MagicBallPopUp", game.Do("click MagicBallClick"));

        var ended = game.Do("wait 320");   // the 300 ticks, each a second and a frame
        Assert.Contains("+ magicBallIcon", ended);
        Assert.Contains("+ MagicBallPopUp", game.Do("click MagicBallClick"));

        // The eighth reward pays 40 % and starts the lock, and a new round begins at the first.
        PlayerPrefs.SetInt("magicautoclickonce", 7);
        PlayerPrefs.SetInt("magicautoclick", 7);
        game.Do("click magicBallVideoClick", "click watchAdpopupClose");
        // 40 % of 110000 is 44000, giving 154000; the refused ad below leaves that sum unchanged.
        Assert.Equal("154000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
        var refused = game.Watching("click magicBallVideoClick");
        Assert.DoesNotContain("ad shown", refused);
        Assert.Equal("154000", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void ThePerSecondBoostEndsWhenItsTimerRunsOut()
    {
        using var game = Playing(2);
        PlayerPrefs.SetString("territorytotal", "1000");
        var reward = game.Do("click MagicBallClick", "click magicBallVideoClick");
        Assert.Contains("territoryLabel = $ 1K / 秒 + 25%", reward);

        BigInteger TenSeconds()
        {
            var before = Money();
            game.Do("wait 10");
            return Money() - before;
        }
        // 1000 a second raised by 25 % is 1250, so ten seconds earn 12500; once the boost ends the
        // same ten seconds earn 10000.
        Assert.Equal(12500, TenSeconds());

        // Setting the boost's counter to 1 lets it run out within the three seconds waited,
        // instead of its full span.
        Timer<CountDownTimer8>().counterValue = 1;
        game.Do("wait 3");
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyterrotriestwohours"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyterrotries"));
        Assert.Equal("$ 1K / 秒", game.Label("territoryLabel"));
        Assert.Equal(10000, TenSeconds());
    }

    [Fact]
    public void ABoostTimerResumedAfterTimeAwayIsShortenedByIt()
    {
        using var game = Playing(3);
        var reward = game.Do("click MagicBallClick", "click magicBallVideoClick");
        Assert.Contains("terrotoryLabel = $ 1 + 25%", reward);

        // An hour in play, then the focus lost and regained without a pause, takes nothing off.
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.AddHours(-1).ToBinary().ToString());
        game.Do("wait 2");
        Player.Broadcast("OnApplicationFocus", false);
        Player.Broadcast("OnApplicationFocus", true);
        // The start stored an hour back plus about two seconds of play leaves the timer at or just
        // under 7200 seconds, so losing and regaining focus alone takes off no time away.
        Assert.InRange(PlayerPrefs.GetInt("magicperclicktwohoursmoney"), 7190, 7200);

        game.Do("pause");
        // With the stored time 7198 seconds back across a pause, the resume subtracts it, leaving
        // 0 to 2 of the 7200 seconds.
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.AddSeconds(-7198).ToBinary().ToString());
        game.Do("resume");
        Assert.InRange(PlayerPrefs.GetInt("magicperclicktwohoursmoney"), 0, 2);
        Assert.InRange(PlayerPrefs.GetInt("magicperclickmoney"), 86390, 86400);

        // Four more seconds run out the rest, the label loses its + 25 %, and the two counters
        // below show the boost ended.
        Assert.Contains("terrotoryLabel = $ 1", game.Do("wait 4"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyperclicktwohours"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyperclick"));
    }

    [Fact]
    public void TheMagicBallAutoClickerTapsForItsThirtySecondsAndStops()
    {
        using var game = Playing(1);
        Assert.Contains("+ autoclickerPopUpAuto", game.Do("click MagicBallClick", "click magicBallVideoClick"));
        Assert.Contains("+ autoclickertime", game.Do("click autoclickerOkayAutoClick"));

        var start = Money();
        game.Do("wait 10");
        var tenSeconds = Money() - start;
        Assert.InRange(tenSeconds, 100, 300);   // ten taps a second of 1 to 3 times the per-tap money (1)

        // Ten plus twenty-five seconds pass the thirty-second run, so its timer is hidden by now.
        Assert.Contains("- autoclickertime", game.Do("wait 25"));
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerauto"));
        var stopped = Money();
        game.Do("wait 5");
        // Five more seconds with no change in money show the taps have stopped.
        Assert.Equal(stopped, Money());
    }

    [Fact]
    public void TheLifetimeAutoClickerTapsWhileSwitchedOn()
    {
        using var game = Playing(1);
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        Assert.Contains("+ autoClickLifeOn", game.Do("click autoClickerOffClick"));
        var start = Money();
        game.Do("wait 5");
        // Switched on, the lifetime auto-clicker must earn at least 50 in five seconds; switched
        // off, it must earn nothing more in the next five.
        Assert.True(Money() - start >= 50);

        Assert.Contains("+ autoClickLifeOff", game.Do("click autoClickerOnClick"));
        var stopped = Money();
        game.Do("wait 5");
        Assert.Equal(stopped, Money());
    }
}
