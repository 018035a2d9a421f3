/*
 * Shows a confirm/cancel prompt built from a prefab and reports the player's choice through
 * callbacks. CreateWindow instantiates the prefab under a parent and calls InitWindow, which fills
 * the text, price and icon and stores both callbacks. CreateConfirmWindow only instantiates, so
 * its caller must call InitWindow itself. Start hooks the buttons to OnClickConfirm and
 * OnClickCancel, which play sounds, destroy the window and then run the stored callback.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ConfirmWindowView ")]
    public class ConfirmWindowView : MonoBehaviour
    {
        [SerializeField]
        private Button confirmButton;
        [SerializeField]
        private Button cancelButton;
        [SerializeField]
        private Text contentText;
        [SerializeField]
        private Text priceValueText;
        [SerializeField]
        private GameObject blackbg;
        [SerializeField]
        private GameObject UGUIMask;
        [SerializeField]
        private GameObject IconImageNode;

        /// <summary>
        /// 确认按钮回调
        /// </summary>
        private UnityEngine.Events.UnityAction confirmAction;
        /// <summary>
        /// 取消按钮回调
        /// </summary>
        private UnityEngine.Events.UnityAction cancelAction;

        /// <summary>
        /// 开始
        /// </summary>
        void Start()
        {
            // Wired here rather than in InitWindow, so each instance gets its listeners once,
            // however many times InitWindow is called.
            confirmButton.onClick.AddListener(OnClickConfirm);
            cancelButton.onClick.AddListener(OnClickCancel);
        }

        /// <summary>
        /// 销毁
        /// </summary>
        void Destroy()
        {
            confirmButton.onClick.AddListener(OnClickConfirm);
            cancelButton.onClick.AddListener(OnClickCancel);
        }

        /// <summary>
        /// 点击确认按钮
        /// </summary>
        public void OnClickConfirm()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            SoundManager.Instance.Play(SoundManager.SoundType.WindowClose);
            // The sounds above play even when this check fails; the window is then not destroyed,
            // so the prompt stays on screen.
            if (confirmAction == null)
            {
                Debug.LogError("提示窗口的确定按钮没有回调");
                return;
            }
            // Unity delays the actual destruction to the end of the frame, so the callback below
            // still runs while this window exists.
            GameObject.Destroy(gameObject);
            confirmAction.SafeInvoke();
        }

        /// <summary>
        /// 点击取消按钮
        /// </summary>
        public void OnClickCancel()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut);
            SoundManager.Instance.Play(SoundManager.SoundType.WindowClose);
            if (cancelAction == null)
            {
                Debug.LogError("提示窗口的确定按钮没有回调");
                return;
            }
            GameObject.Destroy(gameObject);
            cancelAction.SafeInvoke();
        }

        /// <summary>
        /// 创建提示窗口方法
        /// </summary>
        public static GameObject CreateWindow(Transform parent, string tips, int priceValue, UnityEngine.Events.UnityAction confirmAction,
            UnityEngine.Events.UnityAction cancelAction, bool costTypeCoin = true, bool isShowPrice = true)
        {
            GameObject window = GameObject.Instantiate(Resources.Load("Common/CommonWindowPrefab") as GameObject);
            // Passing false keeps the prefab's local position, rotation and scale relative to the
            // new parent rather than its world placement.
            window.transform.SetParent(parent, false);
            var comp = window.GetComponent<ConfirmWindowView>();
            comp.InitWindow(tips, priceValue, confirmAction, cancelAction, costTypeCoin, isShowPrice);
            return window;
        }

        /// <summary>
        /// 创建二次确认窗口方法
        /// </summary>
        public static ConfirmWindowView CreateConfirmWindow(Transform parent)
        {
            // Uses the same prefab as CreateWindow; the returned component has no callbacks until
            // InitWindow is called on it.
            GameObject window = GameObject.Instantiate(Resources.Load<GameObject>("Common/CommonWindowPrefab"));
            window.transform.SetParent(parent, false);
            var comp = window.GetComponent<ConfirmWindowView>();
            return comp;
        }

        /// <summary>
        /// 设置层级为主UI
        /// </summary>
        public void SetLayerToMainUI()
        {
            // The canvas, the background sprite and the mask canvas all get the same sorting layer
            // name, so they move together.
            GetComponent<Canvas>().sortingLayerName = LayersSortingLayersManager.Instance.MainUISLName;
            blackbg.GetComponent<SpriteRenderer>().sortingLayerName = LayersSortingLayersManager.Instance.MainUISLName;
            UGUIMask.GetComponent<Canvas>().sortingLayerName = LayersSortingLayersManager.Instance.MainUISLName;
        }

        /// <summary>
        /// 读取提示窗口信息
        /// </summary>
        public void InitWindow(string buildingName, int priceValue, UnityEngine.Events.UnityAction confirmAction,
                        UnityEngine.Events.UnityAction cancelAction, bool costTypeCoin = true, bool isShowPrice = true)
        {
            contentText.text = buildingName;
            // Only a false value changes the sprite; true keeps the prefab's default, so a reused
            // instance stays on the diamond once switched.
            if (!costTypeCoin)
            {
                IconImageNode.GetComponent<Image>().sprite = Resources.Load<Sprite>(Const.diamondIconPath);
            }
            priceValueText.text = priceValue.ToString();
            this.confirmAction = confirmAction;
            this.cancelAction = cancelAction;
            // Only the icon node is toggled; the price text above is set whatever isShowPrice is.
            IconImageNode.SetActive(isShowPrice);
        }
    }
}
