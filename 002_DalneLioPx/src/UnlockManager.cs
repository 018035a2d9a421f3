/*
 * Decides whether a game function or a UI entry point is available to the player, with what
 * visibility and hint text. Function checks combine a required player level with an optional story
 * act that must be passed. The level comes either from a referenced server function or from the
 * template. UI entry checks first apply a per-view open level, then a per-view rule. Several rules
 * are chained through CheckerListHandler, which stops at the first one that does not return
 * Unlocked.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class UnlockManager : SingletonBase<UnlockManager>
    {
        #region 功能解锁

        public UnlockManager()
        {
        }

        /// <summary>
        /// 功能解锁等级
        /// </summary>
        public int GetUnlockLevel(UnlockFuntionType type)
        {
            var unlockFunction = SingletonBase<TemplateCenter>.Instance.UnlockFunctionTemplateDic[(int) type];
            // A non-negative RefFunction makes the function share the open level of that server
            // function. A negative one falls back to the template's own player level, e.g.
            // RefFunction -1 with UnlockPlayerLevel 20 gives 20.
            return unlockFunction.RefFunction >= 0
                ? SingletonBase<TemplateCenter>.Instance.ServerFunctionDic[
                    (Functions) unlockFunction.RefFunction].OpenLevel
                : unlockFunction.UnlockPlayerLevel;
        }

        /// <summary>
        /// 功能是否解锁
        /// </summary>
        public bool IsUnlock(UnlockFuntionType type, out string errorInfo)
        {
            var unlockFunction = SingletonBase<TemplateCenter>.Instance.UnlockFunctionTemplateDic[(int) type];
            var unlockLevel = GetUnlockLevel(type);
            // Level is checked before the story requirement, so a player below the level gets only
            // the level hint even if the story is also unpassed.
            if (SingletonBase<PlayerModel>.Instance.Level >= unlockLevel)
            {
                // A negative UnlockStory means no story act is required.
                if (unlockFunction.UnlockStory < 0 ||
                    SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(unlockFunction.UnlockStory).Passed)
                {
                    errorInfo = string.Empty;
                    return true;
                }

                // Reaching here means the level is met but the required act is not passed. The
                // hint names the act's chapter index and group index, with a separate text for
                // hard mode.
                var unlockStoryModel =
                    SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(unlockFunction.UnlockStory);
                var unlockStory =
                    SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(unlockFunction.UnlockStory);
                if (unlockStoryModel.IsHard)
                    errorInfo = string.Format(ErrorConst.NeedPassHardAct, unlockStoryModel.TemplateData.Index,
                        unlockStory.Template.GroupIndex);
                else
                    errorInfo = string.Format(ErrorConst.NeedPassNormalAct, unlockStoryModel.TemplateData.Index,
                        unlockStory.Template.GroupIndex);
                return false;
            }
            errorInfo = string.Format(ErrorConst.PlayerLevelNeedHint, unlockLevel);
            return false;
        }

        /// <summary>
        /// 功能是否解锁
        /// </summary>
        public bool IsUnlock(UnlockFuntionType type)
        {
            // Same check with the hint text discarded.
            string errorInfo;
            return IsUnlock(type, out errorInfo);
        }

        #endregion

        #region 项解锁

        /// <summary>
        /// 界面解锁等级
        /// </summary>
        public int GetNodeViewUnlockLevel(NodeViewEnum type)
        {
            // Views with no configured entry open at level 1.
            return !SingletonBase<TemplateCenter>.Instance.NodeViewUnlockDic.ContainsKey(type)
                ? 1
                : SingletonBase<TemplateCenter>.Instance.NodeViewUnlockDic[type].OpenLevel;
        }

        /// <summary>
        /// 项是否解锁
        /// </summary>
        public NodeViewUnlockStatus GetUnlockStatus(NodeViewEnum type,INodeViewParam param = null)
        {
            string errorInfo;
            return GetUnlockStatusWithErrorTips(type, out errorInfo, param);
        }

        /// <summary>
        /// 项是否解锁附带提示文本
        /// </summary>
        public NodeViewUnlockStatus GetUnlockStatusWithErrorTips(NodeViewEnum type, out string tips,INodeViewParam param = null)
        {
            tips = string.Empty;
            var openLevel = GetNodeViewUnlockLevel(type);
            // This open level gates every type below: a player under it always gets Hidden with
            // the not-unlocked hint, whatever the per-view rule would say.
            if (SingletonBase<PlayerModel>.Instance.Level < openLevel)
            {
                tips = ErrorConst.FunctionNotUnlock;
                return NodeViewUnlockStatus.Hidden;
            }
            switch (type)
            {
                case NodeViewEnum.Story:
                    return StoryChecker(type, param, ref tips);
                case NodeViewEnum.SkillEquip:
                    return SkillEquipChecker(type, param, ref tips);
                
                // Guild views are hidden with the guild-out hint when the player has no guild.
                // Only with a guild is the specific guild function's lock state checked.
                case NodeViewEnum.GuildSlots:
                case NodeViewEnum.GuildFieldWorkTeam:
                case NodeViewEnum.GuildGift:
                case NodeViewEnum.GuildHall:
                case NodeViewEnum.GuildMatch:
                case NodeViewEnum.GuildResearch:
                case NodeViewEnum.GuildTraining:
                    return CheckerListHandler(out tips, type, param, GuildChecker, GuildFunctionChecker);
                // These views are always hidden once past the level gate.
                case NodeViewEnum.ReviewsGiftBag:
                case NodeViewEnum.SharedGift:
                case NodeViewEnum.NewTask:
                    return NodeViewUnlockStatus.Hidden;
                
                // Visibility follows whether the activity type info with id 110 is open, and 111
                // for the next case.
                case NodeViewEnum.DiamondExchange:
                    return SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(110).IsOpen
                        ? NodeViewUnlockStatus.Unlocked
                        : NodeViewUnlockStatus.Hidden;
                case NodeViewEnum.NewServerExclusive:
                    return SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(111).IsOpen
                        ? NodeViewUnlockStatus.Unlocked
                        : NodeViewUnlockStatus.Hidden;
                // First-pay shows only while its activity category is open and its first reward
                // entry is not yet claimed.
                case NodeViewEnum.FirstPay:
                    return CheckerListHandler(out tips, type, param, ActivityCategoryChecker, FirstPayChecker);
                // Login gift shows while its category is open and at least one of its entries is
                // unclaimed.
                case NodeViewEnum.LoginGift:
                    return CheckerListHandler(out tips,type,param,ActivityCategoryChecker,LoginGiftChecker);
                // For these views the enum value itself is used as the activity category id.
                case NodeViewEnum.Activity:
                case NodeViewEnum.SevenDay:
                case NodeViewEnum.NewServerTeamRanking:
                case NodeViewEnum.LuckyDraw:
                case NodeViewEnum.HeroRatingRanking:
                case NodeViewEnum.ArenaRanking:
                case NodeViewEnum.PayRanking:
                    return ActivityCategoryChecker(type, param,ref tips);
                
                // Arena, challenge and store report LockedDisappear rather than Hidden while their
                // model is not unlocked. UnlockByNodeViewEnum sends the matching unlock request.
                case NodeViewEnum.Arena:
                    return SingletonBase<ArenaModel>.Instance.IsUnlock
                        ? NodeViewUnlockStatus.Unlocked
                        : NodeViewUnlockStatus.LockedDisappear;
                case NodeViewEnum.Challenge:
                    return SingletonBase<ChallengeManagerModel>.Instance.IsUnlock
                        ? NodeViewUnlockStatus.Unlocked
                        : NodeViewUnlockStatus.LockedDisappear;
                case NodeViewEnum.Store:
                    return SingletonBase<StoreModel>.Instance.IsUnlock
                        ? NodeViewUnlockStatus.Unlocked
                        : NodeViewUnlockStatus.LockedDisappear;
                // Each of these views maps to an activity type and is hidden while that activity
                // is not open.
                case NodeViewEnum.SpyOn:
                case NodeViewEnum.TeleSupport:
                case NodeViewEnum.GroupBuy:
                case NodeViewEnum.MagicChange:
                case NodeViewEnum.TotalStrike:
                case NodeViewEnum.SecretTable:
                case NodeViewEnum.RelicsExplore:
                case NodeViewEnum.RechargeRanking:
                case NodeViewEnum.TimelimitAgent:
                    return ActivityOpenChecker(type, param,ref tips);
                // Resource fight needs its activity open first, then a guild; lacking a guild
                // gives LockedWithTips instead of Hidden.
                case NodeViewEnum.ResourceFight:
                    return CheckerListHandler(out tips,type,param,ActivityOpenChecker,ResourceFightChecker);
                // Any view without a rule here is unlocked once the level gate passes.
                default:
                    return NodeViewUnlockStatus.Unlocked;
            }
        }

        /// <summary>
        /// 界面解锁行为
        /// </summary>
        public void UnlockByNodeViewEnum(NodeViewEnum type, UnityEngine.Events.UnityAction<ResponseInfo> callback)
        {
            switch (type)
            {
                case NodeViewEnum.Arena:
                    SingletonBase<ArenaModel>.Instance.UnlockArena(callback);
                    break;
                case NodeViewEnum.Challenge:
                    SingletonBase<ChallengeManagerModel>.Instance.UnlockChallenge(callback);
                    break;
                case NodeViewEnum.Store:
                    SingletonBase<StoreModel>.Instance.UnlockStore(callback);
                    break;
                // Views without an unlock request report success at once through the callback.
                default:
                    callback.Invoke(ResponseInfo.SuccessCreate());
                    break;
            }
        }

        #region 功能检测

        /// <summary>
        /// Shared signature of the per-view rules. tips is passed by ref so a failing rule can set
        /// the hint the caller sees.
        /// </summary>
        private delegate NodeViewUnlockStatus UnlockChecker(NodeViewEnum type, INodeViewParam param, ref string tips);

        /// <summary>
        /// tips is cleared, then each checker runs in order on the same tips. The first status
        /// other than Unlocked is returned with the hint that checker left, and later checkers do
        /// not run. E.g. GuildSlots with no guild stops at GuildChecker with Hidden, so
        /// GuildFunctionChecker is never reached.
        /// </summary>
        private NodeViewUnlockStatus CheckerListHandler(out string tips, NodeViewEnum type, INodeViewParam param, params UnlockChecker[] checkers)
        {
            tips = string.Empty;
            for (int i = 0; i < checkers.Length; i++)
            {
                var status = checkers[i](type, param, ref tips);
                if(status != NodeViewUnlockStatus.Unlocked)
                    return status;
            }
            return NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus StoryChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            // With no param the story view is unlocked. Only a param whose IsHard is set to true
            // adds the hard-story function check, whose failure hint becomes tips.
            if (param != null)
            {
                var storyParam = param as  StoryViewOpenParam;
                if (storyParam.IsHard.HasValue && storyParam.IsHard.Value)
                    return IsUnlock(UnlockFuntionType.HardStoryButton, out tips)
                        ? NodeViewUnlockStatus.Unlocked
                        : NodeViewUnlockStatus.LockedWithTips;
            }
            return NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus SkillEquipChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            // Uses the open level of the entry at key 0, the entry GetSkillEquipSlotsUnlockLevel
            // reads for slot 1. No hint is set here.
            return SingletonBase<PlayerModel>.Instance.Level <
                   SingletonBase<TemplateCenter>.Instance.SkillEquipSlotsDic[0].OpenLevel
                ? NodeViewUnlockStatus.LockedWithTips
                : NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus GuildChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            if (!SingletonBase<GuildModel>.Instance.HasGuild)
            {
                tips = ErrorConst.GuildOut;
                return NodeViewUnlockStatus.Hidden;
            }
            return NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus GuildFunctionChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            var guildFunctionData 
                = SingletonBase<GuildModel>.Instance.GuildFunctionDatas[(int) EnumConverter.NodeViewEnumToFunctionId(type)];
            if (guildFunctionData.IsLock)
            {
                tips = ErrorConst.FunctionNotUnlock;
                return NodeViewUnlockStatus.Hidden;
            }
            return NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus ActivityCategoryChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            if (!SingletonBase<ActivityModel>.Instance.IsCategoryOpen((int)type))
                return NodeViewUnlockStatus.Hidden;
            return NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus FirstPayChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            // Takes the first activity type in the view's category and that type's first data
            // entry. Once that entry is claimed, the first-pay view is hidden.
            var type1 = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId((int)type, false)[0];
            var d = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(type1.TypeId)[0];
            return d.GetStatus == GetStatus.Gotten ? NodeViewUnlockStatus.Hidden : NodeViewUnlockStatus.Unlocked;
        }

        private NodeViewUnlockStatus LoginGiftChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            var type1 = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId((int)type, false)[0];
            var dataList = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(type1.TypeId);
            // The view stays visible while any entry of the category's first type is unclaimed. It
            // is hidden only when all are claimed, including when the list is empty.
            for (int i = 0; i < dataList.Count; i++)
            {
                if (dataList[i].GetStatus != GetStatus.Gotten)
                    return NodeViewUnlockStatus.Unlocked;
            }
            return NodeViewUnlockStatus.Hidden;
        }

        private NodeViewUnlockStatus ActivityOpenChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            // The view is mapped to its NewActivitys value, and a closed activity hides the view
            // without a hint.
            var result = SingletonBase<ActivityManagerModel>.Instance.IsActivityOpen(EnumConverter.NodeView2NewActivitys(type));
            return result ? NodeViewUnlockStatus.Unlocked : NodeViewUnlockStatus.Hidden;
        }

        private NodeViewUnlockStatus ResourceFightChecker(NodeViewEnum type, INodeViewParam param, ref string tips)
        {
            // Reuses GuildChecker, then replaces its Hidden result and guild-out hint with
            // LockedWithTips and the resource-fight text, so the entry stays visible.
            var result = GuildChecker(type, param, ref tips);
            if (result == NodeViewUnlockStatus.Hidden)
            {
                tips = TxtConst.Instance.ResourceFightNotInGuild;
                return NodeViewUnlockStatus.LockedWithTips;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// 玩家距离玩家指定级别最近的解锁信息
        /// </summary>
        public static PlayerTemplate GetNearPlayerLevelUnlockInfo(int playerLevel)
        {
            var templates = SingletonBase<TemplateCenter>.Instance.PlayerTemplateArray;
            // Returns the first template in array order whose level is above playerLevel and that
            // has unlock text, or null if none qualifies. E.g. at level 10, with templates for 11
            // (no text) and 12 (text), the level 12 template is returned.
            for (int i = 0; i < templates.Length; i++)
            {
                if (templates[i].Level > playerLevel && templates[i].UnlockInfo.IsNOTNullOrEmpty())
                    return templates[i];
            }
            return null;
        }

        /// <summary>
        /// 上阵位解锁等级
        /// </summary>
        public int GetTeamSlotsUnlockLevel(int slotsIndex)
        {
            // slotsIndex indexes the hero slot level array directly, so it is zero-based here.
            return SingletonBase<PlayerModel>.Instance.ConfigTemplate.HeroSlotsUnlockLevel[slotsIndex];
        }

        /// <summary>
        /// 符文槽位解锁等级
        /// </summary>
        public int GetSkillEquipSlotsUnlockLevel(int slotsIndex)
        {
            // slotsIndex is one-based here: slot 1 reads key 0.
            return SingletonBase<TemplateCenter>.Instance.SkillEquipSlotsDic[slotsIndex - 1].OpenLevel;
        }

        #endregion
    }
}
