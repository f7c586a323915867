// Stand-in for the Unity engine: what the scripts call, and the player's frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    /// <summary>
    /// Only y is kept, unlike Unity's Vector3, which also has x and z.
    /// </summary>
    public float y;
    public static Vector3 down => new() { y = -1 };
    public static Vector3 operator *(Vector3 v, float f) => new() { y = v.y * f };
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation) => position.y += translation.y;
}

public static class Time
{
    public static float time;
    /// <summary>
    /// Fixed here; in Unity deltaTime is each frame's measured time.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public class WaitForSeconds(float seconds)
{
    public float until = Time.time + seconds;
}

public class AudioSource
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class GameObject
{
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        MonoBehaviour.components.Add(component);
        component.Call("Awake");
        return component;
    }
}

public class MonoBehaviour
{
    internal static List<MonoBehaviour> components = new();
    public GameObject gameObject;
    public Transform transform = new();
    bool started;
    List<IEnumerator> routines = new();

    /// <summary>
    /// Removes at once; Unity delays destruction until after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => components.RemoveAll(c => c.gameObject == obj);

    // No scene is ever unloaded here.
    public static void DontDestroyOnLoad(GameObject obj) { }

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            routines.Add(routine);
    }

    internal object Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    internal void Frame()
    {
        if (!started)
        {
            started = true;
            if (Call("Start") is IEnumerator routine)
                StartCoroutine(routine);
        }
        Call("Update");
        var due = routines.FindAll(r => ((WaitForSeconds)r.Current).until <= Time.time);
        routines.RemoveAll(due.Contains);
        due.ForEach(StartCoroutine);
    }
}

public static class Player
{
    public static void Play(float seconds)
    {
        for (var i = 0; i < seconds / Time.deltaTime - 0.5f; i++)
        {
            Time.time += Time.deltaTime;
            foreach (var component in MonoBehaviour.components.ToArray())
                component.Frame();
        }
    }
}
