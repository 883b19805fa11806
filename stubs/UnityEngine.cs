// A plain stand-in for the Unity engine, which is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
public class Object {
    internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Only GameObjects can be destroyed here, and passing a component throws on the cast, unlike
    /// Unity, which destroys components too.
    /// </summary>
    public static void Destroy(Object obj, float t = 0) =>
        ((GameObject)obj).doomed = Math.Min(((GameObject)obj).doomed, Time.time + t);

    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : GameObject
    {
        GameObject copy = new GameObject();
        copy.transform.position = position;
        foreach (Component component in original.components)
        {
            Component clone = (Component)component.MemberwiseClone();
            clone.gameObject = copy;
            foreach (FieldInfo field in clone.GetType().GetFields(Any))
                if (field.GetValue(clone) == original) field.SetValue(clone, copy);
            copy.components.Add(clone);
        }
        return copy as T;
    }
}

public class GameObject : Object {
    internal List<Component> components = new();
    internal float doomed = float.PositiveInfinity;
    public Transform transform = new();
    public GameObject() => Engine.Objects.Add(this);
    public T GetComponent<T>() => (T)(object)components.Find(component => component is T);

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public void SendMessage(string methodName, params object[] value)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, Any)?.Invoke(component, value);
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
    public void StartCoroutine(string methodName) =>
        Engine.Resume(gameObject, (IEnumerator)GetType().GetMethod(methodName, Any).Invoke(this, null));
}

public class Transform {
    public Vector3 position;
    public void Translate(float x, float y, float z) { position.x += x; position.y += y; position.z += z; }
}

public class Rigidbody : Component {
    public Vector3 force;
    /// <summary>
    /// Each call replaces the stored force, unlike Unity, which adds forces together.
    /// </summary>
    public void AddForce(Vector3 force) => this.force = force;
}

public class Collider : Component { }
public class CharacterController : Collider { }

public record struct Vector3(float x, float y, float z) {
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
}

public struct Quaternion { public static Quaternion identity; }
public record WaitForSeconds(float seconds);
/// <summary>
/// Time advances by a fixed quarter second per frame, unlike Unity, where deltaTime varies.
/// </summary>
public static class Time { public static float time, deltaTime = 0.25f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Application {
    public static string loadedLevelName;
    public static void LoadLevel(string name) { loadedLevelName = name; Engine.Objects.Clear(); }
}

public static class Engine {
    public static List<GameObject> Objects = new();
    static List<(GameObject owner, IEnumerator routine, float time)> Routines = new();
    static HashSet<GameObject> Started = new();

    internal static void Resume(GameObject owner, IEnumerator routine)
    {
        // Every yielded value must be a WaitForSeconds, so yielding null throws here, unlike
        // Unity, which resumes the next frame.
        if (routine.MoveNext()) Routines.Add((owner, routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
    }

    public static void PlayFrame()
    {
        Time.time += Time.deltaTime;
        foreach (GameObject gameObject in Objects.ToArray())
        {
            if (Started.Add(gameObject)) gameObject.SendMessage("Start");
            gameObject.SendMessage("Update");
        }
        foreach (var routine in Routines.FindAll(routine => Time.time >= routine.time))
            if (Routines.Remove(routine) && Objects.Contains(routine.owner)) Resume(routine.owner, routine.routine);
        Objects.RemoveAll(gameObject => Time.time >= gameObject.doomed);
    }
}

namespace SceneManagement { }

namespace UI {
public class Slider : MonoBehaviour {
    public float maxValue = 1;
    public float value { get; set => field = Math.Clamp(value, 0, maxValue); }
}
}
}
