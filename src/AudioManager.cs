/*
 * Plays sounds by index from its array, reachable through the static instance that Awake sets.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;
    public AudioSource[] sounds;

    private void Awake()
    {
        instance = this;
    }

    public void PlaySound(int index)
    {
        sounds[index].Play();
    }
}
