/*
 * Covers hiring staff: each tier's price, level and per-tap value, the chain in which each
 * finished tier unlocks the next, what a hire without the money does, the completed text and
 * employee renaming. A tier goes no higher than level 3, after which its price label shows "-".
 * Tiers lists each tier's click handler at its index, which is also the index used in labels and
 * PlayerPrefs keys.
 */
using UnityEngine;
using Xunit;

public class ReputationTests
{
    // The staff tiers' handlers in chain order, tier 0 to 28.
    static readonly string[] Tiers = { "Student", "Junkie", "LocalHippy", "Intern", "Runner", "Thruster", "DeliveryBoy", "Candyman",
        "Pusher", "Bagman", "SchwagDealer", "StreetCornerSalesman", "EliteSalesman", "FriendlyStranger", "SmallTimeGrower",
        "EliteGrower", "Hustler", "Enterprenur", "Veteran", "WeedConnoisseur", "HighRoller", "Professional", "MainstreamSeller",
        "DrugTrafficker", "DopePeddler", "FullTimeSupplier", "Kingpin", "DrugLord", "DrugBaron" };

    [Fact]
    public void AHirePaysThePriceAndRaisesLevelPriceAndPerTapValue()
    {
        // Game.Playing sets the money to 200000 after the launch.
        using var game = Game.Playing("200000");
        game.Do("click ReputationClick");
        Assert.True(game.Shown("Reputation"));
        var shown = game.Do("click StudentClick");
        // The Student tier starts at level 1 with a price of 400: one hire leaves 199600, doubles
        // the price to 800 and raises the tap value to 2.
        Assert.Contains("gameScoreLabel = $ 199600", shown);
        Assert.Contains("reputationLevel[0] = レベル 2", shown);
        Assert.Contains("reputationPrice[0] = 800", shown);
        Assert.Contains("terrotoryLabel = $ 2", shown);
    }

    [Fact]
    public void EveryTierIsHiredInItsChainThroughTier28()
    {
        // One followed by 40 zeros is enough money for every hire, so only locks and the level cap
        // can stop a click.
        using var game = Game.Playing("1" + new string('0', 40));
        game.Do("click ReputationClick");
        // A locked tier does nothing, whatever the money.
        Assert.Equal("", game.Do("click ThrusterClick"));
        for (int k = 0; k < Tiers.Length; k++)
        {
            if (k == 5)
            {
                // Tier 5 has its own handler: its price doubled, then times 2.5, then "-".
                Assert.Equal("1.08B", game.Label("reputationPrice[5]"));
                game.Do("click ThrusterClick");
                // Its first hire doubles 1.08B to 2.16B, brings level 1, sets the tap value to
                // 100K and shows its character and background.
                Assert.Equal("2.16B", game.Label("reputationPrice[5]"));
                Assert.Equal("レベル 1", game.Label("reputationLevel[5]"));
                Assert.Equal("$ 100K", game.Label("terrotoryLabel"));
                Assert.True(game.Shown("AllGameCharacters[5]"));
                Assert.True(game.Shown("BGS[2]"));
                game.Do("click ThrusterClick");
                // The second hire multiplies 2.16B by 2.5 to get 5.4B; tier 6 stays locked until
                // tier 5 is finished.
                Assert.Equal("5.4B", game.Label("reputationPrice[5]"));
                Assert.Equal("", game.Do("click DeliveryBoyClick"));
            }
            // Tier 0 starts at level 1 and needs two clicks to reach 3; every other tier starts at
            // 0 and needs three.
            for (int step = k == 0 ? 1 : 0; step < 3; step++) game.Do("click " + Tiers[k] + "Click");
            Assert.Equal("-", game.Label("reputationPrice[" + k + "]"));
            Assert.Equal("レベル 3", game.Label("reputationLevel[" + k + "]"));
            Assert.True(game.Shown("AllGameCharacters[" + k + "]"));
            if (k < 28)
            {
                // Finishing a tier sets the next tier's reputationlock to 1 and shows that tier at
                // level 0.
                Assert.Equal(1, PlayerPrefs.GetInt("reputationlock" + (k + 1)));
                Assert.Equal("レベル 0", game.Label("reputationLevel[" + (k + 1) + "]"));
            }
        }
        // With all 29 tiers finished, the tap value reaches 50BBB.
        Assert.Equal("$ 50BBB", game.Label("terrotoryLabel"));
    }

    [Fact]
    public void AHireWithoutTheMoneyOpensTheStoreAndChangesNothing()
    {
        using var game = Game.Playing("399");
        game.Do("click ReputationClick");
        var shown = game.Do("click StudentClick");
        // With 399, one short of the 400 price, the store popup is the only change.
        Assert.Equal("+ storePopUp\n", shown);
        Assert.Equal("399", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("400", PlayerPrefs.GetString("reputationPrice0"));
    }

    [Fact]
    public void AFinishedTierShowsItsCompletedTextWithoutThePrestigeBonus()
    {
        using var game = Game.Playing("1000000");
        game.Do("click ReputationClick");
        PlayerPrefs.SetInt("bongBarValue0", 1);
        game.Do("click StudentClick", "click StudentClick");
        // Once a tier is finished, its benefit label shows the completed text instead of a value,
        // and reopening the screen keeps it; the next tier's label still adds the 5% perk.
        Assert.Equal("コンプリート", game.Label("reputationBenifit[0]"));
        Assert.Equal("10 + 5 % ", game.Label("reputationBenifit[1]"));
        game.Do("click ReputationClose", "click ReputationClick");
        Assert.Equal("コンプリート", game.Label("reputationBenifit[0]"));
    }

    [Fact]
    public void ARenamedEmployeeKeepsTheNameAfterARestartAndAnEmptyNameIsNotSaved()
    {
        using var game = Game.Playing("200000");
        game.Do("click ReputationClick");
        // The edit button numbered 2 edits name slot 1.
        game.Do("click employeeInfoEdit2Click", "type reputationPpoUpNames[1] Sam Lee", "click employeeInfoEdit2Close");
        Assert.Equal("Sam Lee", game.Label("reputationMainNames[1]"));
        game.Restart();
        // Closing with an empty name keeps the name saved before, both on screen and in
        // employeeinfoname1.
        game.Do("click ReputationClick", "click employeeInfoEdit2Click", "type reputationPpoUpNames[1]", "click employeeInfoEdit2Close");
        Assert.Equal("Sam Lee", game.Label("reputationMainNames[1]"));
        Assert.Equal("Sam Lee", PlayerPrefs.GetString("employeeinfoname1"));
    }
}
