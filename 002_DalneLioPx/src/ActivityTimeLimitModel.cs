/*
 * Tracks a daily-payment activity. Each day has a reward for paying at least that day's Diamond
 * amount, and a final reward comes after enough qualifying days. The constructor picks today's
 * reward by its day offset from the open date, subscribes to payment events, seeds state from
 * server data and registers a red dot. Payment notices raise TodayPayNum and FinalProgress. The
 * claim methods send requests and, on success, mark the reward as taken and grant its items.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.Events;


namespace DalneLio.Px
{
    public class ActivityTimeLimitModel : ModelBase
    {

        int _typeId;
        ActivityTypeInfoTemplate _typeInfo;
        ActivityTimeLimitPayConfigTemplate _config;
        ActivityTimeLimitPayRewardTemplate _rewardTemplate;
        public int TodayPayNum;
        bool _todayGotten;
        bool _finalGotten;

        public ActivityTimeLimitModel(int type, TimeLimitPayData data, int todayNum)
        {
            _typeId = type;
            TodayPayNum = todayNum;
            _typeInfo = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(type);

            _config = SingletonBase<TemplateCenter>.Instance.ActivityTimeLimitPayConfigDic[type];
            // The day index is today's epoch day minus the open day. For example, open day 100 and
            // today 102 give index 2. Outside the reward list, no daily template or payment
            // listener is set.
            var day = SingletonBase<TimeCenter>.Instance.EpochDate - _typeInfo.AbsOpenDate;
            if (day >= 0 && day < SingletonBase<TemplateCenter>.Instance.ActivityTimeLimitPayRewardsDic[type].Count)
            {
                _rewardTemplate = SingletonBase<TemplateCenter>.Instance.ActivityTimeLimitPayRewardsDic[type][day];
                // Removes this instance's handler before adding it, so the handler is registered
                // once on this event.
                SingletonBase<GlobalMessage>.Instance.PayArriveEvent.RemoveListener(PlayerPayNotice);
                SingletonBase<GlobalMessage>.Instance.PayArriveEvent.AddListener(PlayerPayNotice);
            }
            
            // Without server data, no days count yet and neither reward has been claimed.
            if (data != null)
            {
                FinalProgress = data.Days;
                _finalGotten = data.FinalGot;
                _todayGotten = data.Got;
            }
            else
            {
                FinalProgress = 0;
                _finalGotten = false;
                _todayGotten = false;

            }
            // The red dot is registered even when no daily template was found; RedDotGet checks
            // for that case.
            SingletonBase<ActivityModel>.Instance.SetRedDot(_typeId, TypeCheckDot.QuickCreateActivityTypeRedDot(_typeId, RedDotGet));
        }

        public int FinalProgress { set; get; }
        public int FinalNeedProgress { get { return _config.NeedDays; } }
        public List<ItemModel> FinalReward { get { return _config.FinalReward; } }
        /// <summary>
        /// These two properties read the daily template, which exists only when today's index was
        /// in range.
        /// </summary>
        public List<ItemModel> TodayReward { get { return _rewardTemplate.Reward; } }
        public int TodayNeedPayNum { get { return _rewardTemplate.Diamond; } }


        public GetStatus TodayGetStatus
        {
            get
            {
                // A claimed reward reports Gotten before the payment amount is checked.
                if (_todayGotten) return GetStatus.Gotten;
                if (TodayPayNum >= TodayNeedPayNum) return GetStatus.GetAble;
                return GetStatus.UnableGet;
            }
        }

        public GetStatus FinalGetStatus
        {
            get
            {
                if (_finalGotten) return GetStatus.Gotten;
                if (FinalProgress >= FinalNeedProgress) return GetStatus.GetAble;
                else return GetStatus.UnableGet;
            }
        }

        public void GetFinalReward(UnityAction<ResponseInfo> callBack)
        {
            OnActivityTimeLimitPayGetRequest(true, callBack);
        }

        public void GetTodayReward(UnityAction<ResponseInfo> callback)
        {
            OnActivityTimeLimitPayGetRequest(false, callback);
        }

        /// <summary>
        /// The same request serves both rewards, and the IsFinal flag picks which one is claimed.
        /// </summary>
        void OnActivityTimeLimitPayGetRequest(bool getFinal, UnityAction<ResponseInfo> callBack)
        {
            ActivityTimeLimitPayGetReq.Builder builder = ActivityTimeLimitPayGetReq.CreateBuilder();
            builder.SetActId(_typeId);
            builder.SetIsFinal(getFinal);
            Debug.ModelLog("Send ActivityTimeLimitPayGet Request");
            ModelNetService.RequestData<ActivityTimeLimitPayGetReq, ActivityTimeLimitPayGetRes>(Cmds.ACTIVITY_TIME_LIMIT_PAY_GET, ActivityTimeLimitPayGetReq.Msg, builder.Build(), ActivityTimeLimitPayGetRes.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice ActivityTimeLimitPayGet Response");
                OnActivityTimeLimitPayGetResponse(getFinal, message, callBack);
            });
        }

        /// <summary>
        /// The callback runs on success and on failure, but local flags and items change only on
        /// success.
        /// </summary>
        void OnActivityTimeLimitPayGetResponse(bool getFinal, Message ActivityTimeLimitPayGetMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(ActivityTimeLimitPayGetMessage);
            if (responseInfo.IsSuccess)
            {
                if (getFinal)
                {
                    _finalGotten = true;
                    // The reason string given for the item grant includes the activity type id.
                    SingletonBase<PlayerModel>.Instance.ArticleGet(FinalReward, string.Format("活动{0}", _typeId));
                }
                else
                {
                    _todayGotten = true;
                    SingletonBase<PlayerModel>.Instance.ArticleGet(TodayReward, string.Format("活动{0}", _typeId));
                }

            }
            callBack(responseInfo); 
        }

        /// <summary>
        /// Only the payment that crosses today's threshold adds a day, and only while today's
        /// reward is unclaimed. For example, with a need of 60 and 50 already paid, a payment of 20
        /// adds one day, and later payments add none.
        /// </summary>
        void PlayerPayNotice(int money)
        {
            if(TodayPayNum < TodayNeedPayNum && TodayPayNum + money >= TodayNeedPayNum && !_todayGotten)
            {
                FinalProgress += 1;
            }
            TodayPayNum += money;
        }

        /// <summary>
        /// The daily part is checked only when a daily template exists; the final reward is always
        /// checked.
        /// </summary>
        bool RedDotGet()
        {
            return (_rewardTemplate != null && TodayGetStatus == GetStatus.GetAble) || FinalGetStatus == GetStatus.GetAble;
        }

    }
}
