/*
 * Builds a game object with the text, layout, image and scaler components registered by name,
 * wraps it, and drives the wrapper from the command line. Size and padding go in as raw strings
 * for the wrapper to convert. Alignment is looked up in DynamicValueDictionary under its enum
 * member's full name, and the raw string is used if no entry is found. The object must be built
 * before the wrapper is created, and the lookup depends on the entries that creating the wrapper
 * registers, as the tests check.
 */
using System;
using System.Reflection;
using Evvavo.Public;
using Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c;
using SupportLibrary;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Does the host's part: builds the type's game object as its prefab would, wraps it, and calls
    /// the wrapper as a script would, with the command line's values as the strings they are.
    /// </summary>
    public static class Program
    {
        public static GameObject BuildPrefab()
        {
            var gameObject = new GameObject("CameraSpaceText");
            var descriptor = gameObject.AddComponent<EvvavoObjectDescriptor>();
            gameObject.AddComponent<CameraSpaceText>();
            var text = Register<TextMeshProUGUI>(descriptor, "TextMeshProUGUI_0");
            Register<HorizontalLayoutGroup>(descriptor, "HorizontalLayoutGroup_0");
            Register<Image>(descriptor, "Image_0");
            Register<CanvasScaler>(descriptor, "CanvasScaler_0");
            var overrider = gameObject.AddComponent<TMP_RenderQueueOverrider>();
            // The engine's loader fills serialized fields.
            typeof(TMP_RenderQueueOverrider).GetField("text", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(overrider, text);
            return gameObject;
        }

        /// <summary>
        /// Adds the component to the descriptor's own game object and records it under the given
        /// name, then returns it so BuildPrefab can hand the text to the overrider.
        /// </summary>
        private static T Register<T>(EvvavoObjectDescriptor descriptor, string name) where T : Component, new()
        {
            var component = descriptor.gameObject.AddComponent<T>();
            descriptor.Components.Add(new NamedComponent { Name = name, Component = component });
            return component;
        }

        public static void Main(string[] args)
        {
            // A wrong argument count prints the usage and returns before anything is built.
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: <text> <seconds> <font size> <padding> <align: TopLeft ... BottomRight>");
                return;
            }
            var gameObject = BuildPrefab();
            var wrapper = new CameraSpaceTextWrapper(gameObject);
            wrapper.TextColorSetter = new Color(1f, 0.8f, 0f, 1f);
            wrapper.TextSizeSetter = args[2];
            wrapper.OffsetSetter = args[3];
            // The nested type's FullName joins its outer class with '+', so replacing that with
            // '.' and adding "Right" gives the same key that the tests build with AlignPrefix. An
            // unknown name finds nothing, and the raw string reaches the setter, which rejects it.
            var alignName = typeof(CameraSpaceText.TextAlign).FullName.Replace('+', '.') + "." + args[4];
            wrapper.TextAlignSetter = DynamicValueDictionary.Get(alignName) ?? args[4];
            // This StartCoroutine steps the routine to its end and sleeps through the wait, so the
            // call blocks for the given seconds and the lines below show the state after the text
            // has been hidden again.
            wrapper.TextComponent.StartCoroutine(wrapper.ShowTextForTimeWrapper(args[0], args[1]));

            var text = wrapper.TextMeshComponent;
            var layout = wrapper.HorizontalLayoutComponent;
            Console.WriteLine($"text: {text.text}");
            Console.WriteLine($"color: {text.color}");
            Console.WriteLine($"font size: {text.fontSize}");
            Console.WriteLine($"padding: {layout.padding}");
            Console.WriteLine($"alignment: {layout.childAlignment}");
            // This changes from its default only if the routine activated the object, because the
            // overrider sets the overlay queue on first activation.
            Console.WriteLine($"render queue: {text.fontMaterial.renderQueue}");
            Console.WriteLine($"shown: {gameObject.activeSelf}");
        }
    }
}
