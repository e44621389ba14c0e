using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Evvavo.Public;

namespace Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c
{
    /// <summary>
    /// Text laid over the camera view: forwards each setter to the text or its layout group on the
    /// same game object.
    /// </summary>
    public class CameraSpaceText : EvvavoObject
    {
        // In the order of TextAnchor's nine positions.
        public enum TextAlign { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

        private TextMeshProUGUI TextMesh => GetComponentInChildren<TextMeshProUGUI>(true);
        private HorizontalLayoutGroup Layout => GetComponentInChildren<HorizontalLayoutGroup>(true);

        public Color TextColorSetter { set => TextMesh.color = value; }
        public float TextSizeSetter { set => TextMesh.fontSize = value; }
        public int OffsetSetter { set => Layout.padding = new RectOffset(value, value, value, value); }
        public TextAlign TextAlignSetter { set => Layout.childAlignment = (TextAnchor)value; }

        public IEnumerator ShowTextForTimeWrapper(string text, float timeInSeconds)
        {
            TextMesh.text = text;
            TextMesh.gameObject.SetActive(true);
            yield return new WaitForSeconds(timeInSeconds);
            TextMesh.gameObject.SetActive(false);
        }
    }
}
