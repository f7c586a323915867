/*
 * Moves the object down each frame by its speed times the track's speed, per second.
 */
using UnityEngine;

public class ObjectMove : MonoBehaviour
{
    public TrackMove trackMove;
    public float speed = 10;

    private void Start()
    {
    }

    private void Update()
    {
        transform.Translate(Vector3.down * (speed * trackMove.speed) * Time.deltaTime);
    }
}
