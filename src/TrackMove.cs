/*
 * Holds only the track speed; one instance is shared by the spawner and every object it spawns.
 */
using UnityEngine;

public class TrackMove : MonoBehaviour
{
    public float speed = 0.5f;
}
