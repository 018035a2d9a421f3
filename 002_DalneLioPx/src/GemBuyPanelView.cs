/*
 * Runs a gem purchase panel with single and multi draws, paid in gold or in diamonds. InitView has
 * to run before any click or callback, because it fetches the GemManagerModel singleton that every
 * other method reads. Each click stores the draw currency in Const._currentDrawType and passes a
 * count and a result callback to GemBuy. On success, the callback spawns a pooled result view,
 * refreshes prices and counters through UpdateView, and hands the rewards to that view with a
 * buy-again handler. On failure it shows the response message as a warning. UpdateView also sets
 * the red dots and may restart the diamond free-draw countdown coroutine.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GemBuyPanelView : MonoBehaviour
    {
        [Header("金币购买宝石相关")]
        [SerializeField]
        private Button _oneGoldBuyBtn;
        [Header("金币购买宝石相关")]
        [SerializeField]
        private Button _tenGoldBuyBtn;
        [SerializeField]
        private Text _oneGoldBuyNum;
        [SerializeField]
        private Text _tenGoldBuyNum;
        [SerializeField]
        private Text _goldFreeInfoText;
        [SerializeField]
        private Text _goldInfoText;
        [SerializeField]
        private GameObject _goldRedDotObj;
        [SerializeField]
        [Header("钻石购买宝石相关")]
        private Button _oneDimBuyBtn;
        [SerializeField]
        [Header("钻石购买宝石相关")]
        private Button _tenDimBuyBtn;
        [SerializeField]
        private Text _oneDimBuyNum;
        [SerializeField]
        private Text _tenDimBuyNum;
        [SerializeField]
        private Text _dimFreeInfoText;
        [SerializeField]
        private Text _dimInfoText;
        [SerializeField]
        private GameObject _dimRedDotObj;

        /// <summary>
        /// Assigned only in InitView. Every click handler, both callbacks and UpdateView
        /// dereference it, so none of them may run earlier.
        /// </summary>
        private GemManagerModel _gemModel;
        /// <summary>
        /// Handle of the running diamond free-draw countdown, kept so UpdateRemainTime can stop it
        /// before starting another.
        /// </summary>
        private System.Collections.IEnumerator coroutine;
        /// <summary>
        /// Draw count sent with the latest purchase request: 1 for single draws, GoldMultiTimes for
        /// gold multi, 10 for diamond multi.
        /// </summary>
        private int buyNum;

        /// <summary>
        /// Listeners are added once here; nothing in this class removes them.
        /// </summary>
        void Start()
        {
            _oneGoldBuyBtn.onClick.AddListener(OneGoldBuyClick);
            _tenGoldBuyBtn.onClick.AddListener(TenGoldBuyClick);
            _oneDimBuyBtn.onClick.AddListener(OneDimBuyClick);
            _tenDimBuyBtn.onClick.AddListener(TenDimBuyClick);
        }

        void OneGoldBuyClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            buyNum = 1;
            // Set before the request, because the success callback reads this static to build the
            // buy-again handler for the same currency.
            Const._currentDrawType = DrawTypes.GOLD_DRAW;
            _gemModel.GemBuy(false, buyNum, OneDrawCallBack);
        }

        void TenGoldBuyClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The gold multi-draw count comes from the model, while the diamond multi-draw below
            // sends a literal 10.
            buyNum = _gemModel.GoldMultiTimes;
            Const._currentDrawType = DrawTypes.GOLD_DRAW;
            _gemModel.GemBuy(false, buyNum, TenDrawCallBack);
        }

        void OneDimBuyClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            buyNum = 1;
            Const._currentDrawType = DrawTypes.DIAMOND_DRAW;
            _gemModel.GemBuy(true, buyNum, OneDrawCallBack);
        }

        void TenDimBuyClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            buyNum = 10;
            Const._currentDrawType = DrawTypes.DIAMOND_DRAW;
            _gemModel.GemBuy(true, buyNum, TenDrawCallBack);
        }

        public void UpdateRedDotObj()
        {
            // Any nonzero GoldFreeLastTimes turns the gold dot on, so a value of 2 shows it and 0
            // hides it.
            _goldRedDotObj.SetActive(!(_gemModel.GoldFreeLastTimes == 0));

            _dimRedDotObj.SetActive(_gemModel.CanFreeDiamondSingle);
        }

        void RefreshButtonDisable()
        {

        }

        /// <summary>
        /// Single-draw result handler. It reads only listReward[0], so a successful response needs
        /// at least one reward.
        /// </summary>
        void OneDrawCallBack(ResponseInfo responseInfo, List<DrawResult> listReward)
        {
            if (responseInfo.IsSuccess)
            {
                var phoneBootResultedView = GenericObject().GetComponentInChildren<PhoneBoothView.PhoneBoothResultedView>();
                // The panel refreshes now, and UpdateView is also passed to the result view as a
                // callback so the panel can refresh again from there.
                UpdateView();

                var handler = new GemResultedViewBuyAgainHndler(listReward, phoneBootResultedView, Const._currentDrawType);
                phoneBootResultedView.InitResultViewSingleOrFree(listReward[0], UpdateView, handler);
                phoneBootResultedView.SetTipStr(null);
            }
            else
            {
                TipsUtility.WarningTips(responseInfo.Msg, transform);
            }
        }
        /// <summary>
        /// Shared by gold and diamond multi-draws. It passes the whole reward list to
        /// InitResultViewFiveDraw, whatever the count was.
        /// </summary>
        void TenDrawCallBack(ResponseInfo resinfo, List<DrawResult> lsitReward)
        {

            if (resinfo.IsSuccess)
            {
                var phoneBootResultedView = GenericObject().GetComponentInChildren<PhoneBoothView.PhoneBoothResultedView>();
                UpdateView();
                var handler = new GemResultedViewBuyAgainHndler(lsitReward, phoneBootResultedView, Const._currentDrawType);
                phoneBootResultedView.InitResultViewFiveDraw(lsitReward, UpdateView, handler);
                phoneBootResultedView.SetTipStr(null);
            }
            else
            {
                TipsUtility.WarningTips(resinfo.Msg, transform);
            }
        }

        /// <summary>
        /// Spawns a fresh result object from the pool on each call. It parents the object under the
        /// root with worldPositionStays false, resets position and scale, and gives its Canvas the
        /// main camera. The pooled prefab therefore needs a Canvas on its root object.
        /// </summary>
        GameObject GenericObject()
        {

            GameObject tableObject = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            tableObject.transform.SetParent(transform.root, false);
            tableObject.transform.localPosition = Vector3.zero;
            tableObject.transform.localScale = Vector3.one;
            tableObject.GetComponent<Canvas>().worldCamera = Camera.main;

            return tableObject;
        }

        public void InitView()
        {
            _gemModel = SingletonBase<GemManagerModel>.Instance;
            UpdateView();
        }

        /// <summary>
        /// Rewrites all prices and counters from the model. It runs on init, after each successful
        /// draw, and whenever the result view calls back.
        /// </summary>
        void UpdateView()
        {
            _oneDimBuyNum.text = _gemModel.DiamondSinglePrice.ToString();
            _tenDimBuyNum.text = _gemModel.DiamondMultiPrice.ToString();
            _oneGoldBuyNum.text = _gemModel.GoldSinglePrice.ToString();
            _tenGoldBuyNum.text = _gemModel.GoldMultiPrice.ToString();

            // Shows today's gold purchases against the cap; for example, 3 purchases with a cap of
            // 5 reads as "3/5".
            _goldInfoText.text = TxtConst.Instance.JewelTodayBuyNumText + _gemModel.GoldTodayBuyTimes + "/" + _gemModel.GoldMaxBuyTimes;
            // Once today's gold purchases reach the cap, both gold buttons are disabled through
            // the root view. The multi-buy label is formatted with GoldMultiTimes in either
            // branch.
            if (_gemModel.GoldTodayBuyTimes >= _gemModel.GoldMaxBuyTimes)
            {
                GemSynthesisRootView.Instance.SetBtnState(_oneGoldBuyBtn, false);
                GemSynthesisRootView.Instance.SetBtnState(_tenGoldBuyBtn, false);
                _tenGoldBuyBtn.gameObject.transform.GetComponentInChildren<Text>().text = string.Format(TxtConst.Instance.PurchaseMultiBuyButtonText, _gemModel.GoldMultiTimes);
            }
            else
            {
                _tenGoldBuyBtn.gameObject.transform.GetComponentInChildren<Text>().text = string.Format(TxtConst.Instance.PurchaseMultiBuyButtonText, _gemModel.GoldMultiTimes);
            }

            // The free gold line hides at zero. Otherwise it reads label：left/max, e.g. 2 of 3
            // free draws shows "2/3".
            if (_gemModel.GoldFreeLastTimes == 0)
            {
                _goldFreeInfoText.gameObject.SetActive(false);
            }
            else
            {
                _goldFreeInfoText.gameObject.SetActive(true);
                _goldFreeInfoText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel + "：" + _gemModel.GoldFreeLastTimes + "/" + _gemModel.GoldFreeMaxTimes;
            }

            // When the free diamond single draw is available, the text is fixed at 1/1. Otherwise
            // a countdown of DiamondFreeCountDown is started into the same Text.
            if (_gemModel.CanFreeDiamondSingle)
            {
                _dimFreeInfoText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel + "：1/1";
            }
            else
            {
                UpdateRemainTime(_gemModel.DiamondFreeCountDown);
            }

            _dimInfoText.text = string.Format(TxtConst.Instance.TenBuyGemText, _gemModel.MultiDrawFixedRewardGemLevel);
            UpdateRedDotObj();
        }

        /// <summary>
        /// Stops any earlier countdown first, so repeated UpdateView calls never leave two
        /// coroutines writing _dimFreeInfoText. When the countdown finishes, its callback puts back
        /// the 1/1 free label.
        /// </summary>
        void UpdateRemainTime(int remainTime)
        {
            if (coroutine != null) StopCoroutine(coroutine);
            coroutine = TimeUtility.Countdown(remainTime, _dimFreeInfoText, string.Empty, () =>
            {
                _dimFreeInfoText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel + "：1/1";
            });
            StartCoroutine(coroutine);
        }
    }
}
