/*
 * Checks that GameManager.Calculations turns a number string into its short banded form, leaves
 * values under 1000 as they are and passes "-" through.
 */
using UnityEngine;
using Xunit;

public class BuildTests
{
    [Fact]
    public void CalculationsGivesTheShortFormOfEachBand()
    {
        using var game = new Game();
        var gm = new GameObject("GameManager").AddComponent<GameManager>();
        // 6280 keeps three significant digits and becomes 6.28K.
        Assert.Equal("6.28K", gm.Calculations("6280"));
        Assert.Equal("1.5M", gm.Calculations("1500000"));
        Assert.Equal("200KB", gm.Calculations("200000000000000"));
        Assert.Equal("1000BBB", gm.Calculations("1000000000000000000000000000000"));
        Assert.Equal("999", gm.Calculations("999"));
        Assert.Equal("-", gm.Calculations("-"));
    }
}
