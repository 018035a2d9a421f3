/*
 * Shows one lottery tier as a cell in the loop scroll list and handles its draw buttons. The
 * scroll rect passes the cell index to ScrollCellIndex, which binds the tier from the shared
 * _model and fills the labels. Only tier 0 can be drawn; any other tier with draws left is covered
 * by a lock overlay. A draw takes the shared isLock, sends a single or multi draw request, spins
 * the panel's wheel, then spawns a pooled result view. Closing that view calls UpdateView, which
 * refreshes every cell.
 */
using DalneLio.Px.Item;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class LuckyDrawItemView : MonoBehaviour
    {
        #region 赋值对象
        public Text _zhekouText;
        public Text _leftTimesText;
        public Text _tipsText;
        public Text _oneceDrawCostText;
        public Text _mutilDrawCostText;
        public Text _oneceLeftTimesText;
        public Text _mutilLeftTimesText;
        public Text _lockTips;
        public Button _oneDrawBtn;
        public Button _mutilDrawBtn;
        public GameObject lockObj;
        public GameObject _yuanzheObj;
        #endregion
        private int _rankingIndex = 0;
        private ActivityLotteryData _lotteryData;

        /// <summary>
        /// The loop scroll rect calls this whenever a cell is (re)used for row idx, so binding
        /// happens on every reuse, not just once.
        /// </summary>
        void ScrollCellIndex(int idx)
        {
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = itemName;
        }

        /// <summary>
        /// 初始化页面
        /// </summary>
        /// <param name="rankingIndex"></param>
        public void InitItemView(int rankingIndex)
        {
            _lotteryData = LuckyDrawActivityView._model.LotteryDatas[rankingIndex];
            _rankingIndex = rankingIndex;
            ShowUI();
        }

        /// <summary>
        /// 显示页面信息
        /// </summary>
        void ShowUI()
        {
            // Discount is a fraction scaled by 100 for display; for example, 0.8 is formatted as
            // 80.
            _zhekouText.text = string.Format(TxtConst.Instance.LuckyDrawZhekouText, _lotteryData.Discount * 100);
            var lastTimesAndMaxTimes = string.Format("{0}/{1}", _lotteryData.LastTimes, _lotteryData.MaxTimes);

            _leftTimesText.text = string.Format(TxtConst.Instance.LuckyDrawLastTimes, lastTimesAndMaxTimes.SetGreenColor());

            var model = LuckyDrawActivityView._model.MinimumReward;
            // Three cases are handled. With draws left on a tier other than 0, the cell is locked
            // and the tip shows the count. On tier 0 it is unlocked, with one tip for exactly one
            // draw left and another for more. With no draws left, it is locked with the
            // out-of-draws tip, and the cost and button labels are left as they were.
            if (_lotteryData.LastTimes > 0)
            {
                if (_rankingIndex != 0)
                {
                    lockObj.SetActive(true);
                    _lockTips.text = TxtConst.Instance.LuckyDrawLockTips;
                    _tipsText.text = string.Format(TxtConst.Instance.LuckyDrawTips2, _lotteryData.LastTimes.ToString().SetGreenColor(), model.Name + "x" + model.Amount);
                }
                else
                {
                    lockObj.SetActive(false);
                    if (_lotteryData.LastTimes == 1)
                    {
                        _tipsText.text = string.Format(TxtConst.Instance.LuckyDrawTips1, LuckyDrawActivityView._model.MinimumReward.Name + "x" + model.Amount);
                    }
                    else
                    {
                        _tipsText.text = string.Format(TxtConst.Instance.LuckyDrawTips2, _lotteryData.LastTimes.ToString().SetGreenColor(), LuckyDrawActivityView._model.MinimumReward.Name + "x" + model.Amount);
                    }
                }
                var leftTimes = _lotteryData.LastTimes;
                _oneceDrawCostText.text = _lotteryData.SingeDrawPrice.ToString();
                // The multi-draw price is the single price times the remaining draws; for example,
                // 30 with 5 left shows 150.
                _mutilDrawCostText.text = (_lotteryData.SingeDrawPrice * leftTimes).ToString();
                _oneceLeftTimesText.text = string.Format(TxtConst.Instance.LuckyDrawButtonLabelOne, 1);
                _mutilLeftTimesText.text = string.Format(TxtConst.Instance.LuckyDrawButtonLabelMutil, leftTimes);
            }
            else
            {
                lockObj.SetActive(true);
                _lockTips.text = TxtConst.Instance.LuckyDrawNotTimesTips;
            }

            // The original-price marker shows only when Discount is exactly 1.
            _yuanzheObj.SetActive(_lotteryData.Discount == 1);
        }

        // Use this for initialization
        void Start()
        {
            _oneDrawBtn.onClick.AddListener(OneDrawBtn_Click);
            _mutilDrawBtn.onClick.AddListener(MutilDrawBtn_Click);
        }
        /// <summary>
        /// 单抽
        /// </summary>
        void OneDrawBtn_Click()
        {
            // Ignored while a draw request is pending or the wheel spins.
            if (LuckyDrawActivityView.isLock) return;
            // The lock is taken before the request is sent, so a second tap during the network
            // round trip is ignored.
            LuckyDrawActivityView.isLock = true;
            LuckyDrawActivityView._model.SingleDraw((responseInfo, listReward) =>
            {
                if (responseInfo.IsSuccess)
                {
                    // The lock is held from the request, and cleared when the spin ends or the
                    // request fails.
                    LuckyDrawActivityView.isLock = true;
                    // The wheel lands on the slot of the first returned reward.
                    LuckyDrawActivityView.Instance.StartSlots(GetRewardIndex(listReward[0].Item), () =>
                    {
                        // The lock is released only when the spin ends, not when the response
                        // arrives.
                        LuckyDrawActivityView.isLock = false;
                        var view = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                        // When the result view is closed, RequreUpdateUI refreshes the list so the
                        // cell shows the new remaining count.
                        view.InitResultViewSingleOrFree(listReward[0], RequreUpdateUI);
                    });
                }

                else
                {
                    LuckyDrawActivityView.isLock = false;
                    TipsUtility.WarningTips(responseInfo.Msg, transform);
                }
            });
        }
        void RequreUpdateUI()
        {
            LuckyDrawActivityView.Instance.UpdateView();
        }

        /// <summary>
        /// Finds the first reward slot whose item matches, ignoring amount. With no match it falls
        /// back to the last slot; for example, with 8 rewards it returns 7.
        /// </summary>
        int GetRewardIndex(ItemModel item)
        {
            var lis = LuckyDrawActivityView._model.Rewards;
            for (int i = 0; i < lis.Count; i++)
            {
                if (item.EqualsWithoutAmount(lis[i])) return i;
            }
            return lis.Count - 1;
        }

        /// <summary>
        /// 五连抽
        /// </summary>
        void MutilDrawBtn_Click()
        {
            // With exactly one draw left, the multi button becomes a single draw and uses the
            // single-result view.
            if (_lotteryData.LastTimes == 1)
            {
                OneDrawBtn_Click();
                return;
            }
            if (LuckyDrawActivityView.isLock) return;
            LuckyDrawActivityView.isLock = true;
            LuckyDrawActivityView._model.MultiDraw((responseInfo, listReward) =>
            {
                if (responseInfo.IsSuccess)
                {
                    LuckyDrawActivityView.isLock = true;
                    // A multi draw always spins to slot 7, whatever rewards were returned.
                    LuckyDrawActivityView.Instance.StartSlots(7, () =>
                    {
                        LuckyDrawActivityView.isLock = false;
                        var result = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                        // The five-draw result view receives the whole reward list.
                        result.InitResultViewFiveDraw(listReward, RequreUpdateUI);
                    });
                }
                else
                {
                    LuckyDrawActivityView.isLock = false;
                    TipsUtility.WarningTips(responseInfo.Msg, transform);
                }
            });
        }

        //创建展示结果页
        GameObject GenericObject()
        {
            // The result view is taken from the pool and placed under the scene root without
            // keeping world values. Position and scale are reset, and the main camera is assigned
            // to its Canvas.
            var obj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            obj.transform.SetParent(transform.root, false);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.GetComponent<Canvas>().worldCamera = Camera.main;
            return obj;
        }
    }
}
