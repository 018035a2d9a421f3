/*
 * Holds one wish pool activity: three slots the player fills with chosen rewards, each choosable
 * only inside its daily time window, then a single claim that pays out and empties the slots. The
 * constructor reads the server state and the templates, sets the per-slot windows, and registers
 * RedDotGet with ActivityModel. WishPoolGetStatus and RedDotGet derive everything from RewardPool,
 * _canGet, IsActivityStop and the current time of day. WishPoolSet fills one slot after the server
 * accepts it, and WishPoolGet clears all slots and _canGet after a successful claim.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class WishPoolModel : ModelBase
    {
        /// <summary>
        /// Fixed slot count; it sizes all three per-slot arrays and bounds how much pool data is
        /// read from the server.
        /// </summary>
        private const int WishPoolCount = 3;
        private int _typeId;

        public WishPoolRewardData[] RewardPool = new WishPoolRewardData[WishPoolCount];
        public int[] RewardSetTimeStart = new int[WishPoolCount];
        public int[] RewardSetTimeEnd = new int[WishPoolCount];
        public List<WishPoolRewardData> RewardList;
        /// <summary>
        /// True while chosen rewards are waiting to be claimed; set from the server in the
        /// constructor and cleared by a successful claim.
        /// </summary>
        private bool _canGet;
        public bool IsActivityStop;


        public WishPoolModel(int type, WishPoolData netData)
        {
            _typeId = type;
            // The activity counts as stopped from the day before its close date: with AbsCloseDate
            // 100, an EpochDate of 99 already stops it.
            IsActivityStop = TemplateCenter.Instance.GetActivityTypeInfoByTypeId(_typeId).AbsCloseDate - 1 <=
                             TimeCenter.Instance.EpochDate;
            RewardList = new List<WishPoolRewardData>();
            bool canChoose = false;
            if (netData != null)
            {
                for (int i = 0; i < netData.PoolsCount; i++)
                {
                    // More than three pools from the server ends the constructor here, so the
                    // reward list, time windows and red dot below are not set up.
                    if (i > WishPoolCount - 1)
                    {
                        Debug.LogError("To Many PoolRewardId");
                        return;
                    }

                    // A non-negative value is a reward id to look up; a negative one marks the
                    // slot as not chosen yet.
                    if (netData.GetPools(i) >= 0)
                    {
                        RewardPool[i] =
                            new WishPoolRewardData(TemplateCenter.Instance.ActivityWishPoolRewardDic[_typeId]
                                [netData.GetPools(i)]);
                        canChoose = true;
                    }
                    else
                    {
                        RewardPool[i] = null;
                    }
                }
            }

            // Claiming needs both the server's reap flag and at least one filled slot.
            _canGet = (netData != null && netData.Reap) && canChoose;

            if (RewardList.Count == 0)
            {
                // RewardList offers every reward template of this activity type as a choice.
                var datas = new List<ActivityWishPoolRewardTemplate>(TemplateCenter.Instance
                    .ActivityWishPoolRewardDic[_typeId].Values);
                for (int i = 0; i < datas.Count; i++)
                {
                    RewardList.Add(new WishPoolRewardData(datas[i]));
                }
            }

            List<ActivityWishPoolTemplate> tempDatas =
                new List<ActivityWishPoolTemplate>(TemplateCenter.Instance.ActivityWishPoolDic[_typeId].Values);

            for (int i = 0; i < tempDatas.Count; i++)
            {
                ActivityWishPoolTemplate data = tempDatas[i];
                // Template ids are used as slot indices, so they must lie in the range 0 to 2.
                RewardSetTimeStart[data.Id] = data.StartTime;
                RewardSetTimeEnd[data.Id] = data.EndTime;
            }
            
            ActivityModel.Instance.SetRedDot(_typeId,TypeCheckDot.QuickCreateActivityTypeRedDot(_typeId,RedDotGet));
        }

        public GetStatus RewardStatus
        {
            get
            {
                if (_canGet)
                {
                    return GetStatus.GetAble;
                }

                return GetStatus.NotGet;
            }
        }
        /// <summary>
        /// Checks run in this order: an index past the slots gives NotGet, a filled slot gives
        /// Gotten, a pending claim or a stopped activity gives UnableGet, and then the time window
        /// decides.
        /// </summary>
        public GetStatus WishPoolGetStatus(int index)
        {
            if (index >= WishPoolCount)
            {
                Debug.LogError("WishPool Index Out");
                return GetStatus.NotGet;
            }

            if (RewardPool[index] != null)
            {
                return GetStatus.Gotten;
            }

            if (_canGet)
            {
                return GetStatus.UnableGet;
            }

            if (IsActivityStop)
            {
                return GetStatus.UnableGet;
            }

            int currentTime = TimeCenter.Instance.TimeOfDay;

            // The window is inclusive at both ends: with start 10 and end 20, a time of 10 or 20
            // gives GetAble, 21 gives UnableGet, and 9 gives NotGet.
            if (currentTime >= RewardSetTimeStart[index])
            {
                if (currentTime <= RewardSetTimeEnd[index])
                {
                    return GetStatus.GetAble;
                }
                else
                {
                    return GetStatus.UnableGet;
                }
            }

            return GetStatus.NotGet;
        }




        /// <summary>
        /// index is used only on the client, to fill the slot once the server accepts; the request
        /// itself carries the activity type and the reward id.
        /// </summary>
        public void WishPoolSet(int index, int rewardId, UnityAction<ResponseInfo> callBack)
        {
            Debug.LogError("选了" + index);
            OnWishPoolSetRequest(index, rewardId, callBack);
        }

        private void OnWishPoolSetRequest(int index, int rewardId, UnityAction<ResponseInfo> callBack)
        {
            var WishPoolSetBuilder = WishPoolSetReq.CreateBuilder();
            WishPoolSetBuilder.SetActId(_typeId);
            WishPoolSetBuilder.SetId(rewardId);

            Debug.ModelLog("Send WishPoolSet Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_WISH_POOL_SET, WishPoolSetReq.Msg, WishPoolSetBuilder.Build(),
                WishPoolSetRes.Msg, message =>
                {
                    Debug.ModelLog("Revice WishPoolSet Response");
                    OnWishPoolSetResponse(index, rewardId, message, callBack);
                });
        }

        private void OnWishPoolSetResponse(int index, int rewardId, Message WishPoolSetMessage,
            UnityAction<ResponseInfo> callBack)
        {
            var result = new ResponseInfo(WishPoolSetMessage);
            if (result.IsSuccess)
            {
                // rewardId must be a key of this activity's reward templates.
                RewardPool[index] =
                    new WishPoolRewardData(TemplateCenter.Instance.ActivityWishPoolRewardDic[_typeId][rewardId]);
                // The caller gets a newly made success result rather than the server's.
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack.Invoke(result);
            }
        }

        public void WishPoolGet(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnWishPoolGetRequest(callBack);
        }

        private void OnWishPoolGetRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var WishPoolGetBuilder = WishPoolGetReq.CreateBuilder();
            WishPoolGetBuilder.SetActId(_typeId);

            Debug.ModelLog("Send WishPoolGet Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_WISH_POOL_GET, WishPoolGetReq.Msg, WishPoolGetBuilder.Build(),
                WishPoolGetRes.Msg, message =>
                {
                    Debug.ModelLog("Revice WishPoolGet Response");
                    OnWishPoolGetResponse(message, callBack);
                });
        }

        private void OnWishPoolGetResponse(Message WishPoolGetMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var result = new ResponseInfo(WishPoolGetMessage);
            if (result.IsSuccess)
            {
                var Get = WishPoolGetMessage.GetExtension(WishPoolGetRes.Msg);
                //清空选择池
                for (int i = 0; i < RewardPool.Length; i++)
                {
                    // A successful claim empties every slot and clears _canGet, so the slots
                    // become choosable again within their windows.
                    RewardPool[i] = null;
                }

                _canGet = false;
                // Rewards are granted once through ArticleGet, then cast one by one to build the
                // list passed to the callback.
                PlayerModel.Instance.ArticleGet(Get.RewardsList.ArticlesToItemModels(),"活动"+_typeId);
                
                List<ItemModel> datas = new List<ItemModel>();
                for (int i = 0; i < Get.RewardsCount; i++)
                {
                    datas.Add((ItemModel) Get.GetRewards(i));
                }
                
                // Red dots are refreshed after the state change so this pool's dot reflects the
                // emptied slots.
                ActivityModel.Instance.RefreshRedDot();
                callBack.Invoke(ResponseInfo.SuccessCreate(), datas);
            }
            else
            {
                // On failure the slots and _canGet stay as they were, and the callback gets a null
                // list.
                callBack.Invoke(result, null);
            }
        }

        /// <summary>
        /// 点GE亮红点
        /// </summary>
        public bool RedDotGet()
        {
            // Lights when a claim is pending or any slot can be chosen right now.
            if (_canGet)
            {
                return true;
            }

            for (int i = 0; i < WishPoolCount; i++)
            {
                if (WishPoolGetStatus(i) == GetStatus.GetAble)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
