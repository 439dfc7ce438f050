// Stand-in for the Unity engine: only the members that are called.
global using Vector3 = System.Numerics.Vector3;
global using Mathf = System.MathF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// A zero vector gives NaN components here, while Unity returns zero.
/// </summary>
public static class Extensions { extension(Vector3 vector) { public Vector3 normalized => Vector3.Normalize(vector); } }

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Application { public static bool runInBackground; }

public enum Space { Self }

public enum RigidbodyConstraints { None, FreezeRotation }

/// <summary>
/// Left at its all-zero default here, unlike Unity's (0, 0, 0, 1).
/// </summary>
public struct Quaternion { public static Quaternion identity; }

public class GameObject
{
    static readonly List<GameObject> all = new();
    readonly List<Component> components = new();
    public string name, tag;
    public Transform transform => GetComponent<Transform>();

    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        all.Add(this);
        foreach (Type type in components.Prepend(typeof(Transform)))
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            this.components.Add(component);
        }
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject Find(string name) => all.Find(o => o.name == name);

    /// <summary>
    /// An undefined tag gives null here, while Unity throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.tag == tag);

    /// <summary>
    /// A method that no component has is skipped silently, while Unity logs an error by default.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    // As the engine instantiates a prefab: fresh components of the same types.
    internal GameObject Clone() => new(name + "(Clone)", components.Skip(1).Select(c => c.GetType()).ToArray());
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position, up = Vector3.UnitY;

    // Own axes: world axes turned the shortest way onto up.
    public void Translate(float x, float y, float z, Space relativeTo) => position += Vector3.Transform(new(x, y, z), System.Numerics.Quaternion.Normalize(new(Vector3.Cross(Vector3.UnitY, up), up.Length() + up.Y)));
}

public class Rigidbody : Component
{
    public RigidbodyConstraints constraints;
    public bool useGravity = true;
    public Vector3 velocity;

    // One fixed physics step of 0.02 s for a unit mass.
    public void AddForce(Vector3 force)
    {
        velocity += force * 0.02f;
        transform.position += velocity * 0.02f;
    }
}
