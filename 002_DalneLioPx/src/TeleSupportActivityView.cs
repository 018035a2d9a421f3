/*
 * Runs the TeleSupport lucky-draw screen. InitView shows the draw cost and the player's support
 * value, rebuilds the reward icons and unlocks drawing. A draw request sets _isDrawing, which also
 * blocks closing and opening the rank. On success, a coroutine walks a selection frame around the
 * nine reward icons, slows over the last nine steps and stops on the server's index. The
 * completion callback then shows the pooled result view, moves the frame back under this view and
 * rebuilds the screen.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio;
using DalneLio.Px.Item;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DalneLio.Px;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TeleSupportActivityView ")]
    public class TeleSupportActivityView : ActivityBase
    {

        /// <summary>
        /// Starting delay in seconds between frame steps; each of the final nine steps adds 0.05 to
        /// it.
        /// </summary>
        private const float InternalTime = 0.03f;
        /// <summary>
        /// A multiple of nine, so that adding finalIndex still makes the frame land on finalIndex.
        /// </summary>
        private const int TotalCount = 45;
        [Header("TeleSupport视图组件")]
        public Transform SelectFrame;
        public Transform RewardContent;
        public Text SupportCosText;
        public Text MySupportText;
        public static TeleSupportActivityView Instance;
        [SerializeField]
        private Image _hotImage;
        /// <summary>
        /// Set when a draw is requested; cleared by a failed reply, by the end of the animation and
        /// by InitView.
        /// </summary>
        private bool _isDrawing;
        private int _moveCount;
        private float _internalTime1;
        private int _totalCount;
        /// <summary>
        /// Refilled with the reward icons' transforms at the start of each draw.
        /// </summary>
        List<Transform> RewardItemList=new List<Transform>();


        private void Start()
        {
            // Registered in Start, and only by the first instance.
            if (Instance==null)
            {
                Instance = this;
            }
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                "activity_bg_telesupport", s => { _hotImage.sprite = s; });
        }

        public override void InitView()
        {
            InitViewData(SingletonBase<ActivitySupportModel>.Instance.TimeData,
                SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Support));
            // Clearing the flag here also unlocks drawing when an EXPIRED reply triggers a
            // rebuild.
            _isDrawing = false;
            base.InitView();
        }

        protected override void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            SupportCosText.text = string.Format(TxtConst.Instance.TeleSupportSingleDrawCost,
                SingletonBase<ActivitySupportModel>.Instance.SingleDrawPrice);
            MySupportText.text = string.Format(TxtConst.Instance.TeleSupportMySupport,
                SingletonBase<ActivitySupportModel>.Instance.SupportValue);
            StartCoroutine(LoadItems(SingletonBase<ActivitySupportModel>.Instance.Rewards));

            base.InitViewData(timeData, helpInfo);
        }

        IEnumerator LoadItems(List<ItemModel> itemDatas)
        {
            // The loading panel opens only when it is not already showing, but it is closed
            // unconditionally at the end.
            if (!GlobalLoadingDelayPannel.Instance.IsShowing())
            {
                GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
            }
            DataConvertUtility.RemoveAllChild(RewardContent);

          // ToList forces the lazy Select to run, so every icon is created here, before the yield.
          var list=  itemDatas.Select(t =>  ItemIcon.CreateIcon(t, RewardContent)).ToList();
             
            // A bool is not a wait instruction, so Unity resumes the coroutine on the next frame,
            // which then closes the panel.
            yield return list.Count == itemDatas.Count;
            GlobalLoadingDelayPannel.Instance.Close();
        }

        #region 点击抽奖逻辑处理、开奖回掉处理、动画

        public void OnClickLuckyDraw()
        {
            // Ignores taps while a draw request or its animation is in progress.
            if (_isDrawing)
            {
                return;
            }
            _isDrawing = true;
            SingletonBase<ActivitySupportModel>.Instance.Draw(OnClickLuckyDrawCallback);
        }

        void OnClickLuckyDrawCallback(ResponseInfo info, int finalIndex, DrawResult result)
        {
            // A failed reply unlocks drawing at once, and an EXPIRED status also rebuilds the
            // screen.
            if (info.IsSuccess)
            {
                StartLuckDraw(finalIndex, OnDrawAnimactionComplete, result);
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
                _isDrawing = false;
            }
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }

        void OnDrawAnimactionComplete(DrawResult result)
        {
            // The again-handler is built from a one-entry list holding this result.
            var resultedView = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                var itemlist = new List<DrawResult>();
                itemlist.Add(result);
                var handler = new PhoneBoothResultedViewTeleSupportAgainHndler(itemlist, resultedView);
                resultedView.InitResultViewSingleOrFree(result,null,handler);
            // The frame is moved out of the reward icons before InitView rebuilds them.
            _isDrawing = false;
            ResetSelectFrame();
            InitView();
        }

        GameObject GenericObject()
        {
            GameObject resultObj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            resultObj.transform.SetParent(transform.root, false);
            resultObj.transform.localPosition = Vector3.zero;
            resultObj.transform.localScale = Vector3.one;
            resultObj.GetComponent<Canvas>().worldCamera = Camera.main;
            return resultObj;
        }
        #endregion

        #region 翻牌动画

        /// <summary>
        /// 翻牌动画开始
        /// </summary>
        /// <param name="finalIndex">最终位置</param>
        /// <param name="onComplete">翻牌完毕回调</param>
        public void StartLuckDraw(int finalIndex, UnityAction<DrawResult> onComplete, DrawResult result)
        {
            // The list is filled only when exactly nine icons exist; otherwise it stays empty and
            // an error is logged. The landing arithmetic in Move relies on nine entries.
            RewardItemList.Clear();
            if (RewardContent.childCount==9)
            {
                for (int i = 0; i < RewardContent.childCount; i++)
                {
                    RewardItemList.Add(RewardContent.GetChild(i));
                }
            }
            else
            {
                Debug.LogError("奖励个数不为9");
            }
            // For example, finalIndex 4 gives 49.
            _totalCount =  TotalCount + finalIndex;
            StartCoroutine(Move(onComplete, result));
        }

        /// <summary>
        /// 翻牌过程方法
        /// </summary>
        /// <returns></returns>
        IEnumerator Move(UnityAction<DrawResult> onComplete, DrawResult result)
        {
            _moveCount = 0;
            _internalTime1 = InternalTime;
            while (true)
            {
                //将框套在某个奖励物品的父节点下
                var moveToIndex = _moveCount%RewardItemList.Count;
                Debug.Log("移动到 ：" + moveToIndex);
                SelectFrame.SetParent(RewardItemList[moveToIndex]);
                //将框的位置设为（0，0，0）保证框永远的最里层
                SelectFrame.localPosition = Vector3.zero;
                _moveCount++;
                // Each pass puts the frame on index moveCount mod 9 and then counts up. Passes
                // whose new count is at most _totalCount-9 wait 0.03s, and the next nine wait
                // 0.08, 0.13 and so on up to 0.48s. The pass after those lands on _totalCount mod
                // 9, waits 0.5s and fires onComplete. With _totalCount 49, the frame stops on 49
                // mod 9 = 4.
                if (_moveCount <=_totalCount-9)
                {
                    yield return new WaitForSeconds(_internalTime1);
                }
                else if(_moveCount <= _totalCount)
                {
                    _internalTime1 += 0.05f;
                    yield return new WaitForSeconds(_internalTime1);
                }
                else
                {
                    yield return new WaitForSeconds(0.5f);
                    onComplete.SafeInvoke(result); 
                    break;
                }
            }
        }

        /// <summary>
        /// 重置框选位置
        /// </summary>
        void ResetSelectFrame()
        {
            // SetParent without a second argument keeps the frame's world position.
            SelectFrame.SetParent(transform);
        }
        #endregion

        public void OnClickScoreRank()
        {
            // Like closing, opening the rank is refused during a draw; otherwise this screen hands
            // itself to the rank view and hides.
            if (_isDrawing)
            {
                return;
            }
            var resultpool = PoolController.Spawn("ActivityScoreRankUICanvas");
            resultpool.SetParent(Singleton<GeneralView>.Instance.transform, false);
            ActivityScoreRank itemView = resultpool.GetComponent<ActivityScoreRank>();
            if (itemView != null)
            {
                itemView.InitView(gameObject,SingletonBase<ActivitySupportModel>.Instance.RankingList,false);
            }
            gameObject.SetActive(false);
        }

        public override void OnClickClose()
        {
            if (_isDrawing)
            {
                return;
            }
            base.OnClickClose();
        }
    }
}
