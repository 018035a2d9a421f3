/*
 * Shows one page of a level gift: the required level, the reward amount, and either a claim button
 * or a tip. InitView stores the values and looks up the ActivityLevelGiftModel for the type, then
 * calls UpdateView. The button listener is added once in Start. A click sends the claim through
 * the model. On success a reward window lists the returned diamond count, and dots and the view
 * refresh when that window closes. On failure the response message is shown.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityDiamondBenifitsPageView : MonoBehaviour
    {
        [SerializeField] private Text requireLevelText;
        [SerializeField] private Text numText;
        [SerializeField] private Text tipsText;
        [SerializeField] private ItemIcon rewardIcon;
        [SerializeField] private Button _getButton;

        private bool _isCurrentLevel;
        private int _level;
        private int _rewardNum;

        private ActivityLevelGiftModel _model;
        public int _type;

        private void Start()
        {
            _getButton.onClick.AddListener(GetButton_Click);
        }

        public void InitView(bool isCurrentLevel, int level, int rewardNum,int type)
        {
            _type = type;
            _isCurrentLevel = isCurrentLevel;
            _level = level;
            _rewardNum = rewardNum;

            // Throws KeyNotFoundException if ActivityModel has no level-gift model for this type.
            _model = SingletonBase<ActivityModel>.Instance.LevelGiftModelDic[_type];
            UpdateView();
        }

        private void UpdateView()
        {
            requireLevelText.text = string.Format(TxtConst.Instance.DiamondBenifitRequireLevel, _level);
            numText.text = string.Format(TxtConst.Instance.DiamondBenifitNum, _rewardNum);

            // The button appears only on the current-level page while the model reports GetAble.
            // The current-level page otherwise shows tip 1, and the next-level page always shows
            // tip 2.
            if (_isCurrentLevel && _model.GetAbleStatus == GetStatus.GetAble)
            {
                _getButton.gameObject.SetActive(true);
                tipsText.gameObject.SetActive(false);
            }
            else
            {
                _getButton.gameObject.SetActive(false);
                tipsText.gameObject.SetActive(true);
                if (_isCurrentLevel)
                {
                    tipsText.text = TxtConst.Instance.DiamondBenifitTips1;
                }
                else
                {
                    tipsText.text = TxtConst.Instance.DiamondBenifitTips2;
                }
            }

            // The icon is built from a diamond item of count 1; the amount itself is shown in
            // numText.
            rewardIcon.Init(DiamondItemModel.Create(1), false);
        }

        private void GetButton_Click()
        {
            _model.LevelGift((info, num) =>
            {
                if (info.Status == RequestStatus.SUCCESS)
                {
                    GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle,
                        new ItemModel[] { DiamondItemModel.Create(num) }, () =>
                        {
                            ActivityView.Instance.RefreshDots();
                            UpdateView();
                        });
                }
                else
                    TipsUtility.WarningTips(info.Msg);
                // Runs as soon as the response arrives, so the button state changes before the
                // reward window is closed.
                UpdateView();
            });
        }
    }
}
