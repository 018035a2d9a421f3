/*
 * Renders one exchange offer: a cost icon, a fixed set of reward icon slots and a used/max
 * counter, plus a claim button whose look follows the offer's status. A click sends the exchange
 * request through the shared exchange model. The response opens a reward window or a warning, then
 * reads the status and counter again from the same data object. Closing the reward window notifies
 * the owner through the callback given to Init.
 */
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExchangeActivityItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _getButtonText;

        [SerializeField]
        private Text _timesText;

        [SerializeField]
        private ItemIcon leftItemIcon;

        [SerializeField]
        private ItemIcon[] rightItemIcons;

        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private GameObject _redPointObj;

        private GameObject _awardWindow;

        private Action _onGetReward;

        private ActivityExchangeData _data;

        private ActivityExchangeModel _model;

        private void Start()
        {
            // The listener is added once in Start, so Init can run many times without stacking
            // click handlers.
            this._getButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnGetBtClick));
        }

        public void Init(ActivityExchangeModel model, ActivityExchangeData data, Action onGetReward)
        {
            this._model = model;
            this._data = data;
            this._onGetReward = onGetReward;
            this.SetButtonState();
            this.leftItemIcon.Init(data.Cost, true, null);
            // Reward slots beyond the reward count are hidden. For example, with 3 slots and 2
            // rewards, the slot at index 2 is hidden.
            for (int i = 0; i < this.rightItemIcons.Length; i++)
            {
                if (i < data.Rewards.Count)
                {
                    this.rightItemIcons[i].Init(data.Rewards[i], true, null);
                }
                else
                {
                    this.rightItemIcons[i].gameObject.SetActive(false);
                }
            }
            // The text is the label followed by used/max; 2 of 5 exchanges shows the label then
            // 2/5.
            this._timesText.text = string.Format(string.Format("{0}{1}/{2}", TxtConst.Instance.ActivityChangeTimesL, data.ExchangeTimes, data.MaxExchangeTimes), new object[0]);
        }

        private void SetButtonState()
        {
            // Starts from the disabled, gray state. Only GetAble enables the button, clears the
            // gray material and shows the red point; the other statuses keep it gray with their
            // own label.
            this._redPointObj.SetActive(false);
            this._getButton.enabled = false;
            this._getButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            switch (this._data.GetStatus)
            {
                case GetStatus.Gotten:
                    this._getButtonText.text = TxtConst.Instance.ActivityChangeButtonGetedAble;
                break;
                case GetStatus.UnableGet:
                    this._getButtonText.text = TxtConst.Instance.ActivityChangeButtonGetAble;
                break;
                case GetStatus.GetAble:
                    this._redPointObj.SetActive(true);
                    this._getButtonText.text = TxtConst.Instance.ActivityChangeButtonGetAble;
                    this._getButton.GetComponent<Image>().material = null;
                    this._getButton.enabled = true;
                break;
            }
        }

        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            // The callback turns the model's response into the success flag, reward list and
            // message that OnGetAward expects.
            this._model.ActivityExchange(this._data.Id, delegate(ResponseInfo resinfo, List<ItemModel> RewardItemList)
            {
                this.OnGetAward(resinfo.IsSuccess, RewardItemList, resinfo.Msg);
            });
        }

        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                GameObject gameObject = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityChangeSuccess, System.Linq.Enumerable.ToArray<ItemModel>(rewards), new System.Action(this.OnAwardWindowClose)).gameObject;
            }
            else
            {
                TipsUtility.WarningTips(msg, null);
            }
            // Status and counter are read from _data again after the call, so they show any change
            // the model made to that shared data object.
            this.SetButtonState();
            this._timesText.text = string.Format(string.Format("{0}{1}/{2}", TxtConst.Instance.ActivityChangeTimesL, this._data.ExchangeTimes, this._data.MaxExchangeTimes), new object[0]);
        }

        private void OnAwardWindowClose()
        {
            // The owner is notified first, then this item's button state is set again.
            this._onGetReward.Invoke();
            this.SetButtonState();
        }
    }
}
