/*
 * Binds one row of the reward history, showing its star threshold, progress capped at that
 * threshold and up to _rewardRoots.Length reward icons. The icons are built through the owning
 * ChallengeRewardHistory's SpawnAnRewardItem. The claim button's sprite, clickability and label
 * follow the entry's GetStatus. A claim sends a request through ChallengeManagerModel. On success
 * it opens the reward window, re-reads the button state and tells the history window to refresh
 * its totals and red dot.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    [AddComponentMenu("DalneLio/Px/ ChallengeHistoryItemView ")]
    public class ChallengeHistoryItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _totalStarText;
        [SerializeField]
        private Text _progressStarText;
        [SerializeField]
        private RectTransform[] _rewardRoots;
        [SerializeField]
        private Button _getButton;
        [SerializeField]
        private ButtonSpriteGroup _buttonSprite;

        private ChallengeRewardData _rewardData;
        private ChallengeRewardHistory _history;

        private List<ItemModel> _rewards;

        private GameObject _getBtnTextGo;

        private void Awake()
        {
            // The button's label object is cached so InitGetButton can hide it for claimed
            // rewards.
            _getBtnTextGo = _getButton.GetComponentInChildren<Text>().gameObject;
        }
        public void InitItem(ChallengeRewardData rewardData, ChallengeRewardHistory history)
        {
            _rewardData = rewardData;
            _rewards = _rewardData.Rewards;
            _history = history;
            _totalStarText.text = _rewardData.Star.ToString();
            // Progress never exceeds the threshold. For example, a total of 35 against 30 stars
            // shows "30/30", and a total of 12 shows "12/30".
            int progress = Mathf.Min(_history.TotalScore, _rewardData.Star);
            _progressStarText.text = string.Format("{0}/{1}", progress.ToString(), _rewardData.Star.ToString());

            InitRewardList();
            InitGetButton();
        }

        private void InitRewardList()
        {
            for (int i = 0; i < _rewardRoots.Length; i++)
            {
                _rewardRoots[i].gameObject.RemoveAllChildren();
                if (i >= _rewards.Count)
                {
                    continue;
                }
                // The coroutine runs on this row's MonoBehaviour, so disabling or destroying the
                // row stops any icon still waiting to spawn.
                this.StartCoroutine(_history.SpawnAnRewardItem(_rewards[i], _rewardRoots[i]));
            }
        }

        private void InitGetButton()
        {
            // InitGetButton runs from both InitItem and OnGetRewardSuccess, so the old listener is
            // removed before one is added.
            _getButton.onClick.RemoveAllListeners();
            Sprite targetSprite = _buttonSprite.DisabledSprite;
            bool buttonInteractable = false;
            bool btnTextGoActive = true;
            // GetAble and NotGet are clickable with the enabled sprite. UnableGet stays disabled.
            // Gotten shows the clicked sprite and hides the label. Any other value keeps the
            // disabled defaults.
            switch (_rewardData.GetStatus)
            {
                case GetStatus.GetAble:
                case GetStatus.NotGet:
                    buttonInteractable = true;
                    targetSprite = _buttonSprite.EnabledSprite;
                    _getButton.onClick.AddListener(this.OnClickGet);
                    break;
                case GetStatus.UnableGet:
                    targetSprite = _buttonSprite.DisabledSprite;
                    break;
                case GetStatus.Gotten:
                    targetSprite = _buttonSprite.ClickedSprite;
                    btnTextGoActive = false;
                    break;
                default:
                    break;
            }

            _getButton.interactable = buttonInteractable;
            _getButton.image.sprite = targetSprite;
            // The button is resized to the chosen sprite, since the three states use different
            // sprites.
            _getButton.image.SetNativeSize();
            _getBtnTextGo.SetActive(btnTextGoActive);
        }

        private void OnClickGet()
        {
            ChallengeManagerModel.Instance.GetChallengeStarReward(_rewardData.Id, OnGetRewardComplete);
        }

        private void OnGetRewardComplete(ResponseInfo info, List<ItemModel> rewards)
        {
            if (info.IsSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.Instance.GetSuccessStr, rewards.ToArray(), OnCloseWindow);
                OnGetRewardSuccess();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
        }

        private void OnGetRewardSuccess()
        {
            // Rebuilds the button from _rewardData.GetStatus as it stands after the claim.
            InitGetButton();
            _history.OnGetRewardsSuccess();
        }

        private void OnCloseWindow()
        {
        }
    }
}
