/*
 * Shows one day of the login gift and handles claiming it. `InitItem` stores the entry, shows its
 * template text, places one reward icon per slot and sets the claim button from the entry's
 * status. Clicking claim asks `ActivityModel` to grant the reward. On success, a reward window
 * opens one sorting order above the login-gift canvas, the button is rebuilt from the entry's
 * status and the login-gift red dot is told to update. On failure, the returned message is shown
 * as a warning.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ LoginGiftItemView")]
    /// <summary>
    /// Login gift item view.
    /// </summary>
    public class LoginGiftItemView : MonoBehaviour
    {
        [SerializeField]
        private RectTransform[] _itemRoots;

        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private Text _dayText;

        [SerializeField]
        private GameObject _rewardItemPrefab;

        [SerializeField]
        private ButtonSpriteGroup _buttonSprite;

        private GameObject _getBtnTextGo;

        private ActivityData _activityData;

        private ActivityTemplate _template;

        void Awake()
        {
            // The button's child label is cached so `InitButton` can hide it once the reward is
            // claimed.
            Text btnText = _getButton.GetComponentInChildren<Text>();
            _getBtnTextGo = btnText.gameObject;
            btnText.text = TxtConst.Instance.ActivityGetButtonGetAble;
        }

        public void InitItem(ActivityData rewardListItem)
        {
            _activityData = rewardListItem;
            _template = _activityData.Template;
            _dayText.text = _template.Text;
            SpawnRewardItems();
            InitButton();
        }

        void SpawnRewardItems()
        {
            // Every slot is cleared, but only slots with a matching reward get an icon. For
            // example, 4 slots and 2 rewards leave slots 2 and 3 empty.
            for (int i = 0; i < _itemRoots.Length; i++)
            {
                _itemRoots[i].gameObject.RemoveAllChildren();
                if (i >= _template.Reward.Count)
                {
                    continue;
                }
                StartCoroutine(SpawnAnItem(_template.Reward[i], _itemRoots[i]));
            }
        }

        IEnumerator SpawnAnItem(ItemModel reward, RectTransform root)
        {
            // Waiting until the end of the frame lets the slot's rect receive its laid-out size
            // before the scale is computed.
            yield return new WaitForEndOfFrame();
            RewardIcon rewardItemIcon = Utils.AddChild(root.gameObject, _rewardItemPrefab).GetComponent<RewardIcon>();
            RectTransform itemRT = rewardItemIcon.GetComponent<RectTransform>();
            // The scale is the icon width divided by the slot width. Dividing `localScale` by it
            // fits the icon to the slot: a 200-wide icon in a 100-wide slot gives 2, so the icon
            // is halved to 100.
            float scale = itemRT.rect.width / root.rect.width;
            rewardItemIcon.Init(new RewardPreviewData(reward), true);
            itemRT.localScale /= scale;
            // With a top-left pivot and a zero anchored position, the icon's top-left corner sits
            // on its anchor.
            itemRT.pivot = new Vector2(0, 1f);
            itemRT.anchoredPosition = Vector2.zero;
        }

        void InitButton()
        {
            // Old listeners are removed first because this runs again after every claim and must
            // not stack handlers.
            _getButton.onClick.RemoveAllListeners();
            Sprite sprite = _buttonSprite.DisabledSprite;
            bool interactable = false;
            bool textVisable = true;
            // `GetAble` and `NotGet` both make the button clickable. `UnableGet` stays disabled.
            // `Gotten` shows the clicked sprite and hides the label. Any other status keeps the
            // disabled defaults set above.
            switch (_activityData.GetStatus)
            {
                case GetStatus.GetAble:
                case GetStatus.NotGet:
                    interactable = true;
                    sprite = _buttonSprite.EnabledSprite;
                    _getButton.onClick.AddListener(OnClickGet);
                    break;
                case GetStatus.UnableGet:
                    sprite = _buttonSprite.DisabledSprite;
                    break;
                case GetStatus.Gotten:
                    sprite = _buttonSprite.ClickedSprite;
                    textVisable = false;
                    break;
            }
            _getButton.interactable = interactable;
            _getButton.image.sprite = sprite;
            // Each state sprite can differ in size, so the button is resized to whichever sprite
            // was chosen.
            _getButton.image.SetNativeSize();
            _getBtnTextGo.SetActive(textVisable);
        }

        void OnClickGet()
        {
            SingletonBase<ActivityModel>.Instance.ActivityGet(_activityData.Type, _template.Id, OnGetRewardComplete);
        }

        void OnGetRewardComplete(bool success, List<ItemModel> rewards, string info)
        {
            //领取后的奖励提示
            if (success)
            {
                var window = GeneralView.OpenRewardWindow(TxtConst.Instance.GetSuccessStr, rewards.ToArray(), OnCloseWindow);
                var canvas = window.GetComponent<Canvas>();
                // Placing the window one order above the login-gift canvas keeps the reward popup
                // drawn on top of it.
                canvas.sortingOrder = LoginGiftActivityView.SortingLayer + 1;
                OnGetRewardSuccess();
            }
            else
            {
                TipsUtility.WarningTips(info);
            }
        }

        void OnGetRewardSuccess()
        {
            // The button is rebuilt from the stored entry's current status.
            InitButton();
            RedDotManager.PushRedDotChanged(NodeViewEnum.LoginGift);
        }

        void OnCloseWindow()
        {

        }
    }
}
