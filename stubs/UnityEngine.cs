// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 right => new(1, 0);
    public static Vector2 left => new(-1, 0);
    public static Vector2 up => new(0, 1);
    public static Vector2 down => new(0, -1);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float f) => new(a.x * f, a.y * f);
}

public record struct Vector3(float x, float y, float z);

public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }

public static class Input
{
    public static HashSet<KeyCode> keys = new();
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
}

public static class Time
{
    public static float time, fixedDeltaTime = 0.1f;
}

public static class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public class Transform
{
    public Vector3 position;
    public float rotation;
    public Transform parent;
    public Vector3 right => new(MathF.Cos(rotation * MathF.PI / 180), MathF.Sin(rotation * MathF.PI / 180), 0);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject() => scene.Add(this);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Inactive objects are found here as well, whereas Unity returns only active ones.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(g => g.tag == tag);

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    /// <summary>
    /// Only non-public instance methods are called here, and a missing method is skipped silently;
    /// Unity also calls public methods and by default logs an error when no receiver is found.
    /// </summary>
    public void SendMessage(string method, params object[] args) => components.ToList().ForEach(
        c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, float rotation)
    {
        var copy = new GameObject { tag = original.tag, transform = new() { position = position, rotation = rotation } };
        copy.components = original.components.Select(c => (Component)c.MemberwiseClone()).ToList();
        copy.components.ForEach(c => c.gameObject = copy);
        // Start runs at once here, whereas Unity defers it until just before the copy's first
        // Update.
        copy.SendMessage("Start");
        return copy;
    }
}

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class Rigidbody2D : Component
{
    public Vector2 position { get => new(transform.position.x, transform.position.y); set => MovePosition(value); }

    // Colliders are squares of 0.9.
    public void MovePosition(Vector2 p)
    {
        transform.position = new(p.x, p.y, 0);
        foreach (var other in GameObject.scene.ToList())
        {
            var q = other.transform.position;
            if (other != gameObject && other.activeSelf && other.GetComponent<Collider2D>() is Collider2D hit
                && Math.Abs(q.x - p.x) < .9 && Math.Abs(q.y - p.y) < .9)
            {
                gameObject.SendMessage("OnTriggerEnter2D", hit);
                other.SendMessage("OnTriggerEnter2D", GetComponent<Collider2D>());
            }
        }
    }
}
