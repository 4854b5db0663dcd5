// Stands in for the Unity engine, which is not rebuilt: the members that the scripts call, and a frame loop.
global using Vector2 = UnityEngine.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z = 0)
{
    public static readonly Vector3 zero = new(0, 0), right = new(1, 0);

    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public class GameObject
{
    public static List<GameObject> all = [];
    public List<Component> components = [];
    public Transform transform = new();
    public string name;
    public bool activeSelf = true, kept;

    public GameObject(string name)
    {
        this.name = name;
        all.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Call("Awake");
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only sets the flag, unlike Unity, where SetActive also runs OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);
}

public class Transform
{
    public Vector3 position, eulerAngles;

    /// <summary>
    /// Adds in world space and drops z, unlike Unity, where Translate moves in local space by
    /// default.
    /// </summary>
    public void Translate(Vector3 v) => position = new(position.x + v.x, position.y + v.y);

    /// <summary>
    /// Ignores x and y and zeroes them, unlike Unity, which rotates about all three axes.
    /// </summary>
    public void Rotate(float x, float y, float z) => eulerAngles = new(0, 0, eulerAngles.z + z);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static void DontDestroyOnLoad(GameObject target) => target.kept = true;

    // An engine message: the method of that name, if any, with nulls.
    public void Call(string message)
    {
        var method = GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        method?.Invoke(this, new object[method.GetParameters().Length]);
    }
}

public class MonoBehaviour : Component
{
    List<IEnumerator> routines = [];
    bool started;

    public void StartCoroutine(IEnumerator routine) => routines.Add(routine);

    public static void Frame()
    {
        foreach (var script in GameObject.all.ToList().Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()))
        {
            if (!script.started)
            {
                script.started = true;
                script.Call("Start");
            }
            script.Call("Update");
            // A routine waits out a WaitForSeconds, else steps on, till it ends.
            script.routines.RemoveAll(r => !(r.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0) && !r.MoveNext());
        }
    }
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class AudioSource : Component
{
    public AudioClip clip;
    public bool isPlaying;

    public void Play() => isPlaying = true;

    public void Pause() => isPlaying = false;
}

public record AudioClip(string name);
public class Animator : Component { public bool enabled = true; }
public class Rigidbody2D : Component { public Vector3 velocity; }
public class TextMeshProUGUI : Component { }
public class Collider2D { }
public class Collision2D { }
public enum KeyCode { R }
public static class Physics2D { public static Vector3 gravity; }
/// <summary>
/// Fixed per frame, unlike Unity, where it is measured.
/// </summary>
public static class Time { public static float deltaTime = 0.25f; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class Application { public static bool isPlaying = true; public static void Quit() => isPlaying = false; }

public static class Input
{
    public static string[] keys = [];

    /// <summary>
    /// Gives only -1, 0 or 1 from the keys and ignores the axis name, unlike Unity's smoothed input
    /// axes.
    /// </summary>
    public static float GetAxis(string axis) => GetKey("right") ? 1 : GetKey("left") ? -1 : 0;

    public static bool GetKey(string name) => keys.Contains(name);

    public static bool GetKeyDown(KeyCode key) => GetKey(key.ToString().ToLower());
}

public record struct Scene(int buildIndex);

public static class SceneManager
{
    public static bool loading;
    static Scene active;

    public static Scene GetActiveScene() => active;

    // The player builds the scene before the next frame.
    public static void LoadScene(int index)
    {
        GameObject.all.RemoveAll(o => !o.kept);
        active = new(index);
        loading = true;
    }
}
