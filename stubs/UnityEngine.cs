// Plain stand-in for the Unity engine, with only the members that this project's code calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public static GameObject Instantiate(GameObject original)
        {
            var copy = new GameObject(original.name);
            foreach (var component in original.Components)
                copy.Add((MonoBehaviour)component.MemberwiseClone());
            return copy;
        }

        /// <summary>
        /// Only deactivates the object, unlike Unity, which destroys it.
        /// </summary>
        public static void Destroy(GameObject obj) => obj.SetActive(false);
    }

    public class GameObject : Object
    {
        internal List<MonoBehaviour> Components = new();
        public GameObject(string name) => this.name = name;
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : MonoBehaviour, new() => (T)Add(new T());
        internal MonoBehaviour Add(MonoBehaviour component)
        {
            component.gameObject = this;
            Components.Add(component);
            // Only a non-public Awake is called here, unlike Unity, which calls Awake whatever its
            // access.
            component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class AudioClip : Object { }

    public class AudioSource : MonoBehaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("♪ " + clip.name);
    }

    public static class Resources
    {
        /// <summary>
        /// Always gives a new asset named by the path, unlike Unity, which gives null when none is
        /// found.
        /// </summary>
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
    }

    public record struct Color(float r, float g, float b)
    {
        public static Color gray => new Color(0.5f, 0.5f, 0.5f);
    }

    public enum KeyCode { None, F }

    public static class Input
    {
        public static KeyCode CurrentKey;
        public static bool GetKeyDown(KeyCode key) => key == CurrentKey;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { set { Console.WriteLine(value); } }
    }

    public class Image : MonoBehaviour { public Color color; }

    public class Button : MonoBehaviour { public bool interactable = true; }
}

namespace UnityEngine.Events { }

namespace UnityEngine.EventSystems { }
