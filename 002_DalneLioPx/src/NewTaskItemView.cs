/*
 * Renders one row of the newbie task list. InitView looks up the task at a given index in the
 * shared NewbieTaskModel singleton. ShowUI then fills in the description and progress, shows one
 * of the go-to button, claim button or claimed marker by the task's status, and lays out its
 * reward icons. Reward icons are pooled per row and hidden or reinitialised instead of destroyed.
 * Claiming sends a request through the model; on success a reward window opens, and closing it
 * asks NewTaskView to refresh the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    //新手任务
    public class NewTaskItemView : MonoBehaviour
    {
        public Text _requireText;

        public Text _progressText;

        public Text _getBtnText;

        public Button _gotoBtn;

        public Button _getBtn;

        public GameObject _gettonObj;

        public Transform _rewardParent;

        /// <summary>
        /// Icons created so far for this row, kept across refreshes so a row only creates icons
        /// when a task has more rewards than any earlier one.
        /// </summary>
        private List<ItemIcon> rewardItemIcons = new List<ItemIcon>();

        private int _rankingIndex;

        private NewbieTaskData _newbieTaskData;

        private NewbieTaskModel _model;

        /// <summary>
        /// Takes a list index, refreshes the row for that task and renames the GameObject; index 3
        /// gives "Item_3".
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = itemName;
        }
     
        public void InitItemView(int rankingIndex)
        {
   
            _model = SingletonBase<NewbieTaskModel>.Instance;
            // The index must lie within NewbieTasks, or the list indexer throws.
            _newbieTaskData = _model.NewbieTasks[rankingIndex];
            _rankingIndex = rankingIndex;
            ShowUI();
        }


        private void ShowUI()
        {
            _requireText.text = _newbieTaskData.Info;

            _progressText.text = string.Format("{0}/{1}", _newbieTaskData.Progress, _newbieTaskData.NeedProgress);

            // All three status controls are hidden first so the row does not keep the control from
            // its previous task; the switch then turns one back on, and a status outside these
            // four leaves all three hidden.
            _gotoBtn.gameObject.SetActive(false);
            _getBtn.gameObject.SetActive(false);
            _gettonObj.SetActive(false);
     
            switch (_newbieTaskData.GetStatus)
            {
                case GetStatus.UnableGet:
                    _gotoBtn.gameObject.SetActive(true);
                    break;
                // GetAble and NotGet both show the claim button.
                case GetStatus.GetAble:
                case GetStatus.NotGet:
                    _getBtn.gameObject.SetActive(true);
                    _getBtnText.text = TxtConst.Instance.GetRewardButtonStr;
     
                    break;
                case GetStatus.Gotten:
                    _gettonObj.SetActive(true);
                    break;
            }

            ShowReward();
        }

        private void ShowReward()
        {
            List<ItemModel> RewardItemList = _newbieTaskData.Rewards;
     
            // Every pooled icon is hidden first and the loop below re-enables only as many as the
            // task has rewards; with 4 pooled icons and 2 rewards, icons 2 and 3 stay hidden.
            for (int j = 0; j < rewardItemIcons.Count; ++j)
            {
                rewardItemIcons[j].gameObject.SetActive(false);
            }

            for (int i = 0; i < RewardItemList.Count; ++i)
            {
                if (i < rewardItemIcons.Count)
                {
                    rewardItemIcons[i].Init(RewardItemList[i], true);
                    rewardItemIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    // When the pool is short, a new icon is created under _rewardParent, given a
                    // fixed 140 by 140 preferred size for the layout, and kept in the pool for
                    // later refreshes.
                    var itemicon = ItemIcon.CreateIcon(RewardItemList[i], _rewardParent);

                    LayoutElement ele = itemicon.gameObject.AddComponent<LayoutElement>();
         
                    ele.preferredWidth=140;
         
                    ele.preferredHeight=140;
         
                    rewardItemIcons.Add(itemicon);
                }
            }
        }

        private void OnGetBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The model's callback result is forwarded as its success flag, reward list and
            // message.
            _model.NewbieTaskGet(_newbieTaskData.Id, (resinfo, RewardItemList) => { OnGetAward(resinfo.IsSuccess, RewardItemList, resinfo.Msg); });
        }
        
        // 领取成功后的回调
        void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                // Closing the reward window calls RequreUpdateUI so the list is redrawn with the
                // new status.
                var rewardWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.PVPGetAwardWindowTitle, rewards.ToArray(), RequreUpdateUI).gameObject;
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
          
        }

        void Start()
        {
            // Listeners are added once in Start, so reinitialising the row does not add them
            // again.
            _gotoBtn.onClick.AddListener(OneGotoBtn_Click);
            _getBtn.onClick.AddListener(OnGetBtn_Click);
        }

        private void OneGotoBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The task's Goto value chooses which view GeneralView opens.
            Singleton<GeneralView>.Instance.OpenNodeView(_newbieTaskData.Goto);
        }

        void RequreUpdateUI()
        {
            // Goes through the static NewTaskView.Instance, so a task list window must exist when
            // the reward window closes.
            NewTaskView.Instance.UpdateView();
        }
    }
}
