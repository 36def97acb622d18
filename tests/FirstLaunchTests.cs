/*
 * Plays the first launch, the tap economy, saving across a quit and the idle bird through the Game
 * helper, reading results from screen changes and PlayerPrefs. Each Game writes to its own prefs
 * file, so anything seen after Restart can only have come from that save. The first launch has a
 * fixed order: the name popup, then the tutorial screen, then three taps, then the second tutorial
 * screen.
 */
using UnityEngine;
using Xunit;

public class FirstLaunchTests
{
    [Fact]
    public void AFreshGameClosesItsFirstScreensInTurnAndEndsTheTutorial()
    {
        using var game = new Game();
        var launch = game.Start();
        // Start returns a "+ name" line for each object the launch frame turned on; the bottom bar
        // stays off until the tutorial ends.
        Assert.Contains("+ tutorial\n", launch);
        Assert.Contains("+ tutorialHand\n", launch);
        Assert.Contains("+ ChannelnamePopUp\n", launch);
        Assert.False(game.Shown("bottom"));

        game.gm.playerNameLabel.GetComponent<UIInput>().value = "Night Owl";
        game.Do("click ChannelnamePopUpClose");
        Assert.False(game.Shown("ChannelnamePopUp"));
        Assert.Equal("Night Owl", PlayerPrefs.GetString("playername"));

        // While the tutorial screen is open, a tap changes no score label.
        Assert.DoesNotContain("gameScoreLabel", game.Do("tap WeedPacket"));
        game.Do("click tutorialClose");
        var taps = game.Do("tap WeedPacket", "tap WeedPacket", "tap WeedPacket");
        // After the tutorial closes, the third tap hides the hand and then opens the second
        // tutorial screen.
        Assert.Contains("- tutorialHand\n+ tutorial1\n", taps);

        game.Do("click tutorial1Close");
        Assert.True(!game.Shown("tutorial1") && game.Shown("bottom"));
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));

        // Once the finished flag is saved, a restart goes straight to the bottom bar and skips
        // both the tutorial and the name popup.
        var next = game.Restart();
        Assert.Contains("+ bottom\n", next);
        Assert.DoesNotContain("+ tutorial\n", next);
        Assert.DoesNotContain("ChannelnamePopUp", next);
        Assert.Equal("Night Owl", PlayerPrefs.GetString("playername"));
    }

    [Fact]
    public void ATapEarnsThePerTapValueNoneWhileAPopupIsOpenAndThirtyTapsBringAPayingBonus()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("tatalreput", "25");
        game.Do("tap WeedPacket");
        // With the per-tap value set to 25, one tap on the starting 200000 gives 200025.
        Assert.Equal("$ 200025", game.Label("gameScoreLabel"));

        Assert.Equal("+ QuitApplication\n", game.Do("back"));
        // An open quit dialog blocks taps in the same way the tutorial does.
        Assert.DoesNotContain("gameScoreLabel", game.Do("tap WeedPacket"));
        Assert.Equal("- QuitApplication\n", game.Do("click QuitApplicationNoClick"));
        Assert.False(Player.quitRequested);

        for (int i = 0; i < 30; i++) game.Do("tap WeedPacket");
        // Thirty more taps add 30 × 25 = 750, giving 200775, and bring up the bonus popup.
        Assert.Equal("$ 200775", game.Label("gameScoreLabel"));
        Assert.True(game.Shown("bonus"));
        game.Do("click bonusCollectClick");
        Assert.False(game.Shown("bonus"));
        int bonus = PlayerPrefs.GetInt("bonusvalue");
        Assert.InRange(bonus, 100, 800);
        // Collecting adds the bonus saved in bonusvalue, between 100 and 800, to the money.
        Assert.Equal((200775 + bonus).ToString(), PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void MoneyAndLevelsSurviveAConfirmedQuitAndANewStart()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("tap WeedPacket", "click StudentClick", "click MoscowRussiaClick");
        var money = PlayerPrefs.GetString("gamescore");
        Assert.Equal("2", PlayerPrefs.GetString("reputationLevel0"));
        Assert.Equal("1", PlayerPrefs.GetString("territoriesLevel0"));

        game.Do("back", "click QuitApplicationYesClick");
        Assert.True(Player.quitRequested);
        game.Restart();
        Assert.Equal(money, PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ " + money, game.Label("gameScoreLabel"));
        Assert.Equal("2", PlayerPrefs.GetString("reputationLevel0"));
        Assert.Equal("1", PlayerPrefs.GetString("territoriesLevel0"));
    }

    [Fact]
    public void TheBirdComesAfterItsIdleTimePaysWhenTappedAndFliesOff()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("wait 25");
        Assert.False(game.Shown("pegionObject"));
        // The bird appears after 25 to 27 idle seconds: it is not there at 25, but it is within
        // the next 2.
        Assert.Contains("+ pegionObject\n", game.Do("wait 2"));

        game.Do("click birdButtonClick");
        var bonus = PlayerPrefs.GetString("birdbonus");
        // A tap pays one of two amounts, 4000 or 10000, on top of the starting 200000, and swaps
        // the normal bird for the white one.
        Assert.Contains(bonus, new[] { "4000", "10000" });
        Assert.Equal((200000 + int.Parse(bonus)).ToString(), PlayerPrefs.GetString("gamescore"));
        Assert.True(game.Shown("pegionWhite") && !game.Shown("pegionNormal"));

        game.Do("wait 3");
        Assert.False(game.Shown("pegionWhite"));
        // The white bird is gone within 3 seconds and the whole bird object within 15 more, with
        // the normal sprite back for next time.
        game.Do("wait 15");
        Assert.False(game.Shown("pegionObject"));
        Assert.True(game.Shown("pegionNormal"));
    }
}
