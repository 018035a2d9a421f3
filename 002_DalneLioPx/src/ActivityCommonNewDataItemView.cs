/*
 * One row of a progress-reward activity keyed by a NewActivitys type. Init receives the row's
 * NumberRewardData, a parent callback, the row's index and the activity type id, then builds a
 * title, reward icons and claim controls. The index and type id are kept because claiming goes
 * through ActivitySimpleProgressRewardModel's RewardDic entry for that type, which is asked to
 * grant the reward at that index. A successful claim opens a reward window and immediately runs
 * the parent callback; a failure shows the response message as a warning tip.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Item;
using System.Linq;
using System;
using DalneLio.Px.Home;
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
    public class ActivityCommonNewDataItemView : MonoBehaviour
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
        private int _typeId;
        private int _index;
        private NumberRewardData _data;

        /// <summary>
        /// Pool of reward icons reused across Init calls; it only grows.
        /// </summary>
        private List<ItemIcon> rewardItemIcons = new List<ItemIcon>();
        void Start()
        {
            _getButton.onClick.AddListener(OnGetBtClick);
            _gotoBtn.onClick.AddListener(OnGotoClick);
        }

        public void Init(NumberRewardData data, Action onGetReward, int index, int typeId)
        {
            _data = data;
            _onGetReward = onGetReward;
            _index = index;
            _typeId = typeId;
            // The model supplies a format string for this activity type, and NeedNumber fills its
            // first placeholder.
            _titleText.text = string.Format(SingletonBase<ActivitySimpleProgressRewardModel>.Instance.GetActivityRewardItemInfo((NewActivitys)_typeId), data.NeedNumber);
            InitRewards(_data.Rewards);
            SetButtonState();
        }

        /// <summary>
        /// All controls are switched off first, so exactly one of the claim button, claimed marker
        /// or cannot-claim button ends up visible. The goto button is never shown.
        /// </summary>
        private void SetButtonState()
        {
            _getButton.gameObject.SetActive(false);
            _cannotGetButton.gameObject.SetActive(false);
            _gotoBtn.gameObject.SetActive(false);
            _getedObj.SetActive(false);
            _pointImage.gameObject.SetActive(false);

            switch (_data.GetState)
            {
                case GetStatus.GetAble:
                    _getButton.gameObject.SetActive(true);
                    // Only a claimable row shows the red dot.
                    _pointImage.gameObject.SetActive(true);
                    break;
                case GetStatus.Gotten:
                    _getedObj.SetActive(true);
                    break;
                // Every status other than GetAble and Gotten lands here, UnableGet included.
                default:
                    _cannotGetButton.gameObject.SetActive(true);
                    break;
            }

            // Progress is capped at the requirement; for example, a count of 12 against 10 shows
            // "10/10", while 7 shows "7/10".
            if (_data.GetNum() >= _data.NeedNumber)
            {
                _progressText.text = _data.NeedNumber + @"/" + _data.NeedNumber;
            }
            else
            {
                _progressText.text = _data.GetNum() + @"/" + _data.NeedNumber;
            }
        }

        private void InitRewards(List<ItemModel> rewardData)
        {
            // Hides every pooled icon so leftovers from a longer earlier list stay hidden. The
            // next loop then reuses icons by index and creates new ones only past the pool's end.
            for (int i = 0; i < rewardItemIcons.Count; i++)
            {
                rewardItemIcons[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < rewardData.Count; i++)
            {
                if (i < rewardItemIcons.Count)
                {
                    rewardItemIcons[i].Init(rewardData[i], true);
                    rewardItemIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    ItemIcon item = ItemIcon.CreateIcon(rewardData[i], _rewardsRoot, true);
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
            // The dictionary indexer throws if RewardDic has no entry for this type.
            SingletonBase<ActivitySimpleProgressRewardModel>.Instance.RewardDic[(NewActivitys)_typeId].GetReward(_index, OnGetAward);
        }

        private void OnGotoClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
        }

        private void OnGetAward(ResponseInfo info,List<ItemModel> list)
        {
            if (info.IsSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, list.ToArray(), OnAwardWindowClose);
                // Runs as soon as the claim succeeds, not when the reward window closes.
                _onGetReward.Invoke();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
        }

        private void OnAwardWindowClose()
        {

        }
    }
}
