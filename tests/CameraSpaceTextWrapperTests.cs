/*
 * Tests the wrapper against an object built by the example's BuildPrefab. They cover the
 * named-component lookup and alignment registration, each setter reaching its component, the show
 * routine stepped by hand, the overrider on first activation, and rejected values. The constructor
 * redirects standard error into a StringWriter, so each test reads back what the wrapper logged.
 * xUnit creates a new instance for each test, which gives every test a fresh object and an empty
 * log.
 */
using System;
using System.Collections;
using System.IO;
using Evvavo.Public;
using Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c;
using SupportLibrary;
using UnityEngine;
using Xunit;

// Each test builds the game object as the host does (example/), and reads what the wrapper logs.
public class CameraSpaceTextWrapperTests
{
    private const string AlignPrefix = "Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.";
    private readonly GameObject gameObject = Example.Program.BuildPrefab();
    private readonly CameraSpaceTextWrapper wrapper;
    private readonly StringWriter errors = new StringWriter();

    public CameraSpaceTextWrapperTests()
    {
        wrapper = new CameraSpaceTextWrapper(gameObject);
        // Redirection happens after the wrapper is built, so anything logged during construction
        // is not counted.
        Console.SetError(errors);
    }

    /// <summary>
    /// Dropping empty entries keeps the trailing newline from adding a blank line.
    /// </summary>
    private string[] ErrorLines() => errors.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void LoadFindsNamedComponentsAndRegistersAlignments()
    {
        Assert.IsType<CameraSpaceText>(wrapper.TextComponent);
        Assert.NotNull(wrapper.TextMeshComponent);
        Assert.NotNull(wrapper.HorizontalLayoutComponent);
        Assert.NotNull(wrapper.ImageComponent);
        Assert.NotNull(wrapper.CanvasScalerComponent);
        // BuildPrefab registers no gizmo component, so this one is expected to stay null.
        Assert.Null(wrapper.GizmoBehaviourComponent);
        // Each TextAlign member must be stored under the prefix plus its name as the enum value
        // itself.
        foreach (CameraSpaceText.TextAlign align in Enum.GetValues(typeof(CameraSpaceText.TextAlign)))
            Assert.Equal(align, DynamicValueDictionary.Get(AlignPrefix + align));
    }

    [Fact]
    public void TextColorSetterColoursTheText()
    {
        wrapper.TextColorSetter = new Color(1, 0, 0, 1);
        Assert.Equal(new Color(1, 0, 0, 1), wrapper.TextMeshComponent.color);
    }

    [Fact]
    public void OffsetSetterPadsEverySide()
    {
        wrapper.OffsetSetter = "3";
        Assert.Equal(new RectOffset(3, 3, 3, 3), wrapper.HorizontalLayoutComponent.padding);
    }

    [Fact]
    public void TextAlignSetterPlacesTheText()
    {
        // Right is the member at index 5, and casting it to TextAnchor gives MiddleRight.
        wrapper.TextAlignSetter = DynamicValueDictionary.Get(AlignPrefix + "Right");
        Assert.Equal(TextAnchor.MiddleRight, wrapper.HorizontalLayoutComponent.childAlignment);
    }

    [Fact]
    public void TextSizeSetterSizesTheText()
    {
        // A double converts to float, and 48.5 is exact in float, so the values compare equal.
        wrapper.TextSizeSetter = 48.5;
        Assert.Equal(48.5f, wrapper.TextMeshComponent.fontSize);
    }

    [Fact]
    public void ShowTextForTimeShowsWhileWaitingThenHides()
    {
        // The outer routine yields the inner one instead of running it, so stepping by hand shows
        // the text while it waits. The WaitForSeconds is never slept through.
        var routine = wrapper.ShowTextForTimeWrapper("Hello", "2");
        Assert.True(routine.MoveNext());
        var shown = (IEnumerator)routine.Current;
        Assert.True(shown.MoveNext());
        Assert.IsType<WaitForSeconds>(shown.Current);
        Assert.Equal("Hello", wrapper.TextMeshComponent.text);
        Assert.True(gameObject.activeSelf);
        Assert.False(shown.MoveNext());
        Assert.False(gameObject.activeSelf);
        Assert.False(routine.MoveNext());
    }

    [Fact]
    public void OverriderDrawsTheTextOnTopWhenFirstShown()
    {
        // The material's queue starts at 0. Activation calls Start on each behaviour that has not
        // yet started, and the overrider's Start sets the Overlay value.
        Assert.NotEqual(4000, wrapper.TextMeshComponent.fontMaterial.renderQueue);
        gameObject.SetActive(true);
        Assert.Equal(4000, wrapper.TextMeshComponent.fontMaterial.renderQueue);
    }

    [Fact]
    public void ValueThatDoesNotConvertChangesNothingAndNamesTheSetter()
    {
        // A valid size is set first so the test can show that the rejected values below leave it
        // as it was. Each rejected value logs one line, in the order of the setters.
        wrapper.TextSizeSetter = 30f;
        wrapper.TextSizeSetter = "big";
        wrapper.OffsetSetter = null;
        wrapper.TextAlignSetter = "Right";
        Assert.Equal(30f, wrapper.TextMeshComponent.fontSize);
        Assert.Equal(new RectOffset(0, 0, 0, 0), wrapper.HorizontalLayoutComponent.padding);
        // UpperLeft is the enum's default, which means the alignment was never set.
        Assert.Equal(TextAnchor.UpperLeft, wrapper.HorizontalLayoutComponent.childAlignment);
        var lines = ErrorLines();
        Assert.Equal(3, lines.Length);
        Assert.Contains("TextSizeSetter", lines[0]);
        Assert.Contains("OffsetSetter", lines[1]);
        Assert.Contains("TextAlignSetter", lines[2]);
    }

    [Theory]
    [InlineData(null, "soon", "argument 0")]
    [InlineData("Hello", "soon", "argument 1")]
    public void BadActionArgumentIsNamedAndNothingShown(object text, object seconds, string named)
    {
        // The routine ends without yielding anything. In the first case both arguments are bad but
        // only one error is expected, so checking stops at the first bad argument.
        var routine = wrapper.ShowTextForTimeWrapper(text, seconds);
        Assert.False(routine.MoveNext());
        var error = Assert.Single(ErrorLines());
        Assert.Contains("ShowTextForTimeWrapper " + named, error);
        Assert.Null(wrapper.TextMeshComponent.text);
        Assert.False(gameObject.activeSelf);
    }

    [Fact]
    public void ComponentExceptionIsLoggedAgainstTheObjectAndNotThrown()
    {
        // The bare object registers no text or layout components, so the setter and the routine
        // each hit a null component. Each exception is logged under the name "Bare" instead of
        // being thrown.
        var bare = new GameObject("Bare");
        bare.AddComponent<EvvavoObjectDescriptor>();
        bare.AddComponent<CameraSpaceText>();
        var bareWrapper = new CameraSpaceTextWrapper(bare);
        bareWrapper.OffsetSetter = 3;
        bareWrapper.TextComponent.StartCoroutine(bareWrapper.ShowTextForTimeWrapper("Hello", 1));
        var lines = ErrorLines();
        // Lines are counted by prefix because each logged exception carries a stack trace that
        // spans several lines.
        Assert.Equal(2, Array.FindAll(lines, line => line.StartsWith("Bare: System.NullReferenceException")).Length);
    }
}
