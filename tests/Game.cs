// Test helpers: a new start of the game on its own PlayerPrefs file, commands as the player types
// them, and what the screen and the save hold. The scene and the player are one per process, so the
// tests run one at a time.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Game : IDisposable
{
    public readonly string prefsPath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
    public GameManager gm;

    public Game()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", prefsPath);
        Environment.SetEnvironmentVariable("UNITY_RANDOM_SEED", "7");
    }

    /// <summary>Builds the scene and runs the launch frame, as the start does; what it showed is returned.</summary>
    public string Start()
    {
        gm = Scene.Build();
        Player.Frame();
        return Player.Changes();
    }

    /// <summary>
    /// A game past its first launch: a fresh start with the tutorial (and its tap step) marked finished, started again,
    /// and the one-time gender popup closed.
    /// </summary>
    public void StartPlaying()
    {
        Start();
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialHand", 1);
        Restart();
        Do("click selectGenderPopUpClose");
    }

    /// <summary>A new game past its first launch (StartPlaying), with the money given if any.</summary>
    public static Game Playing(string money = null)
    {
        var game = new Game();
        game.StartPlaying();
        if (money != null) PlayerPrefs.SetString("gamescore", money);
        return game;
    }

    /// <summary>Quits and starts again on the same save.</summary>
    public string Restart()
    {
        Player.Quit();
        return Start();
    }

    public string Do(params string[] commands)
    {
        var output = "";
        foreach (var c in commands) output += Player.Command(c);
        return output;
    }

    /// <summary>Runs the commands and hands back their screen changes followed by what they printed (ads shown, addresses opened).</summary>
    public string Watching(params string[] commands)
    {
        var printed = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(printed);
        try { return Do(commands) + printed; }
        finally { Console.SetOut(stdout); }
    }

    public string Label(string name) => Player.Find(name).GetComponent<UILabel>().text;
    public bool Shown(string name) => Player.Find(name).activeSelf;

    public void Dispose()
    {
        if (File.Exists(prefsPath)) File.Delete(prefsPath);
    }
}
