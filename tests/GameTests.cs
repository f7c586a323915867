/*
 * Tests that drive the scene through Player.Play and check SpeedManager state, the single
 * GameManager and the saved music setting, using the scene's static state between steps.
 */
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class GameTests
{
    [TestMethod]
    public void SpeedUp()
    {
        var speedManager = Scene.Build();
        Player.Play(26);
        Assert.IsTrue(speedManager.notification.isOn && AudioManager.instance.sounds[9].isPlaying);
        Player.Play(5);
        Assert.AreEqual("track 0.95 delay 0.90 notification False", Scene.State(speedManager));
        Player.Play(91);
        Assert.AreEqual("track 1.40 delay 0.50 notification False", Scene.State(speedManager));
    }

    [TestMethod]
    public void MusicSetting()
    {
        // Without the prefs file the music setting starts with no saved value.
        File.Delete("PlayerPrefs.txt");
        // The static instance survives earlier tests; clearing it lets the next built GameManager
        // take it, and the later duplicate must not.
        GameManager.instance = null;
        Scene.Build();
        var duplicate = new GameObject().AddComponent<GameManager>();
        // 0.02 / 0.02 - 0.5 = 0.5, so exactly one frame runs, enough for each pending Start.
        Player.Play(0.02f);
        Assert.IsTrue(GameManager.instance.isMusicOn && !duplicate.isMusicOn && PlayerPrefsX.GetBool("IsMusicOn"));

        PlayerPrefsX.SetBool("IsMusicOn", false);
        GameManager.instance = null;
        Scene.Build();
        Player.Play(0.02f);
        Assert.IsFalse(GameManager.instance.isMusicOn);
    }

    [TestMethod]
    public void ObjectMovesDown()
    {
        var objectMove = new GameObject().AddComponent<ObjectMove>();
        objectMove.trackMove = new GameObject().AddComponent<TrackMove>();
        // 1 / 0.02 - 0.5 = 49.5, so 50 frames run.
        Player.Play(1);
        Assert.AreEqual(-5f, objectMove.transform.position.y, 0.001f);
    }
}
