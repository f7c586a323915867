/*
 * Spawns an object every delayTimer seconds, forever, handing each the shared TrackMove;
 * delayTimer is reread on each wait, so a change applies from the next spawn.
 */
using System.Collections;
using UnityEngine;

public class ObjectSpawner : MonoBehaviour
{
    public float delayTimer = 1.5f;
    public TrackMove trackMove;

    private IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(delayTimer);
            new GameObject().AddComponent<ObjectMove>().trackMove = trackMove;
        }
    }
}
