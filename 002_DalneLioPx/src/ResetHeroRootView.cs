// The client's missing reset view: GeneralView names the prefab "ResetHeroRoot" for NodeViewEnum.ResetHero and TeamStrRootView
// opens it, but no class of the client was its root. Written minimal, on HeroModel's RestoreQuality/RestoreLevel/RestoreEquip.
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Hero reset: one of the role's heroes (picked in the team list) gets its quality, level or equipment reset, normal or
    /// advanced. The price shown is the normal price plus, for the advanced reset, its additional price; what comes back is
    /// shown in the reward window.
    /// </summary>
    public class ResetHeroRootView : NodeView
    {
        public GameObject foreGround;
        public CanvasGroup backGround;
        public Button _selectHeroButton;
        public Text _heroNameText;
        public Toggle _advancedToggle;
        public Text _costText;
        public Button _qualityResetButton;
        public Button _levelResetButton;
        public Button _equipResetButton;
        public Button _closeButton;

        private HeroModel _heroModel;

        private void Start()
        {
            // Start runs once, so these listeners are added a single time; flipping the toggle
            // only refreshes the shown price.
            _selectHeroButton.onClick.AddListener(SelectHeroButton_Click);
            _advancedToggle.onValueChanged.AddListener(isOn => UpdateView());
            _qualityResetButton.onClick.AddListener(QualityResetButton_Click);
            _levelResetButton.onClick.AddListener(LevelResetButton_Click);
            _equipResetButton.onClick.AddListener(EquipResetButton_Click);
            _closeButton.onClick.AddListener(CloseButton_Click);
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The first usable hero is shown until the player picks another.
            _heroModel = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList()[0];
            // Each opening starts on the normal reset. If the toggle was on, this change fires
            // onValueChanged, which also calls UpdateView.
            _advancedToggle.isOn = false;
            UpdateView();
            AnimationUtility.AnimaBGfdFGrise(foreGround, backGround, Vector3.zero, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround, backGround, callback);
        }

        public override void OnResume(UnityAction callback)
        {
            // Redraws on return so the hero name and price reflect any change made while another
            // view was on top.
            UpdateView();
            callback();
        }

        private void UpdateView()
        {
            _heroNameText.text = _heroModel.HeroTemplate.Name;
            // The prices come from HeroManagerModel and do not depend on the picked hero; a normal
            // price of Gold 1000 plus an advanced one of Diamond 50 shows "Gold 1000 + Diamond
            // 50".
            ItemModel price = SingletonBase<HeroManagerModel>.Instance.NormalRestorePrice;
            _costText.text = string.Format("{0} {1}", price.Name, price.Amount);
            if (_advancedToggle.isOn)
            {
                ItemModel advanced = SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice;
                _costText.text += string.Format(" + {0} {1}", advanced.Name, advanced.Amount);
            }
        }

        private void SelectHeroButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The team list is filtered to unlocked heroes, sorted by rating and then id, and
            // reports the pick to OnHeroSelected.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[] { HeroGlobalStatus.Unlocked },
                new HeroGlobalStatus[] { }, new HeroSortRule[] { HeroSortRule.Rating, HeroSortRule.Id }, OnHeroSelected, new int[] { }, 1, false, false, "", true));
        }

        /// <summary>
        /// The team list answers -1 when it closes without a pick.
        /// </summary>
        private void OnHeroSelected(int heroId)
        {
            // Any negative id keeps the current hero and leaves the view as it was.
            if (heroId >= 0)
            {
                _heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
                UpdateView();
            }
        }

        private void QualityResetButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // A quality count of 1 or less means nothing to reset, so a warning is shown and no
            // request is sent; the level and equip buttons follow the same pattern.
            if (_heroModel.HeroData.QualityCount <= 1)
            {
                TipsUtility.WarningTips(TxtConst.Instance.QualityCanNotReset);
                return;
            }
            // The toggle's state when the button is pressed picks the normal or advanced reset.
            _heroModel.RestoreQuality(_advancedToggle.isOn, (ri, rewards) => OnReset(ri, rewards, TxtConst.Instance.QualityResetSesucceed));
        }

        private void LevelResetButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_heroModel.HeroData.Level <= 1)
            {
                TipsUtility.WarningTips(TxtConst.Instance.LeaveCanNotReset);
                return;
            }
            _heroModel.RestoreLevel(_advancedToggle.isOn, (ri, rewards) => OnReset(ri, rewards, TxtConst.Instance.LeaveResetSesucceed));
        }

        private void EquipResetButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Warns only when every equip is at level and quality 1 or lower. A hero whose equip
            // array is empty also warns, since TrueForAll is true for an empty array.
            if (System.Array.TrueForAll(_heroModel.HeroData.EquipModels, e => e.Level <= 1 && e.Quality <= 1))
            {
                TipsUtility.WarningTips(TxtConst.Instance.EquipCanNotReset);
                return;
            }
            _heroModel.RestoreEquip(_advancedToggle.isOn, (ri, rewards) => OnReset(ri, rewards, TxtConst.Instance.EquipResetSesucceed));
        }

        private void OnReset(ResponseInfo ri, List<ItemModel> rewards, string title)
        {
            // A failed reset shows the server's message and keeps the view unchanged.
            if (!ri.IsSuccess)
            {
                TipsUtility.WarningTips(ri.Msg);
                return;
            }
            // The top bar's diamond and gold figures are redrawn, since the reset price and what
            // comes back can change them.
            Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
            GeneralView.OpenRewardWindow(title, rewards.ToArray());
            // Redraws last so the name and price match the hero after the reset.
            UpdateView();
        }

        private void CloseButton_Click()
        {
            // The close sound plays before the view is closed through GeneralView.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
    }
}
