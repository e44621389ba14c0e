// Stand-in for the Unity engine, Unity UI and TextMeshPro, which can't be had here: only the members
// that this project calls. One game object with no hierarchy; a started coroutine runs to its end before StartCoroutine returns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();
        public string name;
        public bool activeSelf { get; private set; }

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // The engine's search includes the object itself, and this object has no children.
        public T GetComponentInChildren<T>(bool includeInactive) => GetComponent<T>();

        // Activating calls each behaviour's Start once, as the engine does before its first frame.
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!value) return;
            foreach (var behaviour in components.OfType<MonoBehaviour>().Where(b => !b.started).ToList())
            {
                behaviour.started = true;
                behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Runs the routine to its end: a yielded routine runs in place, a WaitForSeconds is slept through.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is IEnumerator nested) StartCoroutine(nested);
                else if (routine.Current is WaitForSeconds wait) Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public record struct Color(float r, float g, float b, float a);

    public record RectOffset(int left, int right, int top, int bottom);

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class Material
    {
        public int renderQueue;
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}

namespace UnityEngine.Rendering
{
    public enum RenderQueue { Overlay = 4000 }
}

namespace UnityEngine.UI
{
    public class CanvasScaler : MonoBehaviour { }

    public class Image : MonoBehaviour { }

    public class HorizontalLayoutGroup : MonoBehaviour
    {
        public RectOffset padding = new RectOffset(0, 0, 0, 0);
        public TextAnchor childAlignment;
    }
}

namespace TMPro
{
    using UnityEngine;

    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text;
        public Color color;
        public float fontSize;
        public Material fontMaterial = new Material();
    }
}
