/*
 * Keeps the client's daily gem-draw state and runs three gem actions against the server: buying
 * draws with gold or diamonds, fusing gems, and reforming a gem. Init seeds the counters from
 * server data. Each public action first checks the player's currency locally and reports a
 * client-side error through the callback if it is short. Otherwise it sends a request, and the
 * response handler repeats the server's charges and rewards on the local PlayerModel before
 * calling back. Prices and limits come from the gem config template, and the gem lists read jewel
 * items from the bag.
 */
using Facebook.Unity;
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GemManagerModel : SingletonModelBase<GemManagerModel>
    {
        /// <summary>
        /// Gold draws made today. It grows after each successful gold purchase and sets how many
        /// draws a multi-draw offers.
        /// </summary>
        public int GoldTodayBuyTimes;
        /// <summary>
        /// Free gold draws left today. Init and the gold purchase response both keep it at zero or
        /// above.
        /// </summary>
        public int GoldFreeLastTimes;
        /// <summary>
        /// True while today's free single diamond draw is unused. Init sets it from the server's
        /// diamond buy count, and a successful free draw clears it.
        /// </summary>
        public bool CanFreeDiamondSingle;

        /// <summary>
        /// Read when the model is built, so every price and limit property below reads from this
        /// one config object.
        /// </summary>
        GemConfigTemplate _gemConfig = SingletonBase<TemplateCenter>.Instance.GemConfig;

        //单次钻石购买花费
        public int GoldSinglePrice { get { return _gemConfig.GoldSinglePrice; } }

        //多次钻石购买花费次数
        public int GoldMultiPrice { get { return GoldMultiTimes * GoldSinglePrice; } }

        //多次钻石购买购买次数
        public int GoldMultiTimes
        {
            get
            {
                // Draws left under today's cap, clamped to at most 10. For example, a cap of 50
                // with 45 used gives 5, and 30 used gives 20, which is clamped to 10. When none
                // are left (0 or less) the value is also 10.
                int times = GoldMaxBuyTimes - GoldTodayBuyTimes;
                if (times > 10)
                {
                    return 10;
                }
                else if (times < 1)
                {
                    return 10;
                }
                else
                {
                    return times;
                }
            }
        }

        //钻石今日购买上限
        public int GoldMaxBuyTimes { get { return _gemConfig.MaxGoldBuyTimes; } }

        //每日钻石最大免费次数
        public int GoldFreeMaxTimes { get { return _gemConfig.FreeGoldTimes; } }

        //单次资金购买花费
        public int DiamondSinglePrice { get { return _gemConfig.DiamondSinglePrice; } }

        //多次资金购买花费
        public int DiamondMultiPrice { get { return DiamondSinglePrice * 10; } }

        //资金多次购买从多少级开始固定返回最高级宝石
        public int MultiDrawFixedRewardGemLevel { get { return _gemConfig.MultiDrawFixedLevel; } }

        //宝石进阶钻石花费
        public int ReformDiamondPrice { get { return _gemConfig.ReformDiamondPrice; } }

        //资金免费倒计时
        public int DiamondFreeCountDown { get { return 86400 - SingletonBase<TimeCenter>.Instance.TimeOfServerDay; } }

        /// <summary>
        /// Bag gems of the six listed jewel types. The list is rebuilt and sorted again on every
        /// read.
        /// </summary>
        public List<GemItemModel> Gems
        {
            get
            {
                var type = new List<JewelType>();
                type.Add(JewelType.Atk);
                type.Add(JewelType.Def);
                type.Add(JewelType.Hp);
                type.Add(JewelType.CriRate);
                type.Add(JewelType.HurtReduce);
                type.Add(JewelType.CriRateReduce);

                return GetGemsByGemType(type);
            }
        }

        /// <summary>
        /// Must run before any purchase so that the free counters match the server.
        /// </summary>
        public void Init(GemData netData)
        {
            GoldTodayBuyTimes = netData.GoldBuyTimes;
            CanFreeDiamondSingle = netData.DiamondBuyTimes == 0;
            // For example, 3 free draws in config with 5 already bought gives -2, which is then
            // clamped to 0.
            GoldFreeLastTimes = _gemConfig.FreeGoldTimes - netData.GoldBuyTimes;
            if (GoldFreeLastTimes < 0)
            {
                GoldFreeLastTimes = 0;
            }
        }

        /// <summary>
        /// Checks the cost on the client only, then hands off to the request. A shortfall calls
        /// back with a client error and a null result, and no request is sent.
        /// </summary>
        public void GemBuy(bool useDiamond, int times, UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            if (useDiamond)
            {
                // A single draw costs nothing while the free diamond draw is unused; any other
                // draw costs times multiplied by the single price.
                var needSpend = (times == 1 && CanFreeDiamondSingle) ? 0 : times * DiamondSinglePrice;
                if (needSpend > SingletonBase<PlayerModel>.Instance.DiamondNum)
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                    return;
                }
            }
            if (!useDiamond)
            {
                // Free draws are used first. For example, with 2 free left, 10 draws and a price
                // of 50, 8 draws cost 400 gold. When free draws cover every draw the product is 0
                // or less, so the check passes.
                var needGold = times - GoldFreeLastTimes;
                if ((needGold) * GoldSinglePrice > SingletonBase<PlayerModel>.Instance.GoldNum)
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough), null);
                    return;
                }
            }

            OnGemBuyRequest(useDiamond, times, callBack);
        }

        void OnGemBuyRequest(bool useDiamond, int times, UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            //创建GemBuyReq请求对象
            var builder = GemBuyReq.CreateBuilder();
            //配置参数
            builder.SetTimes(times).SetUseDiamond(useDiamond);
            Debug.ModelLog("Send GemBuy Request");
            // The lambda captures useDiamond, times and callBack, so the response is booked with
            // the same values that were sent.
            ModelNetService.RequestData<GemBuyReq, GemBuyRes>(Cmds.GEM_BUY, GemBuyReq.Msg, builder.Build(), GemBuyRes.Msg, (response) =>
            {
                Debug.ModelLog("Revice GemBuy Response");
                OnGemBuyResponse(response, useDiamond, times, callBack);
            });
        }

        /// <summary>
        /// Books the purchase on the client the same way GemBuy priced it, then turns the server's
        /// rewards into draw results.
        /// </summary>
        void OnGemBuyResponse(com.garratia.trash.TOMessage gemBuyMessage, bool useDiamond, int times, UnityEngine.Events.UnityAction<ResponseInfo, List<DrawResult>> callBack)
        {
            var responseInfo = new ResponseInfo(gemBuyMessage);
            if (responseInfo.IsSuccess)
            {
                var res = gemBuyMessage.GetExtension<GemBuyRes>(GemBuyRes.Msg);
                if (useDiamond)
                {
                    // Only a single draw uses up the free flag; any other diamond draw is charged
                    // in full.
                    if (CanFreeDiamondSingle && times == 1)
                    {
                        CanFreeDiamondSingle = false;
                    }
                    else
                    {
                        SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(DiamondSinglePrice * times), "购买宝石");
                    }
                }
                else
                {
                    // For example, with 2 free left and 10 draws this gives -8, so 8 draws are
                    // charged in gold and the free count ends at 0.
                    GoldFreeLastTimes -= times;
                    if (GoldFreeLastTimes < 0)
                    {
                        int cost = Math.Abs(GoldFreeLastTimes);
                        GoldFreeLastTimes = 0;
                        SingletonBase<PlayerModel>.Instance.ArticleCost(GoldItemModel.CreateGold(GoldSinglePrice * cost), "购买宝石");
                    }
                    GoldTodayBuyTimes += times;
                }

                // The rewards from the response are both returned as draw results and added to the
                // player's items.
                var result = DrawResult.GetDrawResultByArticles(res.RewardsList);
                SingletonBase<PlayerModel>.Instance.ArticleGet(DataConvertUtility.ArticlesToItemModels(res.RewardsList), "购买宝石");
                callBack.SafeInvoke(responseInfo, result);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null);
            }
        }


        /// <summary>
        /// 合成宝石
        /// </summary>
        public void GemFuse(GemItemModel input, bool isAll, UnityEngine.Events.UnityAction<ResponseInfo, ItemModel> callBack)
        {
            // A single fuse by default. Fuse-all uses every full group of three, so an Amount of 7
            // gives 2 and an Amount of 2 gives 0.
            var times = 1;
            if (isAll)
            {
                times = input.Amount / 3;
            }

            // Gold cost grows with the number of fuses. Only gold is checked here; the gem count
            // is not.
            var costGold = times * (input.FuseCostGold);
            if (costGold > SingletonBase<PlayerModel>.Instance.GoldNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough), null);
                return;
            }

            OnGemFuseRequest(input, times, callBack);
        }

        void OnGemFuseRequest(GemItemModel input, int times, UnityEngine.Events.UnityAction<ResponseInfo, ItemModel> callBack)
        {
            //创建GemFuseReq请求对象
            var builder = GemFuseReq.CreateBuilder();
            //配置参数
            builder.SetId(input.Id).SetTimes(times);
            Debug.ModelLog("Send GemFuse Request");
            ModelNetService.RequestData<GemFuseReq, GemFuseRes>(Cmds.GEM_FUSE, GemFuseReq.Msg, builder.Build(), GemFuseRes.Msg, (response) =>
            {
                Debug.ModelLog("Revice GemFuse Response");
                OnGemFuseResponse(response, input, times, callBack);
            });
        }

        void OnGemFuseResponse(com.garratia.trash.TOMessage gemFuseMessage, GemItemModel input, int times, UnityEngine.Events.UnityAction<ResponseInfo, ItemModel> callBack)
        {
            var responseInfo = new ResponseInfo(gemFuseMessage);

            if (responseInfo.IsSuccess)
            {
                //获得本地的宝石结果宝石
                var fuseCostGem = (GemItemModel)input.Clone();
                // Works on a clone so the bag's own item is left unchanged. Three gems are used
                // per fuse, so 2 fuses cost 6 gems and give 2 result gems.
                fuseCostGem.Amount = times * 3;
                // The result gem comes from GemItemModel's FuseResult, and its amount is then set
                // to the number of fuses.
                var fuseResultGem = fuseCostGem.FuseResult;
                fuseResultGem.Amount = times;

                //花费宝石
                SingletonBase<PlayerModel>.Instance.ArticleCost(fuseCostGem, "宝石合成");
                //花费金钱
                SingletonBase<PlayerModel>.Instance.ArticleCost(GoldItemModel.CreateGold(times * (fuseCostGem.FuseCostGold)), "宝石合成");

                //获得宝石
                SingletonBase<PlayerModel>.Instance.ArticleGet(fuseResultGem, "宝石合成");

                // The caller gets the locally built result gem rather than data taken from the
                // response.
                callBack.SafeInvoke(responseInfo, (ItemModel)fuseResultGem);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null);
            }
        }

        /// <summary>
        /// 宝石进阶
        /// </summary>
        public void GemReform(GemItemModel gem, UnityEngine.Events.UnityAction<ResponseInfo, GemItemModel> callBack)
        {
            // Checks only that the player owns the reform price in diamonds.
            var diamond = DiamondItemModel.Create(ReformDiamondPrice);
            if (!diamond.CheckIsPlayerHaveThisItem())
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                return;
            }
            OnGemReformRequest(gem, callBack);
        }

        void OnGemReformRequest(GemItemModel gem, UnityEngine.Events.UnityAction<ResponseInfo, GemItemModel> callBack)
        {
            //创建GemReformReq请求对象
            var builder = GemReformReq.CreateBuilder();
            //配置参数
            builder.SetId(gem.Id);
            Debug.ModelLog("Send GemReform Request");
            ModelNetService.RequestData<GemReformReq, GemReformRes>(Cmds.GEM_REFORM, GemReformReq.Msg, builder.Build(), GemReformRes.Msg, (response) =>
            {
                Debug.ModelLog("Revice GemReform Response");
                OnGemReformResponse(response, gem, callBack);
            });
        }

        void OnGemReformResponse(com.garratia.trash.TOMessage gemReformMessage, GemItemModel gem, UnityEngine.Events.UnityAction<ResponseInfo, GemItemModel> callBack)
        {
            var responseInfo = new ResponseInfo(gemReformMessage);

            if (responseInfo.IsSuccess)
            {
                // A successful response can still carry a failed reform in res.Success.
                var res = gemReformMessage.GetExtension<GemReformRes>(GemReformRes.Msg);
                //进阶成功
                if (res.Success)
                {
                    //在客户端做记录
                    var costGem = (GemItemModel)gem.Clone();
                    // Exactly one of the old gem is removed from the player.
                    costGem.Amount = 1;
                    costGem.PlayerCostThisItem();
                    //花费钻石
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(ReformDiamondPrice), "宝石进阶");
                    //获得宝石
                    var newGem = new GemItemModel(res.Id, 1);
                    // The new gem uses the id the server returned, with an amount of 1.
                    newGem.PlayerGetThisItem();
                    callBack.SafeInvoke(responseInfo, newGem);
                }
                //进阶失败
                else
                {
                    //花费钻石
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(ReformDiamondPrice), "宝石进阶");
                    // Diamonds are spent even when the reform fails. The callback then gets a
                    // successful responseInfo with a null gem, so callers must tell failure apart
                    // by the null result.
                    callBack.SafeInvoke(responseInfo, null);
                }
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null);
            }
        }

        /// <summary>
        /// Keeps bag jewels whose type is in jewelTypes. An empty type list gives an empty result.
        /// </summary>
        public List<GemItemModel> GetGemsByGemType(List<JewelType> jewelTypes)
        {
            var gems = SingletonBase<BagModel>.Instance.GetItems(ItemType.Jewel);
            var ret = new List<GemItemModel>();
            for (int i = 0; i < gems.Count; i++)
            {
                // Assumes every jewel item in the bag is a GemItemModel.
                var gem = (GemItemModel)gems[i];
                if (jewelTypes.Contains(gem.TypeForJewel))
                {
                    ret.Add(gem);
                }
            }
            // Sorts using the gems' default comparison.
            ret.Sort();
            return ret;
        }
    }
}
