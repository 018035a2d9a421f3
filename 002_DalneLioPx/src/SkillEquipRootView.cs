/*
 * Runs the skill-equip screen. It holds the hero head list on the left, a 3D-style character
 * preview, and a lazily created replace panel. OnOpen plays the open animation and picks the hero:
 * the first owned hero when no parameter is given, otherwise the id from SkillEquipOpenParam.
 * InitView then builds the head list with UpdateView as its selection callback, sets the red dot,
 * spawns the character and fills the replace panel. Later hero switches go through UpdateView,
 * which rebuilds only the character and the panel. Returning from other views or from the sell
 * dialog calls UpdateUI to refresh the red dot and the panel.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipRootView : NodeView {
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Transform foreGround;
        public Button EquipBagButton;
        public Button EquipSoldButton;
        public Button CloseButton;
        [Header("左侧的快捷列表")]
        public SkillEquipRootHeroHeadListView roleHeadItemListView;
        public Transform ReplacePanelParent;
        public GameObject ReplacePanelPrefab;
        public GameObject skillEquipBtnRedDotObj;
        private SkillEquipReplacePanelView _PanelView;
        private SkillEquipManagerModel _SkillEquipManagerModel;
        private SkillEquipModel _currentSkillEquipModel;
        public int characterSortingOrder;
        //角色显示的位置
        public Transform characterPosition;
        private GameObject characterObj;
        private HeroModel myHeroModel;

        /// <summary>
        /// 装备替换界面
        /// </summary>
        /// <returns></returns>
        public SkillEquipReplacePanelView ReplacePanelView()
        {
            // The replace panel is created under ReplacePanelParent on first use and cached. Every
            // caller goes through this method, so the panel exists before InitView or UpdateUI is
            // called on it.
            if (_PanelView == null)
                _PanelView = DataConvertUtility.AddUIChild(ReplacePanelParent, ReplacePanelPrefab).GetComponent<SkillEquipReplacePanelView>();
            return _PanelView;
        }

        void Start()
        {
            EquipBagButton.onClick.AddListener(()=>EquipBagButton_Click());
            EquipSoldButton.onClick.AddListener(() => EquipSoldButton_Click());
            CloseButton.onClick.AddListener(()=>CloseButton_Click());
        }

        void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
            // The panel is destroyed and the reference cleared, so the next ReplacePanelView call
            // builds a fresh one. The head icons are also despawned.
            if (_PanelView)
            {
                Destroy(_PanelView.gameObject);
                _PanelView = null;
            }
            roleHeadItemListView.DespawnAllItem();
        }

        void EquipSoldButton_Click() {

            // 打开快捷售卖界面
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // UpdateUI is passed as the sell dialog's callback, so this screen can refresh its red
            // dot and panel after selling.
            SkillEquipResSoldoutDialog.Create(Singleton<GeneralView>.Instance.transform,UpdateUI);
        }



        void EquipBagButton_Click() {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Opens the equipment bag for the hero currently shown.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SkillEquipBag, new SkillEquipBagViewOpenParam(0, false, myHeroModel.Id, null));
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="heroModel">当前角色</param>
        public void InitView(HeroModel heroModel) {
            myHeroModel = heroModel;

            // UpdateView becomes the list's selection callback, so clicking another head swaps the
            // character and the panel contents.
            roleHeadItemListView.InitListView(myHeroModel, UpdateView);

            bool skillEquipRedDot = RedDotManager.GetReddotByNodeViewEnum(NodeViewEnum.SkillEquip);
            skillEquipBtnRedDotObj.SetActive(skillEquipRedDot);

            InitRoleObject(heroModel);

            ReplacePanelView().InitView(true ,myHeroModel);
        }

        /// <summary>
        /// Unlike InitView, this leaves the head list and the red dot unchanged, because it is
        /// called from inside the list itself.
        /// </summary>
        private void UpdateView(HeroModel heroModel) {
            myHeroModel = heroModel;

            InitRoleObject(heroModel);
            ReplacePanelView().InitView(true, myHeroModel);
        }

        public override void OnResume(UnityAction callback) {
            //刷新界面
            UpdateUI();
            callback.SafeInvoke();
        }

        public void UpdateUI() {
            bool skillEquipRedDot = RedDotManager.GetReddotByNodeViewEnum(NodeViewEnum.SkillEquip);
            skillEquipBtnRedDotObj.SetActive(skillEquipRedDot);
            ReplacePanelView().UpdateUI();
        }

        /// <summary>
        /// 初始化角色对象的显示
        /// </summary>
        /// <param name="heroModel"></param>
        private void InitRoleObject(HeroModel heroModel) {
            // Tweens on the old character are killed before it is destroyed, so none keep running
            // on a destroyed object.
            if (characterObj) {
                DOTween.Kill(characterObj);
                Destroy(characterObj);
            }

            //加载实例化角色资源
            var playerSource = Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            characterObj = Instantiate(playerSource);
            //角色父物体是人物位置
            characterObj.transform.SetParent(characterPosition,false);

            characterObj.transform.localPosition = Vector3.zero;
            // The character is placed at the preview origin and scaled uniformly by the template's
            // Scale. It is drawn at characterSortingOrder so it sorts against the UI.
            characterObj.transform.localScale = Vector3.one * heroModel.HeroTemplate.Scale;
            characterObj.GetComponent<Renderer>().sortingOrder = characterSortingOrder;

            ClickRoleSwitchAnimation switchAnimaion = characterObj.GetComponent<ClickRoleSwitchAnimation>();

            // ClickRoleSwitchAnimation is added only when the prefab lacks one.
            if (!switchAnimaion) {
                switchAnimaion = characterObj.AddComponent<ClickRoleSwitchAnimation>();
            }

            //表现方式不一样
            switchAnimaion.SwitchRoleAnimation(true);
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = default(INodeViewParam)) {
            //面板展出的动画
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, new Vector3(0f, 0f, 0f), callback);

            // The manager model singleton is fetched once and cached.
            if (_SkillEquipManagerModel == null)
                _SkillEquipManagerModel = SingletonBase<SkillEquipManagerModel>.Instance;
            if (param == null) {
                //拿到角色并且初始化做内部初始化
                HeroModel heroModel = RoleHeadItemListView.GetHeroModelList()[0];
                InitView(heroModel);
            }
            else {
                // A non-null parameter is read as SkillEquipOpenParam, and its Id selects the
                // hero.
                int heroModelId = (param as SkillEquipOpenParam).Id;
                HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroModelId);
                InitView(heroModel);
            }
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        }

        public override void OnClose(UnityAction callback) {
            //面板关闭的动画
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }
    }

    /// <summary>
    /// Open parameter for this screen, carrying the id of the hero to show first.
    /// </summary>
    public class SkillEquipOpenParam : INodeViewParam {
        public int Id;

        public SkillEquipOpenParam(int id) {
            Id = id;
        }

    }
}
