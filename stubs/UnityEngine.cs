// Stand-in for the Unity engine, not the engine itself: only the members that src/ calls, plus
// what the player stand-in (Player.cs) needs to build the room. Sounds, URLs and scenes are not
// played, opened or loaded; each prints one line of what was asked. PlayerPrefs is a real
// key-value store kept in a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine's side of the room: its objects, the queued Invokes on a virtual clock, and the
    /// lines printed for what the engine was asked to do.
    /// </summary>
    internal static class Engine
    {
        internal static List<GameObject> Objects = new List<GameObject>();
        internal static List<(double Time, MonoBehaviour Target, string Method)> Invokes = new List<(double, MonoBehaviour, string)>();
        internal static double Now;
        internal static List<string> Log = new List<string>();

        /// <summary>Runs the earliest queued Invoke, moving the clock to its time.</summary>
        internal static void RunNextInvoke()
        {
            var next = Invokes.OrderBy(call => call.Time).First();
            Invokes.Remove(next);
            Now = next.Time;
            next.Target.GetType().GetMethod(next.Method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(next.Target, null);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"({x}, {y}, {z})");
        }
    }

    public class Object
    {
        public string name;
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Queues a call of this script's method by name, public or not.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Invokes.Add((Engine.Now + time, this, methodName));
        }
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Engine.Log.Add("sound " + clip.name);
        }
    }

    public class GameObject : Object
    {
        public Transform transform;
        public bool activeSelf = true;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public static GameObject Find(string name)
        {
            return Engine.Objects.FirstOrDefault(gameObject => gameObject.name == name);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    /// <summary>
    /// Integers by key, written to the save file whenever a value changes and read back when
    /// the player loads the room.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();
        static string path;

        internal static void Load(string file)
        {
            path = file;
            values = File.Exists(path)
                ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                : new Dictionary<string, int>();
        }

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            if (values.TryGetValue(key, out int old) && old == value)
            {
                return;
            }
            values[key] = value;
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Engine.Log.Add("open URL " + url);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.Log.Add("load scene " + sceneName);
        }
    }
}
