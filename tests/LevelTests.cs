/*
 * Covers level-ups and the rewards around them: the claim screen, spins on the lucky wheel and the
 * bonus wheel, props that raise the tap value, and the backgrounds the player swipes between. Each
 * test starts from Game.Playing, a game past its first launch. It then writes the PlayerPrefs keys
 * it needs, and restarts wherever the scene reads them only at launch.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class LevelTests
{
    [Fact]
    public void ALevelUpOpensTheClaimScreenOnceAndItsSpinOpensTheLuckyWheelOnClose()
    {
        using var game = Game.Playing();
        Assert.False(game.Shown("mileBonusPopup"));
        // levelindicate is set just short of the next level so that a single tap crosses it.
        PlayerPrefs.SetString("levelindicate", "9999");
        game.Do("tap WeedPacket");
        Assert.Equal("2", game.Label("gameLevelLabel"));
        Assert.True(game.Shown("ClaimGift"));
        Assert.True(game.Shown("claimGiftsProps[0]"));
        // The level-up marks level 2's gift in currentlevel2 and grants one spin in totalspins.
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel2"));
        Assert.Equal(1, PlayerPrefs.GetInt("totalspins"));
        game.Do("click ClaimRewardClick");
        Assert.False(game.Shown("ClaimGift"));
        Assert.True(game.Shown("luckySpinPopup"));
        Assert.True(game.Shown("activateobjects[0]"));
        // Claiming opens the lucky wheel instead of the claim screen, and the first customize
        // button is flagged in tempCustBtn0.
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
    }

    [Fact]
    public void ClaimedPropsRaiseTheTapBonusItsLabelShows()
    {
        using var game = Game.Playing();
        for (int level = 1; level <= 3; level++) PlayerPrefs.SetInt("currentlevel" + level, 1);
        PlayerPrefs.SetInt("specialdealofferonetime", 1);
        PlayerPrefs.SetString("tatalreput", "100");
        game.Restart();
        // With three level gifts claimed, the tap value of 100 gains 5%, so one tap pays 105.
        Assert.Equal("$ 100 + 5%", game.Label("terrotoryLabel"));
        Assert.Equal("$ 0 / 秒 + 5%", game.Label("territoryLabel"));
        var before = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        game.Do("tap WeedPacket");
        Assert.Equal(before + 105, BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
    }

    [Fact]
    public void ASubscriberMilestoneGrantsOneBonusSpinWithItsPopup()
    {
        using var game = Game.Playing();
        PlayerPrefs.SetString("totalterritoryLabel", "99");
        PlayerPrefs.SetString("territorytotal", "5");
        game.Do("wait 1", "tap WeedPacket");
        // The milestone reached from the 99 set above is 100, which the popup's label shows; it
        // also grants one bonus spin.
        Assert.True(game.Shown("mileBonusPopup"));
        Assert.Equal("100", game.Label("mileBonusPopupLabel"));
        Assert.Equal(1, PlayerPrefs.GetInt("totalspinsbonus"));
        // Declining the bonus wheel uses up the bonus spin, so the next tap opens no wheel.
        game.Do("click mileBonusPopupClose", "click spinObjectTerminateBonusPopupYesClose", "tap WeedPacket");
        Assert.False(game.Shown("mileBonusPopup"));
        Assert.False(game.Shown("luckySpinBonusPopup"));
        Assert.Equal(0, PlayerPrefs.GetInt("totalspinsbonus"));
    }

    [Fact]
    public void ASpinPaysOneOfItsPrizesAndUsesUpTheSpin()
    {
        using var game = Game.Playing();
        PlayerPrefs.SetInt("totalspins", 1);
        game.Restart();
        Assert.True(game.Shown("luckySpinPopup"));
        var before = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        // The wheel takes about 9 seconds to stop before its result popup shows.
        game.Do("click spinButton", "wait 9");
        Assert.True(game.Shown("spinObjectPopup"));
        var prize = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - before;
        // The prize is one of the wheel's nine amounts and is shown in Calculations' short form.
        Assert.Contains(prize, new BigInteger[] { 500, 2000, 100000, 500000, 15000, 1000000, 50000, 5000, 25000 });
        Assert.Equal("稼いだ金額 " + game.gm.Calculations(prize.ToString()), game.Label("totalEarnedValue"));
        game.Do("click spinObjectPopupClose");
        // Closing the result uses up the one spin and closes the wheel.
        Assert.Equal(0, PlayerPrefs.GetInt("totalspins"));
        Assert.False(game.Shown("luckySpinPopup"));
    }

    [Fact]
    public void WithNoSpinsLeftNeitherWheelOpens()
    {
        using var game = Game.Playing();
        // With no spins saved, none of these closes opens either wheel.
        game.Do("click ClaimRewardClick", "click customizePopupClose", "click mileBonusPopupClose");
        Assert.False(game.Shown("luckySpinPopup"));
        Assert.False(game.Shown("luckySpinBonusPopup"));
    }

    [Fact]
    public void TheCentredBackgroundPicksTheFloorWhoseStaffSpeakAndTheColoursTurn()
    {
        using var game = Game.Playing();
        PlayerPrefs.SetString("reputationLevel3", "1");
        game.Restart();
        Assert.True(game.Shown("BGColorBgs[0]"));
        // Swiping the first background 720 to the left centres the floor where hired tier 3 shows
        // a speech bubble, while tier 0's bubble stays hidden.
        game.Do("press BGS[0]", "drag -720 0", "release", "wait 1");
        Assert.True(game.Shown("AllGameCharactersBubbles[3]"));
        Assert.NotEqual("", game.Label("BubbleObjectLabel[3]"));
        Assert.False(game.Shown("AllGameCharactersBubbles[0]"));
        // A minute later the background colour moves from the first to the second.
        game.Do("wait 60");
        Assert.True(game.Shown("BGColorBgs[1]"));
        Assert.False(game.Shown("BGColorBgs[0]"));
    }
}
