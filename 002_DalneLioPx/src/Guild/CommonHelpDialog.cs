/*
 * Shows a help dialog with a text body and a close button, loaded from the Common/CommonHelpDialog
 * resource prefab. Both static factories instantiate the prefab under the given parent and fill
 * the text through InitView. CreateHasCanvas also attaches its own sorting canvas so the dialog is
 * drawn by its own order. Closing plays a sound and destroys the whole dialog object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 通用帮助界面。
    /// </summary>
    public class CommonHelpDialog : MonoBehaviour
    {
        [SerializeField]
        private Text contentText;
        [SerializeField]
        private Button closeButton;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        /// <summary>
        /// Passing false to SetParent keeps the prefab's local layout relative to the new parent
        /// instead of keeping its world position.
        /// </summary>
        public static GameObject Craete(Transform parent, string content)
        {
            var prefab = Resources.Load<GameObject>(
                "Common/CommonHelpDialog");
            var go = GameObject.Instantiate(prefab);
            go.transform.SetParent(parent, false);
            var script = go.GetComponent<CommonHelpDialog>();
            script.InitView(content);
            return go;
        }

        public static GameObject CreateHasCanvas(Transform parent, string content, int sortingOrder = 100)
        {
            var prefab = Resources.Load<GameObject>(
                "Common/CommonHelpDialog");
            var go = GameObject.Instantiate(prefab);
            go.transform.SetParent(parent, false);
            var script = go.GetComponent<CommonHelpDialog>();
            script.InitView(content);

            // An override-sorting Canvas places the dialog on the main UI sorting layer at
            // sortingOrder (100 by default), regardless of the parent's order. The
            // GraphicRaycaster added below lets the close button on this nested canvas receive
            // clicks.
            var canvas = go.AddComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            canvas.sortingOrder = sortingOrder;

            go.AddComponent<GraphicRaycaster>();

            return go;
        }

        public void InitView(string content)
        {
            contentText.text = content;
        }

        private void CloseButtonClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut, 0);
            Destroy(gameObject);
        }
    }
}
