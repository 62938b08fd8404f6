// A stand-in for the Unity engine: only the members that the scripts call, doing their work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class HideInInspector : Attribute { }

public record struct Vector3(float x, float y, float z);

public record WaitForSeconds(float seconds);

public static class Time
{
    public static float deltaTime;
}

public static class RenderSettings
{
    public static float ambientIntensity;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.Find(o => o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
        // The new component gets no link back to its GameObject here, unlike Unity, where its
        // gameObject property returns it.
        T component = new();
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component { }

public class Transform
{
    public Vector3 position;
}

public class Light : Component
{
    public float intensity;
}

public class AudioSource : Component
{
    /// <summary>
    /// A settable field in this stub, while Unity's isPlaying is a read-only property driven by
    /// playback.
    /// </summary>
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public class Collider : Component { }

public class MonoBehaviour : Component
{
    // Each coroutine with the game time at which it resumes.
    public static Dictionary<IEnumerator, float> routines = new();
    static float time;
    bool started;

    public void StartCoroutine(IEnumerator routine) => Resume(routine);

    public void StopCoroutine(IEnumerator routine) => routines.Remove(routine);

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            routines[routine] = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f);
        }
        else
        {
            routines.Remove(routine);
        }
    }

    // Calls the method on this behaviour by name, as the engine does.
    public void SendMessage(string methodName, params object[] values) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, values);

    // One frame: Start before the first Update, Update, then the coroutines that are due.
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        time += deltaTime;
        List<IEnumerator> due = routines.Where(r => r.Value <= time).Select(r => r.Key).ToList();
        foreach (MonoBehaviour behaviour in GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
        {
            if (!behaviour.started)
            {
                behaviour.started = true;
                // SendMessage here looks up only non-public methods, so a public Start or Update
                // is never called, unlike Unity.
                behaviour.SendMessage("Start");
            }
            behaviour.SendMessage("Update");
        }
        foreach (IEnumerator routine in due.Where(routines.ContainsKey))
        {
            Resume(routine);
        }
    }
}
