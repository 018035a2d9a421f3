/*
 * Hosts the carnival screen: a column of group buttons, one detail panel at a time and a
 * final-award popup. OnOpen shows a loading tip, listens for activity pulls, plays the opening
 * animation, then runs the callback and pulls the activity list. When the pull finishes, the group
 * buttons are built, group 0 is selected and the window slides in before the close button is
 * enabled. OnClose removes the listener and disables the close button. OnResume and OnHide reuse
 * OnOpen and OnClose, which keeps the listener added and removed in pairs. Detail panels reach
 * this view through Instance to refresh the group dots.
 */
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CarnivalView : NodeView
    {
        [SerializeField]
        private GameObject _loadingTip;
        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private RectTransform _window;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private Button BtClose;
        [SerializeField]
        private GameObject _detailAddRoot;
        [SerializeField]
        private ActivityGroupBt[] _groupBts;
        [SerializeField]
        private CarnivalFinalAwardView _carnivalFinalAwardView;
        [SerializeField]
        private Image _cover;
        [SerializeField]
        private Image _title;
        [SerializeField]
        private Image _coverItem;
        [SerializeField]
        private Image _CarnivalBg;
        [SerializeField]
        private Button _btFinalAward;
        [SerializeField]
        private GameObject _carnivalDetailsPrefab;
        private int _typeId;
        /// <summary>
        /// The one detail panel on screen. It is destroyed and replaced on each group selection.
        /// </summary>
        private CarnivalActivityView _detailShowNow;

        private static CarnivalView _instance;
        /// <summary>
        /// Found lazily with FindObjectOfType on first use and cleared in OnDestroy, so a later
        /// scene's view is looked up afresh. If none exists, an error is logged and null is
        /// returned.
        /// </summary>
        public static CarnivalView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(CarnivalView)) as CarnivalView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(CarnivalView) +
                            " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        private void Awake()
        {
            // Points the canvas at the main camera when the view wakes up.
            gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            _btFinalAward.onClick.AddListener(() =>
            {
                // Init runs before the popup is activated, because the popup's OnEnable reads the
                // model that Init sets.
                _carnivalFinalAwardView.Init();
                _carnivalFinalAwardView.gameObject.SetActive(true);
            });
        }

        private void Start()
        {
            // Fills the background once from an asset bundle the loader already holds. The bundle
            // must be in BundleDic under that name.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "carnival_bg_0",
                s => { _CarnivalBg.sprite = s; });
        }

        private bool CheckIsActivityOpening(int id)
        {
            return SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(id).IsOpen;
        }

        private void OnGroupSelect(int id, int prefabId = -1)
        {
            // An id whose activity type is not open is ignored. The current selection and panel
            // stay as they are.
            if (!CheckIsActivityOpening(id))
            {
                return;
            }
            for (int i = 0; i < _groupBts.Length; i++)
            {
                // Only the button whose id matches is marked selected, and all the others are
                // reset.
                if (_groupBts[i].GetBtnId() == id)
                    _groupBts[i].SetSelected();
                else
                    _groupBts[i].Reset();
            }
            if (_detailShowNow != null)
            {
                Destroy(_detailShowNow.gameObject);
            }
            // The new panel is created under _detailAddRoot and centred there. The same id is
            // passed on as the panel's index into the category-19 type list.
            _detailShowNow = Utils.AddChild(_detailAddRoot, _carnivalDetailsPrefab).GetComponent<CarnivalActivityView>();
            _detailShowNow.transform.localPosition = Vector3.zero;
            _detailShowNow.Init(id);
        }

        private void OnDestroy()
        {
            _instance = null;
        }

        private void InitGroupBts()
        {
            var typeInfos = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(19, false);
            for (int i = 0; i < _groupBts.Length; i++)
            {
                // Each button receives its position, the type id at that position and
                // OnGroupSelect. typeInfos must have at least as many entries as _groupBts.
                _groupBts[i].InitWithCarnivalView(i, typeInfos[i].TypeId, !CheckIsActivityOpening(i), OnGroupSelect);
            }
            // Also prepares the final-award popup, so its model is loaded before it is first
            // shown.
            _carnivalFinalAwardView.Init();
        }

        public void RefreshDots()
        {
            for (int i = 0; i < _groupBts.Length; i++)
            {
                _groupBts[i].RefreshDot();
            }
        }

        private void OnCoverLoadSuccess(Texture texture)
        {
            // Builds a sprite from the whole texture with a bottom-left pivot and sizes the image
            // to it. The title and cover-item callbacks below do the same for their images.
            _cover.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _cover.enabled = true;
            _cover.SetNativeSize();
        }

        private void OnTitleLoadSuccess(Texture texture)
        {
            _title.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _title.enabled = true;
            _title.SetNativeSize();
        }

        private void OnCoverItemLoadSuccess(Texture texture)
        {
            _coverItem.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _coverItem.enabled = true;
            _coverItem.SetNativeSize();
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            _loadingTip.SetActive(true);
            // While the view is open, a pull from elsewhere routes through OnReconnectPullFinish
            // and rebuilds the screen.
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.AddListener(OnReconnectPullFinish);
            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero,
                () =>
                {
                    // Pulling starts only after the opening animation ends, with the loading tip
                    // visible until the result arrives.
                    callback();
                    PullActivitys();
                });
        }

        private void PullActivitys()
        {
            SingletonBase<ActivityModel>.Instance.PullActivityList(OnActivityPullFinish);
        }

        private void OnActivityPullFinish(bool isSuccess,string msg)
        {
            InitGroupBts();
            // Group 0 is selected on every pull, so a repeated pull brings the selection back to
            // the first group.
            OnGroupSelect(0);
            // Starts the window at y 1135 and slides it to y -19 over 0.3 seconds at linear speed.
            // The close button becomes usable only when the slide ends.
            _window.transform.localPosition = new Vector3(-75f, 1135f);
            _window.DOLocalMoveY(-19f, 0.3f)
                .OnComplete(() =>
                {
                    BtClose.interactable = true;
                }).SetEase(Ease.Linear);

            _loadingTip.SetActive(false);
        }

        public override void OnClose(UnityAction callback)
        {
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.RemoveListener(OnReconnectPullFinish);
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround,
                () =>
                {
                    // Disabled here so OnActivityPullFinish can enable it again after the next
                    // slide-in.
                    BtClose.interactable = false;
                    callback();
                });
        }

        public override void OnResume(UnityAction callback)
        {
            OnOpen(callback);
        }

        public override void OnHide(UnityAction callback)
        {
            OnClose(callback);
        }

        private void OnReconnectPullFinish()
        {
            // The loading tip returns while the list is pulled again, and the finish handler then
            // rebuilds the buttons and panel.
            _loadingTip.SetActive(true);
            PullActivitys();
        }
    }
}
