// Stands in for the Unity engine.
using System;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward = new(0, 0, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public enum ForceMode { Impulse, VelocityChange }

public class Transform { public Vector3 position; }

public class MonoBehaviour
{
    public Transform transform = new Transform();
    public string tag;

    /// <summary>
    /// Finds only non-public methods and throws on a missing one; Unity also calls public ones.
    /// </summary>
    public void SendMessage(string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value);
}

public class Collider : MonoBehaviour { }

public class Collision { public Collider collider; }

public class Rigidbody : MonoBehaviour
{
    public Vector3 velocity;
    public void MovePosition(Vector3 position) { transform.position = position; }
    public void AddForce(float x, float y, float z, ForceMode mode) { velocity += new Vector3(x, y, z); }
}

public static class Input
{
    public static string keys = "";
    public static bool GetKey(string name) => Array.IndexOf(keys.Split(' '), name) >= 0;
    /// <summary>
    /// True while held, unlike Unity's first-frame-only result.
    /// </summary>
    public static bool GetKeyDown(string name) => GetKey(name);
}

public static class Time { public static float timeScale = 1, deltaTime = 0.02f; }

public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
