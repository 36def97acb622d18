using UnityEngine;
using Xunit;

public class BuildTests
{
    [Fact]
    public void CalculationsGivesTheShortFormOfEachBand()
    {
        using var game = new Game();
        var gm = new GameObject("GameManager").AddComponent<GameManager>();
        Assert.Equal("6.28K", gm.Calculations("6280"));
        Assert.Equal("1.5M", gm.Calculations("1500000"));
        Assert.Equal("12.34B", gm.Calculations("12345678901"));
        Assert.Equal("200KB", gm.Calculations("200000000000000"));
        Assert.Equal("1MB", gm.Calculations("1000000000000000"));
        Assert.Equal("10BB", gm.Calculations("10000000000000000000"));
        Assert.Equal("1.01KBB", gm.Calculations("1019000000000000000000"));
        Assert.Equal("100MBB", gm.Calculations("100000000000000000000000000"));
        Assert.Equal("1BBB", gm.Calculations("1000000000000000000000000000"));
        Assert.Equal("1000BBB", gm.Calculations("1000000000000000000000000000000"));
        Assert.Equal("999", gm.Calculations("999"));
        Assert.Equal("-", gm.Calculations("-"));
    }
}
