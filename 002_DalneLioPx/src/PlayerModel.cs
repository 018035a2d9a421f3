/*
 * Holds the local player's core state (name, level, experience, gold, diamonds, team, head and
 * client records) and keeps it in step with the server. Each server action follows one pattern: a
 * public method hands off to a private request builder, which sends a protobuf request through
 * ModelNetService, and the response handler changes local state only on success before calling
 * back. Gold, diamond and experience changes raise refresh delegates so the UI can update, and
 * item grants and costs are routed through the item interfaces with an analytics hook. At login,
 * InitByNetData fills this and many other singleton models from the server's Role message, then
 * chains several follow-up pulls before reporting success. Level-based lookups depend on
 * InitTemplate having built the experience list from the player template table.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.Events;
using DalneLio.Px.Item;
using DalneLio.Px;
using DalneLio.Px.Net;
using DalneLio.Px.Configs;
namespace DalneLio.Px
{
    public class PlayerModel : SingletonModelBase<PlayerModel>, IPushRecevier
    {
        private const string PlayerLevelWithExpJson = "level";
        private const string PlayerExpToNextLevel = "expToNextLevel";

        public string NickName;
        public int RoleId;
        public string EncRoleId;
        /// <summary>
        /// 当前等级
        /// </summary>
        public int Level;
        /// <summary>
        /// 月卡l领取时间
        /// </summary>
        public int MonthCardDate;

        /// <summary>
        /// 当前经验值
        /// </summary>
        public int CurrentExp;
        /// <summary>
        /// 用于升级时，修改界面的委托
        /// </summary>
        public UnityAction<ExpLevelIncrement> ExpRefreshEvent;

        private long goldNum;
        /// <summary>
        /// 用于金币有更改时,更改ui的委托
        /// </summary>
        public UnityAction<long> GoldRefreshEvent;

        private int _diamondNum;
        /// <summary>
        /// 用于钻石有更改时,更改ui的委托
        /// </summary>
        public UnityAction<int> DiamondRefreshEvent;

        /// <summary>
        /// 与配置表中的数值对应，表示达到下一级需要多少经验
        /// </summary>
        public List<int> ExpToNextList;


        /// <summary>
        /// 买金币需要钻石，已读好的表
        /// </summary>
        public Dictionary<int, DiamondCostTemplate> DiamondCostTemplateList;

        /// <summary>
        /// 全局相关配置的信息
        /// </summary>
        public ConfigTemplate ConfigTemplate;

        /// <summary>
        /// 买金币的次数
        /// </summary>
        public int BuyGoldTimes;
        /// <summary>
        /// 当前玩家阵容中各Pos位置的HeroId
        /// </summary>
        public List<int> PlayerCorpsIdList;

        /// <summary>
        /// 当前玩家的阵容
        /// 6个HeroModel,如果此位置没有Hero,则为null
        /// </summary>
        public TeamModel PlayerCorps;

        /// <summary>
        /// Client-side flags indexed by record slot, copied from the role at login; SetClientRecord
        /// overwrites one slot after the server accepts it, so its index must already exist in this
        /// list.
        /// </summary>
        public List<int> PlayerRecord;
        public int Head;

        /// <summary>
        /// Experience needed for the current level bar. ExpToNextList[i] holds the template row of
        /// level i+1, so indexing by Level reads the next level's row; for example, at Level 3 it
        /// reads the row for level 4. At or past LevelMax there is no next row, so the last entry
        /// is returned instead.
        /// </summary>
        public int CurrentMaxExp
        {
            get
            {
                if (Level < LevelMax)
                {
                    return ExpToNextList[Level];
                }
                return ExpToNextList[ExpToNextList.Count - 1];
            }
        }

        //最大等级
        public int LevelMax { get { return ExpToNextList.Count; } }

        /// <summary>
        /// Setter order: a drop is first reported as daily gold cost, then the field and the
        /// refresh delegate update only when the value differs. For example, 1000 set to 700 logs a
        /// cost of 300 and then refreshes the UI with 700; setting the same value does nothing.
        /// </summary>
        public long GoldNum
        {
            get { return goldNum; }
            set
            {
                if (value < goldNum)
                {
                    // The difference is narrowed to int for the log, while the balance itself
                    // stays long.
                    SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyGoldCost, (int)(goldNum - value));
                }

                if (value != goldNum)
                {
                    goldNum = value;
                    GoldRefreshEvent.SafeInvoke(value);
                }
            }
        }
        /// <summary>
        /// Read-only here; diamonds change through DiamondChangeWithoutLog or, at login, by writing
        /// the field directly.
        /// </summary>
        public int DiamondNum { get { return _diamondNum; } }

        /// <summary>
        /// 当前玩家等级购买金币可得数量
        /// </summary>
        public int BuyGoldNum { get { return SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray[Level - 1].GoldBuy; } }

        /// <summary>
        /// 购买金币需要钻石的数量
        /// </summary>
        public int BuyGoldCost { get { return DiamondCostTemplateList[1].Times[BuyGoldTimes]; } }

        /// <summary>
        /// 买金币我次数
        /// </summary>
        public int BuyGoldMaxTimes { get { return LimitManager.GetCurrentLimitValue(Limits.BUY_GOLD_TIMES_LMT, 0); } }

        /// <summary>
        /// 保存用户协议状态等
        /// </summary>
        /// <param name="index">下标</param>
        /// <param name="value">值</param>
        /// <param name="callBack">回调函数</param>
        public void SetClientRecord(int index, int value, UnityAction<bool, string> callBack = null)
        {
            OnSetClientRecordRequest(index, value, callBack);
        }
        /// <summary>
        /// Shares its request/response shape with the other On...Request methods: the lambda
        /// captures index and value so the response handler knows which slot to write.
        /// </summary>
        private void OnSetClientRecordRequest(int index, int value, UnityAction<bool, string> callBack)
        {
            SetClientRecordReq.Builder data = SetClientRecordReq.CreateBuilder();
            Debug.ModelLog("Send SetClientRecord Request" + ":id=" + index + ", value=" + value);
            data.SetIndex(index);
            data.SetValue(value);
            ModelNetService.RequestData<SetClientRecordReq, SetClientRecordRes>(Cmds.SET_CLIENT_RECORD, SetClientRecordReq.Msg, data.Build(), SetClientRecordRes.Msg, message =>
            {
                Debug.ModelLog("Revice SetClientRecord Response");
                OnSetClientRecordResponse(index, value, message, callBack);
            });
        }
        /// <summary>
        /// On failure only a log line is written and the callback is not invoked, so callers
        /// waiting on it get nothing back.
        /// </summary>
        private void OnSetClientRecordResponse(int index, int value, Message SetClientRecordMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(SetClientRecordMessage, true))
            {
                var data = SetClientRecordMessage.GetExtension(SetClientRecordRes.Msg);
                // The local copy is written only after the server confirms, so PlayerRecord always
                // mirrors an accepted value.
                PlayerRecord[index] = value;
                Debug.ModelLog("PlayerRecord[" + index + "]=" + PlayerRecord[index]);
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error SetClientRecord " + SetClientRecordMessage.Cmd);
            }
        }

        /// <summary>
        /// Kept as a field, not a local, so that OnBuyGoldResponse can deduct the same total that
        /// BuyGold computed before the request was sent.
        /// </summary>
        private int TotalBuyGoldCost;
        /// <summary>
        /// Checks locally before any request is sent: the count is clamped to the purchases left
        /// today, the price of each is summed from the diamond cost table, and the buy is refused
        /// if diamonds fall short.
        /// </summary>
        public void BuyGold(int times, UnityAction<bool, int, int, string> callBack)
        {
            //如果超过最大数
            TotalBuyGoldCost = 0;
            if (times + BuyGoldTimes > BuyGoldMaxTimes)
            {
                // For example, with BuyGoldTimes 2, a maximum of 5 and times 4, the count is cut
                // to 3.
                times = BuyGoldMaxTimes - BuyGoldTimes;
            }
            //计算cost值
            for (int i = BuyGoldTimes; i < BuyGoldTimes + times; i++)
            {
                TotalBuyGoldCost += DiamondCostTemplateList[1].Times[i];
            }
            if (TotalBuyGoldCost > DiamondNum)
            {
                // No request is sent on this path; the callback reports zero purchases and zero
                // cost with the diamond error text.
                callBack(false, 0, 0, ErrorConst.DiamondNotEnough);
            }
            else
            {
                OnBuyGoldRequest(times, callBack);
            }
        }

        private void OnBuyGoldRequest(int times, UnityAction<bool, int, int, string> callBack)
        {
            BuyGoldReq.Builder data = BuyGoldReq.CreateBuilder();
            Debug.ModelLog("Send BuyGold Request");
            data.SetTimes(times);
            ModelNetService.RequestData<BuyGoldReq, BuyGoldRes>(Cmds.BUY_GOLD, BuyGoldReq.Msg, data.Build(), BuyGoldRes.Msg, message =>
            {
                Debug.ModelLog("Revice BuyGold Response");
                OnBuyGoldResponse(times, message, callBack);
            });
        }

        /// <summary>
        /// Applies the purchase only after the server confirms: purchase count, diamond deduction
        /// and gold gain, then the caller's callback, then the global purchased-gold event. On
        /// failure nothing changes and the callback is not called.
        /// </summary>
        private void OnBuyGoldResponse(int times, Message BuyGoldMessage, UnityAction<bool, int, int, string> callBack)
        {
            if (NetModel.CheckResponse(BuyGoldMessage, true))
            {
                var data = BuyGoldMessage.GetExtension(BuyGoldRes.Msg);
                BuyGoldTimes += times;
                // The diamond item passes through ArticleCost, which acts only when the item
                // implements IPlayerCostableItem.
                ArticleCost(DiamondItemModel.Create(TotalBuyGoldCost), "购买金币");
                // Gold per purchase comes from the current level's template row, so the gain is
                // that amount times the clamped count.
                GoldNum += BuyGoldNum * times;
                callBack(true, times, TotalBuyGoldCost, string.Empty);

                SingletonBase<GlobalMessage>.Instance.PurchasedGold.Invoke();
            }
            else
            {
                Debug.ModelLog("Error BuyGold " + BuyGoldMessage.Cmd);
            }
        }

        /// <summary>
        /// 选择上阵英雄
        /// </summary>
        public void TeamSelect(int position, int heroId, UnityAction<ResponseInfo> callBack)
        {
            OnTeamSelectRequest(position, heroId, callBack);
        }

        private void OnTeamSelectRequest(int position, int heroId, UnityAction<ResponseInfo> callBack)
        {
            TeamSelectReq.Builder data = TeamSelectReq.CreateBuilder();
            Debug.ModelLog("Send TeamSelect Request");
            data.SetHeroId(heroId);
            data.SetPosition(position);
            ModelNetService.RequestData<TeamSelectReq, TeamSelectRes>(Cmds.TEAM_SELECT, TeamSelectReq.Msg, data.Build(), TeamSelectRes.Msg, message =>
            {
                Debug.ModelLog("Revice TeamSelect Response");
                OnTeamSelectResponse(position, heroId, message, callBack);
            });
        }

        /// <summary>
        /// The team slot is changed only on success, but the callback always receives the response
        /// info so the caller can show errors.
        /// </summary>
        private void OnTeamSelectResponse(int position, int heroId, Message TeamSelectMessage, UnityAction<ResponseInfo> callBack)
        {
            var info = new ResponseInfo(TeamSelectMessage);
            if (info.IsSuccess)
            {
                PlayerCorps.SetPortraitWithId(position, heroId);
            }
            callBack(info);
        }

        /// <summary>
        /// 设置上阵自动填充位置
        /// </summary>
        public void SetTeamPos(List<int> pos, UnityAction<ResponseInfo> callBack)
        {
            OnTeamPosRequest(pos, callBack);
        }

        private void OnTeamPosRequest(List<int> pos, UnityAction<ResponseInfo> callBack)
        {
            TeamPosReq.Builder data = TeamPosReq.CreateBuilder();
            data.AddRangePos(pos);
            Debug.ModelLog("Send TeamPos Request");
            ModelNetService.RequestData<TeamPosReq, TeamPosRes>(Cmds.TEAM_POS, TeamPosReq.Msg, data.Build(), TeamPosRes.Msg, message =>
            {
                Debug.ModelLog("Revice TeamPos Response");
                OnTeamPosResponse(pos, message, callBack);
            });
        }

        /// <summary>
        /// On success the team's auto-fill order is replaced with the list that was sent; the
        /// callback is called either way.
        /// </summary>
        private void OnTeamPosResponse(List<int> pos, Message TeamPosMessage, UnityAction<ResponseInfo> callBack)
        {
            var info = new ResponseInfo(TeamPosMessage);
            if (info.IsSuccess)
            {
                PlayerCorps.SetTeamPos(pos);
            }
            callBack.SafeInvoke(info);
        }

        /// <summary>
        /// GM邀请函,获取角色概要
        /// </summary>
        public void GetRoleSummary(string id, UnityAction<ResponseInfo, RoleSummary, int> callBack)
        {
            OnGetRoleSummaryRequest(id, callBack);
        }

        private void OnGetRoleSummaryRequest(string id, UnityAction<ResponseInfo, RoleSummary, int> callBack)
        {
            GetRoleSummaryReq.Builder data = GetRoleSummaryReq.CreateBuilder();
            data.SetRoleId(id);
            Debug.ModelLog("Send GetRoleSummary Request");
            ModelNetService.RequestData<GetRoleSummaryReq, GetRoleSummaryRes>(Cmds.GET_ROLE_SUMMARY, GetRoleSummaryReq.Msg, data.Build(), GetRoleSummaryRes.Msg, message =>
            {
                Debug.ModelLog("Revice GetRoleSummary Response");
                OnGetRoleSummaryResponse(message, callBack);
            });
        }

        /// <summary>
        /// On failure the callback still runs, with a null summary and role id 0, so callers must
        /// check info before using them.
        /// </summary>
        private void OnGetRoleSummaryResponse(Message GetRoleSummaryMessage, UnityAction<ResponseInfo, RoleSummary, int> callBack)
        {
            var info = new ResponseInfo(GetRoleSummaryMessage);
            if (info.IsSuccess)
            {
                var data = GetRoleSummaryMessage.GetExtension(GetRoleSummaryRes.Msg);
                callBack(info, data.Summary, data.RoleId);
            }
            else
            {
                callBack(info, null, 0);
            }
        }

        /// <summary>
        /// 获取本机角色的简略信息
        /// </summary>
        public RoleSummary GetPlayerRoleSummary()
        {
            // Builds the summary purely from local state without any request: one HeroSummary per
            // hero in the current team, in team order.
            var team = new List<HeroSummary>();
            var heros = PlayerCorps.Heros;
            for (int i = 0; i < heros.Count; i++)
            {
                var hero = HeroSummary.CreateBuilder();
                var heroModel = heros[i];
                hero.SetId(heroModel.Id)
                    .SetLevel(heroModel.HeroData.Level)
                    .SetQuality(heroModel.HeroData.QualityCount)
                    .SetStar(heroModel.HeroData.StarCount);
                team.Add(hero.Build());
            }

            var data = RoleSummary.CreateBuilder();
            data
                .SetVip(SingletonBase<VipModel>.Instance.Level)
                .SetLevel(Level)
                .SetName(NickName)
                .SetRating(PlayerCorps.Rating)
                .AddRangeTeam(team)
                .SetHead(Head);
            // The guild field is set to an empty string when the player has no guild, so the
            // summary never carries a stale guild name.
            data.SetGuild(!SingletonBase<GuildModel>.Instance.HasGuild ? string.Empty : SingletonBase<GuildModel>.Instance.Name);
            return data.Build();
        }

        /// <summary>
        /// 设置头像
        /// </summary>
        public void SetHead(int id, UnityAction<ResponseInfo> callBack)
        {
            OnSetHeadRequest(id, callBack);
        }

        private void OnSetHeadRequest(int id, UnityAction<ResponseInfo> callBack)
        {
            SetHeadReq.Builder data = SetHeadReq.CreateBuilder();
            data.SetHead(id);
            Debug.ModelLog("Send SetHead Request");
            ModelNetService.RequestData<SetHeadReq, SetHeadRes>(Cmds.SET_HEAD, SetHeadReq.Msg, data.Build(), SetHeadRes.Msg, message =>
            {
                Debug.ModelLog("Revice SetHead Response");
                OnSetHeadResponse(id, message, callBack);
            });
        }

        /// <summary>
        /// Head is changed only when the server accepts the request; the callback runs in both
        /// cases.
        /// </summary>
        private void OnSetHeadResponse(int id, Message SetHeadMessage, UnityAction<ResponseInfo> callBack)
        {
            var info = new ResponseInfo(SetHeadMessage);
            if (info.IsSuccess)
            {
                Head = id;
            }
            callBack(info);
        }

        /// <summary>
        /// Stored in Unity PlayerPrefs on the device, so it is per install, not per account.
        /// </summary>
        public string GetUserGameServerId()
        {
            return PlayerPrefs.GetString("UserGameServerId");
        }

        public void SetUserGameServerId(string id)
        {
            Debug.ModelLog("调用了记录服务器号" + id);
            PlayerPrefs.SetString("UserGameServerId", id);
        }

        /// <summary>
        /// Stored values: 1 means on, -1 means off, and 0 is what PlayerPrefs returns when the key
        /// is missing. A missing key is written as 1 here, so sound defaults to on the first time
        /// it is read.
        /// </summary>
        public bool GetUserSoundState()
        {
            if (PlayerPrefs.GetInt("UserSoundState") == 0)
            {
                PlayerPrefs.SetInt("UserSoundState", 1);
            }
            return PlayerPrefs.GetInt("UserSoundState") == 1;
        }



        /// <summary>
        /// Off is stored as -1 rather than 0 so that it cannot be mistaken for an unset key and
        /// turned back on by GetUserSoundState.
        /// </summary>
        public void SetUserSoundState(bool isOn)
        {
            PlayerPrefs.SetInt("UserSoundState", isOn ? 1 : -1);
        }

        /// <summary>
        /// 经验变化，并返回经验与等级的变化量
        /// </summary>
        public ExpLevelIncrement AddExpAndReturnIncrement(int totalExpIncrement)
        {
            // The level and experience outcome is worked out by ExpLevelIncrement from the total
            // gained; this method then applies it and hands the same increment back to the caller.
            var playerExpLevelIncrement = ExpLevelIncrement.GetPlayerExpLevelIncrement(totalExpIncrement);
            AddExp(playerExpLevelIncrement);
            return playerExpLevelIncrement;
        }

        /// <summary>
        /// 添加经验
        /// </summary>
        public void AddExp(ExpLevelIncrement increment)
        {
            // Takes the new level and experience from the increment as they are; this method does
            // not recompute them.
            Level = increment.NewLevel;
            CurrentExp = increment.NewExp;
            // Each level crossed grants its own popcorn reward. For example, going from level 4 to
            // 6 adds the rewards of levels 5 and 6, read from template rows 4 and 5.
            if (increment.OldLevel != increment.NewLevel)
            {
                //如果有升级,增加爆米花奖励
                for (int i = increment.OldLevel + 1; i <= increment.NewLevel; i++)
                {
                    SingletonBase<PopcornModel>.Instance.CurrentPopcorn += GetLevelUpRewardPopcornNum(i);
                }
                GameAnalytics.Instance().SetPlayerLevel(increment.NewLevel);
            }
            // Raised on every call, even when the level did not change, so the UI also refreshes
            // for experience-only gains.
            ExpRefreshEvent(increment);
        }

        /// <summary>
        /// 改变钻石数量
        /// </summary>
        public void DiamondChangeWithoutLog(int amount)
        {
            _diamondNum += amount;
            if (amount <= 0)
            {
                SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyDiamondCost, -amount);
            }
            DiamondRefreshEvent.SafeInvoke(_diamondNum);
        }

        /// <summary>
        /// Applies ArticleCost to each item in list order with the same reason text.
        /// </summary>
        public void ArticleCost(IList<ItemModel> iml, string costReason)
        {
            for (int i = 0; i < iml.Count; i++)
            {
                ArticleCost(iml[i], costReason);
            }
        }
        /// <summary>
        /// 玩家消耗物品
        /// </summary>
        public void ArticleCost(ItemModel data, string costReason)
        {
            //如果可以消费
            if (data is IPlayerCostableItem)
            {
                GameAnalytics.Instance().OnArticleCost(data, costReason);

                ((IPlayerCostableItem)data).PlayerCostThisItem();
            }
        }

        /// <summary>
        /// 玩家获得物品
        /// </summary>
        public void ArticleGet(IList<ItemModel> iml, string getReason)
        {
            for (int i = 0; i < iml.Count; i++)
            {
                ArticleGet(iml[i], getReason);
            }
        }
        /// <summary>
        /// Same rule as ArticleCost: only IPlayerGetableItem items are granted, and analytics is
        /// recorded first.
        /// </summary>
        public void ArticleGet(ItemModel data, string getReason)
        {
            //如果可以获得
            if (data is IPlayerGetableItem)
            {
                GameAnalytics.Instance().OnArticleGet(data, getReason);
                ((IPlayerGetableItem)data).PlayerGetThisItem();
            }
        }

        /// <summary>
        /// 检查消费的物品是否足够
        /// </summary>
        public List<bool> CheckItemsIsEnough(List<ItemModel> datas)
        {
            // One result per input item, in the same order, so the caller can match each flag back
            // to its item by index.
            var bools=new List<bool>();
            for (int i = 0; i < datas.Count; i++)
            {
                bools.Add(datas[i].CheckIsPlayerHaveThisItem());
            }
            return bools;
        }

        /// <summary>
        /// 获得升级奖励的爆米花
        /// </summary>
        public int GetLevelUpRewardPopcornNum(int newLevel)
        {
            // Levels are 1-based and the template array is 0-based, so level n reads row n-1; the
            // same offset is used in GetLevelUpUnlockSystemInfo and BuyGoldNum.
            return SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray[newLevel - 1].Popcorn;
        }

        /// <summary>
        /// 获得升级解锁系统的显示表
        /// </summary>
        public PlayerTemplate GetLevelUpUnlockSystemInfo(int newLevel)
        {
            return SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray[newLevel - 1];
        }

        #region 初始加载角色信息
        //登录角色信息
        public void InitByNetData(Role role, UnityAction<ResponseInfo> callback)
        {
            // Every synchronous model init runs inside one try block. The order matters: this
            // player's own Init(role) runs after the heroes and bag are loaded, and red dots are
            // set up near the end, after most models hold data.
            try
            {
                SingletonBase<ActivityManagerModel>.Instance.Init();

                SingletonBase<GuildTaskModel>.Instance.YesterdayPlayerLevel = role.YesterdayLevel;
                //时间信息
                SingletonBase<TimeCenter>.Instance.InitByNetData(role.Time.Date, role.Time.Seconds, role.Time.StartDate, role.Time.DateLine);
                //设置技能
                SingletonBase<HeroTechModel>.Instance.InitByNetData(role.Tech);
                //设置技能装备
                SingletonBase<SkillEquipManagerModel>.Instance.Init(role.Bag.TechEquipsList);
                //初始化竞技场
                SingletonBase<LegendChallengeModel>.Instance.Init(role.LegendChallengeData);
                //英雄
                SingletonBase<HeroManagerModel>.Instance.Init(role.Heros.HerosList);
                //挑战
                SingletonBase<HollywoodModel>.Instance.Init();
                //背包
                SingletonBase<BagModel>.Instance.Init(role.Bag);
                //角色基础信息
                Init(role);
                //宝石
                SingletonBase<GemManagerModel>.Instance.Init(role.GemData);
                //超武
                SingletonBase<SuperWeaponManagerModel>.Instance.Init(role.SuperWeapons);
                SingletonBase<PrivateChatModel>.Instance.Init();
                SingletonBase<MailModel>.Instance.Init(role.Mails.MailsList);
                //星球
                SingletonBase<PlanetModel>.Instance.Init();
                //剧情
                SingletonBase<StoryManagerModel>.Instance.Init(role.Storys.StoryList);
                //初始化充值表
                SingletonBase<PayModel>.Instance.Init();
                //爆米花
                SingletonBase<PopcornModel>.Instance.InitByNetData(role.Popcorn);
                //好友召集
                SingletonBase<DrawCardModel>.Instance.Init(role.DrawCard);
                SingletonBase<MissionManagerModel>.Instance.InitByNetData(role.Missions.MissionsList);
                SingletonBase<DungeonManagerModel>.Instance.InitByNetData(role.Dungeons.DungeonsList);
                // Store, arena and challenge data are optional in the role message and are
                // initialized only when present.
                if (role.HasStore)
                {
                    SingletonBase<StoreModel>.Instance.Init(role.Store);
                }
                if (role.HasArena)
                {
                    SingletonBase<ArenaModel>.Instance.InitByNetData(role.Arena);
                }

                SingletonBase<GuildModel>.Instance.InitByNetData(role.GuildData);
                //vip,包括档位信息，送金币信息
                SingletonBase<VipModel>.Instance.InitByNetData(role.Vip);
                //初始化VIP礼包数据
                SingletonBase<GiftStoreModel>.Instance.Init(role.Vip.GiftsList);
                //活动
                SingletonBase<ActivityModel>.Instance.InitAddtionalActivity(role.ActivityData);
                //任务
                SingletonBase<StotyTaskModel>.Instance.InitByNetData(role.StoryTasks);
                //新手任务
                SingletonBase<NewbieTaskModel>.Instance.InitByNetData(role.NewbieTasks);
                //好友
                SingletonBase<SocialModel>.Instance.InitByLogicServer(role.Social);
                //神器
                SingletonBase<ArtifactModel>.Instance.Init(role.ArtifactData);
                //小猎犬本
                if (role.HasChallenge)
                {
                    SingletonBase<ChallengeManagerModel>.Instance.Init(role.Challenge);
                }

                //初始化红点
                RedDotManager.Init();

                //初始化钢星战舰
                SingletonBase<StarCraftModel>.Instance.Init(role.GardenData);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                // Any exception during the synchronous setup aborts the login. The caller receives
                // a client-side error whose text is the busy message, a newline, then 1012, and
                // none of the follow-up pulls start.
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + '\n' + 1012));
                return;
            }
            //支付渠道
            SingletonBase<PayModel>.Instance.InitThirdPayMethond();
            SingletonBase<ActivityModel>.Instance.PullActivityList((s, t) =>
            {
                // Removing the listener before adding it keeps exactly one registration if this
                // login path runs more than once.
                SingletonBase<GlobalMessage>.Instance.EnterActivity.RemoveListener(SingletonBase<ActivityModel>.Instance.RefreshActivityDotByEnterActivity);
                SingletonBase<GlobalMessage>.Instance.EnterActivity.AddListener(SingletonBase<ActivityModel>.Instance.RefreshActivityDotByEnterActivity);
                // The results of the daily task, troop, guild and arena pulls are ignored; the
                // chain always moves on, and only the final activity pull decides success.
                SingletonBase<DailyTaskModel>.Instance.DailyTaskPull((s1, t1) =>
                {
                    SingletonBase<TroopModel>.Instance.PullTroopInfo((success, tips) =>
                    {
                        GuildPull(() =>
                        {
                            ArenaPull(() =>
                            {
                                SingletonBase<ActivityManagerModel>.Instance.NewActivityPull(ri =>
                                {
                                    // The caller hears success only after the whole chain has
                                    // finished; a failed final pull passes its own response info
                                    // through instead.
                                    if (ri.IsSuccess)
                                    {
                                        callback(ResponseInfo.SuccessCreate());
                                    }
                                    else
                                    {
                                        callback.SafeInvoke(ri);
                                    }
                                });
                            });
                        });
                    });
                });
            });
        }

        /// <summary>
        /// 玩家初始化
        /// </summary>
        public void Init(Role role)
        {
            // Templates must be read first because level-based members such as CurrentMaxExp and
            // LevelMax depend on ExpToNextList. Push receivers are registered only after the role
            // fields are filled.
            InitTemplate();
            InitByProtoBufRole(role);
            NetReciverManager.Instance.RegisterAllPushReceviers();
        }

        /// <summary>
        /// 从本地表中读取数据
        /// </summary>
        public void InitTemplate()
        {
            // Rebuilt from scratch on every call, so a second login does not append duplicate
            // rows.
            ExpToNextList = new List<int>();
            for (int i = 0; i < SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray.Length; i++)
            {
                var dataItem = SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray[i];
                // A gap in the level sequence is only logged; the row is still added, so indexes
                // keep following array position rather than the Level value.
                if ((i + 1) != dataItem.Level)
                {
                    Debug.LogError("Player表读取错误，等级出现不连续状况,i的值为" + i + "Level值为" + dataItem.Level);
                }
                ExpToNextList.Add(dataItem.ExpToCurrentLevel);
            }
            DiamondCostTemplate.InitDiamondCostTemplateList(out DiamondCostTemplateList, SingletonBase<ConfigFileCenter>.Instance.DiamondCostConfig);
            ConfigTemplate = ConfigTemplate.CreateConfigTemplate(SingletonBase<ConfigFileCenter>.Instance.ConfigConfig);
        }
        /// <summary>
        /// 初始角色
        /// </summary>
        public void InitByProtoBufRole(Role role)
        {
            // Copies the role's basic fields into this model.
            NickName = role.Name;
            Level = role.Level;
            CurrentExp = role.Exp;

            // Goes through the GoldNum setter, so its logging and refresh rules apply here too.
            GoldNum = role.Gold.Gold;
            BuyGoldTimes = role.Gold.BuyTimes;

            // Written to the field directly, so no diamond refresh event or cost log fires during
            // login.
            _diamondNum = role.Diamond;
            // The repeated protobuf fields are copied into new lists, giving the team model and
            // PlayerRecord lists of their own to mutate.
            PlayerCorps = new TeamModel(new List<int>(role.Heros.TeamList));
            PlayerCorps.SetTeamPos(new List<int>(role.Heros.TeamPosList));
            PlayerRecord = new List<int>(role.ClientRecordList);
            Head = role.Head;
        }

        /// <summary>
        /// Guild info and guild red packets are fetched only for players in a guild; otherwise the
        /// callback runs at once. The callback runs whatever the responses say.
        /// </summary>
        private void GuildPull(UnityAction callback)
        {
            if (SingletonBase<GuildModel>.Instance.HasGuild)
            {
                SingletonBase<GuildModel>.Instance.GuildInfo(ri =>
                {
                    SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketList(ri1 =>
                    {
                        callback();
                    });
                });
            }
            else
            {
                callback();
            }
        }

        /// <summary>
        /// Arena history is fetched only when the arena is unlocked; either way the callback runs
        /// without checking the result.
        /// </summary>
        private void ArenaPull(UnityAction callback)
        {
            if (SingletonBase<ArenaModel>.Instance.IsUnlock)
            {
                SingletonBase<ArenaModel>.Instance.ArenaHistory((ri1, lahd) =>
                {
                    callback();
                });
            }
            else
            {
                callback();
            }
        }
        #endregion
        /// <summary>
        /// Each push delivered here is read as a GM reward notice. Its reward list is converted to
        /// item models and granted through ArticleGet with a fixed reason text.
        /// </summary>
        public void ReceviePush(Message msg)
        {
            var gmma = msg.GetExtension(GMRewardNotice.Msg);
            SingletonBase<PlayerModel>.Instance.ArticleGet(DataConvertUtility.ArticlesToItemModels(gmma.RewardsList),
                "GM发奖");
        }
    }
}
