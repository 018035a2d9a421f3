/*
 * One row of an exchange activity. Init stores the shared exchange model, this row's data and a
 * parent callback, then shows the cost icon, the first reward icon, a title and the exchange
 * count. Clicking exchange asks the model to exchange this row's Id; on success a reward window
 * opens and the parent callback runs once it closes, while a failure shows a warning tip. Button
 * visibility is always recomputed from _data's GetStatus and counts, not tracked locally.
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
    public class ActivityCommonExchangeItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;

        [SerializeField]
        private Text _progressText;

        [SerializeField]
        private ItemIcon _leftIcon;

        [SerializeField]
        private ItemIcon _rightIcon;

        [SerializeField]
        private GameObject _exchangedObj;

        [SerializeField]
        private Button _exchangeButton;

        [SerializeField]
        private Button _cannotExchangeButton;

        [SerializeField]
        private Button _gotoBtn;

        [SerializeField]
        private Image _pointImage;

        private Action _onGetReward;
        private ActivityExchangeData _data;

        private ActivityExchangeModel _model;
        private List<ItemIcon> rewardItemIcons = new List<ItemIcon>();
        private int _type;
        private int _id;


        /// <summary>
        /// Listeners are wired in Start, which runs once per component even if Init is called
        /// again.
        /// </summary>
        void Start()
        {
            _exchangeButton.onClick.AddListener(OnGetBtClick);
            _gotoBtn.onClick.AddListener(OnGotoClick);
        }

        /// <summary>
        /// GetAble, Gotten and UnableGet each show their own control; the red dot and goto button
        /// stay hidden for exchange rows.
        /// </summary>
        private void SetButtonState()
        {
            _exchangeButton.gameObject.SetActive(_data.GetStatus == GetStatus.GetAble);
            _pointImage.gameObject.SetActive(false);
            _exchangedObj.SetActive(_data.GetStatus == GetStatus.Gotten);
            _gotoBtn.gameObject.SetActive(false);
            _cannotExchangeButton.gameObject.SetActive(_data.GetStatus == GetStatus.UnableGet);
            // Shows the label followed by used and maximum exchanges; for example, 2 of 5 gives
            // the label then "2/5".
            _progressText.text = string.Format(string.Format(@"{0}{1}/{2}", TxtConst.Instance.ActivityChangeTimesL, _data.ExchangeTimes, _data.MaxExchangeTimes));
        }

        private void OnGotoClick()
        {

        }

        public void Init(ActivityExchangeModel model, ActivityExchangeData data, Action onGetReward)
        {
            _model = model;
            _data = data;
            _onGetReward = onGetReward;
            SetButtonState();

            _leftIcon.Init(data.Cost, true);
            // Only the first reward is shown, so data.Rewards must hold at least one entry.
            _rightIcon.Init(data.Rewards[0], true);
            // For example, a cost named Gem with amount 50 and a reward Key with amount 1 give
            // "Gem50 <label> Key1".
            _titleText.text = string.Format(@"{0}{1} {2} {3}{4}", data.Cost.Name, data.Cost.Amount, TxtConst.Instance.ExchangeActivityLabel, data.Rewards[0].Name, data.Rewards[0].Amount);
            _progressText.text = string.Format(string.Format(@"{0}{1}/{2}", TxtConst.Instance.ActivityChangeTimesL, _data.ExchangeTimes, _data.MaxExchangeTimes));

        }
        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // The model replies with a response info and the granted items, which are passed on as
            // a success flag, the item list and the message.
            _model.ActivityExchange(_data.Id, (resinfo, RewardItemList) => { OnGetAward(resinfo.IsSuccess, RewardItemList, resinfo.Msg); });
        }

        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && null != rewards && rewards.Count >= 0)
            {
                GameObject obj = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityChangeSuccess, rewards.ToArray(), OnAwardWindowClose).gameObject;
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
            // Runs on both outcomes so the row reflects whatever state _data now holds.
            SetButtonState();
            _progressText.text = string.Format(string.Format(@"{0}{1}/{2}", TxtConst.Instance.ActivityChangeTimesL, _data.ExchangeTimes, _data.MaxExchangeTimes));
        }

        private void OnAwardWindowClose()
        {
            // Invoke is called directly, so Init must be given a non-null callback.
            _onGetReward.Invoke();
            SetButtonState();
        }
    }
}
