/*
 * Covers the prestige side: perks bought with bongs, the restart that resets the game in exchange
 * for bongs and cash, raids with their red and green payments, and buying wildcards. Bongs are an
 * int under totalbongs, while money stays a decimal string. Purchases go through
 * Prime31.IAP.store, a delegate the tests swap out. A null answer means paid and a string answer
 * means refused, and the original delegate is put back in a finally block.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class PrestigeTests
{
    [Fact]
    public void APerkBoughtSpendsItsBongsAndItsEffectShows()
    {
        using var game = Game.Playing();
        PlayerPrefs.SetInt("totalbongs", 20);
        game.Do("click PersitageClick");
        Assert.Equal("20", game.Label("bongTotalValueLabel"));
        // The first perk costs 5 of the 20 bongs; its next price shows 10 and its bar widens to a
        // scale of 35.
        var shown = game.Do("click FriendsWithTheBoss", "click BongMenuYesClick");
        Assert.Contains("bongTotalValueLabel = 15", shown);
        Assert.Contains("PrestigePrice[0] = 10", shown);
        Assert.Contains("PrestigeLevelPercent[0] = + 5%", shown);
        Assert.Equal(35, Player.Find("PrestigeBar[0]").transform.localScale.x);
        // The perk adds 5% to the tap value of 1 shown in terrotoryLabel.
        Assert.Contains("terrotoryLabel = $ 1 + 5%", shown);

        // Perk 6 cuts the staff prices from their bases, at the step each tier has reached.
        game.Do("click StudentClick");
        game.Do("click PowerOfBosssGirl", "click BongMenuYesClick");
        // After one hire the Student price is 800; perk 6 takes 5% off, giving 760, and costs
        // another 5 bongs, leaving 10.
        Assert.Equal("760", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("5966", PlayerPrefs.GetString("reputationPrice1"));
        Assert.Equal(10, PlayerPrefs.GetInt("totalbongs"));
    }

    [Fact]
    public void APerkWithoutTheBongsOpensNoConfirmation()
    {
        using var game = Game.Playing();
        PlayerPrefs.SetInt("totalbongs", 4);
        game.Do("click PersitageClick");
        // With 4 bongs, fewer than the 5 a perk costs, the click only shows the perk's box and no
        // confirmation opens.
        Assert.Equal("+ PrestigeTransperntBox[0]\n", game.Do("click FriendsWithTheBoss"));
        Assert.False(game.Shown("bongmenupopup"));
        Assert.Equal(4, PlayerPrefs.GetInt("totalbongs"));
    }

    [Fact]
    public void ARestartAtAReachedTierResetsTheGameAndPaysItsBongsAndCash()
    {
        using var game = Game.Playing();
        game.Do("click StudentClick");
        var bongs = PlayerPrefs.GetInt("totalbongs");
        var level = PlayerPrefs.GetInt("prestigelevel");
        PlayerPrefs.SetString("gamescore", "1000000000000");
        game.Do("click promtAtBongPopup");
        // With 1e12 saved, the restart popup marks tier 35 as reachable; its cash reward is read
        // from finalprestigebongvalue9 before the restart.
        Assert.True(game.Shown("restartGameActive[34]"));
        var cash = PlayerPrefs.GetString("finalprestigebongvalue9");
        game.Do("click restart35Click");
        // No closes only the confirmation and leaves the money as it was.
        Assert.Equal("", game.Do("click ResetNoClick").Replace("- restartGameYesNoPopUp\n", ""));
        Assert.Equal("1000000000000", PlayerPrefs.GetString("gamescore"));
        game.Do("click restart35Click", "click ResetYesClick");
        // Yes replaces the money with the tier's cash, adds 10 bongs and resets staff prices to
        // their base, which is 400 for the Student.
        Assert.Equal(cash, PlayerPrefs.GetString("gamescore"));
        Assert.Equal(bongs + 10, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal("400", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("10", game.Label("BongsEarnedLabel"));
        game.Do("click resetgamepopUpClose", "click presstigePopUPClose", "click PersitageClick");
        // The prestige level shown is one higher than the value saved before the restart.
        Assert.Equal("再起業レベル " + (level + 1), game.Label("prestigelevelLabelflower"));
    }

    /// <summary>Opens a raid at its threshold and draws cards, raid after raid, until the given card comes up.</summary>
    static void RaidDrawing(Game game, string card)
    {
        // The card drawn in a raid is random, so up to 100 raids are tried before the test fails.
        for (int tries = 0; tries < 100; tries++)
        {
            // Clearing fbi1 and setting FBIscore to the threshold in fbiride1 makes the next frame
            // open a raid.
            PlayerPrefs.SetInt("fbi1", 0);
            PlayerPrefs.SetString("FBIscore", PlayerPrefs.GetString("fbiride1"));
            game.Do("wait 0.1");
            Assert.True(game.Shown("fbi") && game.Shown("fbiScene1"));
            game.Do("click fbicard3click");
            // The drawn card is read from the sprite name of fbicards[5].
            if (Player.Find("fbicards[5]").GetComponent<UISprite>().spriteName == card) return;
        }
        Assert.Fail("card " + card + " never came up");
    }

    [Fact]
    public void ARaidCardIsPaidInMoneyOrInWildcardsAsItsLabelSays()
    {
        using var game = Game.Playing();
        PlayerPrefs.SetString("gamescore", "1000000");
        RaidDrawing(game, "1");
        Assert.Contains("クレジット -700K", game.Label("redLabel"));
        game.Do("click fbicardRedBtnclick");
        // Paying red on card 1 takes 700K from 1000000, leaving 300000.
        Assert.Equal("300000", PlayerPrefs.GetString("gamescore"));
        Assert.True(game.Shown("fbiRed"));
        game.Do("click RedOkayClick");
        Assert.False(game.Shown("fbi"));

        PlayerPrefs.SetInt("wildcards", 4);
        RaidDrawing(game, "5");
        Assert.Equal("ワイルドカードx3を支払う", game.Label("greenLabel"));
        game.Do("click fbicardGreenBtnclick");
        // Green on card 5 costs 3 wildcards, taking 4 down to 1, and leaves the money alone.
        Assert.Equal("X 1", game.Label("wildcardLabel"));
        Assert.True(game.Shown("fbiGreen"));
        Assert.Equal("300000", PlayerPrefs.GetString("gamescore"));
        game.Do("click greenOkayClick");

        // Without the wildcards the green button goes to the wildcard shop.
        RaidDrawing(game, "5");
        game.Do("click fbicardGreenBtnclick");
        // With 1 wildcard left, fewer than the 3 needed, green opens the wildcard shop scene
        // instead.
        Assert.True(game.Shown("fbiScene3"));
        Assert.False(game.Shown("fbiGreen"));
    }

    [Fact]
    public void AWildcardPurchaseIsRefusedByTheStoreAndPaidOnlyWhenTheStorePays()
    {
        using var game = Game.Playing();
        game.Do("click fbicard5pcsclick", "wait 2");
        // The default store refuses, so the wait popup closes within 2 seconds and no wildcards
        // are added.
        Assert.Equal(0, PlayerPrefs.GetInt("wildcards"));
        Assert.False(game.Shown("storewaitPopUp"));
        var refuses = Prime31.IAP.store;
        try
        {
            // A store that answers null pays the purchase, so 20 wildcards are saved and shown.
            Prime31.IAP.store = productId => null;
            game.Do("click fbicard20pcsclick", "wait 2");
            Assert.Equal(20, PlayerPrefs.GetInt("wildcards"));
            Assert.Equal("X 20", game.Label("wildcardLabel"));
        }
        finally
        {
            Prime31.IAP.store = refuses;
        }
    }
}
