/*
 * Raises a track's speed and shortens a spawner's delay at intervals, through two coroutines that
 * start each other in a loop. Start launches Wait, which pauses speedUpInterval and then starts
 * SpeedUp; SpeedUp ramps both values in small steps, then starts Wait again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpeedManager : MonoBehaviour
{
    public float speedUpInterval = 25f;
    public float speedingDuration = 5f;
    public TrackMove trackMove;
    public ObjectSpawner spawner;
    public Michsky.UI.ModernUIPack.Notification notification;
    float trackSpeedIncreament = 0.15f;
    float spawnSpeedDecreament = 0.2f;
    float minSpawnSpeed = 0.49f;
    bool firstTime = true;
    private void Start()
    {
        StartCoroutine(Wait());
    }
    public IEnumerator SpeedUp()
    {
        AudioManager.instance.PlaySound(9);
        notification.ShowNotification();
        // The first ramp uses triple steps, e.g. 0.45 track speed instead of 0.15.
        var trackSpeedIncreamentTemp = firstTime ? trackSpeedIncreament * 3 : trackSpeedIncreament;
        var spawnSpeedDecreamentTemp = firstTime ? spawnSpeedDecreament * 3 : spawnSpeedDecreament;
        firstTime = false;

        var trackSmallIncreament = trackSpeedIncreamentTemp / 10;
        var spawnSmallDecreament = spawnSpeedDecreamentTemp / 10;
        var trackSpeed = trackMove.speed;
        var spawnerSpeed = spawner.delayTimer;
        // The delay shrinks only if the full step stays at or above minSpawnSpeed: 0.8 - 0.2 = 0.6
        // passes, 0.6 - 0.2 = 0.4 does not.
        var decreaseSpawn = spawnerSpeed - spawnSpeedDecreamentTemp >= minSpawnSpeed;
        var wait = speedingDuration / 10;
        // About ten tenth-sized steps, each waiting speedingDuration/10, so the ramp lasts roughly
        // speedingDuration.
        while(trackMove.speed < trackSpeed + trackSpeedIncreamentTemp)
        {
            trackMove.speed += trackSmallIncreament;
            if (decreaseSpawn)
            {
                spawner.delayTimer -= spawnSmallDecreament;
            }
            yield return new WaitForSeconds(wait);
        }
        // Snaps both values to exact targets, removing float drift from the summed steps.
        trackMove.speed = trackSpeed + trackSpeedIncreamentTemp;
        if (decreaseSpawn)
        {
            spawner.delayTimer = spawnerSpeed - spawnSpeedDecreamentTemp;
        }
        notification.HideNotification();
        StartCoroutine(Wait());
    }

    public IEnumerator Wait()
    {
        yield return new WaitForSeconds(speedUpInterval);
        StartCoroutine(SpeedUp());
    }
}
