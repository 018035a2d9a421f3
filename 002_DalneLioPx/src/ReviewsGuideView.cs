/*
 * Shows a review prompt window. Create loads the prefab from Resources and adds it as a child of
 * the GeneralView object, and Awake points its canvas at the main camera. The close button only
 * destroys the window; the store button also raises the global ReviewsGuideGotoEvent and opens the
 * configured store URL.
 */
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 评价引导
    /// </summary>
    public class ReviewsGuideView : MonoBehaviour
    {
        [SerializeField] private Button GotoStoreButton;
        [SerializeField] private Button CloseButton;

        void Awake()
        {
            var canvas = GetComponent<Canvas>();
            canvas.worldCamera = Camera.main;
        }

        public static void Create()
        {
            GameObject window = Resources.Load<GameObject>(Const.ReviewsGuideWindow);
            var win = Singleton<GeneralView>.Instance.gameObject.AddChild(window);
        }

        void Start()
        {
            GotoStoreButton.onClick.AddListener(GotoStoreBtn_Click);
            CloseButton.onClick.AddListener(CloseButton_Click);
        }

        private void CloseButton_Click()
        {
            Destroy(gameObject);
        }

        private void GotoStoreBtn_Click()
        {
            // Unity applies Destroy at the end of the frame, so the event and OpenURL below still
            // run in this call.
            Destroy(gameObject);
            SingletonBase<GlobalMessage>.Instance.ReviewsGuideGotoEvent.Invoke();
            Application.OpenURL(NetConfig.ForceUpdateUrl);

        }
    }
}
