/*
 * Drives a Game harness through scripted clicks and waits, then checks PlayerPrefs and the shown
 * UI to cover buying territories, the new-game popup and its loading delay, and territory
 * comments. Each test builds its own Game, disposed when the test ends, and calls StartPlaying
 * before any action. Some tests write PlayerPrefs directly first, such as a huge score or a
 * comment count, to set up a state without playing up to it.
 */
using UnityEngine;
using Xunit;

public class TerritoryTests
{
    /// <summary>
    /// A 40-digit score, far beyond the range of long, so every purchase in the loop below can be
    /// afforded; prices are read as BigInteger for the same reason.
    /// </summary>
    const string Rich = "1000000000000000000000000000000000000000";

    [Fact]
    public void ACityIsBoughtWithTheMoneyAndWithoutItTheStoreOpens()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("click TeritoryClick", "click MoscowRussiaClick");
        Assert.Equal("V 1.1", game.Label("territoriesLevel[0]"));
        Assert.Equal("16000", PlayerPrefs.GetString("territoriesPrice0"));
        Assert.Equal("$ 1 / 秒", game.Label("territoryLabel"));
        Assert.Equal("192000", PlayerPrefs.GetString("gamescore"));
        Assert.False(game.Shown("storePopUp"));

        // Tijuana is unaffordable with the 192000 left, so the store popup opens, and its level
        // and the score stay as they were.
        game.Do("click TijuanaMexicoClick");
        Assert.True(game.Shown("storePopUp"));
        Assert.Equal("0", PlayerPrefs.GetString("territoriesLevel19"));
        Assert.Equal("192000", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void EachOfTheCities21To28IsBoughtAndStartsItsCommentTimer()
    {
        using var game = new Game();
        game.StartPlaying();
        PlayerPrefs.SetString("gamescore", Rich);
        string[] cities = { "KarachiPakistan", "GranadaSpain", "PhuketThailand", "CairoEgypt", "CavitePhillipines",
            "CaracasVenezuela", "TunisTunisia", "MogadishuSomalia" };
        for (int k = 0; k < cities.Length; k++)
        {
            // Arrays start at 0 but the cities are saved from index 21: k = 0 gives Karachi at 21,
            // and k = 7 gives Mogadishu at 28.
            int n = 21 + k;
            // Price, benefit and total are read before the click so the values after it can be
            // checked: a price of 500 must become 1000, and the total must grow by exactly the
            // benefit.
            var price = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + n));
            var benefit = PlayerPrefs.GetString("territoriesBenifit" + n);
            var total = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            game.Do("click " + cities[k] + "Click");
            Assert.Equal("V 1.1", game.Label($"territoriesLevel[{n}]"));
            Assert.Equal((price * 2).ToString(), PlayerPrefs.GetString("territoriesPrice" + n));
            Assert.Equal((total + System.Numerics.BigInteger.Parse(benefit)).ToString(), PlayerPrefs.GetString("territorytotal"));
            // A purchase also raises this city's new-game popup flag and sets its first-comment
            // key to 1.
            Assert.True(game.gm.newGamePopupBool[n]);
            Assert.Equal(1, PlayerPrefs.GetInt(cities[k] + "FirstComment"));
        }
    }

    [Fact]
    public void TheNewGamePopupFinishedLiftsItsHoldsThenACommentComesAndIsLiked()
    {
        using var game = new Game();
        game.StartPlaying();
        game.Do("click MoscowRussiaClick");
        Assert.True(game.Shown("newGamePopup"));
        var timer = Player.Find("CountDownTimer").GetComponent<CountDownTimer>();
        var commentTimer = Player.Find("CountDownTimerComment").GetComponent<CountDownTimerComment>();
        // While the popup is open, both timers and the game manager hold their popup flags.
        Assert.True(timer.newGamePopupNoValue && commentTimer.newGamePopupNoValueComment && game.gm.newGamePopupBool[0]);

        string[] pages = { "click newGamePopupNextClick", "click newGamePopupNextClick", "click newGamePopupNextClick",
            "click newGamePopupNextClick" };
        // Four Next clicks step from page 0 to page 4.
        game.Do(pages);
        Assert.True(game.Shown("newGamePopupPages[4]"));
        // Choosing icon 55 and pressing Next closes the popup, stores "icon_wizard" for slot 0 and
        // clears all three flags.
        game.Do("click newGamePopupIcon55Click", "click newGamePopupNextClick");
        Assert.False(game.Shown("newGamePopup"));
        Assert.True(game.Shown("createNewGamePopUp"));
        Assert.False(timer.newGamePopupNoValue || commentTimer.newGamePopupNoValueComment || game.gm.newGamePopupBool[0]);
        Assert.Equal("icon_wizard", PlayerPrefs.GetString("newgameiconnames0"));
        // 13 seconds is past the twelve-second load, so the button is active.
        game.Do("wait 13");
        Assert.True(game.Shown("btnActive"));
        game.Do("click createNewGamePopUpClose");
        Assert.False(game.Shown("createNewGamePopUp"));

        // After 31 more seconds one Moscow comment has arrived and its notify marker shows.
        game.Do("wait 31");
        Assert.Equal(1, PlayerPrefs.GetInt("MoscowRussiaCount"));
        Assert.True(game.Shown("TerritoryNotifyObjects[0]"));
        game.Do("click MoscowRussiaCommentClick");
        Assert.True(game.Shown("territoryCommentPopUP"));
        Assert.True(game.Shown("CommentPopUpactiveTabs[0]"));
        Assert.Equal(PlayerPrefs.GetString("MoscowRussiaSaveName0"), game.Label("commentPlayernameLabel[0]"));
        Assert.NotEqual("", game.Label("commentDescLabel[0]"));

        // A like spends the comment: the count drops to 0 and both the tab and the marker hide.
        game.Do("click commentLike0Click");
        Assert.Equal(0, PlayerPrefs.GetInt("MoscowRussiaCount"));
        Assert.False(game.Shown("CommentPopUpactiveTabs[0]"));
        Assert.False(game.Shown("TerritoryNotifyObjects[0]"));
        game.Do("click territoryCommentPopUPClose");
        Assert.DoesNotContain(true, game.gm.commentsBool);

        // A second city's loading takes its twelve seconds again.
        game.Do("click SanJoseCostaRicaClick");
        game.Do(pages);
        // The wait of 1 plus the wait of 12 makes 13 seconds: the button is still inactive after 1
        // and active after 13.
        game.Do("click newGamePopupIcon55Click", "click newGamePopupNextClick", "wait 1");
        Assert.False(game.Shown("btnActive"));
        game.Do("wait 12");
        Assert.True(game.Shown("btnActive"));
    }

    [Fact]
    public void ALikeSpendsOneCommentAndPacksTheRestToTheTop()
    {
        using var game = new Game();
        game.StartPlaying();
        // Two comments are seeded directly, and opening the popup copies them into the total
        // count. The second tab sits one row lower, at y = -140.
        PlayerPrefs.SetInt("CaracasVenezuelaCount", 2);
        game.Do("click CaracasVenezuelaCommentClick");
        Assert.Equal(2, PlayerPrefs.GetInt("CaracasVenezuelaTotalCount"));
        Assert.Equal(-140f, Player.Find("CommentPopUpactiveTabs[1]").transform.localPosition.y);

        // Liking comment 0 clears its saved name, lowers the count to 1 and moves tab 1 up to y =
        // 0.
        game.Do("click commentLike0Click");
        Assert.Equal(1, PlayerPrefs.GetInt("CaracasVenezuelaCount"));
        Assert.Equal("", PlayerPrefs.GetString("CaracasVenezuelaSaveName0"));
        Assert.False(game.Shown("CommentPopUpactiveTabs[0]"));
        Assert.True(game.Shown("CommentPopUpactiveTabs[1]"));
        Assert.Equal(0f, Player.Find("CommentPopUpactiveTabs[1]").transform.localPosition.y);
    }

    [Fact]
    public void ACityWithoutCommentsOpensTheEmptyView()
    {
        using var game = new Game();
        game.StartPlaying();
        // Tunis has no comment count set, so only the empty view opens.
        game.Do("click TunisTunisiaCommentClick");
        Assert.True(game.Shown("territoryCommentPopUPNoComment"));
        Assert.False(game.Shown("territoryCommentPopUP"));
    }
}
