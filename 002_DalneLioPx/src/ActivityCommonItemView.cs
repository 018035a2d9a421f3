/*
 * One row of a general activity task. Init takes an ActivityData with its template and a parent
 * callback, shows the template text, lays out reward icons, and sets the claim controls from the
 * data's status, progress and red-dot flag. The claim button asks ActivityModel to grant this
 * entry by type and id; on success a reward window opens and the parent callback runs at once,
 * otherwise a warning tip shows. When the template names a Goto target, an unfinished row shows a
 * goto button that opens that node view instead of the disabled claim button.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Item;
using System.Linq;
using System;
using DalneLio.Px.Home;


namespace DalneLio.Px
{
    public class ActivityCommonItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;

        [SerializeField]
        private Text _progressText;

        [SerializeField]
        private Transform _rewardsRoot;

        [SerializeField]
        private GameObject _rewardItemPrefab;

        [SerializeField]
        private GameObject _getedObj;

        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private Button _cannotGetButton;

        [SerializeField]
        private Button _gotoBtn;

        [SerializeField]
        private Image _pointImage;

        private Action _onGetReward;
        private int _type;
        private int _id;
        private ActivityData _data;
        /// <summary>
        /// Pool of reward icons reused across Init calls; InitRewards only ever grows it.
        /// </summary>
        private List<ItemIcon> rewardItemIcons = new List<ItemIcon>();


        void Start()
        {
            _getButton.onClick.AddListener(OnGetBtClick);
            _gotoBtn.onClick.AddListener(OnGotoClick);
        }

        public void Init(ActivityData template, Action onGetReward)
        {
            _data = template;
            _onGetReward = onGetReward;
            _id = template.Id;
            _titleText.text = template.Template.Text;
            InitRewards(template.Template.Reward);
            SetButtonState();
        }

        /// <summary>
        /// GetAble shows the claim button and Gotten the claimed marker. For UnableGet, the goto
        /// button takes the place of the cannot-get button whenever the template has a Goto target.
        /// </summary>
        private void SetButtonState()
        {
            _getButton.gameObject.SetActive(_data.GetStatus == GetStatus.GetAble);
            _getedObj.SetActive(_data.GetStatus == GetStatus.Gotten);
            _cannotGetButton.gameObject.SetActive(false);
            _gotoBtn.gameObject.SetActive(false);
            if (StringExtensions.IsNullOrEmpty(_data.Template.Goto))
            {
                _cannotGetButton.gameObject.SetActive(_data.GetStatus == GetStatus.UnableGet);
            }
            else
            {
                _progressText.gameObject.SetActive(false);
                _gotoBtn.gameObject.SetActive(_data.GetStatus == GetStatus.UnableGet);
            }
            // Shows progress against the requirement; for example, 3 and 5 give "3/5".
            _progressText.text = (_data.Progress) + @"/" + (_data.NeedProgress);
            _pointImage.gameObject.SetActive(_data.RedDot);
        }

        private void InitRewards(List<ItemModel> rewardData)
        {
            // Every pooled icon is hidden first, so leftovers from a longer earlier reward list
            // stay hidden.
            for (int i = 0; i < rewardItemIcons.Count; i++)
            {
                rewardItemIcons[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < rewardData.Count; i++)
            {
                // Existing icons are reused by index, and new ones are created only past the
                // pool's end. With a pool of 3, two rewards reuse two icons and leave one hidden,
                // while four rewards reuse three and create one.
                if (i < rewardItemIcons.Count)
                {
                    rewardItemIcons[i].Init(rewardData[i], true);
                    rewardItemIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    ItemIcon item = ItemIcon.CreateIcon(rewardData[i], _rewardsRoot, true);
                    // The LayoutElement gives each new icon a 108 by 108 preferred size for layout
                    // under _rewardsRoot.
                    var layoutElement = item.gameObject.AddComponent<LayoutElement>();
                    layoutElement.preferredWidth = 108f;
                    layoutElement.preferredHeight = 108;
                    rewardItemIcons.Add(item);
                }
            }
        }

        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
        }

        private void OnGotoClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            Singleton<GeneralView>.Instance.OpenNodeView(_data.Template.Goto);
        }

        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose);
                // The parent callback runs straight away rather than when the window closes; in
                // ActivityCommonNormalView it rebuilds the list, replacing this row.
                _onGetReward.Invoke();
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
        }

        private void OnAwardWindowClose()
        {

        }
    }
}
