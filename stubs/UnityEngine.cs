// Stand-in for the Unity engine: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static implicit operator bool(Object exists) => exists is not null;
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
}

public class GameObject : Object
{
    static List<GameObject> all = new();
    List<MonoBehaviour> components = new();
    public string tag;
    public bool activeSelf { get; private set; } = true;

    public GameObject() => all.Add(this);

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public MonoBehaviour GetComponent(string type) => components.Find(c => c.GetType().Name == type);

    // Calls the method of that name, public or private, on each component.
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        }
    }

    // The newest object with the tag.
    public static GameObject FindGameObjectWithTag(string tag) => all.FindLast(g => g.tag == tag);
}

public static class Application
{
    public static string loadedLevelName { get; private set; }
    public static void LoadLevel(string name) => loadedLevelName = name;
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    public static void Quit() => Console.WriteLine("Quit");
}

public static class AudioListener
{
    public static float volume = 1;
}

// Kept in files in the working folder, so that a setting lasts from one run to the next.
public static class PlayerPrefs
{
    public static string GetString(string key, string defaultValue) => File.Exists(key + ".pref") ? File.ReadAllText(key + ".pref") : defaultValue;
    public static void SetString(string key, string value) => File.WriteAllText(key + ".pref", value);
}
