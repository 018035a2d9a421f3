/*
 * Keeps the client-side state for activities and runs the server round-trips that change it.
 * InitAddtionalActivity rebuilds eight per-kind model dictionaries by pairing template keys with
 * server records. RefreshActivityData, fed by the activity-list response, rebuilds the general
 * per-type data and then recomputes category red dots. Claim and buy check local conditions, send
 * a command through ModelNetService, apply rewards or costs to PlayerModel, mark the entry Gotten,
 * refresh red dots and invoke the callback; submit only grants what the server returns. Views
 * register IDot objects per type, RefreshRedDot folds them into CategoryRedDotDic, and ReceviePush
 * marks categories from server notices.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// A singleton model that also receives server pushes through ReceviePush.
    /// InitAddtionalActivity must have filled CrowdfundingModelDic before RefreshActivityData runs.
    /// The crowdfunding loop there writes progress through the indexer, which throws
    /// KeyNotFoundException for an ActivityType that has no model.
    /// </summary>
    public class ActivityModel : SingletonModelBase<ActivityModel>, IPushRecevier
    {
        /// <summary>
        /// Keyed by activity type id, and each ActivityGenralModel holds its entries in Datas,
        /// keyed by entry id. RefreshActivityData clears and refills it. The claim, buy and most
        /// query methods index it directly, so the type and id they receive must already be
        /// present.
        /// </summary>
        private readonly Dictionary<int, ActivityGenralModel> _genralActivityDataDic = new Dictionary<int, ActivityGenralModel>(); //  类型和值的对应关系

        //奖励的进度缓存
        public readonly Dictionary<int, ActivityProgressRewardModel> ProgressRewardModelDic = new Dictionary<int, ActivityProgressRewardModel>();

        //奖励的进度缓存
        public readonly Dictionary<int, ActivityLevelGiftModel> LevelGiftModelDic = new Dictionary<int, ActivityLevelGiftModel>();

        //奖励的进度缓存
        public readonly Dictionary<int, ActivityFixedTimeRewardModel> FixedTimeRewardModelDic = new Dictionary<int, ActivityFixedTimeRewardModel>();

        /// <summary>
        /// Like the other per-kind dictionaries, this one gets exactly one entry per template key
        /// from its Init method, whether or not the server sent a record for that key.
        /// </summary>
        public readonly Dictionary<int, WishPoolModel> WishPoolModelDic = new Dictionary<int, WishPoolModel>();

        public readonly Dictionary<int, ActivityExchangeModel> ExchangeModelDic = new Dictionary<int, ActivityExchangeModel>();

        public readonly Dictionary<int, ActivityLotteryModel> LotteryModelDic = new Dictionary<int, ActivityLotteryModel>();

        /// <summary>
        /// Keyed by the keys of ActivityTimeLimitPayRewardsDic. Every model also receives the same
        /// netData.TodayPaid value.
        /// </summary>
        public readonly Dictionary<int, ActivityTimeLimitModel> TimeLimitModelDic = new Dictionary<int, ActivityTimeLimitModel>();
        /// <summary>
        /// Keyed by the template's ActivityType, not by the crowdfunding Id. RefreshActivityData
        /// later overwrites Progress on these models.
        /// </summary>
        public readonly Dictionary<int, ActivityCrowdfundingModel> CrowdfundingModelDic = new Dictionary<int, ActivityCrowdfundingModel>();

        #region Red Dot

        /// <summary>
        /// For each type id, a list of registered IDot objects indexed by slot. Slots that were
        /// never set hold null, which GetRedDot skips.
        /// </summary>
        private readonly Dictionary<int, List<IDot>> _typeRedDotDic = new Dictionary<int, List<IDot>>();

        //大类红点状态
        public Dictionary<int, bool> CategoryRedDotDic = new Dictionary<int, bool>();

        #endregion


        /// <summary>
        /// Each Init method clears its own dictionary first, so calling this again replaces all
        /// per-kind state instead of merging into it.
        /// </summary>
        public void InitAddtionalActivity(com.garratia.trash.TOActivityData netData)
        {
            ProgressActivityInit(netData);
            LevelGiftInit(netData);
            FixedTimeRewardInit(netData);
            WishPoolInit(netData);
            ExchangeInit(netData);
            LotteryInit(netData);
            TimeLimitInit(netData);
            CrowdfundingInit(netData);
        }

        private void TimeLimitInit(com.garratia.trash.TOActivityData netData)
        {
            TimeLimitModelDic.Clear();
            // Server records are indexed by their Type. Dictionary.Add throws ArgumentException if
            // two records share the same Type.
            var idtimePairs = new Dictionary<int, TimeLimitPayData>();
            // The keys are copied into a list so the loop below can index them. Template keys, not
            // server records, decide which models exist.
            var ids = new List<int>(TemplateCenter.Instance.ActivityTimeLimitPayRewardsDic.Keys);
            for (int i = 0; i < netData.TlpDataCount; i++)
            {
                idtimePairs.Add(netData.GetTlpData(i).Type, netData.GetTlpData(i));
            }
            for (int i = 0; i < ids.Count; i++)
            {
                var id = ids[i];
                if (idtimePairs.ContainsKey(id))
                {
                    // For example, if template key 4 has a server record, the model gets that
                    // record; otherwise the else branch passes null for key 4.
                    TimeLimitModelDic.Add(id, new ActivityTimeLimitModel(id, idtimePairs[id], netData.TodayPaid));
                }
                else
                {
                    // A null record means the server sent nothing for this key. The model is still
                    // created, so lookups by template key always find an entry.
                    TimeLimitModelDic.Add(id, new ActivityTimeLimitModel(id, null, netData.TodayPaid));
                }
            }
        }
        private void CrowdfundingInit(com.garratia.trash.TOActivityData netData)
        {
            CrowdfundingModelDic.Clear();
            var idtimePairs = new Dictionary<int, CrowdfundingData>();
            for (int i = 0; i < netData.CrowdfundingsCount; i++)
            {
                // Unlike the other kinds, crowdfunding records are paired with templates by Id
                // rather than by Type.
                idtimePairs.Add(netData.GetCrowdfundings(i).Id, netData.GetCrowdfundings(i));
            }
            // The crowdfunding templates are walked in list order, which decides which template
            // wins when several share an ActivityType.
            for (int i = 0; i < TemplateCenter.Instance.ActivityCrowdfundingTemplates.Count; i++)
            {
                var id = TemplateCenter.Instance.ActivityCrowdfundingTemplates[i];
                // Only the first template per ActivityType gets a model. With templates (Id 5,
                // type 3) and (Id 6, type 3), only Id 5 is kept under key 3, paired with the
                // server record for Id 5 if one was sent.
                if (!CrowdfundingModelDic.ContainsKey(id.ActivityType))
                {
                    if (idtimePairs.ContainsKey(id.Id))
                    {
                        CrowdfundingModelDic.Add(id.ActivityType, new ActivityCrowdfundingModel(id.ActivityType, id.Id, idtimePairs[id.Id]));
                    }
                    else
                    {
                        CrowdfundingModelDic.Add(id.ActivityType, new ActivityCrowdfundingModel(id.ActivityType, id.Id, null));
                    }
                }
            }
        }
        /// <summary>
        /// Same pairing as the other kinds: one model per key of ActivityLotteryTemplateDic, with
        /// the server LotteryData of matching Type or null.
        /// </summary>
        private void LotteryInit(com.garratia.trash.TOActivityData netData)
        {
            LotteryModelDic.Clear();
            var Ids = new List<int>(TemplateCenter.Instance.ActivityLotteryTemplateDic.Keys);
            var DataPairs = new Dictionary<int, LotteryData>();
            for (int i = 0; i < netData.LotterysCount; i++)
            {
                DataPairs.Add(netData.GetLotterys(i).Type, netData.GetLotterys(i));
            }
            for (int i = 0; i < Ids.Count; i++)
            {
                var id = Ids[i];
                if (DataPairs.ContainsKey(id))
                {
                    LotteryModelDic.Add(Ids[i], new ActivityLotteryModel(id, DataPairs[id]));
                }
                else
                {
                    LotteryModelDic.Add(Ids[i], new ActivityLotteryModel(id, null));
                }
            }
        }
        /// <summary>
        /// One model per key of ActivityExchangeDic, paired with the ExchangeData of matching Type
        /// or null.
        /// </summary>
        private void ExchangeInit(com.garratia.trash.TOActivityData netData)
        {
            ExchangeModelDic.Clear();
            var Ids = new List<int>(TemplateCenter.Instance.ActivityExchangeDic.Keys);
            var DataPairs = new Dictionary<int, ExchangeData>();
            for (int i = 0; i < netData.ExchangesCount; i++)
            {
                DataPairs.Add(netData.GetExchanges(i).Type, netData.GetExchanges(i));
            }
            for (int i = 0; i < Ids.Count; i++)
            {
                var id = Ids[i];
                if (DataPairs.ContainsKey(id))
                {
                    ExchangeModelDic.Add(Ids[i], new ActivityExchangeModel(id, DataPairs[id]));
                }
                else
                {
                    ExchangeModelDic.Add(Ids[i], new ActivityExchangeModel(id, null));
                }
            }
        }

        /// <summary>
        /// One model per key of ActivityWishPoolDic, paired with the WishPoolData of matching Type
        /// or null.
        /// </summary>
        private void WishPoolInit(com.garratia.trash.TOActivityData netData)
        {
            WishPoolModelDic.Clear();
            var Ids = new List<int>(TemplateCenter.Instance.ActivityWishPoolDic.Keys);
            var DataPairs = new Dictionary<int, WishPoolData>();
            for (int i = 0; i < netData.WishPoolsCount; i++)
            {
                DataPairs.Add(netData.GetWishPools(i).Type, netData.GetWishPools(i));
            }
            for (int i = 0; i < Ids.Count; i++)
            {
                var id = Ids[i];
                if (DataPairs.ContainsKey(id))
                {
                    WishPoolModelDic.Add(Ids[i], new WishPoolModel(id, DataPairs[id]));
                }
                else
                {
                    WishPoolModelDic.Add(Ids[i], new WishPoolModel(id, null));
                }
            }
        }

        /// <summary>
        /// The keys come from ActivityPopcornMachineDic and the records from PopcornMachineData,
        /// matched by Type.
        /// </summary>
        private void FixedTimeRewardInit(com.garratia.trash.TOActivityData netData)
        {
            FixedTimeRewardModelDic.Clear();
            var Ids = new List<int>(TemplateCenter.Instance.ActivityPopcornMachineDic.Keys);
            var DataPairs = new Dictionary<int, PopcornMachineData>();
            for (int i = 0; i < netData.PopcornsCount; i++)
            {
                DataPairs.Add(netData.GetPopcorns(i).Type, netData.GetPopcorns(i));
            }
            for (int i = 0; i < Ids.Count; i++)
            {
                if (DataPairs.ContainsKey(Ids[i]))
                {
                    FixedTimeRewardModelDic.Add(Ids[i], new ActivityFixedTimeRewardModel(Ids[i], DataPairs[Ids[i]]));
                }
                else
                {
                    FixedTimeRewardModelDic.Add(Ids[i], new ActivityFixedTimeRewardModel(Ids[i], null));
                }
            }
        }

        /// <summary>
        /// The keys come from ActivityDiamondBenefitsList and the records from LevelGiftData,
        /// matched by Type.
        /// </summary>
        private void LevelGiftInit(com.garratia.trash.TOActivityData netData)
        {
            LevelGiftModelDic.Clear();
            var Ids = new List<int>(TemplateCenter.Instance.ActivityDiamondBenefitsList.Keys);
            var DataPairs = new Dictionary<int, LevelGiftData>();
            for (int i = 0; i < netData.LevelGiftsCount; i++)
            {
                DataPairs.Add(netData.GetLevelGifts(i).Type, netData.GetLevelGifts(i));
            }
            for (int i = 0; i < Ids.Count; i++)
            {
                if (DataPairs.ContainsKey(Ids[i]))
                {
                    LevelGiftModelDic.Add(Ids[i], new ActivityLevelGiftModel(Ids[i], DataPairs[Ids[i]]));
                }
                else
                {
                    LevelGiftModelDic.Add(Ids[i], new ActivityLevelGiftModel(Ids[i], null));
                }
            }
        }

        /// <summary>
        /// The keys come from CarnivalFinalTemplates and the records from ProgressActivityData,
        /// matched by Type.
        /// </summary>
        private void ProgressActivityInit(com.garratia.trash.TOActivityData netData)
        {
            ProgressRewardModelDic.Clear();
            var Ids = new List<int>(TemplateCenter.Instance.CarnivalFinalTemplates.Keys);
            var DataPairs = new Dictionary<int, ProgressActivityData>();
            for (int i = 0; i < netData.ProgressesCount; i++)
            {
                DataPairs.Add(netData.GetProgresses(i).Type, netData.GetProgresses(i));
            }
            for (int i = 0; i < Ids.Count; i++)
            {
                if (DataPairs.ContainsKey(Ids[i]))
                {
                    ProgressRewardModelDic.Add(Ids[i], new ActivityProgressRewardModel(Ids[i], DataPairs[Ids[i]]));
                }
                else
                {
                    ProgressRewardModelDic.Add(Ids[i], new ActivityProgressRewardModel(Ids[i], null));
                }
            }
        }

        /// <summary>
        /// Replaces all general activity data with the server list, pushes crowdfunding progress
        /// into the existing crowdfunding models, then recomputes red dots.
        /// </summary>
        public void RefreshActivityData(IList<Activity> activitys, IList<IdCountPair> crowds)
        {
            _genralActivityDataDic.Clear();

            for (var index = 0; index < activitys.Count; index++)
            {
                // An activity whose type has no type-info template is logged and dropped, so it
                // never reaches the dictionary.
                if (TemplateCenter.Instance.GetActivityTypeInfoByTypeId(activitys[index].Type) == null)
                {
                    Debug.LogError("Error Activity Type" + activitys[index].Type);
                    continue;
                }
                // If the list holds two activities of the same Type, the first is kept and later
                // ones are ignored.
                if (!_genralActivityDataDic.ContainsKey(activitys[index].Type))
                {
                    _genralActivityDataDic.Add(activitys[index].Type, new ActivityGenralModel(activitys[index]));
                }
            }
            for (var j = 0; j < crowds.Count; j++)
            {
                // Each pair is matched to its template by Id, and its Count becomes the Progress
                // of the model keyed by that template's ActivityType.
                var template = TemplateCenter.Instance.ActivityCrowdfundingTemplates.Find(x => x.Id == crowds[j].Id);
                CrowdfundingModelDic[template.ActivityType].Progress = crowds[j].Count;
            }
            // Red dots are recomputed only after both the general data and the crowdfunding
            // progress are updated, so IDot checks see the new state.
            RefreshRedDot();
        }


        #region RedDot

        /// <summary>
        /// Rebuilds CategoryRedDotDic in two passes. First, every category starts false and becomes
        /// true if any open type in it has a registered dot showing. Then each new-activity
        /// template whose ActivityManagerModel dot HasDot marks its own category true.
        /// </summary>
        public void RefreshRedDot()
        {
            CategoryRedDotDic.Clear();
            // The keys of ActivityTypeInfoTemplateDic are category ids.
            // GetTypeInfoListByCategoryId indexes the same dictionary by category.
            var allCategoryIdList = new List<int>(TemplateCenter.Instance.ActivityTypeInfoTemplateDic.Keys);
            for (var i = 0; i < allCategoryIdList.Count; i++)
            {
                if (!CategoryRedDotDic.ContainsKey(allCategoryIdList[i]))
                {
                    CategoryRedDotDic.Add(allCategoryIdList[i], false);
                }
                // Only open types count. A closed type with a showing dot leaves its category
                // false.
                var typeInfoList = GetTypeInfoListByCategoryId(allCategoryIdList[i], true);
                for (var j = 0; j < typeInfoList.Count; j++)
                {
                    if (GetRedDot(typeInfoList[j].TypeId))
                    {
                        CategoryRedDotDic[allCategoryIdList[i]] = true;
                    }
                }
            }

            for (var i = 0; i < TemplateCenter.Instance.NewActivityTypeInfos.Count; i++)
            {
                var template = TemplateCenter.Instance.NewActivityTypeInfos[i];
                // The TypeId is cast to NewActivitys to look up the dot kept by
                // ActivityManagerModel. Templates without an entry there are skipped.
                if (SingletonBase<ActivityManagerModel>.Instance.ActivityDot.ContainsKey((NewActivitys)template.TypeId)
                    && SingletonBase<ActivityManagerModel>.Instance.ActivityDot[(NewActivitys)template.TypeId].HasDot)
                {
                    // Indexer assignment adds the category if the first pass did not create it.
                    CategoryRedDotDic[template.CategoryId] = true;
                }
            }
        }

        /// <summary>
        /// Records that the player opened an activity, so its red dot can be cleared later. New
        /// activities are delegated to ActivityManagerModel. Other types act according to their
        /// RedDotType.
        /// </summary>
        public void RefreshActivityDotByEnterActivity(ActivityGroupBtType type, int typeId)
        {
            //新活动
            if (type == ActivityGroupBtType.New)
            {
                SingletonBase<ActivityManagerModel>.Instance.RecordDotIfNeed((NewActivitys)typeId);
                return;
            }
            var typeInfo = TemplateCenter.Instance.GetActivityTypeInfoByTypeId(typeId);
            // A typeId with no type-info template is ignored without any change.
            if (typeInfo == null) { return; }
            switch (typeInfo.RedDotType)
            {
                case RedDotTypes.Normal:
                case RedDotTypes.None:
                    break;
                case RedDotTypes.Daily:
                case RedDotTypes.Once:
                    {
                        // Stores today's EpochDate under a per-account key built from the account,
                        // a fixed text and the typeId. For Daily and Once types, this stored date
                        // is the only thing written here.
                        PlayerPrefs.SetInt(SingletonBase<AccountModel>.Instance.Account + "ActivityRedDotWithType" + typeId,
                            SingletonBase<TimeCenter>.Instance.EpochDate);
                        break;
                    }
                default:
                    // A RedDotTypes value not listed above throws instead of being ignored.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Registers a view's dot object at a slot for a type. The list grows with null slots so
        /// any index can be set. For example, with Count 1 and index 3, nulls are added at slots 1,
        /// 2 and 3 before slot 3 is assigned. A negative index skips the loop, and the assignment
        /// then throws.
        /// </summary>
        public void SetRedDot(int typeId, IDot redDotObj, int index = 0)
        {
            _typeRedDotDic.AddIfNotExists(typeId, new List<IDot>());
            for (int i = _typeRedDotDic[typeId].Count; i <= index; i++)
            {
                _typeRedDotDic[typeId].Add(null);
            }
            _typeRedDotDic[typeId][index] = redDotObj;

        }

        /// <summary>
        /// Returns true if any non-null registered dot for the type HasDot. An unknown type or an
        /// empty list gives false.
        /// </summary>
        public bool GetRedDot(int typeId)
        {
            if (_typeRedDotDic.ContainsKey(typeId))
            {
                var objArr = _typeRedDotDic[typeId];
                for (int i = 0; i < objArr.Count; i++)
                {
                    if (objArr[i] != null && objArr[i].HasDot)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        #endregion



        #region PullActivityList

        /// <summary>
        /// Requests the full activity list with no local checks. The callback runs only on a
        /// successful response; a failed one is logged and the callback is never invoked.
        /// </summary>
        public void PullActivityList(UnityAction<bool, string> callBack)
        {
            OnActivityListRequest(callBack);
        }

        private void OnActivityListRequest(UnityAction<bool, string> callBack)
        {
            ActivityListReq.Builder actListReq = ActivityListReq.CreateBuilder();
            Debug.ModelLog("Send ActivityList Request");
            // Sends ACTIVITY_LIST with the request extension and the built message, and names the
            // response extension the reply is read through. The lambda carries the caller's
            // callback to the response handler.
            ModelNetService.RequestData(Cmds.ACTIVITY_LIST, ActivityListReq.Msg, actListReq.Build(),
            ActivityListRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice ActivityList Response");
                OnActivityListResponse(message, callBack);
            });
        }

        private void OnActivityListResponse(Message ActivityListMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ActivityListMessage))
            {
                ActivityListRes res = ActivityListMessage.GetExtension(ActivityListRes.Msg);
                // The server's activities and crowdfunding counts both go through
                // RefreshActivityData, which also refreshes red dots before the callback runs.
                RefreshActivityData(res.ActivitiesList, res.CrowdFundingsList);
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ActivityList " + ActivityListMessage.Cmd);
            }
        }

        #endregion PullActivityList



        #region ActivityGet

        /// <summary>
        /// Claims an entry's reward. If NeedProgress exceeds Progress, the callback gets false with
        /// an error and no request is sent. For example, need 10 and progress 7 is rejected, while
        /// 10 and 10 goes ahead. The type and id must exist in the general data, or the lookup
        /// throws.
        /// </summary>
        public void ActivityGet(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (_genralActivityDataDic[type].Datas[id].NeedProgress > _genralActivityDataDic[type].Datas[id].Progress)
            {
                callBack.Invoke(false, null, ErrorConst.NotEnoughActivityProgress);
                return;
            }


            OnActivityGetRequest(type, id, callBack);
        }

        private void OnActivityGetRequest(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            ActivityGetReq.Builder actGetReq = ActivityGetReq.CreateBuilder();
            // The type and id are captured by the lambda below, so the response handler updates
            // the same entry that was requested.
            Debug.ModelLog("Send ActivityGet Request" + type + " " + id);
            actGetReq.SetType(type);
            actGetReq.SetId(id);
            ModelNetService.RequestData(Cmds.ACTIVITY_GET, ActivityGetReq.Msg, actGetReq.Build(),
                ActivityGetRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice ActivityGet Response");
                    OnActivityGetResponse(type, id, message, callBack);
                });
        }

        private void OnActivityGetResponse(int type, int id, Message ActivityGetMessage, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (NetModel.CheckResponse(ActivityGetMessage))
            {
                ActivityGetRes res = ActivityGetMessage.GetExtension(ActivityGetRes.Msg);
                ActivityData data = _genralActivityDataDic[type].Datas[id];
                List<ItemModel> getReward = new List<ItemModel>();
                // VIP doubling applies only when the entry allows it and the VIP level reaches
                // VipDoubleLimit. With limit 3 at level 3, a reward of 50 becomes 100. Each item
                // is cloned first, so the template's amounts stay unchanged.
                if (data.IsVipDouble && SingletonBase<VipModel>.Instance.Level >= data.VipDoubleLimit)
                {
                    for (int i = 0; i < data.Template.Reward.Count; i++)
                    {
                        ItemModel item = (ItemModel)data.Template.Reward[i].Clone();
                        item.Amount = item.Amount * 2;
                        getReward.Add(item);
                    }
                }
                else
                {
                    // Without doubling, the template's own reward list is used. That same list
                    // object is given to ArticleGet and to the callback.
                    getReward = data.Template.Reward;
                }
                // Rewards are credited locally from the template, not from the response body, with
                // a source label built from a fixed prefix and the type.
                SingletonBase<PlayerModel>.Instance.ArticleGet(getReward, "活动" + type);

                // The entry is marked Gotten before red dots are recomputed, so dots that read its
                // status see the claim. On a failed response only a log is written and the
                // callback is not invoked.
                data.Gotten = true;
                RefreshRedDot();
                callBack.Invoke(true, getReward, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ActivityGet " + ActivityGetMessage.Cmd);
            }
        }

        #endregion ActivityGet



        #region ActivityBuy

        /// <summary>
        /// Buys an entry. It needs the same progress check as ActivityGet, plus enough of every
        /// price item, before anything is sent.
        /// </summary>
        public void ActivityBuy(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (_genralActivityDataDic[type].Datas[id].NeedProgress > _genralActivityDataDic[type].Datas[id].Progress)
            {
                callBack.Invoke(false, null, ErrorConst.NotEnoughActivityProgress);
                return;
            }

            // CheckItemsIsEnough gives one bool per price item, read by the same index as Price.
            // For a price of [100 of one item, 5 of another] where only 3 of the second is held,
            // the result is [true, false] and the error names Price[1].
            List<bool> enoughBools = SingletonBase<PlayerModel>.Instance.CheckItemsIsEnough(SingletonBase<TemplateCenter>.Instance.ActivityTemplateDic[type][id].Price);
            for (int i = 0; i < enoughBools.Count; i++)
            {
                if (!enoughBools[i])
                {
                    callBack.Invoke(false, null, ErrorConst.NotEnoughActivityPrice(SingletonBase<TemplateCenter>.Instance.ActivityTemplateDic[type][id].Price[i]));
                    return;
                }
            }

            OnActivityBuyRequest(type, id, callBack);
        }

        private void OnActivityBuyRequest(int type, int id, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            ActivityBuyReq.Builder actBuyReq = ActivityBuyReq.CreateBuilder();
            actBuyReq.SetType(type);
            actBuyReq.SetId(id);
            Debug.ModelLog("Send ActivityBuy Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_BUY, ActivityBuyReq.Msg, actBuyReq.Build(),
                ActivityBuyRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice ActivityBuy Response");
                    OnActivityBuyResponse(type, id, message, callBack);
                });
        }

        private void OnActivityBuyResponse(int type, int id, Message ActivityBuyMessage, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (NetModel.CheckResponse(ActivityBuyMessage))
            {
                ActivityBuyRes res = ActivityBuyMessage.GetExtension(ActivityBuyRes.Msg);

                ActivityData data = _genralActivityDataDic[type].Datas[id];

                // The reward is granted and then the price is deducted, both taken from the
                // template. No VIP doubling applies to purchases.
                SingletonBase<PlayerModel>.Instance.ArticleGet(data.Template.Reward, "活动" + type);
                SingletonBase<PlayerModel>.Instance.ArticleCost(data.Template.Price, "活动" + type);
                // Marking the entry Gotten and refreshing dots happens only on success. On failure
                // only a log is written and the callback is not invoked.
                data.Gotten = true;

                RefreshRedDot();
                callBack.Invoke(true, data.Template.Reward, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ActivityBuy " + ActivityBuyMessage.Cmd);
            }
        }

        #endregion ActivityBuy



        #region ActivitySubmit

        /// <summary>
        /// Submits text content for an activity entry, with no local checks and no lookup in the
        /// general data.
        /// </summary>
        public void ActivitySubmit(int type, int id, string content, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnActivitySubmitRequest(type, id, content, callBack);
        }

        private void OnActivitySubmitRequest(int type, int id, string content, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ActivitySubmitReq.Builder activityActSubReqBuilder = ActivitySubmitReq.CreateBuilder();
            // The content goes into the request's context field together with the type and id.
            activityActSubReqBuilder.SetType(type).SetId(id).SetContext(content);
            Debug.ModelLog("Send ActivitySubmit Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_SUBMIT, ActivitySubmitReq.Msg, activityActSubReqBuilder.Build(),
                ActivitySubmitRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice ActivitySubmit Response");
                    OnActivitySubmitResponse(type, id, content, message, callBack);
                });
        }

        private void OnActivitySubmitResponse(int type, int id, string content, Message ActivitySubmitMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Unlike claim and buy, the outcome is wrapped in a ResponseInfo, so the caller is
            // told about failures as well.
            ResponseInfo responseInfo = new ResponseInfo(ActivitySubmitMessage);
            if (responseInfo.IsSuccess)
            {
                ActivitySubmitRes res = ActivitySubmitMessage.GetExtension(ActivitySubmitRes.Msg);
                List<ItemModel> reward = new List<ItemModel>();
                // The rewards come from the server response, each converted to an ItemModel by an
                // explicit cast. A response with no rewards yields an empty list that is still
                // passed to ArticleGet.
                for (int i = 0; i < res.RewardsCount; i++)
                {
                    reward.Add((ItemModel)res.GetRewards(i));
                }
                SingletonBase<PlayerModel>.Instance.ArticleGet(reward, "活动" + type);

                // Success reports a fresh success ResponseInfo rather than the one built from the
                // message. The entry's Gotten flag and the red dots are not touched here.
                callBack.Invoke(ResponseInfo.SuccessCreate(), reward);
            }
            else
            {
                // On failure, the callback gets the server's ResponseInfo and a null reward list.
                callBack.Invoke(responseInfo, null);
            }

        }

        #endregion ActivitySubmit



        /// <summary>
        ///     根据筛选条件筛选活动内容。
        /// </summary>
        public ActivityData GetActivityDataByFliter(int typeId, int tagId, List<GetStatus> getStatuses, List<bool> isFirst)
        {
            // When isFirst is shorter than getStatuses, the error is logged and the caller's own
            // list is padded with true, so a missing choice means "take the first".
            if (getStatuses.Count > isFirst.Count)
            {
                Debug.LogError("获取活动数据参数长度不一致");
                for (int i = isFirst.Count; i < getStatuses.Count; i++)
                {
                    isFirst.Add(true);
                }
            }
            // Statuses are tried in the given priority order, and the first status with any match
            // decides the result. With [GetAble, Gotten] and [true, false], the first sorted
            // GetAble entry is returned if there is one; otherwise the last Gotten entry is
            // returned.
            for (int i = 0; i < getStatuses.Count; i++)
            {
                var list = GetActivityDatasByGetStatus(getStatuses[i], typeId, tagId);
                if (list.Count > 0)
                {
                    if (isFirst[i])
                    {
                        return list[0];
                    }
                    else
                    {
                        return list[list.Count - 1];
                    }
                }
            }

            // Null when no entry of the type and tag matches any of the statuses.
            return null;
        }

        public List<ActivityData> GetActivityDatasByGetStatus(GetStatus status, int typeId, int tagId)
        {
            List<ActivityData> list = new List<ActivityData>();
            // The base list is already filtered by tag and sorted, so the status filter keeps the
            // sorted order.
            var allList = GetActivityDataListByTypeIdAndTagId(typeId, tagId);
            for (int i = 0; i < allList.Count; i++)
            {
                if (allList[i].GetStatus == status)
                {
                    list.Add(allList[i]);
                }
            }
            return list;
        }

        public ActivityData GetFirstActivityDataInType(int type, int tagId = 0)
        {
            List<ActivityData> list = GetActivityDataListByTypeIdAndTagId(type, tagId);
            if (list.Count > 0)
            {
                // Returns the first sorted entry unless it is already Gotten, in which case the
                // last entry is returned instead.
                if (list[0].GetStatus == GetStatus.Gotten)
                {
                    return list[list.Count - 1];
                }
                else
                {
                    return list[0];
                }

            }
            else
            {
                return null;
            }
        }

        public bool IsCategoryOpen(int categoryId)
        {
            var list = GetTypeInfoListByCategoryId(categoryId, true);
            // A category counts as open when at least one of its types reports IsOpen.
            return list.Count > 0;
        }
        /// <summary>
        /// 根据 CategoryId获取typeinfoList。
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="mustOpen"></param>
        /// <returns></returns>
        public List<ActivityTypeInfoTemplate> GetTypeInfoListByCategoryId(int categoryId, bool mustOpen = false)
        {
            // The values of the category's inner dictionary are copied into a new list. An unknown
            // categoryId throws from the indexer.
            List<ActivityTypeInfoTemplate> typeInfoList = new List<ActivityTypeInfoTemplate>(TemplateCenter.Instance.ActivityTypeInfoTemplateDic[categoryId].Values);
            if (mustOpen)
            {
                List<ActivityTypeInfoTemplate> list = new List<ActivityTypeInfoTemplate>();
                for (int i = 0; i < typeInfoList.Count; i++)
                {
                    if (typeInfoList[i].IsOpen)
                    {
                        list.Add(typeInfoList[i]);
                    }
                }
                return list;
            }
            return typeInfoList;
        }

        /// <summary>
        /// Builds one tag entry per distinct Tag among the type's entries, in the order Datas
        /// enumerates them. The type must exist in the general data.
        /// </summary>
        public List<TagInfoData> GetTagListByTypeId(int typeId)
        {
            List<TagInfoData> list = new List<TagInfoData>();
            List<ActivityData> acts = new List<ActivityData>(_genralActivityDataDic[typeId].Datas.Values);
            for (int i = 0; i < acts.Count; i++)
            {
                // Only the first entry seen for each tag creates a TagInfoData. Later entries with
                // the same tag are skipped.
                if (!list.Exists(data => data.TagId == acts[i].Template.Tag))
                {
                    var tagData = new TagInfoData { TypeId = acts[i].Template.Type, TagId = acts[i].Template.Tag, TagName = acts[i].Template.TagName };

                    if (TagInfoData.IsLuxury(typeId, tagData.TagId))
                    {
                        // Luxury tags never show a dot. Daily-sale tags show one until their
                        // PlayerPrefs key exists. Every other tag shows one if any of its entries
                        // has RedDot set.
                        tagData.RedDot = false;
                    }
                    else if (TagInfoData.IsDailySale(typeId, tagData.TagId))
                    {
                        tagData.RedDot = !PlayerPrefs.HasKey(TagInfoData.GetTagInfoLocalKey(typeId, TagInfoData.RedDotKeys.DailySale));
                    }
                    else
                    {
                        tagData.RedDot = GetActivityDataListByTypeIdAndTagId(typeId, tagData.TagId).Find(data => data.RedDot) != null;
                    }
                    list.Add(tagData);
                }

            }
            return list;
        }

        public List<ActivityData> GetActivityDataListByTypeIdAndTagId(int typeId, int tagId)
        {
            // Entries are filtered by exact tag match and then sorted with ActivityData's own
            // comparison.
            List<ActivityData> acts = new List<ActivityData>(_genralActivityDataDic[typeId].Datas.Values).FindAll(data => tagId == data.Template.Tag);
            acts.Sort();
            return acts;
        }

        public List<ActivityData> GetGeneralActivityDataListByTypeId(int typeId)
        {
            List<ActivityData> acts = new List<ActivityData>();

            // A type missing from the general data gives an empty list here instead of throwing.
            if (!_genralActivityDataDic.ContainsKey(typeId))
            {
                return acts;
            }

            acts.AddRange(_genralActivityDataDic[typeId].Datas.Values);

            switch (typeId)
            {
                // LuxuryGood entries are left in dictionary enumeration order. All other types are
                // sorted.
                case ActivityType.LuxuryGood:
                    {
                        break;
                    }
                default:
                    {
                        acts.Sort();
                        break;
                    }
            }

            return acts;
        }

        public ActivityData GetLuxuryData()
        {
            // Picks the tag-0 entry: the first GetAble one, or failing that the last Gotten one.
            var data = GetActivityDataByFliter(ActivityType.LuxuryGood, 0, new List<GetStatus>() { GetStatus.GetAble, GetStatus.Gotten },
                new List<bool>() { true, false });
            var dailyActs = GetActivityDataListByTypeIdAndTagId(ActivityType.LuxuryGood, 0);
            var luxuryActs = GetActivityDataListByTypeIdAndTagId(ActivityType.LuxuryGood, 1);
            dailyActs.Sort(CompareById);
            luxuryActs.Sort(CompareById);

            // Both tag lists are sorted by Id, and the luxury entry at the same position as the
            // picked tag-0 entry is returned. For tag-0 ids [11, 12, 13], tag-1 ids [21, 22, 23]
            // and picked id 12, index 1 gives id 22.
            return luxuryActs[dailyActs.IndexOf(data)];
        }

        /// <summary>
        /// 这部分不放点总 那样 大活动都加载会卡  每次进来调用的时候判断一下
        /// </summary>
        /// <returns></returns>
        public int Get7DayCompleteNum()
        {
            int count = 0;
            // All types of category 19 are read, including closed ones.
            var nums = GetTypeInfoListByCategoryId(19, false);
            for (int i = 0; i < nums.Count; i++)
            {
                var acts = GetGeneralActivityDataListByTypeId(nums[i].TypeId);
                for (int index = 0; index < acts.Count; index++)
                {
                    //我真是想打死自己。还有同步在一个类型 一个"第0天" 然后一种 复杂类型 直接取消算了
                    if (nums[i].TypeId == ActivityType.Daily7Complex)
                    {
                        continue;
                    }
                    // Gotten entries always count. GetAble entries count unless their tag is
                    // Tag7DayNotCount, and other statuses never count. For three Gotten entries,
                    // one GetAble entry and one GetAble entry with that tag, the result is 4.
                    if (acts[index].GetStatus == GetStatus.Gotten)
                    {
                        count++;
                    }
                    else if (acts[index].GetStatus == GetStatus.GetAble)
                    {
                        if (acts[index].Template.Tag == TagInfoData.Tag7DayNotCount)
                        {
                            continue;
                        }
                        count++;
                    }
                }
            }
            return count;
        }
        public int CompareById(ActivityData left, ActivityData right)
        {
            // Orders entries by ascending Id, so that positions in the two lists of GetLuxuryData
            // line up by Id.
            return left.Id - right.Id;
        }

        public void ReceviePush(Message msg)
        {
            var act = msg.GetExtension(ActivityChangedNotice.Msg);
            // The notice lists type ids, which are compared against each type info's TypeId below.
            var categoryIds = act.TypesList;
            var nodeViews = new List<NodeViewEnum>();
            var allTypeInfo = TemplateCenter.Instance.GetAllActivityTypeInfoList();
            foreach (var actType in categoryIds)
            {
                // Negative type ids are skipped.
                if (actType < 0)
                {
                    continue;
                }
                for (var j = 0; j < allTypeInfo.Count; j++)
                {
                    if (allTypeInfo[j].TypeId == actType)
                    {
                        // The category id doubles as a NodeViewEnum value, which names the red-dot
                        // node to notify.
                        var nodeView = (NodeViewEnum)allTypeInfo[j].CategoryId;

                        if (!CategoryRedDotDic.ContainsKey(allTypeInfo[j].CategoryId))
                            CategoryRedDotDic.Add(allTypeInfo[j].CategoryId, false);
                        // The category is marked true directly, without checking any IDot. The
                        // next RefreshRedDot recomputes it from the registered dots.
                        CategoryRedDotDic[(int)nodeView] = true;
                        // Each node view is collected once, and None is left out, so every changed
                        // node is notified a single time.
                        if (nodeView != NodeViewEnum.None && !nodeViews.Contains(nodeView))
                            nodeViews.Add(nodeView);
                    }
                }
            }
            for (int index = 0; index < nodeViews.Count; index++)
            {
                RedDotManager.PushRedDotChanged(nodeViews[index]);
            }

        }
    }

}
