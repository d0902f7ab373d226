// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI): only the members the scripts call,
// plus what a host needs to drive them as Unity does. No physics, rendering or scene loading.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Only a null test in this stub; in Unity a destroyed object also converts to false.
        /// </summary>
        public static implicit operator bool(Object obj) => !(obj is null);

        public static T FindObjectOfType<T>() where T : Object =>
            GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Sends no message here, while Unity calls Awake, and OnEnable on an active object, as
        /// soon as a script is added.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Sends OnDisable before the object goes inactive and OnEnable once it is active again.
        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            if (!value)
                SendMessage("OnDisable");
            activeSelf = value;
            // Activation never sends Awake or Start in this stub, while Unity sends Awake when an
            // object first becomes active.
            if (value)
                SendMessage("OnEnable");
        }

        // Calls the method of that name, whatever its access, on each script of an active object.
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeSelf)
                return;
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion localRotation { get; set; }

        public void Rotate(Vector3 eulers) => localRotation = new Quaternion { eulerAngles = localRotation.eulerAngles + eulers };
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

        public static Vector3 zero => new Vector3(0, 0, 0);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
    }

    // Keeps the rotation as Euler angles.
    public struct Quaternion
    {
        public Vector3 eulerAngles;
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static int frameCount;
    }

    public static class Application
    {
        public static int loadedLevel;

        /// <summary>
        /// Only records and prints the index, while Unity loads that scene and replaces the current
        /// objects.
        /// </summary>
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Console.WriteLine("Level " + index + " loaded");
        }

        public static void Quit() => Console.WriteLine("Quit");
        public static void OpenURL(string url) => Console.WriteLine("Open " + url);
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        static KeyCode pressedKey;
        static int pressedFrame = -1;

        // The host presses a key; GetKeyDown reports it until Time.frameCount moves on.
        public static void PressKey(KeyCode key)
        {
            pressedKey = key;
            pressedFrame = Time.frameCount;
        }

        public static bool GetKeyDown(KeyCode key) => key == pressedKey && pressedFrame == Time.frameCount;
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
        /// <summary>
        /// Does nothing in this stub, while Unity writes the prefs to storage.
        /// </summary>
        public static void Save() { }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class Collision
    {
        public Collision(GameObject other) => gameObject = other;

        public GameObject gameObject { get; }
        public Transform transform => gameObject.transform;
    }

    public class WheelCollider : Component { }

    public class ParticleSystem : Component
    {
        public bool enableEmission;
    }

    public class TextMesh : Component
    {
        public string text;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
