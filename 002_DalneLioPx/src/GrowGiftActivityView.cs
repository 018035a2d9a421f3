/*
 * Shows a purchasable gift for one activity type. Init first reads the first ActivityData of the
 * type from ActivityModel, then fills the reward slots from its template, loads the template image
 * in a coroutine and shows the buy button only while the status is GetAble. This order matters,
 * because every later step reads _activityData. Buying calls ActivityBuy with the data's own type
 * and id. On success a reward window opens, the dots refresh and Init runs again so the view shows
 * the new status; on failure a fixed tip appears.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GrowGiftActivityView : BaseActivityView
    {
        [SerializeField] private Button _buttonBuy;
        [SerializeField] private Text _buttonBuyText;
        [SerializeField] private GameObject[] _rewardsRoot;
        [SerializeField] private GameObject _rewardItemPrefab;
        [SerializeField] private Image _image;
        private ActivityData _activityData;
        private int _id;
        /// <summary>
        /// Defaults to 12 until Init or RefreshDataByTypeId sets it.
        /// </summary>
        private int _type = 12;

        public void Init(int typeId)
        {
            _type = typeId;
            GetActivityDataNow();
            InitRewards(_activityData.Template.Reward);
            StartCoroutine(NetHttpUtil.GetLocalTexture(_activityData.Template.Img, OnPicLoadSuccess));

            SetBuyBtState();
        }

        private void GetActivityDataNow()
        {
            _activityData = SingletonBase<ActivityModel>.Instance.GetFirstActivityDataInType(_type);
            // A Gotten status disables the button and changes its label, and SetBuyBtState then
            // hides the button unless the status is GetAble.
            if (_activityData.GetStatus == GetStatus.Gotten)
            {
                _buttonBuy.interactable = false;
                _buttonBuyText.text = TxtConst.Instance.ActivityGetButtonState1;
            }
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D) texture, new Rect(0.0f, 0.0f, texture.width, texture.height), new Vector2(0.0f, 0.0f));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        private void OnDestroy()
        {
            // Frees the downloaded texture when the view is destroyed.
            if (_image.sprite != null) Destroy(_image.sprite.texture);
        }

        private void InitRewards(List<ItemModel> rewardData)
        {
            // Slot i gets reward i while i is less than the reward count. With 3 rewards and 5
            // slots, slots 0 to 2 are filled and slots 3 and 4 are deactivated.
            for (var i = 0; i < _rewardsRoot.Length; i++)
            {
                if (i <= rewardData.Count - 1)
                {
                    // Removes the icon left from an earlier Init so each slot holds one icon.
                    if (_rewardsRoot[i].transform.childCount != 0) Destroy(_rewardsRoot[i].transform.GetChild(0).gameObject);
                    var icon = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab).GetComponent<RewardIcon>();
                    icon.Init(new RewardPreviewData(rewardData[i]), true);
                    // A zero anchored position puts the icon on its anchor inside the slot.
                    icon.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
                }
                else
                    _rewardsRoot[i].SetActive(false);
            }
        }

        private void SetBuyBtState()
        {
            _buttonBuy.onClick.AddListener(OnBtBuy);
            _buttonBuy.gameObject.SetActive(_activityData.GetStatus == GetStatus.GetAble);
        }

        private void OnBtBuy()
        {
            // Uses the type and id stored on the data record, not the _type field.
            SingletonBase<ActivityModel>.Instance.ActivityBuy(_activityData.Type, _activityData.Id, OnGetAward);
        }

        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                var go = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose).gameObject;
                OnGetReward();
            }
            else
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityBuyFaildTip);
            }
        }

        private void OnAwardWindowClose()
        {
        }

        private void OnGetReward()
        {
            ActivityView.Instance.RefreshDots();
            // Rebuilds the whole view so the button and rewards match the updated status.
            Init(_type);
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            // Only stores the type; the view uses it the next time Init runs.
            _type = typeId;
        }
    }
}
