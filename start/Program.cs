// The start: the Unity player's part. Builds the scene and runs the player on standard input, one
// command a line (see README), printing what changes on screen.
using System;
using UnityEngine;

public static class Program
{
    public static int Main()
    {
        Scene.Build();
        Player.Run(Console.In, Console.Out);
        return 0;
    }
}
