// The scene, built by hand from the game's own classes: only what a job needs to reach its result.
// Every other field of the scripts gets a blank placeholder from the player when the game starts.
using System.Collections.Generic;
using UnityEngine;

public static class Scene
{
    /// <summary>Lays out a new scene on an empty player and hands back its GameManager.</summary>
    public static GameManager Build()
    {
        Player.Reset();
        var gm = new GameObject("GameManager").AddComponent<GameManager>();
        foreach (var timer in new[] { typeof(CountDownTimer), typeof(CountDownTimer1), typeof(CountDownTimer3), typeof(CountDownTimer4),
            typeof(CountDownTimer5), typeof(CountDownTimer6), typeof(CountDownTimer7), typeof(CountDownTimer8), typeof(CountDownTimer9),
            typeof(CountDownTimer10), typeof(CountDownTimerRoom2), typeof(CountDownTimerComment) })
            new GameObject(timer.Name).AddComponent(timer);
        // The floors, BGS[0..5], are the children of the background scroller that centres them.
        var grid = new GameObject("Grid");
        grid.AddComponent<UICenterOnChild>();
        gm.BGS = Children(grid, "BGS", 6);

        gm.weedpacket = new GameObject("WeedPacket");
        gm.weedpacket.AddComponent<BoxCollider>();

        // The 81 layout items, movable1..movable81, each with its DragMoveN and a collider, linked
        // where GameManager expects them: activateCommonobjects0..80, activateCommonobjects[i] and
        // activateCommonobjectsBC[i].
        gm.activateCommonobjects = new GameObject[Player.ArraySize];
        gm.activateCommonobjectsBC = new BoxCollider[Player.ArraySize];
        for (int i = 0; i < Player.ArraySize; i++)
        {
            var item = new GameObject("movable" + (i + 1));
            gm.activateCommonobjectsBC[i] = item.AddComponent<BoxCollider>();
            var drag = item.AddComponent(typeof(GameManager).Assembly.GetType("DragMove" + (i + 1)));
            typeof(GameManager).GetField("activateCommonobjects" + i).SetValue(gm, drag);
            gm.activateCommonobjects[i] = item;
        }

        // Popups that carry a script of their own: the script runs while its popup is shown, and
        // the frames and dots that its invokes step, even while it is hidden, are its children.
        gm.luckySpinPopup = Hidden("luckySpinPopup");
        var wheel = gm.luckySpinPopup.AddComponent<SpinWheel>();
        wheel.prize = new List<int> { 10, 90, 80, 70, 60, 50, 40, 30, 20 };
        wheel.animationCurves = new List<AnimationCurve> { new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1)) };
        gm.luckySpinBonusPopup = Hidden("luckySpinBonusPopup");
        var bonusWheel = gm.luckySpinBonusPopup.AddComponent<SpinWheelSubBonus>();
        bonusWheel.prize = new List<int> { 10, 90, 80, 70, 60, 50, 40, 30, 20 };
        bonusWheel.animationCurves = wheel.animationCurves;
        gm.createNewGamePopUp = Hidden("createNewGamePopUp");
        var loading = gm.createNewGamePopUp.AddComponent<NewGamePopUpScript>();
        loading.spriteAnimationObjects = Children(gm.createNewGamePopUp, "spriteAnimationObjects", 12);
        loading.femalespriteAnimationObjects = Children(gm.createNewGamePopUp, "femalespriteAnimationObjects", 12);
        gm.storewaitPopUp = Hidden("storewaitPopUp");
        gm.storewaitPopUp.AddComponent<DotAnimation>().labels = Children(gm.storewaitPopUp, "labels", 4);
        gm.pegionObject = Hidden("pegionObject");
        gm.pegionObject.AddComponent<birdArrival>();
        gm.pegionNormal = new GameObject("pegionNormal");
        gm.pegionNormal.transform.parent = gm.pegionObject.transform;

        // Shown at launch: the bottom bar (Awake hides it until the tutorial ends), the first
        // tutorial step and its hand pointing at the packet.
        gm.bottom = new GameObject("bottom");
        gm.tutorial = new GameObject("tutorial");
        gm.tutorialHand = new GameObject("tutorialHand");

        // The leaderboard's 61 rows, as many as leaderBoardCalculation places: the 60 rivals and the
        // player's row (60), each with its rank label.
        gm.LeaderBoardObjects = new GameObject[61];
        gm.leaderBoardRankLabels = new UILabel[61];
        for (int i = 0; i < 61; i++)
        {
            gm.LeaderBoardObjects[i] = Hidden($"LeaderBoardObjects[{i}]");
            gm.leaderBoardRankLabels[i] = Hidden($"leaderBoardRankLabels[{i}]").AddComponent<UILabel>();
        }

        return gm;
    }

    static GameObject Hidden(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    /// <summary>Hidden children of an object, name[0] to name[count - 1], shown on screen only while it is.</summary>
    static GameObject[] Children(GameObject parent, string name, int count)
    {
        var children = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            children[i] = Hidden($"{name}[{i}]");
            children[i].transform.parent = parent.transform;
        }
        return children;
    }
}
