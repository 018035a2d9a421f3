/*
 * Tech tree screen with one tab per tree; currentShowType indexes both the trees and the tab
 * highlight objects. UpdateView reads the trees and point count from HeroTechModel, fills the
 * texts and gives each slot its data and the click callback. Slot clicks open a slot window, and
 * the reset button opens TechnologyResetWindowView only if some tree has spent points. OnOpen
 * returns to tab 0 before refreshing; reset success and reconnection call UpdateView again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TechnologyRootView : NodeView
    {
        //开关控制
        public GameObject[] NormalSpritesBts;
        /// <summary>
        /// Entry i is the highlight for tab i; only the current tab's entry is active.
        /// </summary>
        public GameObject[] SelectSpritesBts;
        public Button _resetBtn;
        public Button _baseBtn;
        public Button _beginBtn;
        public Button _lockBtn;
        public Button _ruleBtn;
        public Button _CloseButton;
        public Button _addPointsNumBtn;
        public Text _TodayCosText;
        public Text _TotalNumText;

        public GameObject foreGround;
        public CanvasGroup backGround;
        public Transform _SecondaryParent;

        public TechnologySlotView[] _SlotViews;

        /// <summary>
        /// Must stay a valid index into both AllTechTreeList and SelectSpritesBts.
        /// </summary>
        [HideInInspector]
        public int currentShowType;
        /// <summary>
        /// Replaced from HeroTechModel on every UpdateView, and empty until the first refresh.
        /// </summary>
        public List<HeroTechTreeData> AllTechTreeList;

        /// <summary>
        /// The tab is stored before UpdateView runs, because UpdateView reads currentShowType.
        /// </summary>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            currentShowType = showType;
            _setLabelView(showType);
            UpdateView();
        }

        private void _setLabelView(int openType)
        {
            for (int i = 0; i < SelectSpritesBts.Length; i++)
            {
                // For example, with openType 1 and three entries, only entry 1 is active.
                SelectSpritesBts[i].gameObject.SetActive(i == openType);
            }
        }

        public void UpdateView()
        {
            AllTechTreeList = SingletonBase<HeroTechModel>.Instance.AllTechTreeList;
            // Shows the prefix followed by the current tree's TotalPoint.
            _TodayCosText.text = TxtConst.Instance.TechnoTodayCosText + AllTechTreeList[currentShowType].TotalPoint;
            _TotalNumText.text = SingletonBase<HeroTechModel>.Instance.TechPointNums.ToString();
            // Slot i takes Datas[i] of the current tree, so each tree needs at least as many
            // entries as there are slot views.
            for (int i = 0; i < _SlotViews.Length; i++)
            {
                _SlotViews[i].Init(i, currentShowType, AllTechTreeList[currentShowType].Datas[i], this.SlotItemClick);
            }
        }

        /// <summary>
        /// Name of the tree one tab to the left, for example "tree 1" when on tab 2, or an empty
        /// string on tab 0.
        /// </summary>
        public string PreStreeName()
        {
            if (currentShowType > 0)
            {
                return AllTechTreeList[currentShowType - 1].TreeName;
            }
            return string.Empty;
        }
        #region Private
        private void Awake()
        {
            // Lets the canvas draw through the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        private void Start()
        {
            _resetBtn.onClick.AddListener(ResetBtn_OnClick);
            _lockBtn.onClick.AddListener(LockBtn_OnClick);
            _ruleBtn.onClick.AddListener(RuleBtn_OnClick);
            _CloseButton.onClick.AddListener(CloseBtn_OnClick);
            _CloseButton.interactable = true;
            _addPointsNumBtn.onClick.AddListener(AddPointsNumBtn_Click);
        }

        private void ResetBtn_OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Find returns null when no tree has TotalPoint above zero. In that case a tip is
            // shown and no window opens.
            if (null == AllTechTreeList.Find((data) => { return data.TotalPoint > 0; }))
            {
                TipsUtility.WarningTips(TxtConst.Instance.TechResetNotNeedTip);
                return;
            }
            TechnologyResetWindowView.Craete(this);
        }

        public void SlotItemClick(TechnologySlotView slotView)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The slot window gets the slot's index, its data and the sprite of its Image.
            TechnologySlotWindowView.Craete(slotView._index, slotView._data, slotView.GetComponent<Image>().sprite, this);
        }

        private void LockBtn_OnClick()
        {

        }

        private void RuleBtn_OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Guild.CommonHelpDialog.Craete(_SecondaryParent, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.HeroTech));
        }

        private void CloseBtn_OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        private void AddPointsNumBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            GettingMaterialResourceView.CreatePanel(null, Item.ItemModel.CreateItemModel(ItemType.Misc, 14), _SecondaryParent, -1);
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // Each open starts on the first tab, whatever tab was shown before.
            currentShowType = 0;
            _setLabelView(currentShowType);
            UpdateView();
            // The caller's callback is passed straight through and runs when the rise animation
            // finishes.
            AnimationUtility.AnimaBGfdFGrise(foreGround, backGround, Vector3.zero, callback);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround, backGround, callback);
        }

        public override void OnReconnected()
        {
            // Reloads all tree data after a reconnection.
            UpdateView();
        }
        #endregion
    }
}
