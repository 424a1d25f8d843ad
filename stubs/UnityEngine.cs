// A plain stand-in for the Unity engine, which is not rebuilt: only the members that are called.
using System;
using System.Reflection;
using NumericsQuaternion = System.Numerics.Quaternion;

namespace UnityEngine;

public class Object
{
    bool destroyed;

    /// <summary>
    /// Destroys at once, unlike Unity, which waits until the end of the frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;

    public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
}

public class GameObject : Object { }

public class Component : Object
{
    public GameObject gameObject = new();
    public Transform transform;
    public string tag;

    /// <summary>
    /// Calls only this component's method and throws if it is missing, unlike Unity, which calls it
    /// on all the GameObject's scripts.
    /// </summary>
    public void SendMessage(string methodName, object value = null) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(this, value == null ? null : [value]);
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform
{
    public Vector3 position, eulerAngles;
    public Quaternion localRotation;
}

public class RectTransform : Transform { }

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public struct Quaternion
{
    public float x, y, z, w;

    Quaternion(NumericsQuaternion q) { x = q.X; y = q.Y; z = q.Z; w = q.W; }

    NumericsQuaternion Numerics => new(x, y, z, w);

    public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.Numerics * b.Numerics);

    public static Quaternion Euler(Vector3 degrees) => new(NumericsQuaternion.CreateFromYawPitchRoll(
        degrees.y * MathF.PI / 180, degrees.x * MathF.PI / 180, degrees.z * MathF.PI / 180));

    public static Quaternion LookRotation(Vector3 forward) => new(NumericsQuaternion.CreateFromYawPitchRoll(
        MathF.Atan2(forward.x, forward.z), -MathF.Atan2(forward.y, MathF.Sqrt(forward.x * forward.x + forward.z * forward.z)), 0));

    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2}, {w:F2})";
}

public static class Time
{
    public static int frameCount;
}

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("opened " + url);
}
