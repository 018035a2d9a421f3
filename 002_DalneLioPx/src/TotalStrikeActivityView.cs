/*
 * Shows the total-strike activity: score chests, the player's point total, and one tab per task
 * group whose tasks are listed in a content area. InitView fills the chests, the point text and
 * the tabs from the activity model, selects the first tab and then calls the base InitView.
 * InitViewData hands the time data and help text to ActivityBase after its own work. Selecting a
 * tab clears the content and instantiates one item per task from a template, and each item
 * receives this view. Chest claims answer in GetRewardCallback, which rebuilds the whole view.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TotalStrikeActivityView ")]
    public class TotalStrikeActivityView : ActivityBase
    {
        /// <summary>
        /// One tab per model task group, matched by index in InitViewData.
        /// </summary>
        public List<TotalStrikeTabBtn> TabBtns = new List<TotalStrikeTabBtn>();
        [Header("TotalStrike视图组件")]
        public List<Text> ChestScoreTextList;
        public List<Image> ChestBtnImages = new List<Image>();
        public List<ButtonSpriteGroup> ChestSpriteGroups = new List<ButtonSpriteGroup>();
        public Text MyScoreText;
       public Transform Content;
       /// <summary>
       /// Template instantiated once per task of the selected tab.
       /// </summary>
       public GameObject OriContentItem;

       /// <summary>
       /// Tab last passed to OnClickTabBtn.
       /// </summary>
       public TotalStrikeTabBtn CurrenTabBtn;

        [SerializeField]
        private Image _hotImage;
        private void Start()
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                "activity_bg_totalstrike", (Sprite s) => { _hotImage.sprite = s; });
        }

        public override void InitView()
        {
            InitViewData(SingletonBase<ActivityGlobalAttackModel>.Instance.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GlobalAttack));

            // Runs after InitViewData, so the first tab's tasks come from the groups just assigned
            // by InitTab. TabBtns must not be empty.
            OnClickTabBtn(TabBtns[0]);
            base.InitView();
        }

        protected override void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            // Uses the same index on the model's rewards, the images and the sprite groups, so
            // each needs at least as many entries as ChestScoreTextList.
            for (int i = 0; i < ChestScoreTextList.Count; i++)
            {
                ChestScoreTextList[i].text = SingletonBase<ActivityGlobalAttackModel>.Instance.PointReward.Rewards[i].NeedNumber + string.Empty;

                switch (SingletonBase<ActivityGlobalAttackModel>.Instance.PointReward.Rewards[i].GetState)
                {
                    case GetStatus.Gotten://已经领取,灰色

                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].DisabledSprite;
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(false);
                        break;
                    case GetStatus.GetAble://可领取，宝箱开启
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(true);
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].EnabledSprite;
                        break;
                    // Claimed chests use the disabled sprite. Claimable and locked chests both use
                    // the enabled sprite and differ only in the red dot.
                    default: //不可领取,未开启宝箱
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(false);
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].EnabledSprite;
                        break;
                }
            }
            MyScoreText.text = SingletonBase<ActivityGlobalAttackModel>.Instance.Point + string.Empty;
            // Tab i receives TaskGroups[i], so the model needs at least TabBtns.Count groups.
            for (int i = 0; i < TabBtns.Count; i++)
            {
                TabBtns[i].InitTab(SingletonBase<ActivityGlobalAttackModel>.Instance.TaskGroups[i]);
            }
            base.InitViewData(timeData, helpInfo);
        }

        RewardWindowView _rewardShowWindow;

        public void OnClickScoreChest(int index)
        {
            // Copies the chest's rewards into an array for the window. It then sets the close
            // button's label, colour and added listener according to the chest's claim state.
            var reward = SingletonBase<ActivityGlobalAttackModel>.Instance.PointReward.Rewards[index];
            var items = new DalneLio.Px.Item.ItemModel[reward.Rewards.Count];
            for (int i = 0; i < reward.Rewards.Count; i++)
            {
                items[i] = reward.Rewards[i];
            }
            _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.RewardDetails, items).GetComponent<RewardWindowView>();
            _rewardShowWindow.FxObj.SetActive(false);
            switch (reward.GetState)
            {
                case GetStatus.GetAble://可领取
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.green;
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        // The claim result arrives in GetRewardCallback.
                        SingletonBase<ActivityGlobalAttackModel>.Instance.PointReward.GetReward(index, GetRewardCallback);
                    });
                    break;
                case GetStatus.Gotten://已领取
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.DailyTaskGetButtonState;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowGetRepeat);
                    });
                    break;
                case GetStatus.UnableGet://不可领取
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.ScoreNotEnough);
                    });
                    break;
            }
        }

        void GetRewardCallback(ResponseInfo info, List<DalneLio.Px.Item.ItemModel> list)
        {
            if (info.IsSuccess)
            {
                // On success, shows the received tip and rebuilds. The rebuild also reselects the
                // first tab.
                TipsUtility.WarningTips(TxtConst.Instance.ActivityGetRewardWindowTitle);
                InitView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            // An EXPIRED response rebuilds too, even after a failure message.
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }

        public void OnClickTabBtn(TotalStrikeTabBtn tabBtn)
        {
            // Deselects every tab before selecting the given one, so only that tab ends up
            // selected.
            foreach (var item in TabBtns)
            {
                item.SetUnSelected();
            }
            tabBtn.SetSelected();

            CurrenTabBtn = tabBtn;
            InitItems(tabBtn.GlobalAttackTaskGroup.Tasks);
        }

        public void RefreshData()
        {
            // Refills the chests, points and tabs without selecting a tab, so the task items on
            // screen are not rebuilt.
            InitViewData(SingletonBase<ActivityGlobalAttackModel>.Instance.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GlobalAttack));
        }

        private void InitItems(List<GlobalAttackTaskData> tasks)
        {
            // Clears the previous items first so switching tabs replaces the list instead of
            // adding to it.
            DataConvertUtility.RemoveAllChild(Content);
            for (int i = 0; i < tasks.Count; i++)
            {
                GameObject obj = GameObject.Instantiate(OriContentItem);
                obj.transform.SetParent(Content, false);
                obj.GetComponent<TotalStrikeContentItem>().InitItem(tasks[i], this);
            }
        }
    }
}
