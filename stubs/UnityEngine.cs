// Stands in for the Unity engine: only the members that the project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    /// <summary>
    /// Calls only this component, unlike Unity, which calls every MonoBehaviour on the GameObject.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
    }
}

public class MonoBehaviour : Component
{
    public static void print(object message) { System.Console.WriteLine(message); }
}

public class Collider : Component { }

public class Transform : Component
{
    List<Transform> children = new List<Transform>();
    public void SetParent(Transform parent) { parent.children.Add(this); }
    public Transform GetChild(int index) { return children[index]; }
}

public class GameObject
{
    static List<GameObject> made = new List<GameObject>();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); made.Add(this); }
    public T AddComponent<T>() where T : Component, new() { return new T { gameObject = this }; }
    public void SetActive(bool value) { activeSelf = value; }
    /// <summary>
    /// Also matches inactive objects, unlike Unity, which returns only an active one.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) { return made.Find(o => o.tag == tag); }
}

public static class PlayerPrefs
{
    static Dictionary<string, string> prefs = new Dictionary<string, string>();
    public static string GetString(string key) { return prefs.TryGetValue(key, out var value) ? value : ""; }
    public static void SetString(string key, string value) { prefs[key] = value; }
}
