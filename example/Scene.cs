// The start: builds the scene and plays it as the player would. Run: dotnet run -- [seconds]
using System;
using System.Linq;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// Wires the scene and returns the SpeedManager, through which callers reach the track, spawner
    /// and notification.
    /// </summary>
    public static SpeedManager Build()
    {
        new GameObject().AddComponent<GameManager>();
        var scene = new GameObject();
        // Ten sources, so sound indexes 0 to 9 are valid; the test checks index 9.
        scene.AddComponent<AudioManager>().sounds = Enumerable.Range(0, 10).Select(i => new AudioSource()).ToArray();
        var speedManager = scene.AddComponent<SpeedManager>();
        speedManager.trackMove = scene.AddComponent<TrackMove>();
        speedManager.spawner = scene.AddComponent<ObjectSpawner>();
        // Both hold the same TrackMove, and the spawner passes it on to each object it creates.
        speedManager.spawner.trackMove = speedManager.trackMove;
        speedManager.notification = scene.AddComponent<Michsky.UI.ModernUIPack.Notification>();
        return speedManager;
    }

    /// <summary>
    /// Two decimals, because the tests compare this exact string.
    /// </summary>
    public static string State(SpeedManager s) =>
        $"track {s.trackMove.speed:0.00} delay {s.spawner.delayTimer:0.00} notification {s.notification.isOn}";

    static void Main(string[] args)
    {
        var speedManager = Build();
        // Reports after every 5 played seconds up to the limit: the default 120 prints 24 lines,
        // while an argument of 7 prints only the line at 5s.
        for (var played = 5; played <= (args.Length > 0 ? int.Parse(args[0]) : 120); played += 5)
        {
            Player.Play(5);
            Console.WriteLine($"{played}s music {GameManager.instance.isMusicOn} {State(speedManager)}");
        }
    }
}
