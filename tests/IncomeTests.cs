/*
 * Covers the money that comes without tapping: operations raise hourly production and farm
 * capacity, the farm fills each hour up to its capacity and is collected by hand, territories pay
 * every second, and time away is credited on resume. Tests write PlayerPrefs keys directly to
 * reach a state. They then read the results back from the same keys and from the screen-change
 * lines.
 */
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class IncomeTests
{
    /// <summary>
    /// The saved money is a decimal string, so it is parsed as a BigInteger, which cannot be
    /// outgrown the way a fixed-size integer can.
    /// </summary>
    static BigInteger Money() => BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

    [Fact]
    public void BuyingOperationsRaisesProductionOrCapacityAndWithoutTheMoneyOpensTheStore()
    {
        using var game = new Game();
        game.StartPlaying();
        var bought = game.Do("click OperationsClick", "click CarTrunkBlueberryHazeClick", "click CabineCinderella99Click");
        // Two operations bought from 200000 cost 1600 in all; production and capacity are stored
        // as strings under totalhrs and totalcapacity.
        Assert.Contains("gameScoreLabel = $ 198400", bought);
        Assert.Contains("farmTotalHours = $ 660/時間", bought);
        Assert.Contains("farmTotalCapacity = $ 0 / 4.6K", bought);
        Assert.Equal("660", PlayerPrefs.GetString("totalhrs"));
        Assert.Equal("4600", PlayerPrefs.GetString("totalcapacity"));
        Assert.Equal("1", PlayerPrefs.GetString("operationsLevel1"));

        PlayerPrefs.SetString("gamescore", "700");
        // With only 700 saved, the purchase is refused: the store opens, and the money, level and
        // production all stay as they were.
        var refused = game.Do("click CarTrunkBlueberryHazeClick");
        Assert.Contains("+ storePopUp", refused);
        Assert.Equal("700", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("1", PlayerPrefs.GetString("operationsLevel0"));
        Assert.Equal("660", PlayerPrefs.GetString("totalhrs"));
    }

    [Fact]
    public void TheFarmFillsEachHourUpToItsCapacityAndIsCollectedIntoTheMoney()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("totalhrs", "42000");
        PlayerPrefs.SetString("totalcapacity", "1000");
        var farmTimer = Player.Find("CountDownTimer").GetComponent<CountDownTimer>();

        farmTimer.counterValue = 3597;
        // Starting from 3597, four seconds carry the timer past its hour, and the farm earns 700
        // of its 1000 capacity.
        game.Do("wait 4");
        Assert.Equal("700", PlayerPrefs.GetString("earnedvalue"));
        Assert.False(game.Shown("farmNotification"));

        farmTimer.counterValue = 3597;
        // A second hour would bring the total to 1400, so earnings stop at the 1000 capacity and
        // the full-farm notification appears.
        Assert.Contains("+ farmNotification", game.Do("wait 4"));
        Assert.Equal("1000", PlayerPrefs.GetString("earnedvalue"));

        Assert.Contains("+ farm", game.Do("click FarmClick"));
        var money = Money();
        var collected = game.Do("click collectFarmClick");
        Assert.Contains("- farm", collected);
        // Collecting adds the earnings to the money and resets earnedvalue to 0.
        Assert.Contains("gameScoreLabel = $ " + (money + 1000), collected);
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
    }

    [Fact]
    public void TerritoryIncomeIsPaidEverySecondWithItsPerkOnce()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("territorytotal", "1000");

        BigInteger TenSeconds()
        {
            var before = Money();
            game.Do("wait 10");
            return Money() - before;
        }

        // At 1000 per second, 10 seconds give 10000; with perk 3 flagged, the same wait gives
        // 10500, which is 5% more.
        Assert.Equal(10000, TenSeconds());
        PlayerPrefs.SetInt("bongBarValue3", 1);
        Assert.Equal(10500, TenSeconds());
        // The income also counts toward the level, which rises without a tap.
        Assert.Equal("2", game.Label("gameLevelLabel"));
    }

    [Fact]
    public void TimeAwayIsCreditedToTheFarmOnReturn()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("totalhrs", "6000");
        PlayerPrefs.SetString("totalcapacity", "100000");
        game.Do("pause");
        // Making the stamp saved on pause 3630 seconds older credits exactly 6000, one hour's
        // production, not a prorated 6050.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-3630).ToBinary().ToString());
        game.Do("resume");
        Assert.Equal("6000", PlayerPrefs.GetString("earnedvalue"));
        // An hour in play, then the focus lost and regained without a pause, credits nothing.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-3630).ToBinary().ToString());
        // Focus events on their own credit no time away, so earnedvalue stays at 6000.
        Player.Broadcast("OnApplicationFocus", false);
        Player.Broadcast("OnApplicationFocus", true);
        Assert.Equal("6000", PlayerPrefs.GetString("earnedvalue"));
        Assert.Contains("farmTotalCapacity = $ 6K / 100K", game.Do("click FarmClick"));
    }
}
