/*
 * Holds the game's cross-module notifications as readonly MessageEvent fields on one singleton.
 * The fields are grouped by area: UI, combat, story, kingdom building, activities, purchases,
 * mail, server notifications and guilds. Code that raises an event and code that listens to it
 * meet through the same field, so neither needs a reference to the other. Each field's generic
 * arguments fix the payload its listeners get. Because the fields are readonly, each event object
 * is created once with the instance and cannot be replaced under existing listeners.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// Holds no logic of its own; every member is an event field initialised inline.
    /// </summary>
    public class GlobalMessage : SingletonBase<GlobalMessage>
    {
        #region UI

        /// <summary>
        /// 登陆场景成功，进入主城
        /// </summary>
        public readonly MessageEvent EnterHome = new MessageEvent();

        /// <summary>
        /// 主城恢复
        /// </summary>
        public readonly MessageEvent ResumeHome = new MessageEvent();

        /// <summary>
        /// CommonLoadingWindow 通知 FromLoadingToCombat 关闭了
        /// </summary>
        public readonly MessageEvent CommonLoadingWindowClosed = new MessageEvent();

        /// <summary>
        /// 选择英雄页面初始化完成
        /// </summary>
        public readonly MessageEvent SelectTeamRootViewInitComplete = new MessageEvent();

        #endregion UI

        #region 战斗

        /// <summary>
        /// Raised with no arguments, unlike the rage events below that pass int values.
        /// </summary>
        public readonly MessageEvent CombatStart = new MessageEvent();

        /// <summary>
        /// Tips: 结算时候的动画等等操作用 CombatCompleteEvent 进行控制，这里兼容原有逻辑
        /// </summary>
        public readonly MessageEvent CombatSlotsEnd = new MessageEvent();

        /// <summary>
        /// 怒气槽总量
        /// </summary>
        public readonly MessageEvent<int> CombatRageMax = new MessageEvent<int>();

        /// <summary>
        /// 怒气槽更新
        /// </summary>
        public readonly MessageEvent<int> CombatRageUp = new MessageEvent<int>();

        /// <summary>
        /// Carries two ints, so it is a different generic event type from the single-int
        /// CombatRageMax and CombatRageUp, and a handler written for those cannot be reused here.
        /// </summary>
        public readonly MessageEvent<int, int> CombatRageUpdateAnimaComplate = new MessageEvent<int, int>();

        /// <summary>
        /// The explore events carry no payload, so listeners must read any explore state elsewhere.
        /// </summary>
        public readonly MessageEvent ExploreStart = new MessageEvent();

        public readonly MessageEvent ExploreGetKey = new MessageEvent();

        public readonly MessageEvent ExploreMarkAreal = new MessageEvent();

        /// <summary>
        /// 开始收集星界宝箱，调用时机为战斗胜利后引用强制动画
        /// </summary>
        public readonly MessageEvent StartCollectStarcraftChest = new MessageEvent();

        /// <summary>
        /// 通知玩法收到了玩家的奖励
        /// </summary>
        public readonly MessageEvent GotStarcraftChest = new MessageEvent();

        /// <summary>
        /// 战斗中玩家升级，第一个int 玩家当前等级， 第二个int 等级提升数值
        /// </summary>
        public readonly MessageEvent<int, int> PlayerLevelUpAtBattle = new MessageEvent<int, int>();

        /// <summary>
        /// 战斗结算中玩家升级，第一个int 玩家当前等级， 第二个int 等级提升数值
        /// </summary>
        public readonly MessageEvent<int, int> PlayerLevelUpAtReward = new MessageEvent<int, int>();

        #region 剧情战斗相关
        /// <summary>
        /// 进入王国建设事件
        /// </summary>
        public readonly MessageEvent EnterOffice = new MessageEvent();

        /// <summary>
        /// 进入星界探索事件
        /// </summary>
        public readonly MessageEvent EnterStarCraft = new MessageEvent();

        /// <summary>
        /// 剧情解锁通知： 参数依次为 chapterId, isHard(第一幕和第二幕有简单难度);
        /// </summary>
        public readonly MessageEvent<int, bool> StoryUnlockedChapter = new MessageEvent<int, bool>();

        /// <summary>
        /// Story refresh and entry signals carry no payload, unlike StoryUnlockedChapter above,
        /// which passes the chapter id and the hard flag.
        /// </summary>
        public readonly MessageEvent StoryRefreshHard = new MessageEvent();

        public readonly MessageEvent StoryEntered = new MessageEvent();

        #endregion                

        /// <summary>
        /// 战斗结束
        /// </summary>
        public readonly MessageEvent CombatEnd = new MessageEvent();

        /// <summary>
        /// Following the CombatSlotsEnd note, settlement animations and similar steps are driven by
        /// this event, while CombatSlotsEnd stays for the existing logic.
        /// </summary>
        public readonly MessageEvent CombatCompleteEvent = new MessageEvent();

        /// <summary>
        /// PVP entry is a separate event object from CombatStart, so listeners of ordinary combat
        /// start are not called for it.
        /// </summary>
        public readonly MessageEvent CombatEnterPVPEvent = new MessageEvent();

        /// <summary>
        /// Listeners receive the WinSummaryView.BackToType value chosen by the code that raises the
        /// loss.
        /// </summary>
        public readonly MessageEvent<WinSummaryView.BackToType> CombatLose = new MessageEvent<WinSummaryView.BackToType>();
        #endregion 战斗

        #region 王国建设

        /// <summary>
        /// Passes the Buildings value the ribbon cutting refers to.
        /// </summary>
        public readonly MessageEvent<Buildings> BuildingCutRibbon = new MessageEvent<Buildings>();

        /// <summary>
        /// Passes an int, a list of KarmaTemplate entries and a UnityAction, so the listener gets a
        /// callback it can invoke once it has handled the activation.
        /// </summary>
        public readonly MessageEvent<int, List<KarmaTemplate>, UnityAction> FateActive =
          new MessageEvent<int, List<KarmaTemplate>, UnityAction>();

        /// <summary>
        /// Has no payload; the fate data travels only with FateActive.
        /// </summary>
        public readonly MessageEvent FateWindowOpen = new MessageEvent();

        #endregion

        #region 活动

        /// <summary>
        /// Pairs an ActivityGroupBtType with an int, so one event covers entry into any activity
        /// group.
        /// </summary>
        public readonly MessageEvent<ActivityGroupBtType, int> EnterActivity = new MessageEvent<ActivityGroupBtType, int>();

        /// <summary>
        /// 藏起模糊（通知场景已经加载完毕)
        /// </summary>
        public readonly MessageEvent TransitionHide = new MessageEvent();

        /// <summary>
        /// 跳转好评指引
        /// </summary>
        public readonly MessageEvent ReviewsGuideGotoEvent = new MessageEvent();

        /// <summary>
        /// 进入礼包
        /// </summary>
        public readonly MessageEvent EnterGiftBagEvent = new MessageEvent();

        /// <summary>
        /// 进入背包界面
        /// </summary>
        public readonly MessageEvent EnterBagEvent = new MessageEvent();

        /// <summary>
        /// 请求拉取活动完成返回
        /// </summary>
        public readonly MessageEvent PlayerActivityPulled = new MessageEvent();
        #endregion

        #region 网络

        /// <summary>
        /// 金币购买成功
        /// </summary>
        public readonly MessageEvent PurchasedGold = new MessageEvent();

        /// <summary>
        /// 爆米花购买成功
        /// </summary>
        public readonly MessageEvent PurchasedPopcorn = new MessageEvent();
        #endregion        

        #region 邮件
        /// <summary>
        /// Delivers a list of Mail together with an int; the IList parameter lets the publisher
        /// pass any list implementation.
        /// </summary>
        public readonly MessageEvent<IList<Mail>, int> NewMail = new MessageEvent<IList<Mail>, int>();

        #endregion        
        
        #region Notify

        /// <summary>
        /// 红点变更
        /// </summary>
        public readonly MessageEvent<NodeViewEnum> RedDotChangedNotify = new MessageEvent<NodeViewEnum>();

        /// <summary>
        /// 小队协议变更
        /// </summary>
        public readonly MessageEvent<Troop> ReceiveTroopChangeNotify = new MessageEvent<Troop>();

        /// <summary>
        /// 有公会申请通知
        /// </summary>
        public readonly MessageEvent NewGuildApplication = new MessageEvent();

        /// <summary>
        /// 充值
        /// Bool：是充值，false 取消充值请求
        /// String：产品ID
        /// </summary>
        public readonly MessageEvent<bool, string> PayEvent = new MessageEvent<bool, string>();

        /// <summary>
        /// 充值到账
        /// </summary>
        public readonly MessageEvent<int> PayArriveEvent = new MessageEvent<int>();

        /// <summary>
        /// 通关主线Boss
        /// </summary>
        public readonly MessageEvent<int, int> StoryPassedEvent = new MessageEvent<int, int>();

        /// <summary>
        /// 英雄进化（和后端命名大小写不一致 简单起鉴定用int型）
        /// </summary>
        public readonly MessageEvent<int> HeroQualityUp = new MessageEvent<int>();

        /// <summary>
        /// 英雄解锁（和后端命名大小写不一致 简单起鉴定用int型）
        /// </summary>
        public readonly MessageEvent<int> HeroUnlockEvent = new MessageEvent<int>();

        /// <summary>
        /// 私聊-刷新最近联系列表
        /// </summary>
        public readonly MessageEvent<PrivateChatChannelData,bool> RefreshPrivateChatRelevantUIEvent = new MessageEvent<PrivateChatChannelData,bool>();

        /// <summary>
        /// 新的走马灯通知到达
        /// </summary>
        public readonly MessageEvent<MarqueeData> NewMarqueeDataArriveEvent = new MessageEvent<MarqueeData>();

        /// <summary>
        /// 请求上报埋点数据
        /// </summary>
        public readonly MessageEvent<DataLogType, int> DataLogEvent = new MessageEvent<DataLogType, int>();


        /// <summary>
        /// 抽卡事件
        /// </summary>
        public readonly MessageEvent<bool, DrawTypes> DrawCardEvent = new MessageEvent<bool, DrawTypes>();

        /// <summary>
        /// 点击红点打开NodeView的统一事件
        /// </summary>
        public readonly MessageEvent<NodeViewEnum> OnOpenNodeViewEvent=new MessageEvent<NodeViewEnum>();

        /// <summary>
        /// 晶核战斗：新手关卡结束
        /// </summary>
        public readonly MessageEvent KnockOutTutEnd = new MessageEvent();
       
        #endregion Notify        
           
        #region 组织
         /// <summary>
        /// 组织变化
        /// </summary>
		public readonly MessageEvent<bool> GuildChange=new MessageEvent<bool>();

        /// <summary>
        /// The guild events from here on carry no payload, unlike GuildChange, which passes a bool.
        /// </summary>
        public readonly MessageEvent GuildRedPacket = new MessageEvent();

        public readonly MessageEvent GuildMatchReady = new MessageEvent();

        /// <summary>
        /// Each guild area has its own entry event rather than one event with a GuildFunctionId
        /// argument, so a listener subscribes only to the areas it handles.
        /// </summary>
        public readonly MessageEvent EnterGuildTraining = new MessageEvent();

        public readonly MessageEvent EnterGuildFieldWorkTeam = new MessageEvent();

        public readonly MessageEvent EnterGuildSlots = new MessageEvent();

        public readonly MessageEvent EnterGuildGift = new MessageEvent();

        public readonly MessageEvent EnterGuildHome = new MessageEvent();
        #endregion
    }
}
