// Stand-in for the host application's API, which can't be had here: only the members that this
// project calls. Values are validated and converted, and component errors logged, as the host does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Evvavo.Public
{
    public abstract class Wrapper
    {
        protected Wrapper(GameObject gameObject) { }
    }

    public class EvvavoObjectDescriptor : MonoBehaviour
    {
        public readonly List<NamedComponent> Components = new List<NamedComponent>();
    }

    public class NamedComponent
    {
        public string Name;
        public Component Component;
    }

    public class EvvavoObject : MonoBehaviour { }

    public class VariableAttribute : Attribute
    {
        public VariableAttribute(params string[] labels) { }
    }

    public class ActionAttribute : Attribute
    {
        public ActionAttribute(params string[] labels) { }
    }

    public class ArgsFormatAttribute : Attribute
    {
        public ArgsFormatAttribute(params string[] formats) { }
    }

    public class SourceTypeContainerAttribute : Attribute
    {
        public readonly Type Type;

        public SourceTypeContainerAttribute(Type type) { Type = type; }
    }
}

namespace SupportLibrary
{
    public class BaseEditorPreviewBehaviour : MonoBehaviour { }

    // Values that scripts read back by key.
    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static void Set<T>(string key, T value) => values[key] = value;

        public static object Get(string key) => values.TryGetValue(key, out var value) ? value : null;
    }

    public static class Validation
    {
        // A value already of the type passes as it is; others go through System.Convert.
        public static bool ValidateAndConvert(object value, Type type, out object converted)
        {
            converted = null;
            if (value == null) return false;
            if (type.IsInstanceOfType(value)) { converted = value; return true; }
            try { converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture); return true; }
            catch (Exception) { return false; }
        }
    }

    public static class DebugUtils
    {
        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
        {
            try { action(); }
            catch (Exception e) { Log(e, gameObject); }
        }

        // Steps the routine, logging what it throws instead of passing it on.
        public static IEnumerator StartCoroutineWithTryCatch(IEnumerator routine, GameObject gameObject)
        {
            while (true)
            {
                object current;
                try
                {
                    if (!routine.MoveNext()) yield break;
                    current = routine.Current;
                }
                catch (Exception e) { Log(e, gameObject); yield break; }
                yield return current;
            }
        }

        private static void Log(Exception e, GameObject gameObject) => Debug.LogError($"{gameObject.name}: {e}");
    }
}

namespace DesktopEditorGizmo
{
    public class IconGizmoBehaviour : MonoBehaviour { }
}
