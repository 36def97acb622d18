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

    public string Label(string name) => Player.Find(name).GetComponent<UILabel>().text;
    public bool Shown(string name) => Player.Find(name).activeSelf;

    public void Dispose()
    {
        if (File.Exists(prefsPath)) File.Delete(prefsPath);
    }
}
