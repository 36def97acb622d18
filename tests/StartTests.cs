/*
 * Checks the tables a fresh launch writes to PlayerPrefs: starting money of 200000, a positive
 * price for each of the 29 tiers in territories, reputation and operations, a benefit text for
 * each, territory levels at 0 and the first reputation tier at level 1.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void AFreshGameSeedsItsTablesAndShowsTheStartingMoney()
    {
        using var game = new Game();
        var launch = game.Start();
        Assert.Contains("gameScoreLabel = $ 200000", launch);
        Assert.Equal("200000", PlayerPrefs.GetString("gamescore"));
        for (int i = 0; i < 29; i++)
        {
            Assert.True(BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + i)) > 0);
            Assert.True(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + i)) > 0);
            Assert.True(BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + i)) > 0);
            Assert.NotEqual("", PlayerPrefs.GetString("reputationBenifit" + i));
            Assert.Equal("0", PlayerPrefs.GetString("territoriesLevel" + i));
        }
        Assert.Equal("1", PlayerPrefs.GetString("reputationLevel0"));
    }
}
