namespace Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c
{
    using TMPro;
    using UnityEngine;
    using UnityEngine.Rendering;

    /// <summary>
    /// Raises the text font material's render queue at scene start.
    /// </summary>
    public class TMP_RenderQueueOverrider : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI text;

        private void Start()
        {
            // The Overlay queue is drawn after geometry and transparent objects.
            text.fontMaterial.renderQueue = (int)RenderQueue.Overlay;
        }
    }
}
