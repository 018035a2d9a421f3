/*
 * Builds the client-side state of one story dungeon and handles its player actions. The state
 * covers the ordered acts, each act's stars, the total star count and three star chests, built
 * from a local template plus optional server data. CreateStoryModel is the entry point. It first
 * builds template-only acts, then overlays the server progress, then marks as passed every act
 * before the latest passed one, and finally computes stars and chest thresholds. Entering,
 * sweeping, first-clear rewards and chests each follow the same pattern: a local check, then a
 * request, then a response handler that updates local state and reports through the caller's
 * callback.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class StoryModel : ModelBase, IComparable<StoryModel>
    {
        public int Id { get; set; }
        public StoryActData[] Acts { get; set; }
        public Dictionary<int, StoryActData> ActDic { get; set; }
        public StoryTemplate TemplateData { get; set; }
        /// <summary>
        /// True only when the player's level reaches the required level of the template found for
        /// this Id through StoryManagerModel, and the first act is unlocked. It reads Acts[0], so
        /// the story must have at least one act.
        /// </summary>
        public bool Unlock { get {return SingletonBase<PlayerModel>.Instance.Level >= SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(Id).TemplateData.ReqLevel && Acts[0].Unlock; } }
        //宝箱领奖状态
        public bool[] ChestGotten { get; set; }
        /// <summary>
        /// Cached count of true stars across all acts; it is refreshed at creation, after a won
        /// battle and after a sweep.
        /// </summary>
        public int GottenStars { get; set; } 
        /// <summary>
        /// 最后一个已解锁关卡
        /// </summary>
        public StoryActData LastUnlockAct
        {
            get
            {
                // A value of -1 means no act is unlocked, which yields null.
                int index = LastUnlockActIndex;
                if (index >= 0)
                {
                    return Acts[index];
                }
                return null;
            }            
        }
        /// <summary>
        /// Scans from the first act and stops at the first locked one, then returns the index just
        /// before it. For unlock flags [T,T,F,T] the loop stops at 2 and returns 1, so unlocked
        /// acts after a gap are ignored. All unlocked with 5 acts gives 4; a locked first act or no
        /// acts gives -1.
        /// </summary>
        public int LastUnlockActIndex
        {
            get
            {
                int index = 0;
                for (; index < Acts.Length; index++)
                {
                    if (!Acts[index].Unlock)
                    {
                        break;
                    }
                }
                if (index > 0)
                {
                    return index - 1;
                }
                return -1;
            }
        }

        //是否为英雄试炼
        public bool IsHard { get { return TemplateData.HardId < 0; } }

        /// <summary>
        /// Star thresholds for the three chests, filled by CountStoryChest.
        /// </summary>
        public int[] ChestStarLimits;
        #region CreateStoryModel

        /// <summary>
        /// With null netData the model keeps only template state: no passed acts and no claimed
        /// chests.
        /// </summary>
        public static StoryModel CreateStoryModel(StoryDungeon netData, StoryTemplate localData)
        {
            StoryModel dungeon = CreateNewModel(localData);
            if (netData != null)
            {
                // The server's reward mask becomes the chest-claimed flags.
                dungeon.ChestGotten = netData.RewardMask.ConvertStars();
                List<Act> acts = new List<Act>(netData.ActsList);
                for (int i = 0; i < dungeon.Acts.Length; i++)
                {
                    // Acts are matched to server entries by Id. Acts the server does not list keep
                    // the state they got from the template.
                    var act = acts.Find(p => p.Id == dungeon.Acts[i].Id);
                    if (act != null)
                    {
                        dungeon.Acts[i].InitByNetData(act, dungeon.IsHard);
                    }
                }

                // Scans backwards; once the latest passed act is found, count becomes non-negative
                // and every earlier act is forced to Passed. Example with 4 acts where only index
                // 2 is passed: count becomes 3, then indices 1 and 0 are marked passed. Only
                // count's sign matters here.
                int count = -1;
                for (int i = dungeon.Acts.Length - 1; i >= 0; i--)
                {
                    if (count >= 0)
                    {
                        dungeon.Acts[i].Passed = true;
                    }
                    else
                    {
                        if (dungeon.Acts[i].Passed)
                        {
                            if (i + 1 > dungeon.Acts.Length - 1)
                            {
                                count = i;
                            }
                            else
                            {
                                count = i + 1;
                            }
                        }
                    }
                }
            }
            // Stars are counted only after the server overlay, so they reflect server progress.
            dungeon.GottenStars = dungeon.GetGottenStarNum();
            dungeon.CountStoryChest();
            return dungeon;
        }

        /// <summary>
        /// Creates one act per SubsidiaryIds entry, in template order. Each act gets the previous
        /// act as its only parent, and the first act gets none.
        /// </summary>
        private static StoryModel CreateNewModel(StoryTemplate localData)
        {
            StoryModel storyModel = new StoryModel();
            storyModel.Id = localData.Id;
            // TemplateData must be set before the loop, because IsHard, which is passed to every
            // act, reads it.
            storyModel.TemplateData = localData;
            storyModel.ActDic = new Dictionary<int, StoryActData>();
            storyModel.Acts = new StoryActData[localData.SubsidiaryIds.Length];
            storyModel.ChestGotten = new bool[3];
            for (int i = 0; i < storyModel.Acts.Length; i++)
            {
                List<GeneralActData> parents = new List<GeneralActData>();
                if (i > 0)
                {
                    parents.Add(storyModel.Acts[i - 1]);
                }
                StoryActData data =
                    StoryActData.Create(
                        SingletonBase<TemplateCenter>.Instance.StoryBattleTemplateDic[localData.SubsidiaryIds[i]], parents, storyModel.IsHard);
                // Dictionary.Add throws on a duplicate act Id, so the template's act Ids must be
                // distinct.
                storyModel.ActDic.Add(data.Id, data);
                storyModel.Acts[i] = data;
            }
            storyModel.CountStoryChest();
            return storyModel;


        }
        #endregion


        //估算Story宝箱开启星数
        public void CountStoryChest()
        {
            // Chest i needs (i+1) stars per act. With 10 acts the thresholds are 10, 20 and 30.
            ChestStarLimits = new int[3];
            ChestStarLimits[0] = Acts.Length;
            ChestStarLimits[1] = Acts.Length * 2;
            ChestStarLimits[2] = Acts.Length * 3;
        }

        //获得Story总星数
        public int GetGottenStarNum()
        {
            // Counts every true entry in each act's Star array; partly starred acts count
            // partially.
            int num = 0;
            for (int i = 0; i < Acts.Length; i++)
            {
                for (int j = 0; j < Acts[i].Star.Length; j++)
                {
                    if (Acts[i].Star[j] == true)
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        public void OpenStorySelect(StoryBattleTemplate actTemplate,
            UnityAction<bool, BattleDataGeneral, string> callBack)
        {
            // Throws KeyNotFoundException if the act template does not belong to this story. No
            // request is sent here; the callback only receives prepared battle data or the
            // ActLocked error.
            if (ActDic[actTemplate.Id].Unlock)
            {                
                // The boss name comes from the character template looked up by the act's
                // PortraitId.
                var boss = SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[actTemplate.PortraitId].Name;
                bool unitl =actTemplate.Id == SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId ||actTemplate.Id == SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId;//最后解锁是关卡
                BattleDataGeneral battleData = new BattleDataGeneral(actTemplate.Id, actTemplate.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps,
                    BattleTypes.Story, boss, actTemplate.PortraitId, unitl);
                callBack.SafeInvoke(true, battleData,string.Empty);
            }
            else
            {
                callBack.SafeInvoke(false, null, ErrorConst.ActLocked);
            }
        }

        /// <summary>
        /// A playTimes of 0 selects an error explaining why the act cannot be played, and any other
        /// value succeeds. For hard acts the checks run in order: uses left in the template, then
        /// remaining resets, then whether resets are capped at the highest VIP limit value or could
        /// grow with a higher VIP. Normal acts always report PopcornNotEnough.
        /// </summary>
        private ResponseInfo GetStoryActStatusByPlayTimes(StoryActData sac, int playTimes)
        {
            if (playTimes == 0)
            {
                if (sac.IsHard)
                {
                    if (sac.Template.Times - sac.Times > 0)
                    {
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.PopcornNotEnough);
                    }
                    if (sac.ResetLastTimes > 0)
                    {
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.StoryActTimesNotEnough);
                    }
                    int maxVip = 0; 
                    var limit = SingletonBase<TemplateCenter>.Instance.GetLimitTemplate(Limits.RESET_ELITE_STORY_TIMES_LMT, 0);
                    // Takes the largest Value among the VIP limits. For values [1, 2, 5], maxVip
                    // is 5; with no VIP limits it stays 0.
                    for (int i = 0; i < limit.VipLimits.Count; i++)
                    {
                        int vip = limit.VipLimits[i].Value;
                        maxVip = vip <= maxVip ? maxVip : vip;
                    }
                    if (sac.ResetMaxTimes >= maxVip)
                    {
                        return ResponseInfo.ClientForbiddenCreate(ErrorConst.StoryActResetTimesMax);
                    }
                    else
                    {
                        return
                            ResponseInfo.ClientForbiddenCreate(ErrorConst.StoryActResetTimesNeedLevelUp);
                    }
                }
                else
                {
                    return ResponseInfo.ClientForbiddenCreate(ErrorConst.PopcornNotEnough);
                }
            }
            else
            {
                return ResponseInfo.SuccessCreate();
            }
        }
        public void EnterStory(BattleDataGeneral battleData,UnityAction<bool, BattleEvents, string> callBack)
        {
            // Only whether the value is zero matters to the check. Math.Min caps it at 1, so 5
            // remaining plays becomes 1 and passes, and 0 selects an error.
            var rsp = GetStoryActStatusByPlayTimes(ActDic[battleData.Id], Math.Min(1,ActDic[battleData.Id].MaxPlayAbleTimes));//选中关卡的最大可挑战次数，如果最大挑战次数小于0直接提示
            if (rsp.IsSuccess)
            {
                OnEnterStoryRequest(battleData, callBack);
            }
            else
            {
                callBack.SafeInvoke(false, BattleEvents.NOTHING,rsp.Msg);
            }
            
           

        }

        private void OnEnterStoryRequest(BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            // Sends the story dungeon Id and the act Id; the lambda carries battleData and the
            // callback through to the response.
            AcceptStoryReq.Builder builder = AcceptStoryReq.CreateBuilder();
            builder.DungeonId = Id;
            builder.Act = battleData.Id;
            Debug.ModelLog("Send AcceptStory Request");
            ModelNetService.RequestData(Cmds.ACCEPT_STORY, AcceptStoryReq.Msg, builder.Build(), AcceptStoryRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice AcceptStory Response");
                    OnEnterStoryResponse(message, battleData, callBack);

                }); 
        }

        private void OnEnterStoryResponse(Message enterStoryMessage, BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            if (NetModel.CheckResponse(enterStoryMessage))
            {
                var rsp = enterStoryMessage.GetExtension(AcceptStoryRes.Msg);
                // UpdateModel is handed to BattleModel as the handler that receives the battle's
                // BattleTotalData. The callback then reads EventsList[0], so a successful response
                // must contain at least one event.
                BattleModel.Init(BattleTotalData.CreateGenral(battleData), true, rsp.EventsList, UpdateModel);
                callBack.SafeInvoke(true, rsp.EventsList[0].Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AcceptStory "+enterStoryMessage.Cmd);
                callBack.SafeInvoke(false, BattleEvents.NOTHING,ErrorConst.ServerGeneralError);
            }
        }
        private void UpdateModel(BattleTotalData data)
        {
            // The cast throws if the result data is not a BattleResultGenral. A lost battle
            // changes nothing.
            var resultData = (BattleResultGenral) data.ResultData;
            if (resultData.OffensiveWin)
            {
                SingletonBase<PopcornModel>.Instance.CurrentPopcorn -= ActDic[resultData.Id].Template.CostPopcorn;
                StoryActData actData = ActDic[resultData.Id];
                // StoryPassedEvent fires only on the first pass, with the act's group Id and act
                // Id.
                if (!actData.Passed)
                {
                    actData.Passed = true;
                    SingletonBase<GlobalMessage>.Instance.StoryPassedEvent.Invoke(actData.Template.GroupId,actData.Template.Id);
                }
                actData.Times += 1;
                bool[] star = resultData.Star.ConvertStars();
                // Stars are merged, never cleared. Existing [T,F,F] combined with battle [F,T,F]
                // gives [T,T,F].
                for (int i = 0; i < actData.Star.Length; i++)
                {
                    if (star[i])
                    {
                        actData.Star[i] = true;
                    }
                }
                GottenStars = GetGottenStarNum();
            }
        }
        public void SweepStory(int actId, int times,UnityAction<ResponseInfo, RewardCommonData, int> callBack)
        {
            var sac = ActDic[actId];
            // Requests above the act's sweep limit are rejected here, and the blocking limit is
            // looked up to build the message. Only 3, 10 and 50 are handled. Any other value logs
            // an error and returns without invoking the callback.
            if (sac.SweepLimit < times)
            {
                LimitData limitData = null;
                switch (times)
                {
                    case 3:
                        limitData = LimitManager.GetLimitDataByValue(3, Limits.SWEEP_STORY_TIMES_LMT, 1);
                        break;
                    case 10:
                        limitData = LimitManager.GetLimitDataByValue(10, Limits.SWEEP_STORY_TIMES_LMT, 0);
                        break;
                    case 50:
                        limitData = LimitManager.GetLimitDataByValue(50, Limits.SWEEP_STORY_TIMES_LMT, 0);
                        break;
                    default:
                        Debug.LogError("Wrong Parameter With times " + times);
                        break;
                }
                if (limitData!=null)
                {
                    // For 10 sweeps the message names both the VIP and level thresholds whose
                    // Value is 10; if several entries match, the last one wins.
                    if (times == 10)
                    {
                        LimitTemplate limit = SingletonBase<TemplateCenter>.Instance.GetLimitTemplate(Limits.SWEEP_STORY_TIMES_LMT, 0);
                        int levelLimit = 0;
                        for (int i = 0; i < limit.LevelLimits.Count; i++)
                        {
                            if (limit.LevelLimits[i].Value == 10)
                            {
                                levelLimit = limit.LevelLimits[i].Key;
                            }
                        }

                        int vipLimit = 0;
                        for (int i = 0; i < limit.VipLimits.Count; i++)
                        {
                            if (limit.VipLimits[i].Value == 10)
                            {
                                vipLimit = limit.VipLimits[i].Key;
                            }
                        }
                        callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(TxtConst.Instance.StorySweepTips,vipLimit,levelLimit)), null, 0);
                    }
                    else
                    {
                        // For 3 and 50 sweeps the message depends on which requirement blocks the
                        // sweep. Any source other than VIP or level throws.
                        switch (limitData.Source)
                        {
                            case LimitSource.Vip:
                                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.VipNotEnough(limitData.Key)), null, 0);
                                break;
                            case LimitSource.Level:
                                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.PlayerLevelNeedHint, limitData.Key)), null, 0);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }
                
                return;
            }
            // Caps the sweep count at the plays left. A request for 10 with 4 plays left sends 4;
            // with none left, 0 selects an error.
            times = Math.Min(sac.MaxPlayAbleTimes, times);
            ResponseInfo rpsInfo = GetStoryActStatusByPlayTimes(ActDic[actId],times);
            if (!rpsInfo.IsSuccess)
            {
                callBack(rpsInfo,null,0);
                return;
            }
            // Sweeping requires every star of the act; one missing star gives SweepLocked.
            bool isFullStars = true;
            for (int i = 0; i < ActDic[actId].Star.Length; i++)
            {
                if (!ActDic[actId].Star[i])
                {
                    isFullStars = false;
                }
            }
            if (!isFullStars)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.SweepLocked),null,0);
                return;
            }
            OnSweepStoryRequest(actId,times,callBack);
        }

        private void OnSweepStoryRequest(int actId, int times, UnityAction<ResponseInfo, RewardCommonData,int> callBack)
        {
            SweepStoryReq.Builder builder = SweepStoryReq.CreateBuilder();
            builder.DungeonId = Id;
            builder.Act = actId;
            builder.Times = times;
            Debug.ModelLog("Send SweepStory Request" );
            ModelNetService.RequestData(Cmds.SWEEP_STORY, SweepStoryReq.Msg, builder.Build(), SweepStoryRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice SweepStory Response" );
                    OnSweepStoryResponse(message, actId, times, callBack);

                });
        }

        //Success与客户端需要处理的错误会被先解析得出RequestStatus，并存储在ResponseInfo中
        private void OnSweepStoryResponse(Message SweepStoryMessage, int actId, int times, UnityAction<ResponseInfo, RewardCommonData,int> callBack)
        {
            ResponseInfo rpsInfo = new ResponseInfo(SweepStoryMessage);
            if (rpsInfo.Status==RequestStatus.SUCCESS)
            {
                SweepStoryRes response = SweepStoryMessage.GetExtension(SweepStoryRes.Msg);
                RewardCommonData rwd = new RewardCommonData()
                {
                    PlayerExp = ExpLevelIncrement.GetPlayerExpLevelIncrement(response.Exp),
                    HerosExp = SingletonBase<PlayerModel>.Instance.PlayerCorps.GetExpIncrementList(response.HeroExp),
                    HeroIds = SingletonBase<PlayerModel>.Instance.PlayerCorps.GetHeroIdList(),
                    Gold = response.Gold,
                    RewardBoxs = new List<Article>(response.ArticlesList)
                };
                // The popcorn cost and play count use the capped times sent in the request, and
                // the callback reports that same count.
                SingletonBase<PopcornModel>.Instance.CurrentPopcorn -= ActDic[actId].Template.CostPopcorn * times;
                // Items, player exp, gold and hero exp are applied locally from the response
                // contents.
                SingletonBase<PlayerModel>.Instance.ArticleGet(rwd.RewardBoxs.ArticlesToItemModels(), "主线关卡");
                SingletonBase<PlayerModel>.Instance.AddExp(rwd.PlayerExp);
                SingletonBase<PlayerModel>.Instance.GoldNum += rwd.Gold;
                SingletonBase<PlayerModel>.Instance.PlayerCorps.AddHerosExp(response.HeroExp);
                ActDic[actId].Times += times;
                GottenStars = GetGottenStarNum();
                callBack.SafeInvoke(rpsInfo,rwd, times);
            }
            else
            {
                callBack.SafeInvoke(rpsInfo,null, 0);
            }
        }


        public void GetStoryReward(int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {

            // Passed is checked before GotReward, so an unpassed act reports ActNotPass even if
            // its reward flag is set.
            if (!ActDic[actId].Passed)
            {
                callBack.SafeInvoke(false, null, ErrorConst.ActNotPass);
            }
            else if (ActDic[actId].GotReward)
            {
                callBack.SafeInvoke(false, null, ErrorConst.AwardGotten);
            }
            else
            {
                GetStoryRewardRequest(actId,callBack);
            }
        }
        private void GetStoryRewardRequest(int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            GetStoryRewardReq.Builder builder = GetStoryRewardReq.CreateBuilder();
            builder.DungeonId = Id;
            builder.Act = actId;
            Debug.ModelLog( "Send GetStoryReward Request" );
            ModelNetService.RequestData(Cmds.GET_STORY_REWARD, GetStoryRewardReq.Msg, builder.Build(),
                GetStoryRewardRes.Msg, message =>
                {
                    Debug.ModelLog( "Revice GetStoryReward Response" );
                    GetStoryRewardResponse(message, actId, callBack);
                });
        }

        private void GetStoryRewardResponse(Message GetStoryRewardMessage, int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            if (NetModel.CheckResponse(GetStoryRewardMessage))
            {
                var rsp = GetStoryRewardMessage.GetExtension(GetStoryRewardRes.Msg);
                // Grants the items listed in the act's local first-reward template, not items read
                // from the response. The same list is then returned to the callback.
                for (int i = 0; i < ActDic[actId].FirstRewardTemplate.Reward.Count; i++)
                {
                    SingletonBase<PlayerModel>.Instance.ArticleGet(ActDic[actId].FirstRewardTemplate.Reward[i], "主线首通");
                }
                ActDic[actId].GotReward = true;
                callBack.SafeInvoke(true, ActDic[actId].FirstRewardTemplate.Reward, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error GetStoryReward "+GetStoryRewardMessage.Cmd);
                callBack.SafeInvoke(false, null,ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Chest index 0, 1 and 2 maps to the template's Star10, Star20 and Star30 reward Ids; any
        /// other index logs and returns an empty list. Only reward kinds with a positive amount are
        /// added, in the order diamond, gold, shard, item, material.
        /// </summary>
        public List<ItemModel> QueryStarReward(int index)
        {
            StoryStarRewardTemplate temp;
            List<ItemModel> list = new List<ItemModel>();
            switch (index)
            {
                case 0:
                    temp = SingletonBase<TemplateCenter>.Instance.StoryStarRewardTemplateDic[TemplateData.Star10Reward];
                    break;
                case 1:
                    temp = SingletonBase<TemplateCenter>.Instance.StoryStarRewardTemplateDic[TemplateData.Star20Reward];
                    break;
                case 2:
                    temp = SingletonBase<TemplateCenter>.Instance.StoryStarRewardTemplateDic[TemplateData.Star30Reward];
                    break;
                default:
                    Debug.Log("Star Reward Can`t Found with"+index);
                    return list;
            }
            if (temp.Diamond > 0)
            {
                list.Add(DiamondItemModel.Create(temp.Diamond));
            }
            if (temp.Gold > 0)
            {
                list.Add(GoldItemModel.CreateGold(temp.Gold));
            }
            if (temp.ShardAmount > 0)
            {
                list.Add(ShardModel.Create(temp.ShardId, temp.ShardAmount));
            }
            if (temp.ItemAmount > 0)
            {
                list.Add(DalneLio.Px.Item.MiscModel.Create((Items)temp.ItemId, temp.ItemAmount));
            }
            if (temp.MaterialAmount > 0)
            {
                list.Add(DalneLio.Px.Item.MaterialModel.Create(temp.MaterialId, temp.MaterialAmount));
            }
            return list;
        }

        public void GetStoryChest(int chestIndex, UnityAction<bool, IList<ItemModel>, string> callBack)
        {
            // chestIndex must be 0 to 2, since both arrays have length 3. Stars are checked before
            // the claimed flag. With 8 acts and 17 stars, chests 0 (8) and 1 (16) pass and chest 2
            // (24) gives StarNotEnough.
            if (GottenStars < ChestStarLimits[chestIndex])
            {
                callBack.SafeInvoke(false, null, ErrorConst.StarNotEnough);
            }
            else if (ChestGotten[chestIndex])
            {
                callBack.SafeInvoke(false, null, ErrorConst.AwardGotten);
            }
            else
            {
                OnGetStoryChestRequest(chestIndex,callBack);
            }
        }

        private void OnGetStoryChestRequest(int chestIndex, UnityAction<bool, IList<ItemModel>, string> callBack)
        {
            GetStoryStarRewardReq.Builder builder = GetStoryStarRewardReq.CreateBuilder();
            builder.DungeonId = Id;
            builder.Index = chestIndex;
            Debug.ModelLog("Send GetStoryChest Request" );
            ModelNetService.RequestData(Cmds.GET_STORY_STAR_REWARD,GetStoryStarRewardReq.Msg,builder.Build(),GetStoryStarRewardRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice GetStoryChest Response" );
                    OnGetStoryChestResponse(message,chestIndex,callBack);
                });
        }
        private void OnGetStoryChestResponse(Message GetStoryChestMessage, int chestIndex, UnityAction<bool, IList<ItemModel>, string> callBack)
        {
            if (NetModel.CheckResponse(GetStoryChestMessage))
            {
                var rsp = GetStoryChestMessage.GetExtension(GetStoryStarRewardRes.Msg);
                // The flag is set and the items are granted from QueryStarReward's local template
                // list, not from the response body.
                ChestGotten[chestIndex] = true;
                var list = QueryStarReward(chestIndex);
                SingletonBase<PlayerModel>.Instance.ArticleGet(list, "主线宝箱");
                callBack.SafeInvoke(true, list, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error GetStoryChest "+GetStoryChestMessage.Cmd);
                callBack.SafeInvoke(false, null, ErrorConst.ServerGeneralError);
            }
        }

        public int CompareTo(StoryModel other)
        {
            // Sorts stories by ascending Id.
            return Id - other.Id;
        }
    }
}
