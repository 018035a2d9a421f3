/*
 * Hub screen for team strengthening that links to seven sub-screens, each with one entry card
 * (TeamStrItemView) and one entry button. Awake fits the background to the screen's aspect ratio
 * and starts every entry button disabled. Start wires each button to GeneralView.OpenNodeView with
 * its node type and fills the hot images from a loaded asset bundle. OnOpen sets each card's node
 * type, plays the rise animation and refreshes lock and red-dot state when it finishes; OnResume
 * refreshes them again. While the object is enabled, a looping tween fades the page signal in and
 * out.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio.Px.Item;

namespace DalneLio.Px.Home
{
    /// <summary>
    /// 战队强化界面
    /// </summary>
    public class TeamStrRootView : NodeView
    {
        /// <summary>
        /// Backing field for Instance; cleared in OnDestroy so that a later access searches the
        /// scene again.
        /// </summary>
        private static TeamStrRootView _instance;

        #region STATIC_FUNCTION
        /// <summary>
        /// Lazy lookup: returns the cached view, or else searches the scene once and caches the
        /// result. When none is found it logs an error and returns null, so the search repeats on
        /// the next access.
        /// </summary>
        public static TeamStrRootView Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }
                // FindObjectOfType only returns active objects, so an inactive TeamStrRootView is
                // not found here.
                _instance = FindObjectOfType(typeof(TeamStrRootView)) as TeamStrRootView;
                if (_instance == null)
                {
                    Debug.LogError("An _instance of " + typeof(TeamStrRootView) + " is needed in the scene, but there is none.");
                }

                return _instance;
            }
        }
        #endregion

        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private RectTransform _window;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private Button BtClose;

        /// <summary>
        /// Image i gets the sprite named "teamstrength_image_" + i, so array order must match the
        /// asset numbering.
        /// </summary>
        [SerializeField]
        private Image[] _hotImages;
        [SerializeField]
        private Button _technologyJoinButton;//天赋
        [SerializeField]
        private Button _hollywoodButton;//好莱坞
        [SerializeField]
        private Button _skillEquipButton;//技能装备
        [SerializeField]
        private Button _artifactButton;//神器
        [SerializeField]
        private Button _resetHeroButton;//英雄重置

        [SerializeField]
        private Button _superWeaponButton;//神器按钮
        [SerializeField]
        private Button _jewelButton;//宝石按钮

        [SerializeField]
        private CanvasGroup _pageSignalCG;
        /// <summary>
        /// Looping fade on _pageSignalCG; killed and rebuilt on each enable, paused on disable and
        /// killed on destroy.
        /// </summary>
        private Tweener _signalTweener;

        /// <summary>
        /// 天赋界面
        /// </summary>
        public TeamStrItemView _techItem;
        /// <summary>
        /// 好莱坞界面
        /// </summary>
        public TeamStrItemView _hollywoodItem;
        /// <summary>
        /// 技能装备界面
        /// </summary>
        public TeamStrItemView _skillEquipItem;
        /// <summary>
        /// 神器界面
        /// </summary>
        public TeamStrItemView _artifactItem;
        /// <summary>
        /// 英雄重置界面
        /// </summary>
        public TeamStrItemView _resetHeroItem;
        /// <summary>
        /// 神器界面
        /// </summary>
        public TeamStrItemView _superWeaponItem;
        /// <summary>
        /// 宝石界面
        /// </summary>
        public TeamStrItemView _jewelItem;
        public GameObject _bg;

        void Awake()
        {
            // Screen sizes are ints, so copying them into floats first gives a fractional ratio:
            // 1920 / 1080 gives 1.777… here, while integer division would give 1.
            float height = Screen.height;
            float width = Screen.width;

            float aspectRatio = width / height;

            Debug.Log(aspectRatio);
            _bg.GetComponent<AspectRatioFitter>().aspectRatio = aspectRatio;

            // The canvas draws through the main camera, so the scene must have a camera tagged
            // MainCamera.
            GetComponent<Canvas>().worldCamera = Camera.main;

            // Every entry button starts non-interactable when the view wakes.
            _technologyJoinButton.interactable = false;
            _hollywoodButton.interactable = false;
            _skillEquipButton.interactable = false;
            _artifactButton.interactable = false;
            _resetHeroButton.interactable = false;
            _superWeaponButton.interactable = false;
            _jewelButton.interactable = false;


            _signalTweener = null;
        }

        private void Start()
        {
            _technologyJoinButton.onClick.AddListener(TechnologyJoinButton_Click);
            _hollywoodButton.onClick.AddListener(HollywoodJoinButton_Click);
            _skillEquipButton.onClick.AddListener(SkillEquipJoinButton_Click);
            _artifactButton.onClick.AddListener(ArtifactJoinButton_Click);
            _resetHeroButton.onClick.AddListener(ResetHeroJoinButton_Click);
            _superWeaponButton.onClick.AddListener(SuperWeaponJoinButton_Click);
            _jewelButton.onClick.AddListener(JewelJoinButton_Click);

            BtClose.onClick.AddListener(OnBtClose);

            // Sprites arrive through callbacks, so each image is set only when its asset has
            // loaded.
            for (int i = 0; i < _hotImages.Length; i++)
            {
                // The for variable is shared by all iterations, so each callback needs its own
                // copy. Without it, every callback would read the final value, _hotImages.Length,
                // and index past the array.
                int iCopy = i;
                // Looks up the bundle by Const.OtherUIBundleName in BundleDic, so that bundle must
                // already be registered there when Start runs.
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "teamstrength_image_" + i, (Sprite s) =>
                {
                    _hotImages[iCopy].sprite = s;
                });
            }

        }

        void OnEnable()
        {
            // A tween left over from an earlier enable is killed so that two tweens never drive
            // the same alpha.
            if (_signalTweener != null)
            {
                _signalTweener.Kill();
            }
            _pageSignalCG.alpha = .5f;
            // Goes from 0.5 to 0 over one second and back again, forever (-1 loops, Yoyo), so one
            // full pulse takes two seconds. SetAutoKill(false) keeps the tween alive so that Pause
            // in OnDisable can act on it.
            _signalTweener = _pageSignalCG.DOFade(0, 1f).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo).SetAutoKill(false);
        }

        void OnDisable()
        {
            if (_signalTweener != null)
            {
                // Paused rather than killed; the next OnEnable replaces it anyway.
                _signalTweener.Pause();
            }
        }

        public void OnDestroy()
        {
            _technologyJoinButton.onClick.RemoveAllListeners();
            _hollywoodButton.onClick.RemoveAllListeners();
            _skillEquipButton.onClick.RemoveAllListeners();
            _artifactButton.onClick.RemoveAllListeners();
            _resetHeroButton.onClick.RemoveAllListeners();
            _superWeaponButton.onClick.RemoveAllListeners();
            _jewelButton.onClick.RemoveAllListeners();


            BtClose.onClick.RemoveAllListeners();
            if (_signalTweener != null)
            {
                _signalTweener.Kill();
            }
            _signalTweener = null;


            // Lets Instance find a new view after this one is destroyed.
            _instance = null;
        }

        #region PRIVATE_MEHTOD
        /// <summary>
        /// The close button is disabled right away so that repeated taps don't close twice. OnOpen
        /// enables it again once its animation finishes.
        /// </summary>
        public void OnBtClose()
        {
            BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        #endregion

        #region PUBLIC_MEHTOD
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // The completion callback refreshes each card's lock and red-dot state, which depends
            // on the node type stored by the InitItem calls below.
            AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero, () =>
            {
                callback();
                BtClose.interactable = true;

                _techItem.RefreshLockAndRedDotState();
                _hollywoodItem.RefreshLockAndRedDotState();
                _skillEquipItem.RefreshLockAndRedDotState();
                _artifactItem.RefreshLockAndRedDotState();
                _resetHeroItem.RefreshLockAndRedDotState();
                _superWeaponItem.RefreshLockAndRedDotState();
                _jewelItem.RefreshLockAndRedDotState();


            });

            // Each card gets the same NodeViewEnum that its button's click handler opens; the
            // super weapon card maps to SuperWeaponSelect and the jewel card maps to GemSynthesis.
            _techItem.InitItem(NodeViewEnum.Technology);
            _hollywoodItem.InitItem(NodeViewEnum.Hollywood);
            _skillEquipItem.InitItem(NodeViewEnum.SkillEquip);
            _artifactItem.InitItem(NodeViewEnum.Artifact);
            _resetHeroItem.InitItem(NodeViewEnum.ResetHero);
            _superWeaponItem.InitItem(NodeViewEnum.SuperWeaponSelect);
            _jewelItem.InitItem(NodeViewEnum.GemSynthesis);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
            {
                // The close button is disabled only once the closing animation has ended, just
                // before the caller's callback.
                BtClose.interactable = false;
                callback();
            });
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            // Refreshed on resume, since a child screen may have unlocked a feature or cleared an
            // alert dot. The callback is invoked once the refresh is done.
            _techItem.RefreshLockAndRedDotState();
            _hollywoodItem.RefreshLockAndRedDotState();
            _skillEquipItem.RefreshLockAndRedDotState();
            _artifactItem.RefreshLockAndRedDotState();
            _resetHeroItem.RefreshLockAndRedDotState();
            _superWeaponItem.RefreshLockAndRedDotState();
            _jewelItem.RefreshLockAndRedDotState();
            callback();
        }
        #endregion

        #region CLICK_EVENT
        /// <summary>
        /// Each click handler opens one sub-screen through GeneralView, using the same node type
        /// its card was given in OnOpen.
        /// </summary>
        private void TechnologyJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Technology);
        }

        private void HollywoodJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Hollywood);
        }

        private void SkillEquipJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SkillEquip);
        }

        private void ArtifactJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Artifact);
        }

        private void ResetHeroJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.ResetHero);
        }

        private void SuperWeaponJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SuperWeaponSelect);
        }

        private void JewelJoinButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GemSynthesis);
        }
        #endregion
    }
}
