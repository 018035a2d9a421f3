/*
 * Keeps the client-side state for card drawing: diamond, gold, equipment-ticket and phone-ticket
 * draws. Prices, gift item types and reward pools come from config, and free-draw flags and
 * counters come from server data. Each draw goes through a public entry (FreeDraw, DrawSinglePaid
 * or DrawMultiPaid) and, for paid draws, a local currency check. It then sends a ModelNetService
 * request. On success the response handler grants the returned articles, updates counters, deducts
 * the configured cost and grants 1 or 10 gift items before calling the view callback. On failure
 * the callback gets a null list and nothing changes. Init must run before drawing so that prices
 * and pools are set.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using UnityEngine.Events;

#endregion

namespace DalneLio.Px
{
    /// <summary>
    /// Singleton model whose public fields are written by Init and InitTemplate and then changed by
    /// the draw response handlers; views read them to show prices, pools and free-draw
    /// availability.
    /// </summary>
    public class DrawCardModel : SingletonModelBase<DrawCardModel>
    {
        #region Public Properties

        /// <summary>
        /// Set from the negation of the server's FreeDrawEquip flag and cleared only after a
        /// successful free equipment draw.
        /// </summary>
        public bool CanEquipFreeDraw;

        /// <summary>
        /// Reward pool lists filled by InitTelephoneBoothTemplate from config tables; the hero list
        /// is additionally sorted with DrawCardHeroItemModelComparer.
        /// </summary>
        public List<ItemModel> DiamondHeroItemModels;
        public List<ItemModel> DiamondItemItemModels;
        /// <summary>
        /// The max comes from the config key goldFreeTimes; the used count comes from server data
        /// and is incremented after each successful free gold draw.
        /// </summary>
        public int GoldFreeDrawMaxTimes;
        public int GoldFreeDrawTimes;
        public List<ItemModel> GoldItemItemModels;
        /// <summary>
        /// Taken from the server at Init and cleared after a successful diamond multi draw.
        /// </summary>
        public bool IsFirstDiamondMulti;

        #endregion

        #region Fileds

        /// <summary>
        /// Running count of equipment draws, seeded from the server's DrawEquipTimes. Free and
        /// single paid equipment draws (diamond or ticket) increment it; MultiDrawDataRefresh never
        /// changes it.
        /// </summary>
        private int _equipSingleDrawCount;
        /// <summary>
        /// Time value in TimeUtility's run-time base; Init derives it from the server's GoldCd and
        /// a free gold draw resets it to the current real start-up time.
        /// </summary>
        private int _lastGoldFreeDrawTime;

        #endregion

        #region Diamond

        public int SingleDiamondDrawPrice;
        public int MultiDiamondDrawPrice;
        public Items DiamondGiftItemType;

        /// <summary>
        /// 金币免费抽倒计时
        /// </summary>
        public int SingelGoldDrawCountDown
        {
            // Remaining gold free-draw cooldown as computed by TimeUtility.GetLastTime from the
            // last free draw time and the configured cooldown length; CanGoldFreeDraw treats any
            // value at or below 0 as elapsed.
            get { return TimeUtility.GetLastTime(_lastGoldFreeDrawTime, GoldFreeDrawCDNeedTime); }
        }

        private int GoldFreeDrawCDNeedTime
        {
            // Cooldown length read fresh on every access from the FREE_GOLD_SINGLE_DRAW_COOL_DOWN
            // limit, with 0 passed as the second argument.
            get { return LimitManager.GetCurrentLimitValue(Limits.FREE_GOLD_SINGLE_DRAW_COOL_DOWN, 0); }
        }

        /// <summary>
        /// The server's FreeDraw flag is negated into this at Init, and a successful free diamond
        /// draw sets it to false.
        /// </summary>
        public bool CanDiamondFreeDraw { get; private set; }

        public bool CanGoldFreeDraw
        {
            // Both conditions must hold: with max 5 and 5 used it is false whatever the countdown,
            // and with 2 used it is still false until the countdown reaches 0.
            get { return GoldFreeDrawTimes < GoldFreeDrawMaxTimes && SingelGoldDrawCountDown <= 0; }
        }

        /// <summary>
        /// 单抽倒计时
        /// </summary>
        public int SingelDiamondDrawNum { get; private set; }

        #endregion

        #region Equip

        /// <summary>
        /// 装备抽卡钻石价格 - 单抽
        /// </summary>
        public int EquipSingleDrawDiamondPrice;

        /// <summary>
        /// 装备抽卡钻石价格 - 十连抽
        /// </summary>
        public int EquipMultiDrawDiamondPrice;

        /// <summary>
        /// 装备抽卡 代金券花费 - 单抽
        /// </summary>
        public int EquipSingleDrawTicketCost;

        /// <summary>
        /// 装备抽卡 代金券花费 - 十连抽
        /// </summary>
        public int EquipMultiDrawTicketCost;

        public Items EquipGiftItemType;
        public List<ItemModel> EquipRewardShow;

        /// <summary>
        /// 装备抽卡数量计数器
        /// </summary>
        public int EquipSingleDrawCount
        {
            // Counts down how many draws remain before the next draw is a tenth one, using the
            // running equipment draw count.
            get
            {
                var remainSum = (_equipSingleDrawCount + 1)%10;
                // Worked values: count 0 gives (0+1)%10 = 1, so 9; count 8 gives 9, so 1; count 9
                // gives 10%10 = 0, so 0; count 10 wraps to 1 again, so 9.
                return remainSum != 0 ? 10 - remainSum : 0;
            }
        }

        #endregion

        #region Gold

        #region Price

        /// <summary>
        /// 金币抽卡单抽价格
        /// </summary>
        public int SingleGoldDrawPrice;

        /// <summary>
        /// 金币抽卡多抽价格
        /// </summary>
        public int MultiGoldDrawPrice;

        public Items GoldGiftItemType;

        #endregion
        #endregion

        #region PhoneBooth

        /// <summary>
        ///     电话亭代金券花费 - 单抽
        /// </summary>
        public int PhoneSingleDrawTicketCost;

        /// <summary>
        ///     电话亭代金券花费 - 十连抽
        /// </summary>
        public int PhoneMultiDrawTicketCost;

        #endregion

        /// <summary>
        /// Free draws skip CheckDrawPrice and go straight to the network request, since no currency
        /// is deducted.
        /// </summary>
        public void FreeDraw(DrawTypes drawTypes, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            OnDrawSingleFreeRequest(drawTypes, viewUnityAction);
        }

        private void OnDrawSingleFreeRequest(DrawTypes drawTypes,
            UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var request = FreeDrawReq.CreateBuilder();
            request.SetType(drawTypes);

            Debug.ModelLog(
                "发出免费 抽卡请求 ");
            // The response callback captures drawTypes and the view callback, so the handler knows
            // which state to update without the response carrying the type.
            ModelNetService.RequestData<FreeDrawReq, FreeDrawRes>(Cmds.FREE_DRAW, FreeDrawReq.Msg,
                request.Build(), FreeDrawRes.Msg, drawFreeMsg =>
                {
                    OnDrawSingleFreeResponse(drawTypes, drawFreeMsg, viewUnityAction);
                });
        }

        private void OnDrawSingleFreeResponse(DrawTypes drawTypes, Message drawFreeMsg,
            UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            ResponseInfo res = new ResponseInfo(drawFreeMsg);
            if (res.IsSuccess)
            {
                FreeDrawRes netRes = drawFreeMsg.GetExtension(FreeDrawRes.Msg);
                Article netRewards = netRes.Article;

                // The order is: grant the single returned article, then update free-draw state,
                // then grant one gift item. The callback only fires after all three are done.
                List<DrawResult> rewards = GetDrawResultAndGiveToPlayer(drawTypes, new List<Article> {netRewards});
                FreeDrawDataRefresh(drawTypes, netRes);
                GivePlayerDrawReward(drawTypes, GetDrawTimesByIsSingle(true));

                viewUnityAction.SafeInvoke(res, rewards);
            }
            else
            {
                // On failure the view gets a null reward list and no model state is touched.
                viewUnityAction.SafeInvoke(res, null);
            }
        }

        private void FreeDrawDataRefresh(DrawTypes drawTypes, FreeDrawRes res)
        {
            // Free draws update availability state rather than deducting cost.
            switch (drawTypes)
            {
                case DrawTypes.DIAMOND_DRAW:
                    CanDiamondFreeDraw = false;
                    // The diamond countdown is taken from the server response rather than computed
                    // locally.
                    SingelDiamondDrawNum = res.Countdown;
                    break;
                case DrawTypes.GOLD_DRAW:
                    GoldFreeDrawTimes++;
                    // Stamps the current time so that SingelGoldDrawCountDown restarts the
                    // cooldown from now.
                    _lastGoldFreeDrawTime = TimeUtility.GetRealStartUpTime();
                    break;
                case DrawTypes.EQUIP_DRAW:
                    CanEquipFreeDraw = false;
                    _equipSingleDrawCount++;
                    break;
                // Ticket types have no free draw, so nothing is updated here. The surrounding
                // handler has still granted the rewards and the gift item for them.
                case DrawTypes.EQUIP_TICKET_DRAW:
                case DrawTypes.PHONE_TICKET_DRAW:
                    Debug.LogError("免费抽取不应该出现类型：" + drawTypes);
                    break;
                default:
                    // Unknown types throw inside the network callback, after the articles have
                    // already been added to the player.
                    throw new ArgumentOutOfRangeException("drawTypes", drawTypes, null);
            }
        }

        public void DrawSinglePaid(DrawTypes drawTypes, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            // The currency check runs locally first; if it fails, no request is sent and the view
            // gets the error info with a null list.
            ResponseInfo info = CheckDrawPrice(drawTypes, true);
            if (info.IsSuccess)
                OnDrawSinglePaidRequest(drawTypes, viewUnityAction);
            else
                viewUnityAction.SafeInvoke(info, null);
        }

        private void OnDrawSinglePaidRequest(DrawTypes drawTypes,
            UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var request = SingleDrawReq.CreateBuilder();
            request.SetType(drawTypes);

            Debug.ModelLog(
                "发出单 抽卡请求 ");
            ModelNetService.RequestData<SingleDrawReq, SingleDrawRes>(Cmds.SINGLE_DRAW, SingleDrawReq.Msg,
                request.Build(), SingleDrawRes.Msg, singleDrawMsg =>
                {
                    OnDrawSinglePaidResponse(drawTypes, singleDrawMsg, viewUnityAction);
                });
        }

        private void OnDrawSinglePaidResponse(DrawTypes drawTypes, Message singleDrawMsg,
            UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            // Same flow as the free response: grant articles, refresh state and cost, grant one
            // gift item, then notify the view.
            ResponseInfo res = new ResponseInfo(singleDrawMsg);
            if (res.IsSuccess)
            {
                SingleDrawRes netRes = singleDrawMsg.GetExtension(SingleDrawRes.Msg);
                Article netRewards = netRes.Article;

                List<DrawResult> rewards = GetDrawResultAndGiveToPlayer(drawTypes, new List<Article> {netRewards});
                SingleDrawDataRefresh(drawTypes, netRes);
                GivePlayerDrawReward(drawTypes, GetDrawTimesByIsSingle(true));

                viewUnityAction.SafeInvoke(res, rewards);
            }
            else
            {
                viewUnityAction.SafeInvoke(res, null);
            }
        }

        private void SingleDrawDataRefresh(DrawTypes type, SingleDrawRes res)
        {
            // Fires the global draw event with false (single) before the switch, so listeners run
            // before the local cost deduction.
            SingletonBase<GlobalMessage>.Instance.DrawCardEvent.Invoke(false, type);
            switch (type)
            {
                case DrawTypes.DIAMOND_DRAW:
                    // After the server confirms the draw, the configured price is deducted
                    // locally; the response itself carries no cost.
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(SingleDiamondDrawPrice),
                        "钻石单抽");
                    SingelDiamondDrawNum = res.Countdown;
                    break;
                case DrawTypes.GOLD_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(GoldItemModel.CreateGold(SingleGoldDrawPrice), "金币单抽");
                    break;
                case DrawTypes.EQUIP_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(EquipSingleDrawDiamondPrice),
                        "装备钻石单抽");
                    // Both diamond and ticket single equipment draws advance the counter that
                    // EquipSingleDrawCount reads.
                    _equipSingleDrawCount++;
                    break;
                case DrawTypes.EQUIP_TICKET_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(
                        MiscModel.Create(Items.EQUIP_TICKET, EquipSingleDrawTicketCost), "装备代金券单抽");
                    _equipSingleDrawCount++;
                    break;
                case DrawTypes.PHONE_TICKET_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(
                        MiscModel.Create(Items.PHONE_TICKET, PhoneSingleDrawTicketCost), "电话亭代金券单抽");
                    // Phone ticket single draws also refresh SingelDiamondDrawNum from the
                    // response countdown.
                    SingelDiamondDrawNum = res.Countdown;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        public void DrawMultiPaid(DrawTypes drawTypes, UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            // The single flag is false, so the multi-draw prices are checked.
            ResponseInfo info = CheckDrawPrice(drawTypes, false);
            if (info.IsSuccess)
                OnDrawMultiPaidRequest(drawTypes, viewUnityAction);
            else
                viewUnityAction.SafeInvoke(info, null);
        }


        private void OnDrawMultiPaidRequest(DrawTypes drawTypes,
            UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            var request = MultiDrawReq.CreateBuilder();
            request.SetType(drawTypes);

            Debug.ModelLog(
                "发出5连抽 抽卡请求 ");
            ModelNetService.RequestData<MultiDrawReq, MultiDrawRes>(Cmds.MULTI_DRAW, MultiDrawReq.Msg,
                request.Build(), MultiDrawRes.Msg, multiDrawMsg =>
                {
                    OnDrawMultiResponse(drawTypes, multiDrawMsg, viewUnityAction);
                });
        }

        private void OnDrawMultiResponse(DrawTypes drawTypes, Message multiDrawMsg,
            UnityAction<ResponseInfo, List<DrawResult>> viewUnityAction)
        {
            ResponseInfo res = new ResponseInfo(multiDrawMsg);
            if (res.IsSuccess)
            {
                // A multi response carries a list of articles instead of one, and all of them are
                // granted.
                IList<Article> netRewards = multiDrawMsg.GetExtension(MultiDrawRes.Msg).ArticlesList;

                List<DrawResult> rewards = GetDrawResultAndGiveToPlayer(drawTypes, netRewards);
                // Multi draws only deduct cost; they never touch the countdown or the equipment
                // draw counter.
                MultiDrawDataRefresh(drawTypes);
                // The gift count is fixed at 10 via GetDrawTimesByIsSingle(false), regardless of
                // how many articles came back.
                GivePlayerDrawReward(drawTypes, GetDrawTimesByIsSingle(false));

                viewUnityAction.SafeInvoke(res, rewards);
            }
            else
            {
                viewUnityAction.SafeInvoke(res, null);
            }
        }

        private void MultiDrawDataRefresh(DrawTypes drawTypes)
        {
            // Fires the global draw event with true (multi) before the cost is deducted.
            SingletonBase<GlobalMessage>.Instance.DrawCardEvent.Invoke(true, drawTypes);
            switch (drawTypes)
            {
                case DrawTypes.DIAMOND_DRAW:
                    // The first diamond multi draw flag is cleared here, once the server has
                    // confirmed the draw.
                    IsFirstDiamondMulti = false;
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(MultiDiamondDrawPrice),
                        "钻石多抽");
                    break;
                case DrawTypes.GOLD_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(GoldItemModel.CreateGold(MultiGoldDrawPrice), "金币多抽");
                    break;
                case DrawTypes.EQUIP_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(
                        DiamondItemModel.Create(EquipMultiDrawDiamondPrice), "装备多抽");
                    break;
                case DrawTypes.EQUIP_TICKET_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(
                        MiscModel.Create(Items.EQUIP_TICKET, EquipMultiDrawTicketCost), "装备代金券多抽");
                    break;
                case DrawTypes.PHONE_TICKET_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(
                        MiscModel.Create(Items.PHONE_TICKET, PhoneMultiDrawTicketCost), "电话亭代金券多抽");
                    break;
                default:
                    throw new ArgumentOutOfRangeException("drawTypes", drawTypes, null);
            }
        }

        /// <summary>
        /// Builds an item model of the required amount in the matching currency and asks whether
        /// the player holds it. A null msg means affordable and gives SuccessCreate; otherwise
        /// ClientForbiddenCreate carries the message.
        /// </summary>
        private ResponseInfo CheckDrawPrice(DrawTypes drawTypes, bool single)
        {
            string msg = null;
            int coseAmount = 0;
            switch (drawTypes)
            {
                case DrawTypes.DIAMOND_DRAW:
                    // For example, with price1 = 100 and price10 = 900 from config, a single
                    // diamond draw checks 100 diamonds and a multi draw checks 900.
                    coseAmount = single ? SingleDiamondDrawPrice : MultiDiamondDrawPrice;
                    msg = !DiamondItemModel.Create(coseAmount).CheckIsPlayerHaveThisItem()
                        ? ErrorConst.DiamondNotEnough
                        : null;
                    break;
                case DrawTypes.GOLD_DRAW:
                    coseAmount = single ? SingleGoldDrawPrice : MultiGoldDrawPrice;
                    msg = !GoldItemModel.CreateGold(coseAmount).CheckIsPlayerHaveThisItem()
                        ? ErrorConst.GoldNotEnough
                        : null;
                    break;
                case DrawTypes.EQUIP_DRAW:
                    coseAmount = single ? EquipSingleDrawDiamondPrice : EquipMultiDrawDiamondPrice;
                    msg = !DiamondItemModel.Create(coseAmount).CheckIsPlayerHaveThisItem()
                        ? ErrorConst.DiamondNotEnough
                        : null;
                    break;
                case DrawTypes.EQUIP_TICKET_DRAW:
                    coseAmount = single ? EquipSingleDrawTicketCost : EquipMultiDrawTicketCost;
                    msg = !MiscModel.Create(Items.EQUIP_TICKET, coseAmount).CheckIsPlayerHaveThisItem()
                        ? ErrorConst.EquipTicketNotEnough
                        : null;
                    break;
                case DrawTypes.PHONE_TICKET_DRAW:
                    coseAmount = single ? PhoneSingleDrawTicketCost : PhoneMultiDrawTicketCost;
                    msg = !MiscModel.Create(Items.PHONE_TICKET, coseAmount).CheckIsPlayerHaveThisItem()
                        ? ErrorConst.EquipTicketNotEnough
                        : null;
                    break;
                default:
                    Debug.LogError("Not Handler DrawTypes" + drawTypes);
                    // Unknown types are logged and reported as success, so the request still goes
                    // out.
                    return ResponseInfo.SuccessCreate();
            }

            return msg != null ? ResponseInfo.ClientForbiddenCreate(msg) : ResponseInfo.SuccessCreate();
        }

        private List<DrawResult> GetDrawResultAndGiveToPlayer(DrawTypes drawTypes,
            IList<Article> rewards)
        {
            // Shuffles the server's articles and copies them into a new list. Each article is
            // added to the result through its conversion to DrawResult and credited to the player
            // with a reason tag built from the draw type. The view receives them in this shuffled
            // order, and an empty input gives an empty result.
            var tempList = new List<Article>(rewards.Shuffle());
            var res = new List<DrawResult>();
            for (int i = 0; i < tempList.Count(); i++)
            {
                res.Add(tempList[i]);
                SingletonBase<PlayerModel>.Instance.ArticleGet(tempList[i], "抽卡" + drawTypes);
            }

            return res;
        }

        private void GivePlayerDrawReward(DrawTypes drawTypes, int times)
        {
            // Chooses the gift item type per draw family: diamond and phone-ticket draws share
            // DiamondGiftItemType, and both equipment types share EquipGiftItemType.
            switch (drawTypes)
            {
                case DrawTypes.DIAMOND_DRAW:
                case DrawTypes.PHONE_TICKET_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleGet(MiscModel.Create(DiamondGiftItemType, times),
                        "电话亭钻石抽卡道具");
                    break;
                case DrawTypes.GOLD_DRAW:

                    SingletonBase<PlayerModel>.Instance.ArticleGet(MiscModel.Create(GoldGiftItemType, times),
                        "金币抽奖励道具");
                    break;
                case DrawTypes.EQUIP_DRAW:
                case DrawTypes.EQUIP_TICKET_DRAW:
                    SingletonBase<PlayerModel>.Instance.ArticleGet(MiscModel.Create(EquipGiftItemType, times), "装备抽卡");
                    break;
                default:
                    throw new ArgumentOutOfRangeException("drawTypes", drawTypes, null);
            }
        }

        private int GetDrawTimesByIsSingle(bool isSingle)
        {
            // Maps single to 1 and multi to 10; used only as the gift item amount.
            return isSingle ? 1 : 10;
        }

        #region 抽奖模块数据初始化

        /// <summary>电话亭抽奖模块初始化，传入Networks中的电话亭模块内容</summary>
        public void Init(DrawCardData phoneBooth)
        {
            // With null server data the previous flags and counters stay as they were, but
            // config-based prices and pools are still loaded.
            if (phoneBooth != null)
                InitByNetData(phoneBooth);
            else
                Debug.ModelLog("电话亭PB对象此时为NULL");
            InitTemplate();
        }

        /// <summary>
        /// Can be called on its own to reload prices and pools from config without touching
        /// server-derived state.
        /// </summary>
        public void InitTemplate()
        {
            InitTelephoneBoothTemplate(SingletonBase<ConfigFileCenter>.Instance.PhoneBoothConfig);
        }

        private void InitByNetData(DrawCardData phoneBooth)
        {
            // The server flags FreeDraw and FreeDrawEquip are negated into the "can draw" flags.
            CanDiamondFreeDraw = !phoneBooth.FreeDraw;
            SingelDiamondDrawNum = phoneBooth.SingleDrawCountdown;
            IsFirstDiamondMulti = phoneBooth.FirstMultiDraw;
            // The server's GoldCd is turned into a start time so that SingelGoldDrawCountDown can
            // compute the remaining cooldown from it.
            _lastGoldFreeDrawTime = TimeUtility.GetStartTimeByRunTime(phoneBooth.GoldCd);
            GoldFreeDrawTimes = phoneBooth.GoldFreeDrawTimes;
            _equipSingleDrawCount = phoneBooth.DrawEquipTimes;
            CanEquipFreeDraw = !phoneBooth.FreeDrawEquip;
        }

        private void InitTelephoneBoothTemplate(ConfigFile config)
        {
            // Every setting is read from row 0 of the phone booth config, by column key.
            SingleDiamondDrawPrice = config.GetValue<int>(0, "price1");
            MultiDiamondDrawPrice = config.GetValue<int>(0, "price10");
            DiamondGiftItemType = config.GetValue<Items>(0, "giftItemType");

            SingleGoldDrawPrice = config.GetValue<int>(0, "goldPrice1");
            MultiGoldDrawPrice = config.GetValue<int>(0, "goldPrice10");
            GoldGiftItemType = config.GetValue<Items>(0, "goldGiftItemType");
            GoldFreeDrawMaxTimes = config.GetValue<int>(0, "goldFreeTimes");

            // Single-draw ticket costs are fixed at 1 ticket, while the ten-draw ticket costs come
            // from config.
            EquipSingleDrawTicketCost = 1;
            EquipMultiDrawTicketCost = config.GetValue<int>(0, "equipTicketPrice10");
            EquipSingleDrawDiamondPrice = config.GetValue<int>(0, "equipPrice1");
            EquipMultiDrawDiamondPrice = config.GetValue<int>(0, "equipPrice10");
            EquipGiftItemType = config.GetValue<Items>(0, "equipGiftItemType");

            PhoneSingleDrawTicketCost = 1;
            PhoneMultiDrawTicketCost = config.GetValue<int>(0, "ticketPrice10");
            DiamondHeroItemModels = InitPoolReward(SingletonBase<ConfigFileCenter>.Instance.PoolDiamondHero);
            // Sorts the hero pool for display by rarity, star, hero type and id through the
            // comparer below.
            DiamondHeroItemModels.Sort(new DrawCardHeroItemModelComparer());
            DiamondItemItemModels = InitPoolReward(SingletonBase<ConfigFileCenter>.Instance.PoolDiamondItem);
            GoldItemItemModels = InitPoolReward(SingletonBase<ConfigFileCenter>.Instance.PoolGoldItem);
            EquipRewardShow = InitPoolReward(SingletonBase<ConfigFileCenter>.Instance.EquipDrawItem);
        }

        private List<ItemModel> InitPoolReward(ConfigFile config)
        {
            var temp = new List<ItemModel>();
            // Turns every row of the pool table into one ItemModel in row order; a table with no
            // rows gives an empty list.
            for (int i = 0; i < config.GetRowCount(); i++)
                temp.Add(config.GetRow(i));
            return temp;
        }

        #endregion
    }

    internal class DrawCardHeroItemModelComparer : IComparer<ItemModel>
    {
        /// <summary>
        /// Orders heroes by rarity descending, then star descending, then hero type ascending, then
        /// id ascending.
        /// </summary>
        public int Compare(ItemModel x, ItemModel y)
        {
            // If either item is not a HeroItemModel, the comparer logs both names and returns 1.
            if (!(x is HeroItemModel) || !(y is HeroItemModel))
            {
                Debug.LogError("抽卡英雄物品比较器出错，物品：" + x.Name + "或" + y.Name + "不为英雄");
                return 1;
            }

            var heroX = x as HeroItemModel;
            var heroY = y as HeroItemModel;

            if (heroX.Rare != heroY.Rare)
            {
                // Negating the difference puts the rarer hero first: Rare 5 vs 3 gives -(5-3) =
                // -2, so x sorts before y.
                return -((int) heroX.Rare - (int) heroY.Rare);
            }
            if (heroX.Star != heroY.Star)
            {
                // Same negation for stars: 6 stars vs 4 gives -2, so the higher star sorts first.
                return -(heroX.Star - heroY.Star);
            }

            if (heroX.HeroType != heroY.HeroType)
            {
                return (int) heroX.HeroType - (int) heroY.HeroType;
            }

            // The final tie-break by id subtraction puts the lower id first, for example id 10 vs
            // 12 gives -2.
            return heroX.Id - heroY.Id;
        }
    }
}
