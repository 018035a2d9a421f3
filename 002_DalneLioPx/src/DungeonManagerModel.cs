/*
 * Holds the client-side dungeon state: static templates loaded from config rows, per-dungeon act
 * state rebuilt from server data, and the request flow for entering a dungeon battle.
 * TemplateCenter supplies the templates. DungeonManagerModel.InitByNetData pairs each
 * DungeonTemplate with the server Dungeon of the same Id, and DungeonModel builds its acts from
 * that template's SubsidiaryIds. Entering a dungeon runs local checks, sends an AcceptDungeon
 * request, starts the battle with the returned events, and ends in UpdateModel, which records a
 * win and charges the ticket cost. The dungeon-level methods of DungeonManagerModel forward to the
 * DungeonModel at the given array index.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    /// <summary>
    /// Reward summary whose computed properties build new objects on every read. HeroIds and
    /// HerosExp are parallel lists matched by index.
    /// </summary>
    public class RewardCommonData
    {
        /// <summary>
        /// 角色经验增加情况
        /// </summary>
        public ExpLevelIncrement PlayerExp;
        /// <summary>
        /// 英雄经验增加情况
        /// </summary>
        public List<ExpLevelIncrement> HerosExp;
        /// <summary>
        /// 英雄队伍，ID的列表
        /// </summary>
        public List<int> HeroIds;
        /// <summary>
        /// 金币
        /// </summary>
        public int Gold;
        /// <summary>
        /// 物品列表
        /// </summary>
        public List<Article> RewardBoxs;
        /// <summary>
        /// 英雄经验成长列表
        /// </summary>
        public HeroGrowthExpData[] HeroGrowthExpDatas
        {
            get
            {
                // The array is sized by HeroIds, so HerosExp needs at least as many entries: with
                // 3 ids and 2 exp entries, i = 2 throws.
                var result = new HeroGrowthExpData[HeroIds.Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = new HeroGrowthExpData(HeroIds[i], HerosExp[i]);
                }
                return result;
            }
        }
        /// <summary>
        /// 角色金币经验成长
        /// </summary>
        /// <value>成长结果</value>
        public PlayerGoldExpGrowthData PlayerGoldExpGrowthData
        {
            get
            {
                return new PlayerGoldExpGrowthData(Gold, PlayerExp);
            }
        }
        /// <summary>
        /// 道具列表
        /// </summary>
        public ItemModel[] ItemModels
        {
            get
            {
                // Converts the articles to item models and merges them, returning a new array on
                // every read.
                return DataConvertUtility.ArticlesToItemModels(RewardBoxs).MergeItemModels().ToArray();
            }
        }
    }

    /// <summary>
    /// Act state within a dungeon. Its template is looked up by Id in TemplateCenter, so every Id
    /// must exist in DungeonBattleTemplateDic or reading Template throws.
    /// </summary>
    public class DungeonActData : GeneralActData
    {
        public override int MaxPlayAbleTimes
        {
            get
            {
                // Takes the smaller of the held amount of misc item 3 and the attempts left under
                // the template limit. For example, 5 held, a limit of 3 and 1 play give 2.
                return Mathf.Min(SingletonBase<BagModel>.Instance.GetItem(3, ItemType.Misc).Amount, Template.Times - this.Times);
            }
        }

        public DungeonBattleTemplate Template
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[this.Id];
            }
        }
    }

    public class DungeonBattleTemplate
    {
        #region 关卡模板

        const string JsonKeyDungeonId = "dungeonId";

        const string JsonKeyId = "id";

        const string JsonKeyName = "name";

        const string JsonKeyInfo = "info";

        const string JsonKeyTalk0 = "talk0";

        const string JsonKeyTalk1 = "talk1";

        const string JsonKeyTimes = "times";

        const string JsonKeyCombatRating = "combatRating";

        const string JsonKeyHeroSum = "heroSum";

        const string JsonKeyStarId0 = "starId0";

        const string JsonKeyStarValue0 = "starValue0";

        const string JsonKeyStarId1 = "starId1";

        const string JsonKeyStarValue1 = "starValue1";

        const string JsonKeyStarId2 = "starId2";

        const string JsonKeyStarValue2 = "starValue2";

        const string JsonKeyBattleType = "battleType";

        const string JsonKeyReward = "reward";

        const string JsonKeySceneStyle = "sceneStyle";

        const string JsonKeyBossId = "bossId";

        const string JsonKeyReqPlayerLevel = "reqPlayerLevel";

        const string JsonKeyReqTicket = "reqTicket";

        const string JsonKeyIcon = "icon";
        const string JsonKeyHeroId = "heroId";

        public int DungeonId;

        public int Id;

        public string Name;

        public int ReqPlayerLevel;

        public int ReqTicket;

        public string Icon;

        public int HeroId;

        public string Info;

        public int Talk0;

        public int Times;

        public int CombatRating;

        public int Reward;

        public int SceneStyle;

        public int BossId;

        /// <summary>
        /// Builds a new dictionary one config row at a time. Dictionary.Add throws on a repeated
        /// id, so act ids must be unique in the config. Name and Info go through the
        /// localized-string lookup; the other fields are read raw.
        /// </summary>
        public static void InitDungeonBattleTemplateDic(out Dictionary<int, DungeonBattleTemplate> DungeonBattleTemplateDic, ConfigFile configFile)
        {
            DungeonBattleTemplateDic = new Dictionary<int, DungeonBattleTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                DungeonBattleTemplate dt = new DungeonBattleTemplate();

                dt.DungeonId = configFile.GetValue<int>(i, JsonKeyDungeonId);
                dt.Id = configFile.GetValue<int>(i, JsonKeyId);
                dt.Name = configFile.GetLocalizedString(i, JsonKeyName);
                dt.ReqPlayerLevel = configFile.GetValue<int>(i, JsonKeyReqPlayerLevel);
                dt.ReqTicket = configFile.GetValue<int>(i, JsonKeyReqTicket);
                dt.Icon = configFile.GetValue<string>(i, JsonKeyIcon);
                dt.HeroId = configFile.GetValue<int>(i, JsonKeyHeroId);
                dt.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                dt.Talk0 = configFile.GetValue<int>(i, JsonKeyTalk0);
                dt.Times = configFile.GetValue<int>(i, JsonKeyTimes);
                dt.CombatRating = configFile.GetValue<int>(i, JsonKeyCombatRating);
                dt.Reward = configFile.GetValue<int>(i, JsonKeyReward);
                dt.SceneStyle = configFile.GetValue<int>(i, JsonKeySceneStyle);
                dt.BossId = configFile.GetValue<int>(i, JsonKeyBossId);


                DungeonBattleTemplateDic.Add(dt.Id, dt);
            }
        }

        #endregion
    }

    public class DungeonRewardTemplate
    {
        #region 关卡奖励模板

        const string JsonKeyId = "id";

        const string JsonKeyShardId = "shardId";

        const string JsonKeyShardAmount = "shardAmount";

        public int Id;

        public int ShardId;

        public int ShardAmount;

        /// <summary>
        /// Uses the same row-by-row load keyed by Id, so a duplicate reward id also throws from
        /// Add.
        /// </summary>
        public static void InitDungeonRewardTemplateDic(out Dictionary<int, DungeonRewardTemplate> DungeonRewardTemplateDic, ConfigFile configFile)
        {
            DungeonRewardTemplateDic = new Dictionary<int, DungeonRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                DungeonRewardTemplate dr = new DungeonRewardTemplate();

                dr.Id = configFile.GetValue<int>(i, JsonKeyId);
                dr.ShardId = configFile.GetValue<int>(i, JsonKeyShardId);
                dr.ShardAmount = configFile.GetValue<int>(i, JsonKeyShardAmount);

                DungeonRewardTemplateDic.Add(dr.Id, dr);
            }
        }

        #endregion
    }

    public class DungeonTemplate
    {
        const string JsonKeyId = "id";

        const string JsonKeyReqGold = "reqGold";

        const string JsonKeySubsidiaryIds = "subsidiaryIds";

        /// <summary>
        /// The returned array keeps config row order, and that order becomes the index
        /// DungeonManagerModel uses into Models. A row without subsidiaryIds gets an empty array,
        /// so later code can read Length without a null check.
        /// </summary>
        public static DungeonTemplate[] InitDungeonTemplates(ConfigFile configFile)
        {
            var dts = new DungeonTemplate[configFile.GetRowCount()];

            for (int i = 0; i < dts.Length; i++)
            {
                dts[i] = new DungeonTemplate();

                dts[i].Id = configFile.GetValue<int>(i, JsonKeyId);

                if (configFile.HasValue(i, JsonKeySubsidiaryIds))
                {
                    dts[i].SubsidiaryIds = configFile.GetValue<int[]>(i, JsonKeySubsidiaryIds);
                }
                else
                {
                    dts[i].SubsidiaryIds = new int[0];
                }



            }
            return dts;
        }
        public int Id;

        public int[] SubsidiaryIds;
    }

    public class DungeonManagerModel : SingletonModelBase<DungeonManagerModel>
    {
        public DungeonTemplate[] Templates
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.DungeonTemplates;
            }
        }

        public DungeonModel[] Models { get; set; }

        public void InitByNetData(IList<Dungeon> netData)
        {
            // Models has one slot per template in template order. A dungeonId passed to the
            // forwarding methods below is therefore an array index, not a template Id.
            Models = new DungeonModel[Templates.Length];
            var dungeonList = new List<Dungeon>(netData);

            for (int i = 0; i < Models.Length; i++)
            {
                // Find returns null when the server sent no dungeon with this Id, and
                // CreateDungeonModel turns that into a locked model. Server dungeons without a
                // matching template get no slot.
                Dungeon tempData = dungeonList.Find(delegate(Dungeon dungeon) { return dungeon.Id == this.Templates[i].Id; });
                Models[i] = DungeonModel.CreateDungeonModel(tempData, Templates[i]);
            }
        }

        public void OpenDungeonSelect(int dungeonId, DungeonBattleTemplate actTemplate, UnityAction<bool, BattleDataGeneral, string> callBack)
        {
            // Indexes Models directly, so an index outside 0 to Length-1 throws.
            this.Models[dungeonId].OpenDungeonSelect(actTemplate, callBack);
        }

        public void EnterDungeon(int dungeonId, BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            this.Models[dungeonId].EnterDungeon(battleData,callBack);
        }

        public void SweepDungeon(int dungeonId, DungeonBattleTemplate actTemplate, int times, UnityAction<bool, RewardCommonData, string> callBack)
        {
            this.Models[dungeonId].SweepDungeon(actTemplate, times, callBack);
        }

        public void GetDungeonReward(int dungeonId, int actId, UnityAction<bool, string> callBack)
        {
            this.Models[dungeonId].GetDungeonReward(actId, callBack);
        }

        public void BuyDungeon(int dungeonId, UnityAction<bool, string> callBack)
        {
            this.Models[dungeonId].BuyDungeon(callBack);
        }

        /// <summary>
        /// Previews only the shard of the act's reward template, created with amount 0. Returns
        /// null rather than an empty list when the reward template's own Id differs from its
        /// dictionary key; a missing key throws from the dictionary lookup instead.
        /// </summary>
        public List<RewardPreviewData> GetActRewardPreviewDatas(int actId)
        {
            List<RewardPreviewData> result = new List<RewardPreviewData>();
            DungeonBattleTemplate template = SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[actId];

            int rewardId = template.Reward;
            DungeonRewardTemplate dungeonTemplate = SingletonBase<TemplateCenter>.Instance.DungeonRewardTemplateDic[rewardId];
            if (rewardId != dungeonTemplate.Id)
            {
                Debug.ModelLogError("副本奖励ID不对应");
                return null;
            }

            result.Add(new RewardPreviewData(ShardModel.Create(dungeonTemplate.ShardId, 0)));

            return result;
        }
    }

    public class DungeonModel : ModelBase
    {
        public int ID { get; set; }

        public DungeonActData[] Acts { get; set; }

        public Dictionary<int, DungeonActData> ActDic { get; set; }

        public DungeonTemplate TemplateData { get; set; }

        public bool Unlock { get; set; }

        /// <summary>
        /// Without server data, every act starts unpassed and the model is locked. With server
        /// data, acts named in the server list are marked passed and take their times, reward flag
        /// and stars from it.
        /// </summary>
        public static DungeonModel CreateDungeonModel(Dungeon netData, DungeonTemplate localData)
        {
            DungeonModel model = null;
            if (netData == null)
            {
                model = CreateLockedModel(localData);
            }
            else
            {
                model = CreateNewUnlockModel(localData);

                List<Act> acts = new List<Act>(netData.ActsList);
                for (int i = 0; i < model.Acts.Length; i++)
                {
                    // Matches by act Id. Acts missing from the server list keep the defaults set
                    // in CreateNewUnlockModel.
                    Act netAct = acts.Find(delegate(Act act) { return act.Id == model.Acts[i].Id; });
                    
                    if (netAct != null)
                    {
                        model.Acts[i].Passed = true;
                        model.Acts[i].Id = netAct.Id;
                        model.Acts[i].Times = netAct.Times;
                        // GotReward is copied only when the server set the field; otherwise it
                        // stays false.
                        if (netAct.HasGotReward)
                            model.Acts[i].GotReward = netAct.GotReward;
                        model.Acts[i].Star = DataConvertUtility.ConvertStars(netAct.Star);
                    }
                }

                // Walks the acts from last to first. Once the latest passed act is found, every
                // earlier act is forced to Passed, which fills gaps in the server list. For 5 acts
                // where only index 2 is passed, LastPlayableIndex becomes 3 and indexes 1 and 0
                // become passed. If the last act is passed, LastPlayableIndex is its own index.
                int LastPlayableIndex = -1;
                for(int i = model.Acts.Length - 1; i >= 0; i--)
                {
                    if (LastPlayableIndex >= 0)
                    {
                        model.Acts[i].Passed = true;
                        continue;
                    }
                    if(model.Acts[i].Passed)
                    {
                        if (i + 1 > model.Acts.Length - 1)
                        {
                            LastPlayableIndex = i;
                        }
                        else
                        {
                            LastPlayableIndex = i + 1;
                        }
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Builds an unlocked model whose acts follow SubsidiaryIds in order and are also indexed
        /// by Id in ActDic. Both hold the same objects, so a change made through one shows in the
        /// other. A repeated subsidiary id throws from Add.
        /// </summary>
        static DungeonModel CreateNewUnlockModel(DungeonTemplate localData)
        {
            DungeonModel model = new DungeonModel()
            {
                ID = localData.Id,
                Unlock = true,
                TemplateData = localData,
                ActDic = new Dictionary<int, DungeonActData>(),
                Acts = new DungeonActData[localData.SubsidiaryIds.Length]
            };

            for (int i = 0; i < localData.SubsidiaryIds.Length; i++)
            {
                DungeonActData newAct = new DungeonActData()
                {
                    SectionId = localData.Id,
                    Id = localData.SubsidiaryIds[i],
                    Times = 0,
                    GotReward = false,
                    Star = new bool[3] { false, false, false },
                    Passed = false
                };

                model.ActDic.Add(newAct.Id, newAct);
                model.Acts[i] = newAct;
            }

            return model;
        }

        /// <summary>
        /// Uses the same act layout as an unlocked model but sets Unlock to false, so the acts of a
        /// dungeon the server did not send can still be listed.
        /// </summary>
        static DungeonModel CreateLockedModel(DungeonTemplate localData)
        {
            DungeonModel model = new DungeonModel()
            {
                ID = localData.Id,
                Unlock = false,
                TemplateData = localData,
                ActDic = new Dictionary<int, DungeonActData>(),
                Acts = new DungeonActData[localData.SubsidiaryIds.Length]
            };

            for (int i = 0; i < model.Acts.Length; i++)
            {
                DungeonActData newAct = new DungeonActData()
                {
                    SectionId = localData.Id,
                    Id = localData.SubsidiaryIds[i],
                    Times = 0,
                    GotReward = false,
                    Star = new bool[3] { false, false, false },
                    Passed = false
                };

                model.ActDic.Add(newAct.Id, newAct);
                model.Acts[i] = newAct;
            }

            return model;
        }

        public void OpenDungeonSelect(DungeonBattleTemplate actTemplate, UnityAction<bool, BattleDataGeneral, string> callBack)
        {
            // The ActDic lookup throws if the act is not part of this dungeon. When the act is
            // open, the battle data takes the boss name from its character template and uses the
            // player's current corps.
            if (ActDic[actTemplate.Id].Unlock)
            {
                string bossName = SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[actTemplate.BossId].Name;
                BattleDataGeneral battleData = new BattleDataGeneral(actTemplate.Id, actTemplate.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps, BattleTypes.Dungeon, bossName, actTemplate.BossId);

                callBack.SafeInvoke(true, battleData, string.Empty);
            }
            else
            {
                callBack.SafeInvoke(false, null, ErrorConst.ActLocked);
            }
        }

        public void EnterDungeon(BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            // Checks run in order: missing data or team, attempts used up, then tickets. The first
            // failing check is reported, and the request is sent only when all pass. A null
            // battleData skips the lookup and lands in the first branch.
            DungeonActData currentAct = battleData != null ? ActDic[battleData.Id] : null;
            if(battleData == null || battleData.Team == null)
            {
                callBack.SafeInvoke(false, (BattleEvents)0, ErrorConst.HeroListEmpty);
            }
            else if (currentAct.Times >= currentAct.Template.Times)
            {
                callBack.SafeInvoke(false, (BattleEvents)0, ErrorConst.DungeonActTimesNotEnough);
            }
            else if (SingletonBase<BagModel>.Instance.GetItem(3, ItemType.Misc).Amount < currentAct.Template.ReqTicket)
            {
                callBack.SafeInvoke(false, (BattleEvents)0, ErrorConst.TicketNotEnough);
            }
            else
            {
                OnEnterDungeonRequest(battleData, callBack);
            }
        }

        void OnEnterDungeonRequest(BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            // The request carries this dungeon's Id and the act Id; OnEnterDungeonResponse handles
            // the reply.
            var promptContent = AcceptDungeonReq.CreateBuilder();
            promptContent.SetDungeonId(this.ID);
            promptContent.SetAct(battleData.Id);
            
            Debug.ModelLog("Send AcceptDungeon Request");
            ModelNetService.RequestData<AcceptDungeonReq, AcceptDungeonRes>(Cmds.ACCEPT_DUNGEON, AcceptDungeonReq.Msg, promptContent.Build(), AcceptDungeonRes.Msg, delegate(Message message)
            {
                Debug.ModelLog("Revice AcceptDungeon Response");
                OnEnterDungeonResponse(message, battleData, callBack);
            });
        }

        void OnEnterDungeonResponse(Message AcceptDungeonMessage, BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            // On success, the battle starts with the server's event list and UpdateModel as its
            // end handler, and the caller gets the type of the first event, so EventsList must not
            // be empty. Any failed response becomes a general server error.
            if (NetModel.CheckResponse(AcceptDungeonMessage, true))
            {
                AcceptDungeonRes promptContent = AcceptDungeonMessage.GetExtension(AcceptDungeonRes.Msg);

                // 进入战斗
                BattleModel.Init(BattleTotalData.CreateGenral(battleData), true, promptContent.EventsList, UpdateModel);
                
                callBack.SafeInvoke(true, promptContent.EventsList[0].Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AcceptDungeon " + AcceptDungeonMessage.Cmd);
                callBack.SafeInvoke(false, (BattleEvents)0, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Runs when the battle ends, and only an offensive win changes state. Stars merge with OR,
        /// so an earned star is kept: [true,false,false] before and [false,true,false] now give
        /// [true,true,false]. The ReqTicket cost is charged here after a win; a loss charges
        /// nothing in this method.
        /// </summary>
        void UpdateModel(BattleTotalData data)
        {
            BattleResultGenral br = data.ResultData as BattleResultGenral;
            if (br.OffensiveWin)
            {
                DungeonActData currentAct = ActDic[br.Id];
                currentAct.Passed = true;
                currentAct.Times += 1;

                bool[] currentStars = DataConvertUtility.ConvertStars(br.Star);
                for (int i = 0; i < currentAct.Star.Length; i++)
                {
                    if (currentStars[i])
                        currentAct.Star[i] = true;
                }
                SingletonBase<PlayerModel>.Instance.ArticleCost(MiscModel.Create(Items.TICKET, currentAct.Template.ReqTicket), "电影院");
            }
        }

        public void SweepDungeon(DungeonBattleTemplate actTemplate, int times, UnityAction<bool, RewardCommonData, string> callBack)
        {
            callBack.Invoke(false, null, "这个功能现在没有使用");
            return;
        }

        public void GetDungeonReward(int actId, UnityAction<bool, string> callBack)
        {
            callBack.Invoke(false, "这个功能现在没有使用");
            return;
        }

        public void BuyDungeon(UnityAction<bool, string> callBack)
        {
            callBack.Invoke(false, "这个功能现在没有使用");
            return;
        }

    }


}
