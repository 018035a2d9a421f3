/*
 * Drives one chest on the recharge-ranking points track. InitView stores the chest index, the
 * model and the click callback; picks the open or closed sprite from that reward's GetState; shows
 * the required number; and sets the slider to the points left after subtracting the thresholds of
 * the earlier chests. Clicking the chest passes the stored index to the callback.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityRechargeRankingChestView : MonoBehaviour
    {
        public Button chestBtn;
        public Image chestIcon;
        public Slider progressTrans;

        public Text requireNumText;
        public Sprite opendChestSprite;
        public Sprite closeChestSprite;

        int _index;
        UnityAction<int> _clickCallback;

        ActivityPayGoldRankingModel _payGoldRanking;
        PointRewardData _pointRewardData;
        NumberRewardData _data;
        private void Awake()
        {
            chestBtn.onClick.AddListener(
                () =>
                {
                    _clickCallback.SafeInvoke(_index);

                });
        }
        /// <summary>
        /// Sums NeedNumber over the rewards before this index, counting at most the first three,
        /// subtracts that sum from the current points and clamps the result at zero. For example,
        /// with needs of 100, 200 and 300 and 250 points, index 0 shows 250, index 1 shows 150, and
        /// index 2 shows 0 because 250 minus 300 is clamped. The Slider further limits the value to
        /// its own range.
        /// </summary>
        void ShowProgress()
        {
            int currPoint = _payGoldRanking.Point;
            int onePoint = 0;
            for (int i = 0; i < 3; i++)
            {
                if (i < _index)
                {
                    onePoint += _pointRewardData.Rewards[i].NeedNumber;
                }
                else
                {
                    break;
                }
            }
            progressTrans.value = Mathf.Clamp(currPoint - onePoint, 0, int.MaxValue);
        }
        public void InitView(ActivityPayGoldRankingModel payGoldRanking,
                                int index, UnityAction<int> clickCallback)
        {
            _index = index;

            _clickCallback = clickCallback;
            _payGoldRanking = payGoldRanking;
            _pointRewardData = _payGoldRanking.PointReward;
            // _index must be a valid position in PointReward.Rewards; the chest's state and its
            // required number come from that entry.
            _data = _pointRewardData.Rewards[_index];
           

            ShowProgress();
            if (_data.GetState == GetStatus.Gotten)
            {
                chestIcon.sprite = opendChestSprite;
            }
            else
            {
                chestIcon.sprite = closeChestSprite;
            }
            requireNumText.text = _data.NeedNumber.ToString();
        }
    }
}
