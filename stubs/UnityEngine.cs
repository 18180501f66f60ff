// A plain stand-in for the Unity engine: only what src/ and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1f;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public static class Time
{
    public static float timeScale = 1f;
    /// <summary>
    /// This stub uses a fixed 0.02 s scaled by timeScale, where Unity measures each frame's real
    /// time.
    /// </summary>
    public static float deltaTime => 0.02f * timeScale;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// This stub runs the routine to its end at once, where Unity resumes it after each yield in
    /// later frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class Transform
{
    public Vector3 position, forward;
    public void LookAt(Vector3 point)
    {
        var direction = point - position;
        forward = direction * (1f / direction.magnitude);
    }
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    /// <summary>
    /// This is false by default here, where a Unity Rigidbody starts with gravity on.
    /// </summary>
    public bool useGravity;
    void FixedUpdate()
    {
        if (useGravity) velocity += new Vector3(0f, -9.81f * Time.deltaTime, 0f);
        transform.position += velocity * Time.deltaTime;
    }
}

public class Animator : Component
{
    public float speed;
    public void SetBool(string name, bool value) => Console.WriteLine($"animator: {name} = {value}");
}

public class Camera : Component { public static Camera main; }

public class Collision { public GameObject gameObject; }
