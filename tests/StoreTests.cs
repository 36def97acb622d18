/*
 * Covers the store and the screens around it: purchases and their wait popup, the special deal and
 * its countdown, sound and music settings, the review flow, the leaderboard and the founder's
 * gender. Purchases answer through Prime31.IAP.store, which by default returns a message and so
 * refuses the purchase. A test that swaps in a null-returning delegate puts a refusing one back in
 * finally. Time passes through "wait" commands, and time away is made by writing an older
 * timestamp to PlayerPrefs between "pause" and "resume".
 */
using System;
using UnityEngine;
using Xunit;

public class StoreTests
{
    [Fact]
    public void ARefusedPurchaseHidesTheWaitPopupAndChangesNothing()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("click StoreClick");
        Assert.True(game.Shown("store"));
        // The store answers later: till then the wait popup shows its dots stepping.
        Assert.Contains("+ storewaitPopUp", game.Do("click removeAdsClick"));
        // Within a second the wait popup's labels change, so the dots step while the store has not
        // yet answered.
        Assert.Contains("+ labels[", game.Do("wait 1"));
        foreach (var buy in new[] { "Deal1Click", "Deal2Click", "autoclickerlifeClick",
            "doublefarmproductionvideogametycoonClick", "CheatDeathClick", "Restoreclick" })
            game.Do("wait 2", "click " + buy);
        game.Do("wait 2");
        Assert.False(game.Shown("storewaitPopUp"));
        Assert.True(game.Shown("store"));
        // After six refusals the money is still 200000, the capacity 100 and every purchase flag
        // 0.
        Assert.Equal("200000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("100", PlayerPrefs.GetString("totalcapacity"));
        foreach (var flag in new[] { "purchasednoads", "autoclickerlifeonce", "autoclickerlifeon", "noFbiOnpurchase" })
            Assert.Equal(0, PlayerPrefs.GetInt(flag));
    }

    [Fact]
    public void APaidDealGivesItsMoneyAndFlagsAndClosesTheOffer()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("click specialDealPopupClick");
        Prime31.IAP.store = productId => null;
        try { game.Do("click Deal2Click", "wait 2"); }
        finally { Prime31.IAP.store = productId => "the store knows no product " + productId; }
        // Deal 2 adds 1000000000 to the 200000, and the label's short form drops the 200000 and
        // shows 1B.
        Assert.Equal("1000200000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 1B", game.Label("gameScoreLabel"));
        // The deal also sets the no-ads and auto-clicker flags and closes the deal popup.
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.False(game.Shown("specialDealPopup"));
        Assert.False(game.Shown("storewaitPopUp"));
    }

    [Fact]
    public void TheStoreLabelsWriteTheirZerosAsDigits()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("gamescore", "20000000000000");
        game.Do("click StoreClick");
        // Each label is read after the money is set and its tab opened: 2e13 shows 100MB and 2e16
        // shows 600MB.
        Assert.Equal("100MB獲得", game.Label("storeCrazyBoost"));
        PlayerPrefs.SetString("gamescore", "20000000000000000");
        game.Do("click StoreTabClick");
        Assert.Equal("600MB獲得", game.Label("storeExtraBoost"));
    }

    [Fact]
    public void TheSpecialDealOpensOnTheThirdLaunchAndItsCountdownRunsOverPauseToItsEnd()
    {
        using var game = new Game();
        game.StartPlaying();
        Assert.False(game.Shown("specialDealPopup"));
        game.Restart();
        // StartPlaying has already launched twice, so this restart is the third launch, which
        // opens the deal.
        Assert.True(game.Shown("specialDealPopup"));
        game.Do("click specialDealPopupClose");
        Assert.True(game.Shown("specialDealObject"));
        // The countdown starts at two days, and 2.5 seconds take it two ticks down to 01:23:59:58.
        Assert.Equal("02:00:00:00", game.Label("submarinePopUpLabel"));
        game.Do("wait 2.5");
        Assert.Equal("01:23:59:58", game.Label("submarinePopUpLabel"));

        // An hour away, then two days away: the stamp saved on pause is made older.
        game.Do("pause");
        // sysStringSpecialfood holds the DateTime saved on pause in ToBinary form; making it an
        // hour older takes an hour off the countdown on resume.
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.AddHours(-1).ToBinary().ToString());
        game.Do("resume");
        Assert.StartsWith("01:22:59:5", game.Label("submarinePopUpLabel"));
        game.Do("pause");
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.AddDays(-2).ToBinary().ToString());
        game.Do("resume", "wait 1");
        // Two days away pass the deal's end: a second later the deal object is gone and both deal
        // flags are back to 0.
        Assert.False(game.Shown("specialDealObject"));
        Assert.Equal(0, PlayerPrefs.GetInt("specialdealofferonetime"));
        Assert.Equal(0, PlayerPrefs.GetInt("specialdealoffercloseonce"));
    }

    [Fact]
    public void SoundAndMusicOffAreSavedAndRestoredAtStart()
    {
        using var game = new Game();
        game.StartPlaying();
        Assert.True(game.Shown("BgAudio"));
        // RankingClick opens the settings held in the "store" object, and StoreClose shuts it
        // after sound and music are turned off.
        game.Do("click RankingClick", "click SoundOff", "click MusicOff", "click StoreClose");
        game.Restart();
        Assert.False(game.Shown("BgAudio"));
        // The restart reads the saved settings: the background music object is hidden and the
        // camera's AudioSource is off.
        Assert.False(game.gm.mycameraAS.enabled);
        // The third launch opens the special deal, which keeps the settings closed until it closes.
        game.Do("click RankingClick");
        Assert.False(game.Shown("store"));
        game.Do("click specialDealPopupClose", "click RankingClick");
        // The settings screen then shows Soundon and Musicon and hides Soundoff and Musicoff.
        Assert.True(game.Shown("Soundon") && game.Shown("Musicon"));
        Assert.False(game.Shown("Soundoff") || game.Shown("Musicoff"));
    }

    [Fact]
    public void AThreeStarReviewGoesToFeedbackAndAFiveStarOneToTheStorePage()
    {
        using var game = new Game();
        game.StartPlaying();
        // Star button two opens reviewPopUpthree after 0.2 seconds; star button four then switches
        // to reviewPopUptwo.
        game.Do("click ReviewPopupClick", "click ReviewPopupZeroClick", "click ReviewPopupStarTwoClick", "wait 0.2");
        Assert.True(game.Shown("reviewPopUpthree"));
        Assert.False(game.Shown("reviewPopUptwo"));
        game.Do("click ReviewPopupStarFourClick", "wait 0.2");
        Assert.True(game.Shown("reviewPopUptwo"));
        Assert.False(game.Shown("reviewPopUpthree"));
        // rateUs prints the store page it opens, closes the review popup and saves
        // reviewgamelaunch as 1; feedback prints the URL it opens.
        Assert.Contains("open store page: review\n", game.Watching("click rateUs"));
        Assert.False(game.Shown("reviewPopUp"));
        Assert.Equal(1, PlayerPrefs.GetInt("reviewgamelaunch"));
        Assert.Contains("open URL: https://forms.example/feedback\n", game.Watching("click feedback"));
    }

    [Fact]
    public void TheLeaderboardPlacesThePlayerByMoneyAndCentresTheRow()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("gamescore", "300000");
        game.Do("click RankingClick", "click leaderboardTabClick");
        // With 300000, the player's row is at index 60 with rank 60 and the row below has rank 61;
        // it sits at y -8260 and is centred by UICenterOnChild.
        Assert.Equal("60位", game.Label("leaderBoardRankLabels[60]"));
        Assert.Equal("61位", game.Label("leaderBoardRankLabels[59]"));
        Assert.Equal(-8260, game.gm.LeaderBoardObjects[60].transform.localPosition.y);
        Assert.Same(game.gm.LeaderBoardObjects[60], ((UICenterOnChild)UnityEngine.Object.FindObjectOfType(typeof(UICenterOnChild))).centeredObject);
        PlayerPrefs.SetString("gamescore", "600000");
        game.Do("click leaderboardTabClick");
        // Doubling the money to 600000 lifts the player one place to 59, and row 58 then shows
        // rank 60.
        Assert.Equal("59位", game.Label("leaderBoardRankLabels[60]"));
        Assert.Equal("60位", game.Label("leaderBoardRankLabels[58]"));
    }

    [Fact]
    public void TheFounderGenderChosenIsShownAfterARestart()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("click selectGenderPopUpClick", "click charcterFemaleClick", "click selectGenderPopUpClose");
        game.Restart();
        // The chosen gender is saved, so both founder pictures show it after the restart and its
        // box, index 1, is marked in the popup.
        Assert.True(game.Shown("founderFemale") && game.Shown("RepfounderFemale"));
        Assert.False(game.Shown("founderMale") || game.Shown("RepfounderMale"));
        game.Do("click selectGenderPopUpClick");
        Assert.True(game.Shown("GenderTransperntBox[1]"));
        Assert.False(game.Shown("GenderTransperntBox[0]"));
    }
}
