// Plain stand-in for the Unity engine, not Unity itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool destroyed;

    public static void Destroy(Object obj) => obj.destroyed = true;
    // There are no scene loads here.
    public static void DontDestroyOnLoad(Object target) { }
    public static implicit operator bool(Object exists) => exists != null && !exists.destroyed;
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
}

public class GameObject : Object
{
    readonly List<MonoBehaviour> components = new();

    // Attaches a component and wakes it, as the engine does when the scene loads.
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();

    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value)
    {
        ints[key] = value;
        Console.WriteLine("PlayerPrefs " + key + " = " + value);
    }
}
