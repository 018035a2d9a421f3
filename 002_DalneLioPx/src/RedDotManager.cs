/*
 * Decides whether a UI node should show a red dot by reading the current state of many singleton
 * models on each call; nothing is cached except BagChestNotice. GetReddotByNodeViewEnum dispatches
 * on the node, and several nodes combine others by calling it again, so each sub-node passes its
 * own Hidden check. Hero, equipment, guild, story chapter, Hollywood and store checks are split
 * into public helpers that views can also call directly. PushRedDotChanged hands a node to the
 * global RedDotChangedNotify event, and Init must run after the bag is loaded to seed the chest
 * notice flag.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class RedDotManager
    {
        /// <summary>
        /// A node whose unlock status is Hidden returns false before its own check runs, even when
        /// its model has something to collect.
        /// </summary>
        public static bool GetReddotByNodeViewEnum(NodeViewEnum nodeType)
        {
            //如果界面该节点都是隐藏的话，就不要显示红点
            if (UnlockManager.Instance.GetUnlockStatus(nodeType) == NodeViewUnlockStatus.Hidden)
            {
                return false;
            }
            switch (nodeType)
            {
                case NodeViewEnum.Artifact:
                    return ArtifactModel.Instance.IsAnyArtifactCanUnlock();
                case NodeViewEnum.SkillEquip:
                    {
                        // Shows a dot when any skill equip model in the returned list is flagged
                        // IsNew.
                        List<SkillEquipModel> models = SkillEquipManagerModel.Instance.GetSkillEquipModels(false, true);
                        return models.Find(data => data.IsNew) != null;
                    }
                case NodeViewEnum.Store:
                    return GetStoreLableRedDot(Stores.EQUIP_STORE);
                case NodeViewEnum.TeamStr:
                    // TeamStr lights when any of these five nodes does, and the scan stops at the
                    // first one that is true.
                    return GetMultiRedDotWithOr(NodeViewEnum.Technology, NodeViewEnum.Hollywood, NodeViewEnum.Artifact, NodeViewEnum.GemSynthesis, NodeViewEnum.SuperWeaponSelect);
                case NodeViewEnum.GemSynthesis:
                    // Gem synthesis lights for a free diamond single or for any remaining gold
                    // free times.
                    return GemManagerModel.Instance.CanFreeDiamondSingle || GemManagerModel.Instance.GoldFreeLastTimes > 0;
                case NodeViewEnum.SuperWeaponSelect:
                    return SuperWeaponManagerModel.Instance.GetRedDot();
                case NodeViewEnum.Technology:
                    {
                        // A technology qualifies when it is open, the shared point pool covers its
                        // cost and it is below max level; e.g. 3 points, cost 2 and level 4 of 5
                        // give a dot.
                        List<HeroTechData> datas = new List<HeroTechData>(HeroTechModel.Instance.AllTechDataDic.Values);
                        int pointNums = HeroTechModel.Instance.TechPointNums;
                        for (int i = 0; i < datas.Count; i++)
                        {
                            if (datas[i].IsOpen && pointNums >= datas[i].CostPoint)
                            {
                                if (datas[i].Level < datas[i].MaxLevel)
                                {
                                    return true;
                                }
                            }
                        }
                        return false;
                    }
                case NodeViewEnum.Hollywood:
                    {
                        List<HeroModel> models = HeroManagerModel.Instance.GetOwnedHeroModelList();
                        for (int i = 0; i < models.Count; i++)
                        {
                            if (GetHollywoodHeroRedDot(models[i].Id))
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case NodeViewEnum.StrongestTeam:
                    {
                        //查看英雄详情
                        bool haveHero = false;
                        // Only heroes in the player's corps are checked here, whereas Office uses
                        // the full hero list and Hollywood the owned list. With no hero dot, the
                        // node falls back to the SkillEquip node.
                        List<HeroModel> models = PlayerModel.Instance.PlayerCorps.Heros;
                        for (int i = 0; i < models.Count; i++)
                        {
                            if (GetHeroRedDot(models[i].Id))
                            {
                                haveHero = true;
                                break;
                            }
                        }
                        if (haveHero)
                        {
                            return true;
                        }
                        //技能份有未解锁的,可以强化
                        if (GetReddotByNodeViewEnum(NodeViewEnum.SkillEquip))
                        {
                            return true;
                        }
                        return false;
                    }
                case NodeViewEnum.Office:
                    {
                        // Office lights when any hero in the full list can be unlocked.
                        List<HeroModel> models = HeroManagerModel.Instance.GetAllHeroList();
                        for (int i = 0; i < models.Count; i++)
                        {
                            if (models[i].UnlockStatus == GeneralUnlockStatus.CanUnlock)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case NodeViewEnum.PhoneBooth:
                    return DrawCardModel.Instance.CanDiamondFreeDraw;				
                case NodeViewEnum.Task:
                    // Daily and activity task dots count only once DailyTask is unlocked, while
                    // the story task dot shows regardless. A missing activity category key reads
                    // as false.
                    bool unlock = UnlockManager.Instance.IsUnlock(UnlockFuntionType.DailyTask);
                    bool hasActivityTask = ActivityModel.Instance.CategoryRedDotDic.ContainsKey((int)nodeType) && ActivityModel.Instance.CategoryRedDotDic[(int)nodeType];
                    bool right = unlock && (hasActivityTask || DailyTaskModel.Instance.DailyTaskRedDot);
                    return right || StotyTaskModel.Instance.StoryTaskRedDot;
                case NodeViewEnum.NewTask:
                    // NewTask lights while any newbie task is in GetAble status.
                    return NewbieTaskModel.Instance.NewbieTasks.Find(data => data.GetStatus == GetStatus.GetAble) != null;
                case NodeViewEnum.Arena:
                    // Arena must be unlocked and then needs one of these: a reward to get,
                    // attempts left with the PvP countdown at or below zero, or a new fight. For
                    // example, a total of 5 with 5 fought leaves 0 attempts, so only a reward or a
                    // new fight can light it.
                    return ArenaModel.Instance.IsUnlock && (ArenaModel.Instance.IsRewardCanGet
                        || (ArenaModel.Instance.TotalTimes - ArenaModel.Instance.FightTimes != 0
                        && ArenaModel.Instance.NextPvpCountDown <= 0) || ArenaModel.Instance.HasNewFight);
                case NodeViewEnum.ChallengeBattleJoin:
                    // All four sub-nodes are evaluated before the OR, so each one runs its own
                    // check even when an earlier one is already true.
                    bool redDot = GetReddotByNodeViewEnum(NodeViewEnum.Challenge);
                    bool cloneRedDot = GetReddotByNodeViewEnum(NodeViewEnum.CloneBattleRoom);
                    bool missionRedDot = GetReddotByNodeViewEnum(NodeViewEnum.Mission);
                    bool legendRedDot = GetReddotByNodeViewEnum(NodeViewEnum.LegendaryChallenge);
                    return redDot || cloneRedDot || missionRedDot || legendRedDot;
                case NodeViewEnum.Challenge:
                    return ChallengeManagerModel.Instance.RewardGetAble;
                case NodeViewEnum.LegendaryChallenge:
                    return LegendChallengeModel.Instance.LastChallengeTimes > 0;
                case NodeViewEnum.CloneBattleJoin:
                case NodeViewEnum.CloneBattleRoom:
                    // Inside a troop, only CanFight decides; outside one, the node lights if any
                    // listed boss hero is already unlocked.
                    if (TroopModel.Instance.IsInTroop)
                    {
                        return TroopModel.Instance.CanFight();
                    }
                    for (int i = 0; i < TroopModel.Instance.BossIds.Count; i++)
                    {
                        if (HeroManagerModel.Instance.GetHeroModelById(TroopModel.Instance.BossIds[i]).UnlockStatus == GeneralUnlockStatus.Unlocked)
                        {
                            return true;
                        }
                    }
                    return false;
                case NodeViewEnum.Mission:
                    return MissionManagerModel.Instance.CanOperation;
                case NodeViewEnum.Guild:
                    {
                        // Each GuildFunctionId value is checked through GetGuildRedDot in enum
                        // order; if none lights, a pending application does.
                        Array arr = Enum.GetValues(typeof(GuildFunctionId));
                        for (int i = 0; i < arr.Length; i++)
                        {
                            if (GetGuildRedDot((GuildFunctionId)(int)arr.GetValue(i)))
                            {
                                return true;
                            }
                        }
                        return GuildModel.Instance.HaveApply;
                    }
                case NodeViewEnum.Bag:
                case NodeViewEnum.Activity:
                case NodeViewEnum.FirstPay:
                case NodeViewEnum.SevenDay:
                case NodeViewEnum.LoginGift:
                    // RefreshRedDot runs first so the category flags are refreshed before they are
                    // read; a category with no entry shows no dot.
                    ActivityModel.Instance.RefreshRedDot();
                    return ActivityModel.Instance.CategoryRedDotDic.ContainsKey((int)nodeType)
                        && ActivityModel.Instance.CategoryRedDotDic[(int)nodeType];
                case NodeViewEnum.Mail:
                    // Mail lights while GetNoMarkedMailNum reports any unmarked mail.
                    return MailModel.Instance.GetNoMarkedMailNum() > 0;
                case NodeViewEnum.PrivateChat:
                    List<PrivateChatChannelData> channels = PrivateChatModel.Instance.Channels;
                    for (int i = 0; i < channels.Count; i++)
                    {
                        if (channels[i].UnReadMsgCount > 0)
                        {
                            return true;
                        }
                    }
                    return false;
                case NodeViewEnum.SharedGift:
                    return SocialModel.Instance.BindingRedDot() || SocialModel.Instance.InviteRedDot();
                case NodeViewEnum.GiftBag:
                    // The gift bag lights while the highest gift id the player has seen is below
                    // the current highest id.
                    return GiftStoreModel.Instance.MaxGiftIdPlayerSee < GiftStoreModel.Instance.CurrentMaxGiftId;
                case NodeViewEnum.SpyOn:
                case NodeViewEnum.TeleSupport:
                case NodeViewEnum.GroupBuy:
                case NodeViewEnum.MagicChange:
                case NodeViewEnum.TotalStrike:
                case NodeViewEnum.SecretTable:
                case NodeViewEnum.RelicsExplore:
                case NodeViewEnum.ResourceFight:
                case NodeViewEnum.RechargeRanking:
                case NodeViewEnum.TimelimitAgent:
                    {
                        // These activity nodes are mapped to a NewActivitys key; an activity with
                        // no ActivityDot entry shows no dot.
                        NewActivitys newActivity = EnumConverter.NodeView2NewActivitys(nodeType);
                        return ActivityManagerModel.Instance.ActivityDot.ContainsKey(newActivity) && ActivityManagerModel.Instance.ActivityDot[newActivity].HasDot;
                    }
                // Any node not listed never shows a dot.
                default:
                    return false;
            }
        }

        public static void PushRedDotChanged(NodeViewEnum node)
        {
            // Broadcasts the node to the RedDotChangedNotify listeners; it does not compute the
            // dot itself.
            GlobalMessage.Instance.RedDotChangedNotify.Invoke(node);
        }

        public static bool GetHeroRedDot(int id, CharFuncEnum type)
        {
            HeroModel model = HeroManagerModel.Instance.GetHeroModelById(id);
            return GetHeroRedDotHelper(model, type);
        }

        /// <summary>
        /// Builds one flag per CharFuncEnum name by casting the index to the enum, so entry i
        /// matches enum value i. This holds only while the enum's values run from 0 to count-1. The
        /// hero model is fetched once and shared by all the checks.
        /// </summary>
        public static List<bool> GetHeroRedDotList(int id)
        {
            List<bool> result = new List<bool>();
            HeroModel model = HeroManagerModel.Instance.GetHeroModelById(id);
            int count = Enum.GetNames(typeof(CharFuncEnum)).Length;
            for (int i = 0; i < count; i++)
            {
                result.Add(GetHeroRedDotHelper(model, (CharFuncEnum)i));
            }
            return result;
        }

        public static bool GetHeroRedDot(int id)
        {
            // The whole list is built before the scan, so every function check runs even when the
            // first one is true.
            List<bool> models = GetHeroRedDotList(id);
            for (int i = 0; i < models.Count; i++)
            {
                if (models[i])
                {
                    return true;
                }
            }
            return false;
        }

        private static bool GetHeroRedDotHelper(HeroModel hm, CharFuncEnum type)
        {
            switch (type)
            {
                case CharFuncEnum.UpQuality:
                    // A null result from the quality-up condition check is read as no blocking
                    // reason, so the dot shows.
                    return hm.CheckHeroQualityUpCondition() == null;
                case CharFuncEnum.UpStar:
                    // Star-up needs enough shards and a star count below the number of star
                    // templates; e.g. with 5 templates, a 5-star hero never lights.
                    return hm.ShardNum >= hm.StarUpReqShard
                            && hm.HeroData.StarCount < TemplateCenter.Instance.HeroStarTemplateDic.Count;
                case CharFuncEnum.Skill:
                    //超过技能页签红点最大等级，不考虑红点
                    if (PlayerModel.Instance.Level > PlayerModel.Instance.ConfigTemplate.SkillLableRedDotHideLevel
                        || !UnlockManager.Instance.IsUnlock(UnlockFuntionType.SkillLable))
                    {
                        return false;
                    }
                    bool result = false;
                    List<BaseSkillData> skills = hm.HeroData.SkillList;
                    for (int i = 0; i < skills.Count; i++)
                    {
                        BaseSkillData data = skills[i];
                        //<template>如果为0级，为无解锁，不考虑
                        bool b1 = data.Level == 0;
                        if (b1) { continue; }
                        //达到技能等级最大值 或者 不低于英雄等级，不可升级
                        bool b2 = data.Level >= data.LevelMax || data.Level >= hm.HeroData.Level;
                        if (b2) { continue; }
                        // Example: a skill at level 3 with a max of 10 on a level 5 hero can still
                        // level up, so the dot shows.
                        result = true;
                        break;
                    }
                    return result;
                case CharFuncEnum.Equip:
                    // Any equipped item with an equipment dot lights the Equip function.
                    for (int i = 0; i < hm.HeroData.EquipModels.Length; i++)
                    {
                        if (GetEquipRedDot(hm.HeroData.EquipModels[i]))
                        {
                            return true;
                        }
                    }
                    return false;
                default:
                    return false;
            }
        }

        public static bool GetEquipRedDot(DalneLio.Px.Item.EquipModel model, EquipFuncEnum type)
        {
            //锁[笑话]没解锁装备强化
            if (!UnlockManager.Instance.IsUnlock(UnlockFuntionType.EquipLable))
            {
                return false;
            }
            switch (type)
            {
                case EquipFuncEnum.Upgrade:
                    return model.CheckEquipLevelUpCondition() == null;
                case EquipFuncEnum.UpQuality:
                    return model.CheckQualityUpCondition() == null;
                case EquipFuncEnum.UpStar:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        /// <summary>
        /// 任意红点即可显示
        /// </summary>
        public static bool GetEquipRedDot(DalneLio.Px.Item.EquipModel model)
        {
            // Upgrade is checked only when UpQuality is false; UpStar is left out.
            return GetEquipRedDot(model, EquipFuncEnum.UpQuality) || GetEquipRedDot(model, EquipFuncEnum.Upgrade);
        }

        public static bool GetGuildRedDot(GuildFunctionId id)
        {
            //未进入军团或者功能没有open看不到红点
            if (!GuildModel.Instance.HasGuild || GuildModel.Instance.GuildFunctionDatas[(int)id].IsLock)
            {
                return false;
            }
            switch (id)
            {
                case GuildFunctionId.Hall:
                    return GuildModel.Instance.HaveApply;
                case GuildFunctionId.Slots:
                    return GuildSlotsModel.Instance.PullLastTime > 0;
                case GuildFunctionId.Research:
                    return GuildModel.Instance.LastResearchTimes > 0;
                case GuildFunctionId.Gift:
                    return GuildRedPacketModel.Instance.RedDotCaputred || GuildRedPacketModel.Instance.RedDotSystemRedPacket;
                case GuildFunctionId.FieldWorkTeam:
                    // Field work lights when a run is complete, or when it is idle with runs left.
                    return GuildFieldWorkModel.Instance.Status == FieldWorkStatus.Complete
                        || (GuildFieldWorkModel.Instance.Status == FieldWorkStatus.Idle && GuildFieldWorkModel.Instance.LastFieldWorkTimes > 0);
                case GuildFunctionId.Match:
                    // Match lights only while it is open and in the sign-up phase, and only if the
                    // player has not joined.
                    return GuildMatchModel.Instance.IsOpen && GuildMatchModel.Instance.Status == com.garratia.trash
                        .TOGuildMatchStatuses.SIGN_UP_STATUS && !GuildMatchModel.Instance.IsPlayerInMatch;
                case GuildFunctionId.GuildTaskView:
                    return GuildTaskModel.Instance.RedDot;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 副本有宝箱可领，关卡折叠UI
        /// </summary>       
        public static bool GetStoryModelRedDot(int storyModelId)
        {
            // A chapter lights for a passed act whose first reward is not collected, or for a
            // chest whose star limit is reached but which is not yet claimed; e.g. 12 stars
            // against a limit of 10 with the chest unclaimed gives true. ChestStarLimits is read
            // in step with ChestGotten, so it needs at least as many entries.
            StoryModel model = StoryManagerModel.Instance.GetStoryModelByStoryId(storyModelId);
            for (int i = 0; i < model.Acts.Length; i++)
            {
                StoryActData act = model.Acts[i];
                if (act.HaveFirstReward && act.Passed && !act.GotReward)
                {
                    return true;
                }
            }
            for (int i = 0; i < model.ChestGotten.Length; i++)
            {
                if (model.GottenStars >= model.ChestStarLimits[i] && !model.ChestGotten[i])
                {
                    return true;
                }
            }
            return false;
        }

        public static void GetNearStoryModelRedDot(int storyModelId,out bool leftRedDot, out bool rightRedDot)
        {
            StoryModel orgin = StoryManagerModel.Instance.GetStoryModelByStoryId(storyModelId);
            // Neighbours come from the same difficulty list. The left side scans from the start of
            // the list up to this chapter, and the right side from the next chapter to the end;
            // each stops at the first locked chapter. If the id is not in the list, index is -1,
            // the left scan is skipped and the right scan starts from 0.
            List<StoryModel> storyModels = orgin.IsHard ? StoryManagerModel.Instance.HardModels : StoryManagerModel.Instance.NormalModels;
            int index = storyModels.FindIndex(data => data.Id == orgin.Id);
            leftRedDot = false;
            for (int i = 0; i < index; i++)
            {
                if (!storyModels[i].Unlock)
                {
                    break;
                }
                if (GetStoryModelRedDot(storyModels[i].Id))
                {
                    leftRedDot = true;
                    break;
                }
            }
            rightRedDot = false;
            for (int i = index + 1; i < storyModels.Count; i++)
            {
                if (!storyModels[i].Unlock)
                {
                    break;
                }
                if (GetStoryModelRedDot(storyModels[i].Id))
                {
                    rightRedDot = true;
                    break;
                }
            }
        }

        //开始于startIndex，结束于endIndex-1
        private bool GetBetweenStoryModelRedDot(List<StoryModel> storys, int startIndex, int endIndex)
        {
            // Returns true for the first unlocked chapter in the range that has a dot, and false
            // as soon as a locked chapter is reached.
            for (int i = startIndex; i < endIndex; i++)
            {
                if (!storys[i].Unlock)
                {
                    return false;
                }
                if (GetStoryModelRedDot(storys[i].Id))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool GetHollywoodHeroRedDot(int id)
        {
            HeroHollywoodData data = HeroManagerModel.Instance.GetHeroModelById(id).HollywoodData;
            // The truth level check is the same for every item, so only the bag amounts differ
            // between passes.
            for (int i = 0; i < data.RequiredItemModels.Length; i++)
            {
                // Needs at least one required item in the bag and a truth level below the last
                // template's; e.g. with 5 templates level 5 is the cap.
                if (DalneLio.Px.Item.BagModel.Instance.GetItem(data.RequiredItemModels[i].Id, ItemType.HollyWood).Amount > 0
                    && data.TruthLevel < TemplateCenter.Instance.HollywoodLevelTemplates.Count)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool GetStoreLableRedDot(Stores type)
        {
            // Only the equipment store can light, and only when its star-up label is unlocked and
            // a free equipment draw is available.
            if (type == Stores.EQUIP_STORE)
            {
                return UnlockManager.Instance.IsUnlock(UnlockFuntionType.EquipStarUpLable) && DrawCardModel.Instance.CanEquipFreeDraw;
            }
            return false;
        }

        /// <summary>
        /// Set by NewChestNotice and Init, and cleared by CancelChestNotice, which Init hooks to
        /// the bag entry event; only this class can write it.
        /// </summary>
        public static bool BagChestNotice { get; private set; }

        public static void NewChestNotice()
        {
            BagChestNotice = true;
        }

        public static void CancelChestNotice()
        {
            BagChestNotice = false;
        }

        public static void Init()
        {
            // The notice starts on when the bag holds any Chest or RandomChest item. Each Init
            // call adds another EnterBagEvent listener.
            bool a = BagModel.Instance.GetItems(ItemType.Chest).Count > 0;
            bool b = BagModel.Instance.GetItems(ItemType.RandomChest).Count > 0;
            BagChestNotice = a || b;
            GlobalMessage.Instance.EnterBagEvent.AddListener(CancelChestNotice);
        }

        private static bool GetMultiRedDotWithOr(params NodeViewEnum[] nodes)
        {
            // Returns at the first node that lights, so later nodes are not evaluated.
            for (int i = 0; i < nodes.Length; i++)
            {
                if (GetReddotByNodeViewEnum(nodes[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
