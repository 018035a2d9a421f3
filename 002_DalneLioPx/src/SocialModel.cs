/*
 * Tracks the player's social state (account binding, the daily share count and the
 * friend-retention reward tiers) and claims the matching rewards from the server.
 * InitByLogicServer has to run first. It creates the social handler, reloads today's share count
 * from local storage, builds one status per retention tier and registers the two red-dot checks
 * with ActivityModel. InitByChatServer, BindSocialAccount and InviteFriend all use that handler.
 * Each reward claim is a request/response pair: on success the response marks the reward as
 * gotten, grants the items through PlayerModel and passes them to the callback. The red-dot
 * methods read those same fields, so they reflect a claim as soon as it succeeds.
 */
using DalneLio.Px;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using DalneLio;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class SocialModel : SingletonModelBase<SocialModel>
    {
        /// <summary>
        /// One entry per retention template, where entry i is the tier for i + 1 retained friends;
        /// it stays null until InitByLogicServer builds it, and InviteRedDot reads it.
        /// </summary>
        public List<GetStatus> InviteRewardsGetStatuses;

        public bool IsBinding;
        public int InviteSuccessCount;
        public int DailyInviteTimes; //按照UTC天记录，每天邀请分享的次数
        /// <summary>
        /// Created only in InitByLogicServer; InitByChatServer, BindSocialAccount and InviteFriend
        /// use it without a null check, so they need that call first.
        /// </summary>
        private ISocialHandler _inviteHandler;

        /// <summary>
        /// Set from the server flag at init and on a successful share-reward claim;
        /// DailyInviteRewardGetStatus lets it win over the share count.
        /// </summary>
        private bool _isDailyInviteRewardGotten;
        public bool IsBindingRewardGotten;
        private List<ItemModel> _inviteSuccessReward;

        public List<ItemModel> BindingReward
        {
            get { return SingletonBase<TemplateCenter>.Instance.SocialConfig.BindReward; }
        }

        public int DailyInviteMaxTimes
        {
            get { return SingletonBase<TemplateCenter>.Instance.SocialConfig.ShareTimes; }
        }

        public GetStatus DailyInviteRewardGetStatus
        {
            // Example with a maximum of 3: 2 shares give UnableGet, while 3 or more give GetAble,
            // until the claim flag turns it to Gotten.
            get
            {
                if (_isDailyInviteRewardGotten) return GetStatus.Gotten;
                return DailyInviteTimes < DailyInviteMaxTimes ? GetStatus.UnableGet : GetStatus.GetAble;
            }
        }

        public int InviteSuccessMaxCount
        {
            // The tier count is the number of retention templates, so InviteRewardsGetStatuses and
            // InviteSuccessReward have this length.
            get { return SingletonBase<TemplateCenter>.Instance.SocialRetainingTemplates.Count; }
        }

        public ItemModel DailyInviteReward
        {
            // Only the first item of the configured share reward is used.
            get { return SingletonBase<TemplateCenter>.Instance.SocialConfig.ShareReward[0]; }
        }

        public List<ItemModel> InviteSuccessReward
        {
            get
            {
                // Built lazily once from the first reward item of each retention template, in
                // template order, so index i matches InviteRewardsGetStatuses[i]; the setter
                // replaces the cache.
                if (_inviteSuccessReward == null)
                {
                    _inviteSuccessReward =
                        SingletonBase<TemplateCenter>.Instance.SocialRetainingTemplates
                            .ConvertAll(data => data.Reward[0]);
                }
                return _inviteSuccessReward;
            }
            set { _inviteSuccessReward = value; }
        }

        public void InitByLogicServer(SocialData netData)
        {
            _inviteHandler = new FaceBookSocialHandler();

            // When nothing is saved for this player, DailyInviteTimes keeps whatever value it
            // already had.
            LoadDailyTimesFromLocal();
            InviteSuccessCount = netData.RetainingFriends;
            IsBindingRewardGotten = netData.BindAccountRewardGot;
            _isDailyInviteRewardGotten = netData.ShareRewardGot;
            
            
            // The server mask may hold fewer entries than there are tiers, which is why the loop
            // bounds-checks it before reading.
            var isGottenList = DataConvertUtility.IntsToBool(netData.RetainingRewardGotMaskList);
            InviteRewardsGetStatuses = new List<GetStatus>();
            // Example with 3 tiers, 2 retained friends and mask [true]: tier 0 becomes Gotten,
            // tier 1 GetAble and tier 2 UnableGet.
            for (var i = 0; i < InviteSuccessMaxCount; i++)
            {
                if (i < isGottenList.Count && isGottenList[i])
                {
                    InviteRewardsGetStatuses.Add(GetStatus.Gotten);
                }
                else if (InviteSuccessCount >= (i + 1))
                {
                    InviteRewardsGetStatuses.Add(GetStatus.GetAble);
                }
                else
                {
                    InviteRewardsGetStatuses.Add(GetStatus.UnableGet);
                }
            }

            // The handler receives the net service before its own init runs.
            _inviteHandler.ModelNetService = ModelNetService;
            _inviteHandler.InitByLogicServer();

            // The methods are passed as delegates, so ActivityModel re-evaluates them later and
            // sees later claims.
            SingletonBase<ActivityModel>.Instance.SetRedDot((int)ActivitiesId.InviteFriends,
                TypeCheckDot.QuickCreateActivityTypeRedDot(
                    (int) ActivitiesId.InviteFriends, InviteRedDot));
            SingletonBase<ActivityModel>.Instance.SetRedDot((int)ActivitiesId.Binding,
                TypeCheckDot.QuickCreateActivityTypeRedDot(
                    (int) ActivitiesId.Binding, BindingRedDot));
            
            
        }

        public void InitByChatServer(string bindingId)
        {
            // A null id means not bound; any non-null string, including an empty one, counts as
            // bound.
            IsBinding = bindingId != null;
            if (IsBinding)
            {
                _inviteHandler.InitByChatServer(bindingId);
            }
        }

        void LoadDailyTimesFromLocal()
        {
            var mineId = SingletonBase<AccountModel>.Instance.UniPlayerId;
            // The key joins the player id and a suffix, so each account keeps its own "day,count"
            // record; a stored day that differs from today resets the count to 0.
            if (PlayerPrefs.HasKey(mineId + "SocialInviteDailyTime"))
            {
                var saveStr = LocalDataUtil.Load<string>(mineId + "SocialInviteDailyTime");
                var saveStrs = saveStr.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                var day = int.Parse(saveStrs[0]);
                if (day == SingletonBase<TimeCenter>.Instance.EpochDate)
                {
                    DailyInviteTimes = int.Parse(saveStrs[1]);
                }
                else
                {
                    DailyInviteTimes = 0;
                }
            }
        }

        void SaveDailyTimesToLocal()
        {
            var mineId = SingletonBase<AccountModel>.Instance.UniPlayerId;
            // Example: on epoch day 500 with 2 shares the stored text is "500,2".
            var saveStr = string.Format("{0},{1}", SingletonBase<TimeCenter>.Instance.EpochDate, DailyInviteTimes);
            LocalDataUtil.Save(mineId + "SocialInviteDailyTime", saveStr);
        }

        public void BindSocialAccount(UnityAction<ResponseInfo> callback)
        {
            // The binding flag changes only on success, but the caller's callback receives every
            // result.
            _inviteHandler.BindAccount(ri =>
            {
                if (ri.IsSuccess)
                {
                    IsBinding = true;
                }
                callback.SafeInvoke(ri);
            });
        }
        
        public void InviteFriend(UnityAction<ResponseInfo, int> callback)
        {
            // The handler reports how many invites were sent; the count is saved at once so it
            // survives a restart within the same day.
            _inviteHandler.InviteFriend((ri, num) =>
            {
                if (ri.IsSuccess)
                {
                    DailyInviteTimes += num;
                    SaveDailyTimesToLocal();
                }
                callback.SafeInvoke(ri, num);
            });
        }

        public void GetFriendList(UnityAction<ResponseInfo, List<SocialFriendData>> callBack)
        {
            var builder = TKFacebookFriendList.CreateBuilder();
            // The callback fires only when a response arrives and then always reports success; a
            // followed friend, if present, comes first and is flagged true, followed by the other
            // friends in server order.
            ModelNetService.TKRequestData(TKCmds.TKFacebookFriendList, TKFacebookFriendList.Msg,
                builder.Build(), TKFacebookFriendList.Msg, message =>
                {
                    var resmessage =  message.GetExtension(TKFacebookFriendListRes.Msg);
                    var datas = new List<SocialFriendData>();
                    if (resmessage.HasFollowFriend)
                    {
                        datas.Add(new SocialFriendData(resmessage.FollowFriend, true));
                    }
                    for (var i = 0; i < resmessage.FriendsCount; i++)
                    {
                        datas.Add(new SocialFriendData(resmessage.GetFriends(i), false));
                    }
                    callBack.SafeInvoke(ResponseInfo.SuccessCreate(), datas);
                });
        }

        #region 社交绑定

        public void SocialGetBindAccountReward(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnSocialGetBindAccountRewardRequest(callBack);
        }

        void OnSocialGetBindAccountRewardRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var builder = SocialGetBindAccountRewardReq.CreateBuilder();

            Debug.ModelLog("Send SocialGetBindAccountReward Request");
            ModelNetService.RequestData(Cmds.SOCIAL_GET_BIND_ACCOUNT_REWARD, SocialGetBindAccountRewardReq.Msg,
                builder.Build(), SocialGetBindAccountRewardRes.Msg, message =>
                {
                    Debug.ModelLog("Revice SocialGetBindAccountReward Response");
                    OnSocialGetBindAccountRewardResponse(message, callBack);
                });
        }

        /// <summary>
        /// On failure the list is null; Invoke is used here rather than SafeInvoke, so the callback
        /// must not be null.
        /// </summary>
        void OnSocialGetBindAccountRewardResponse(Message SocialGetBindAccountRewardMessage , UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var info = new ResponseInfo(SocialGetBindAccountRewardMessage);
            if (info.IsSuccess)
            {
                IsBindingRewardGotten = true;
                SingletonBase<PlayerModel>.Instance.ArticleGet(BindingReward, "绑定账号");
                // The caller receives the same configured list that was granted.
                callBack.Invoke(info, BindingReward);
            }
            else callBack.Invoke(info, null);
        }

        #endregion

        public void SocialGetShareReward(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnSocialGetShareRewardRequest(callBack);
        }

        void OnSocialGetShareRewardRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var builder = SocialGetShareRewardReq.CreateBuilder();

            Debug.ModelLog("Send SocialGetShareReward Request");
            ModelNetService.RequestData(Cmds.SOCIAL_GET_SHARE_REWARD, SocialGetShareRewardReq.Msg,
                builder.Build(), SocialGetShareRewardRes.Msg, message =>
                {
                    Debug.ModelLog("Revice SocialGetShareReward Response");
                    OnSocialGetShareRewardResponse(message, callBack);
                });
        }

        void OnSocialGetShareRewardResponse(Message SocialGetShareRewardMessage , UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var info = new ResponseInfo(SocialGetShareRewardMessage);
            if (info.IsSuccess)
            {
                _isDailyInviteRewardGotten = true;
                SingletonBase<PlayerModel>.Instance.ArticleGet(DailyInviteReward, "每日分享奖励");
                callBack.Invoke(info, new List<ItemModel> {DailyInviteReward});
            }
            else callBack.Invoke(info, null);
        }

        public void SocialGetRetainingReward(int index, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnSocialGetRetainingRewardRequest(index, callBack);
        }

        void OnSocialGetRetainingRewardRequest(int index, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var builder = SocialGetRetainingRewardReq.CreateBuilder();
            // Server tiers count friends from 1 while local indexes start at 0, so index 0
            // requests the 1-friend tier.
            builder.SetFriends(index + 1);

            Debug.ModelLog("Send SocialGetRetainingReward Request");
            ModelNetService.RequestData(Cmds.SOCIAL_GET_RETAINING_REWARD, SocialGetRetainingRewardReq.Msg,
                builder.Build(), SocialGetRetainingRewardRes.Msg, message =>
                {
                    Debug.ModelLog("Revice SocialGetRetainingReward Response");
                    OnSocialGetRetainingRewardResponse(message, index, callBack);
                });
        }

        void OnSocialGetRetainingRewardResponse(Message SocialGetRetainingRewardMessage, int index,
            UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var info = new ResponseInfo(SocialGetRetainingRewardMessage);
            if (info.IsSuccess)
            {
                // The index must lie inside the tier list built at init, otherwise the indexer
                // throws.
                InviteRewardsGetStatuses[index] = GetStatus.Gotten;
                SingletonBase<PlayerModel>.Instance.ArticleGet(InviteSuccessReward[index], "好友留存奖励");
                callBack.Invoke(info, new List<ItemModel>{InviteSuccessReward[index]});
            }
            else callBack.Invoke(info, null);
        }

        /// <summary>
        /// True when the daily share reward or any retention tier is claimable; it needs
        /// InviteRewardsGetStatuses to be built.
        /// </summary>
        public bool InviteRedDot()
        {
            return DailyInviteRewardGetStatus == GetStatus.GetAble ||
                   InviteRewardsGetStatuses.FindIndex(data => data == GetStatus.GetAble) >= 0;
        }

        public bool BindingRedDot()
        {
            return IsBinding && !IsBindingRewardGotten;
        }
    }
}
