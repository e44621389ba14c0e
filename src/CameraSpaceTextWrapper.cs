/*
 * Exposes a CameraSpaceText object to a scripting layer through untyped property setters and one
 * coroutine action. The constructor finds the descriptor on the wrapped GameObject and takes the
 * text behaviour from its children. It then picks named sibling components out of the descriptor's
 * component list and registers every TextAlign member under a string key. Each setter checks and
 * converts an incoming object to its declared source type, then forwards it to the matching member
 * of TextComponent; when the check fails it logs an error and changes nothing. Setters and the
 * action all read TextComponent and EvvavoObjectDescriptor, so they depend on the constructor
 * having filled both.
 */
using SupportLibrary;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Evvavo.Public;

namespace Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c { 
    public class CameraSpaceTextWrapper : Wrapper
    {
        /// <summary>
        /// Root of every other lookup in the constructor, and the source of the GameObject passed
        /// as context to each try/catch helper and error path below.
        /// </summary>
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
public readonly CameraSpaceText TextComponent;
public readonly CanvasScaler CanvasScalerComponent;
public readonly TextMeshProUGUI TextMeshComponent;
public readonly HorizontalLayoutGroup HorizontalLayoutComponent;
public readonly Image ImageComponent;
public readonly SupportLibrary.BaseEditorPreviewBehaviour EditorPreviewBehaviourComponent;
public readonly DesktopEditorGizmo.IconGizmoBehaviour GizmoBehaviourComponent;

        public CameraSpaceTextWrapper(GameObject gameObject) : base(gameObject)
        {
            EvvavoObjectDescriptor = gameObject.GetComponent<EvvavoObjectDescriptor>();
// The cast assumes the first EvvavoObject under the descriptor, including inactive children, is
// a CameraSpaceText; any other type throws InvalidCastException during construction.
TextComponent = (CameraSpaceText) EvvavoObjectDescriptor.GetComponentInChildren<EvvavoObject>(true);
// Each named lookup uses FirstOrDefault with ?., so a missing entry leaves its field null instead
// of throwing, while an entry whose Component is of another type makes the cast throw. Matching is
// by exact name, including the _0 suffix.
CanvasScalerComponent = (CanvasScaler) EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "CanvasScaler_0")?.Component;
TextMeshComponent = (TextMeshProUGUI) EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshProUGUI_0")?.Component;
HorizontalLayoutComponent = (HorizontalLayoutGroup) EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "HorizontalLayoutGroup_0")?.Component;
ImageComponent = (Image) EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_0")?.Component;
EditorPreviewBehaviourComponent = (SupportLibrary.BaseEditorPreviewBehaviour) EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "BaseEditorPreviewBehaviour_0")?.Component;
GizmoBehaviourComponent = (DesktopEditorGizmo.IconGizmoBehaviour) EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "IconGizmoBehaviour_0")?.Component;
// Stores each of the nine TextAlign values, boxed as object, under a key spelling out its
// namespace, class, enum and member name. This runs on every construction, and the keys are
// literal text, so renaming the namespace, class or enum leaves these strings unchanged.
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.TopLeft", CameraSpaceText.TextAlign.TopLeft);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.Top", CameraSpaceText.TextAlign.Top);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.TopRight", CameraSpaceText.TextAlign.TopRight);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.Left", CameraSpaceText.TextAlign.Left);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.Center", CameraSpaceText.TextAlign.Center);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.Right", CameraSpaceText.TextAlign.Right);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.BottomLeft", CameraSpaceText.TextAlign.BottomLeft);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.Bottom", CameraSpaceText.TextAlign.Bottom);
DynamicValueDictionary.Set<object>(@"Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.CameraSpaceText.TextAlign.BottomRight", CameraSpaceText.TextAlign.BottomRight);
        }
        /// <summary>
        /// The attribute holds a display label followed by positional translation slots, most of
        /// them null; SourceTypeContainerAttribute declares Color as the type the setter expects.
        /// </summary>
        [VariableAttribute(@"Text color", null, null, null, null, null, null, @"文字顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"텍스트 색", null, null, null, null, null, null, @"Цвет текста", null, null, null, null, null, null, null, null, null, null, null, null), SourceTypeContainerAttribute(typeof(UnityEngine.Color))]
public object TextColorSetter {
  set {
    dynamic __converted_value;
    // ValidateAndConvert reports whether value can become a Color and outputs the converted value;
    // because it is dynamic, the assignment below to TextComponent.TextColorSetter binds at run
    // time.
    if (Validation.ValidateAndConvert(value, typeof(UnityEngine.Color), out __converted_value)) {
      // The lambda captures the converted value and runs through ExecuteActionWithTryCatch with
      // the GameObject as context, so the component setter is called inside that helper.
      DebugUtils.ExecuteActionWithTryCatch(() => {
      TextComponent.TextColorSetter = __converted_value;
      }, EvvavoObjectDescriptor.gameObject);
      
      return;
    } else {
      // On failed conversion the message is built from this wrapper, the raw value and the
      // property name, and the component keeps its previous color.
      global::UnityEngine.Debug.LogError(global::Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.TypeValidationUtils.GetSetterValidateError(this, value, @"TextColorSetter"));
      return;
    }
  }
}
/// <summary>
/// The label speaks of metres but the declared type is int, so a value only reaches
/// TextComponent.OffsetSetter in whatever int form ValidateAndConvert produces.
/// </summary>
[VariableAttribute(@"Padding (m)", null, null, null, null, null, null, @"填充 （米）", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"내부여백(미터)", null, null, null, null, null, null, @"Отступ от края (м)", null, null, null, null, null, null, null, null, null, null, null, null), SourceTypeContainerAttribute(typeof(int))]
public object OffsetSetter {
  set {
    dynamic __converted_value;
    if (Validation.ValidateAndConvert(value, typeof(int), out __converted_value)) {
      DebugUtils.ExecuteActionWithTryCatch(() => {
      TextComponent.OffsetSetter = __converted_value;
      }, EvvavoObjectDescriptor.gameObject);
      
      return;
    } else {
      global::UnityEngine.Debug.LogError(global::Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.TypeValidationUtils.GetSetterValidateError(this, value, @"OffsetSetter"));
      return;
    }
  }
}
/// <summary>
/// The declared type is the same nested enum whose members the constructor registered, so a
/// TextAlign value is the expected input here.
/// </summary>
[VariableAttribute(@"Text align", null, null, null, null, null, null, @"文字對齊", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"텍스트 정렬", null, null, null, null, null, null, @"Выравнивание текста", null, null, null, null, null, null, null, null, null, null, null, null), SourceTypeContainerAttribute(typeof(CameraSpaceText.TextAlign))]
public object TextAlignSetter {
  set {
    dynamic __converted_value;
    if (Validation.ValidateAndConvert(value, typeof(CameraSpaceText.TextAlign), out __converted_value)) {
      DebugUtils.ExecuteActionWithTryCatch(() => {
      TextComponent.TextAlignSetter = __converted_value;
      }, EvvavoObjectDescriptor.gameObject);
      
      return;
    } else {
      global::UnityEngine.Debug.LogError(global::Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.TypeValidationUtils.GetSetterValidateError(this, value, @"TextAlignSetter"));
      return;
    }
  }
}
/// <summary>
/// Font size is declared as float; the converted value is passed on in the same way as the other
/// setters.
/// </summary>
[VariableAttribute(@"Font size", null, null, null, null, null, null, @"字體大小", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"글꼴 크기", null, null, null, null, null, null, @"Размер шрифта", null, null, null, null, null, null, null, null, null, null, null, null), SourceTypeContainerAttribute(typeof(float))]
public object TextSizeSetter {
  set {
    dynamic __converted_value;
    if (Validation.ValidateAndConvert(value, typeof(float), out __converted_value)) {
      DebugUtils.ExecuteActionWithTryCatch(() => {
      TextComponent.TextSizeSetter = __converted_value;
      }, EvvavoObjectDescriptor.gameObject);
      
      return;
    } else {
      global::UnityEngine.Debug.LogError(global::Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.TypeValidationUtils.GetSetterValidateError(this, value, @"TextSizeSetter"));
      return;
    }
  }
}
        
        /// <summary>
        /// ArgsFormat has two {%} placeholders, filled in parameter order: text, then
        /// timeInSeconds. For example, "Hi" and 3 read as "show with text Hi for 3s".
        /// </summary>
        [ArgsFormatAttribute(@"{%} for {%}s", null, null, null, null, null, null, @"{%} 為了{%}s", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"{%}초에 {%}", null, null, null, null, null, null, @"{%} в течении {%} с", null, null, null, null, null, null, null, null, null, null, null, null), ActionAttribute(@"show with text ", null, null, null, null, null, null, @"用文字顯示 ", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"텍스트로 표시", null, null, null, null, null, null, @"показывать с текстом ", null, null, null, null, null, null, null, null, null, null, null, null)]
public IEnumerator ShowTextForTimeWrapper([SourceTypeContainerAttribute(typeof(string))] object text, [SourceTypeContainerAttribute(typeof(float))] object timeInSeconds) {
  // Arguments are checked in order. If text fails, the error names index 0 and timeInSeconds is
  // never examined; if only timeInSeconds fails, the error names index 1.
  if (Validation.ValidateAndConvert(text, typeof(string), out dynamic __converted_text)) {
    dynamic __converted_timeInSeconds;
    if (Validation.ValidateAndConvert(timeInSeconds, typeof(float), out __converted_timeInSeconds)) {
      // The explicit string and float casts turn the dynamic values into the inner method's
      // parameter types. That coroutine is started through the try/catch helper, and its result is
      // yielded so this coroutine waits on it.
      yield return DebugUtils.StartCoroutineWithTryCatch(TextComponent.ShowTextForTimeWrapper((string)__converted_text, (float)__converted_timeInSeconds), EvvavoObjectDescriptor.gameObject);
      // Ends the coroutine after the wrapped one, so no code runs after the forwarded call.
      yield break;
    } else {
      global::UnityEngine.Debug.LogError(global::Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.TypeValidationUtils.GetMethodValidateError(this, timeInSeconds, @"ShowTextForTimeWrapper", 1));
      yield break;
    }
  } else {
    global::UnityEngine.Debug.LogError(global::Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c.TypeValidationUtils.GetMethodValidateError(this, text, @"ShowTextForTimeWrapper", 0));
    yield break;
  }
}
    }
}
