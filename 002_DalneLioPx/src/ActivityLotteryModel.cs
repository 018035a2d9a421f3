/*
 * Models a draw event in which each draw costs diamonds, at a price that rises in tiers of
 * cumulative draws. Times counts the draws made so far; the template's CostTimes holds each tier's
 * upper bound and CostItems its price. Single and multi draws check diamonds locally and then send
 * the request. On success, the model adds the rewards, deducts the cost and raises Times. This
 * activity's red dot is always off.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 最强一击（抽卡大奖赛）
    /// </summary>
    public class ActivityLotteryModel : ModelBase
    {
        private int _type;

        /// <summary>
        /// Draws already made; starts at 0 when no server data is given.
        /// </summary>
        public int Times;

        private List<ActivityLotteryData> _lotteryDatas;

        private ActivityLotteryTemplate _template;
        public ActivityTypeInfoTemplate Template;

        public ActivityLotteryModel(int type, LotteryData netData)
        {
            _type = type;
            if (netData == null)
            {
                Times = 0;
            }
            else
            {
                Times = netData.Times;
            }

        	_template = SingletonBase<TemplateCenter>.Instance.ActivityLotteryTemplateDic[_type];
            Template = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(_type);
            _lotteryDatas = new List<ActivityLotteryData>();
            // One lottery data entry is created for each cost tier.
            for (int i = 0; i < _template.CostTimes.Count; i++)
            {
                _lotteryDatas.Add(new ActivityLotteryData(_type,i));
            }

            SingletonBase<ActivityModel>.Instance.SetRedDot(type, TypeCheckDot.QuickCreateActivityTypeRedDot(_type, RedDotGet));
        }

        #region 数值
        /// <summary>
        /// Draws left until the current tier's bound, so a multi draw fills the tier. With bounds
        /// 10 and 30 and Times at 4, the tier is 0 and 6 draws remain. With Times at 10, the tier
        /// is 1 and 20 draws remain.
        /// </summary>
        public int MultiDrawTimes
        {
            get { return _template.CostTimes[GetIndexOfCosts(Times)] - Times; }
        }

        public int SingleDrawPrice
        {
            get { return _template.CostItems[GetIndexOfCosts(Times)].Amount; }
        }

        /// <summary>
        /// The multi-draw count times the current tier's single-draw price.
        /// </summary>
        public int MultiDrawPrice
        {
            get { return MultiDrawTimes * SingleDrawPrice; }
        }

        public Item.ItemModel MinimumReward
        {
            get { return _template.MinimumReward; }
        }

        public List<Item.ItemModel> Rewards
        { 
            get { return _template.Reward; }
        }

        public List<ActivityLotteryData> LotteryDatas
        {
            get
            {
                // Sorted in place on every read, so callers receive the same list, reordered.
                _lotteryDatas.Sort();
                return _lotteryDatas;
            }
        }

        /// <summary>
        /// Finds the tier for the next draw. Times+1 is that draw's number, and the first bound at
        /// or above it picks the tier. Beyond the last bound, the last tier is used.
        /// </summary>
        private int GetIndexOfCosts(int times)
        {
            times++;
            for (int i = 0; i < _template.CostTimes.Count; i++)
            {
                if (times <= _template.CostTimes[i])
                {
                    return i;
                }
            }
            return _template.CostTimes.Count - 1;
        }
        #endregion

        #region NetWork

        /// <summary>
        /// 抽卡十连
        /// </summary>
        public void MultiDraw(UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            // Draws as many times as remain in the current tier.
            ActivityLottery(MultiDrawTimes, callBack);
        }

        /// <summary>
        /// 抽卡单抽
        /// </summary>
        public void SingleDraw(UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            ActivityLottery(1, callBack);
        }

        /// <summary>
        /// 抽卡
        /// </summary>
        /// <param name="callBack">抽卡结果</param>
        private void ActivityLottery(int times, UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            // Too few diamonds fails locally with a null result list, and no request is sent.
            if (SingleDrawPrice*times > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough),null);
                return;
            }

            OnActivityLotteryRequest(times, callBack);
        }

        private void OnActivityLotteryRequest(int times, UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            var builder = ActivityLotteryReq.CreateBuilder();
            builder.SetActId(_type);
            builder.SetTimes(times);
            Debug.ModelLog("Send ActivityLottery Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_LOTTERY, ActivityLotteryReq.Msg, builder.Build(), ActivityLotteryRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice ActivityLottery Response");
                    OnActivityLotteryResponse(times, message,callBack);
                });
        }

        private void OnActivityLotteryResponse(int times, Message ActivityLotteryMessage, UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            var responseInfo = new ResponseInfo(ActivityLotteryMessage);

            if (responseInfo.IsSuccess)
            {
                var messageRes = ActivityLotteryMessage.GetExtension(ActivityLotteryRes.Msg);
                var drawResults = new List<DrawResult>();

                for (var i = 0; i < messageRes.RewardsCount; i++)
                {
                    drawResults.Add(messageRes.GetRewards(i));
                }

                SingletonBase<PlayerModel>.Instance.ArticleGet(DataConvertUtility.ArticlesToItemModels(messageRes.RewardsList), "活动" + _type);
                // The cost is computed before Times is raised, so it uses the tier price that
                // applied when the draw was requested.
                SingletonBase<PlayerModel>.Instance.ArticleCost(DalneLio.Px.Item.DiamondItemModel.Create(SingleDrawPrice * times), "活动" + _type);
                Times += times;
                callBack.SafeInvoke(responseInfo, drawResults);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null);
            }
        }

        #endregion

        private bool RedDotGet()
        {
            // Always false, so this activity never shows a red dot.
            return false;
        }
    }

}
