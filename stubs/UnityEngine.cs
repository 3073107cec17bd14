// A plain stand-in for the Unity engine, with only the members that the scripts call.
using System;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + -b;
    public static Vector3 operator -(Vector3 a) => a * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator *(float d, Vector3 a) => a * d;
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion
{
    internal N.Quaternion q;
    public static Quaternion Euler(float x, float y, float z) =>
        new() { q = N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180) };
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new() { q = N.Quaternion.Slerp(a.q, b.q, t) };
    public static Vector3 operator *(Quaternion a, Vector3 v)
    {
        N.Vector3 p = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), a.q);
        return new(p.X, p.Y, p.Z);
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion localRotation = new() { q = N.Quaternion.Identity };
    public Vector3 up => localRotation * new Vector3(0, 1, 0);
    public Vector3 localEulerAngles => Angles(localRotation * Vector3.forward, localRotation * new Vector3(1, 0, 0));
    public Vector3 TransformPoint(Vector3 point) => position + localRotation * point;
    public void Translate(Vector3 translation) => position = TransformPoint(translation);
    public void LookAt(Transform target)
    {
        Vector3 d = target.position - position;
        float pitch = -MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z));
        localRotation = new() { q = N.Quaternion.CreateFromYawPitchRoll(MathF.Atan2(d.x, d.z), pitch, 0) };
    }
    Vector3 Angles(Vector3 f, Vector3 r) => new Vector3(-MathF.Asin(f.y), MathF.Atan2(f.x, f.z), MathF.Atan2(r.y, up.y)) * (180 / MathF.PI);
}

public class GameObject
{
    public string tag;
    public bool active = true;
}

public class Component
{
    public GameObject gameObject = new();
    public Transform transform = new();
    /// <summary>
    /// Unity delivers the message to every script on the GameObject and only logs an error when no
    /// receiver has the method. This stub calls the method on this object alone, and a missing
    /// method makes Invoke throw.
    /// </summary>
    public void SendMessage(string methodName, object value = null) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(this, value == null ? null : new[] { value });
}

public class MonoBehaviour : Component
{
}

public class Collider : Component
{
}

public struct WheelHit
{
    public float sidewaysSlip;
}

public class WheelCollider : Collider
{
    public Vector3 center;
    public float radius, suspensionDistance, sidewaysSlip;
    /// <summary>
    /// Unity's GetGroundHit returns false when the wheel is off the ground. This stub returns
    /// nothing and always fills hit from its own sidewaysSlip field.
    /// </summary>
    public void GetGroundHit(out WheelHit hit) => hit = new() { sidewaysSlip = sidewaysSlip };
}

public struct RaycastHit
{
    public Vector3 point;
}

public static class Physics
{
    // The ground is the plane y = 0.
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
    {
        float distance = -origin.y / direction.y;
        hit = new() { point = origin + direction * distance };
        return distance >= 0 && distance <= maxDistance;
    }
}

public static class Mathf
{
    public static float Abs(float f) => Math.Abs(f);
}

public static class Time
{
    /// <summary>
    /// Fixed here, whereas Unity's deltaTime changes from frame to frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public static class Input
{
    public static string keyDown;
    public static bool GetKeyDown(string name) => name == keyDown;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
