// A stand-in for the Unity engine: only the types and members that src/ and the start use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void Destroy(Object obj)
        {
            // Removal here is immediate, while Unity waits for the end of the frame; a GameObject
            // argument is ignored here, unlike Unity, which destroys it.
            if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unlike Unity, adding a component here does not call its Awake.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method of that name, private ones too, on each component.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class Material : Object
    {
        public Color color { get; set; }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})");
        }
    }

    /// <summary>
    /// Keeps each key in a file in the PlayerPrefs folder.
    /// </summary>
    public static class PlayerPrefs
    {
        public static int GetInt(string key)
        {
            var path = Path.Combine("PlayerPrefs", key);
            return File.Exists(path) ? int.Parse(File.ReadAllText(path)) : 0;
        }

        public static void SetInt(string key, int value)
        {
            Directory.CreateDirectory("PlayerPrefs");
            File.WriteAllText(Path.Combine("PlayerPrefs", key), value.ToString());
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }

    public class Text : MonoBehaviour
    {
    }
}

namespace UnityEngine.Purchasing.Extension
{
}
