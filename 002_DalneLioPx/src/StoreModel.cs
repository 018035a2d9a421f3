/*
 * Keeps the client-side state of the in-game shops and sends the network requests that unlock,
 * refresh and buy from them. Four refreshable shelves are filled from server shelf data by Init,
 * UnlockStore and refreshes through UpdateOnceItems, while the equipment shelf is built lazily
 * from local templates. A free-refresh timer is tracked in realtimeSinceStartup seconds through
 * _lastRefreshTime, and paid refreshes are counted per store in RefreshTimes, which drives the
 * diamond cost. Purchases run CheckPrice before a request and HandlerItemBuy after a successful
 * response, which is where the price is deducted and the goods are granted.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using System;
using UnityEngine;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    /// <summary>
    /// 商店模型
    /// </summary>
    public class StoreModel : SingletonModelBase<StoreModel>
    {
        /// <summary>
        /// Set to true both by Init and by a successful unlock response; it is never set back to
        /// false here.
        /// </summary>
        public bool IsUnlock = false;
        /// <summary>
        /// One counter per Stores enum name, indexed by (int)type, holding how many paid refreshes
        /// each store has used; GetRefreshCost reads it to price the next refresh.
        /// </summary>
        public int[] RefreshTimes = new int[Enum.GetNames(typeof (Stores)).Length];

        //最后一次刷新时间
        private long _lastRefreshTime;

        public StoreModel()
        {
        }

        /// <summary>
        /// The four once-item arrays are replaced wholesale by UpdateOnceItems and stay null until
        /// the server first sends a shelf for that store.
        /// </summary>
        private StoreOnceItemData[] MysticalItems { get; set; }
        private StoreOnceItemData[] GoldItems { get; set; }
        private StoreOnceItemData[] SilverItems { get; set; }
        private StoreOnceItemData[] GuildItems { get; set; }
        /// <summary>
        /// Unlike the other shelves, this one comes from local templates rather than the server and
        /// is built on first request.
        /// </summary>
        private StoreItemData[] EquipItems { get; set; }

        private int RefreshDelay
        {
            // Length in seconds of one free-refresh cycle, read from the player's config template
            // each time it is used.
            get { return SingletonBase<PlayerModel>.Instance.ConfigTemplate.StoreRefreshTime; }
        }

        public int RefreshMaxTimes
        {
            // The largest refresh count that can still be paid for: with a cost table of 5 entries
            // this is 4, so RefreshStore accepts counts 0 to 4.
            get { return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[4].Times.Length - 1; }
        }

        /// <summary>
        /// Loads the server snapshot and sets the refresh timer from it; the store list is read by
        /// position, so its order has to match the Stores enum values.
        /// </summary>
        public void Init(StoreData netData)
        {
            IsUnlock = true;
            var storeDatas = netData.StoresList;
            for (int i = 0; i < storeDatas.Count; i++)
            {
                // The position i is cast to Stores, so entry 0 fills the store whose enum value is
                // 0, and so on; more entries than enum names would overrun RefreshTimes.
                UpdateOnceItems(storeDatas[i].Shelf.ItemsList, (Stores)i);
                RefreshTimes[i] = storeDatas[i].RefreshTimes;
            }
            // Treats netData.RefreshTime as seconds since the last refresh: at now 5000 and
            // RefreshTime 300, the last refresh is placed at 4700.
            _lastRefreshTime = Convert.ToInt32(Time.realtimeSinceStartup - netData.RefreshTime);
        }

        private void InitEquipStore()
        {
            // IndexOfStore is the template's position in this list, and BuyEquipStoreItem later
            // sends it to the server as the id.
            List<EquipStoreTemplate> equipStoreList = SingletonBase<TemplateCenter>.Instance.EquipStoreList;
            EquipItems = new StoreItemData[equipStoreList.Count];
            for (int i = 0; i < equipStoreList.Count; i++)
            {
                EquipStoreTemplate temp = equipStoreList[i];
                EquipItems[i] = new StoreItemData()
                {
                    Price = temp.Price,
                    IndexOfStore = i,
                    Item = temp.Goods,
                    StoreIndex = 4
                };
            }
        }

        /// <summary>
        /// Reports the seconds left until the next free refresh through a callback, because an
        /// expired timer first triggers a network refresh. Example: RefreshDelay 3600, now 5000,
        /// last refresh 2000 gives 3600 - 3000 = 600.
        /// </summary>
        public void GetRefreshLeftTime(UnityAction<int> leftTimeCallback)
        {
            int leftTime = Convert.ToInt32(RefreshDelay - (Time.realtimeSinceStartup - _lastRefreshTime));
            // Zero or below means the cycle has run out, so a free refresh is requested before any
            // value is reported.
            if (leftTime <= 0)
            {
                //超时了向服务器取数据
                FreeRefreshStore((success, str) =>
                {
                    if (success)
                    {
                        // Recomputed because the successful free-refresh response has just reset
                        // _lastRefreshTime.
                        leftTime = Convert.ToInt32(RefreshDelay - (Time.realtimeSinceStartup - _lastRefreshTime));
                        leftTimeCallback.SafeInvoke(leftTime);
                    }
                    else
                    {
                        // On failure the caller is told 0 seconds remain rather than a negative
                        // value.
                        leftTimeCallback.SafeInvoke(0);
                    }
                });
            }
            else
            {
                leftTimeCallback.SafeInvoke(leftTime);
            }
        }

        /// <summary>
        /// Looks up the diamond price of the next paid refresh in the cost table at
        /// DiamondCostTemplateList[4], using the store's refresh count as the index. With a table
        /// of 5 entries, count 2 reads entry 2 and any count of 5 or more reads the final entry.
        /// </summary>
        public int GetRefreshCost(Stores type)
        {
            if (RefreshTimes[(int)type] >= SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[4].Times.Length)
            {
                return
                    SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[4].Times[
                        SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[4].Times.Length - 1];
            }
            Debug.Log("商店刷新时间" + type + " " +
                      SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[4].Times[RefreshTimes[(int)type]]);
            return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[4].Times[RefreshTimes[(int)type]];
        }

        /// <summary>
        /// Returns the shelf for a store type; the four server shelves are first passed through
        /// RefreshGreenDot against the current upgrade needs, so each call re-marks them.
        /// </summary>
        public StoreItemData[] GetStoreItemDatas(Stores type)
        {
            switch (type)
            {
                case Stores.MYSTICAL_STORE:
                    return RefreshGreenDot(MysticalItems, GetPlayerCoorpsUpgradeNeed());
                case Stores.GOLD_STORE:
                    return RefreshGreenDot(GoldItems, GetPlayerCoorpsUpgradeNeed());
                case Stores.SILVER_STORE:
                    return RefreshGreenDot(SilverItems, GetPlayerCoorpsUpgradeNeed());
                case Stores.GUILD_STORE:
                    return RefreshGreenDot(GuildItems, GetPlayerCoorpsUpgradeNeed());
                case Stores.EQUIP_STORE:
                    // Builds the equipment shelf on first use, or again if it was left empty.
                    if (EquipItems == null || EquipItems.Length <= 0) InitEquipStore();
                    return EquipItems;
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        /// <summary>
        /// 获取玩家的部队升级所需要的材料
        /// </summary>
        /// <returns></returns>
        private List<ItemModel> GetPlayerCoorpsUpgradeNeed()
        {
            // Adds up the quality-up materials of every hero in the player's corps plus those of
            // each hero's equipment, then runs the list through ItemModel.MergeItemModels before
            // returning it.
            List<ItemModel> needItems = new List<ItemModel>();
            List<HeroModel> temp = SingletonBase<PlayerModel>.Instance.PlayerCorps.Heros;
            for (int i = 0; i < temp.Count; i++)
            {
                HeroModel tempHero = temp[i];
                needItems.AddRange(tempHero.QulityUpReqMaterial);
                for (int j = 0; j < tempHero.HeroData.EquipModels.Length; j++)
                {
                    needItems.AddRange(tempHero.HeroData.EquipModels[j].QualityUpMaterialList);
                }
            }
            needItems = ItemModel.MergeItemModels(needItems);
            return needItems;
        }

        /// <summary>
        /// Marks a shelf entry with GreenDot when it matches a needed material (ignoring amount)
        /// and the bag holds less of it than needed. The array is changed in place and returned;
        /// entries that do not qualify keep whatever GreenDot value they already had.
        /// </summary>
        private StoreItemData[] RefreshGreenDot(StoreItemData[] orginStoreItemDatas, List<ItemModel> needItems)
        {
            for (int i = 0; i < orginStoreItemDatas.Length; i++)
            {
                // Find returns only the first needed entry that matches, so the comparison uses
                // that entry's amount.
                ItemModel temp = needItems.Find((data =>
                {
                    return orginStoreItemDatas[i].Item.EqualsWithoutAmount(data);
                }));
                if (temp != null)
                {
                    ItemModel currItem = SingletonBase<BagModel>.Instance.GetItem(temp.Id, temp.Type);
                    // Example: 40 are needed and the bag holds 25, so 25 < 40 and the dot is set.
                    if (currItem.Amount < temp.Amount)
                    {
                        orginStoreItemDatas[i].GreenDot = true;
                    }
                }
            }
            return orginStoreItemDatas;
        }

        /// <summary>
        /// 解锁商店
        /// </summary>
        /// <param name="callBack"></param>
        public void UnlockStore(UnityAction<ResponseInfo> callBack)
        {
            OnUnlockStoreRequest(callBack);
        }

        #region NetHandler
        /// <summary>
        /// 解锁商店请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnUnlockStoreRequest(UnityAction<ResponseInfo> callBack)
        {
            // The unlock request carries no fields; only the command identifies it.
            UnlockStoreReq.Builder request = UnlockStoreReq.CreateBuilder();
            Debug.ModelLog("Send UnlockStore Request");
            ModelNetService.RequestData(Cmds.UNLOCK_STORE, UnlockStoreReq.Msg, request.Build(), UnlockStoreRes.Msg, message =>
            {
                Debug.ModelLog("Revice UnlockStore Response");
                OnUnlockStoreResponse(message, callBack);
            });
        }

        /// <summary>
        /// 解锁商店响应
        /// </summary>
        /// <param name="UnlockStoreMessage"></param>
        /// <param name="callBack"></param>
        private void OnUnlockStoreResponse(Message UnlockStoreMessage, UnityAction<ResponseInfo> callBack)
        {
            // ResponseInfo wraps the reply so the caller receives success or failure in one
            // object.
            var responseInfo = new ResponseInfo(UnlockStoreMessage);
            if (responseInfo.IsSuccess)
            {
                var response = UnlockStoreMessage.GetExtension(UnlockStoreRes.Msg);
                IsUnlock = true;
                UpdateItems(response.StoresList);
                // Because % binds tighter than -, only the part of RefreshTime inside the current
                // cycle is used. With RefreshDelay 3600 and RefreshTime 7300, 7300 % 3600 = 100,
                // so the last refresh is placed 100 seconds ago.
                _lastRefreshTime = Convert.ToInt32(Time.realtimeSinceStartup - response.RefreshTime % RefreshDelay);
            }
            // The callback runs whether or not the unlock succeeded.
            callBack.Invoke(responseInfo);
        }
        /// <summary>
        /// 免费刷新商店物品
        /// </summary>
        public void FreeRefreshStore(UnityAction<bool, string> callBack)
        {
            // Free refreshes always name the mystical store here, though OnRefreshStoreRequest
            // leaves the store field out of free requests.
            RefreshStore(Stores.MYSTICAL_STORE, true, callBack);
        }

        /// <summary>
        /// 付费刷新商店物品
        /// </summary>
        public void PaidRefreshStore(Stores type, UnityAction<bool, string> callBack)
        {
            RefreshStore(type, false, callBack);
        }

        /// <summary>
        /// 刷新商店物品
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isFree"></param>
        private void RefreshStore(Stores type, bool isFree, UnityAction<bool, string> callBack)
        {
            //检查
            if (!isFree)
            {
                // Rejects a count above RefreshMaxTimes, which means at least the cost table's
                // length, so GetRefreshCost always has an in-range index after this check.
                if (RefreshTimes[(int)type] > RefreshMaxTimes)
                {
                    callBack.SafeInvoke(false,ErrorConst.NotEnoughRefreshTimes);
                    return;
                }
                // Compares against the price for the current count, which is the same price
                // OnRefreshStoreResponse later deducts.
                if (SingletonBase<PlayerModel>.Instance.DiamondNum < GetRefreshCost(type))
                {
                    callBack.SafeInvoke(false,ErrorConst.DiamondNotEnough);
                    return;
                }
            }
            OnRefreshStoreRequest(type, isFree, callBack);
        }

        /// <summary>
        /// 刷新商店物品请求
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isFree"></param>
        private void OnRefreshStoreRequest(Stores type, bool isFree, UnityAction<bool, string> callBack)
        {
            RefreshStoreReq.Builder request = RefreshStoreReq.CreateBuilder();
            // A free request sets only the free flag; a paid request also names the store being
            // refreshed.
            request.SetFree(isFree);
            if (!isFree)
            {
                request.SetStore(type);
            }
            Debug.ModelLog("Send RefreshStore Request");
            ModelNetService.RequestData(Cmds.REFRESH_STORE, RefreshStoreReq.Msg, request.Build(), RefreshStoreRes.Msg, message =>
            {
                Debug.ModelLog("Revice RefreshStore Response");
                OnRefreshStoreResponse(type, message, isFree, callBack);
            });
        }

        /// <summary>
        /// 刷新商店物品相应
        /// </summary>
        /// <param name="type"></param>
        /// <param name="RefreshStoreMessage"></param>
        /// <param name="isFree"></param>
        private void OnRefreshStoreResponse(Stores type, Message RefreshStoreMessage, bool isFree, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(RefreshStoreMessage, true))
            {
                var response = RefreshStoreMessage.GetExtension(RefreshStoreRes.Msg);
                // Only shelves with items are replaced, so the other stores keep their current
                // arrays.
                UpdateItems(response.StoresList);
                if (isFree)
                {
                    _lastRefreshTime = Convert.ToInt32(Time.realtimeSinceStartup - response.RefreshTime % RefreshDelay);
                }
                else
                {
                    // The cost has to be read before the counter is incremented, so the charge
                    // matches the price checked in RefreshStore: at count 2 the charge is table
                    // entry 2, and the count then becomes 3.
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(GetRefreshCost(type)), "商店刷新");
                    RefreshTimes[(int)type]++;
                }
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error RefreshStore " + RefreshStoreMessage.Cmd);
                callBack.SafeInvoke(false,ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Shorthand for BuyItems with a quantity of 1.
        /// </summary>
        public void BuyItem(Stores itemType, int itemIndex, UnityAction<bool, string> callBack)
        {
            BuyItems(1, itemType, itemIndex, callBack);
        }

        /// <summary>
        /// Validates a purchase from one of the four server shelves and then sends it; failures
        /// found locally go to the callback without contacting the server.
        /// </summary>
        public void BuyItems(int num, Stores itemType, int itemIndex, UnityAction<bool, string> callBack)
        {
            StoreOnceItemData targetData = null;
            // Covers the four once-item shelves only; the equipment shelf is bought through
            // BuyEquipStoreItem.
            switch (itemType)
            {
                case Stores.MYSTICAL_STORE:
                    targetData = MysticalItems[itemIndex];
                    break;
                case Stores.GOLD_STORE:
                    targetData = GoldItems[itemIndex];
                    break;
                case Stores.SILVER_STORE:
                    targetData = SilverItems[itemIndex];
                    break;
                case Stores.GUILD_STORE:
                    targetData = GuildItems[itemIndex];
                    break;
            }
            // A null hint means the price check passed.
            string hint = CheckPrice(targetData, num);
            if (hint == null)
            {
                OnBuyItemRequest(num, itemType, itemIndex, targetData, callBack);
            }
            else
            {
                callBack.Invoke(false, hint);
            }
        }

        /// <summary>
        /// 购买商品请求
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="itemIndex"></param>
        private void OnBuyItemRequest(int num, Stores itemType, int itemIndex, StoreItemData item, UnityAction<bool, string> callBack)
        {
            BuyItemReq.Builder request = BuyItemReq.CreateBuilder();
            request.SetStore(itemType);
            request.SetItem(itemIndex);
            Debug.ModelLog("Send BuyItem Request");
            ModelNetService.RequestData(Cmds.BUY_ITEM, BuyItemReq.Msg, request.Build(), BuyItemRes.Msg, message =>
            {
                Debug.ModelLog("Revice BuyItem Response");
                OnBuyItemResponse(message, num, item, callBack);
            });
        }

        /// <summary>
        /// 购买商品响应
        /// </summary>
        /// <param name="BuyItemMessage"></param>
        private void OnBuyItemResponse(Message BuyItemMessage, int num, StoreItemData item, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(BuyItemMessage, true))
            {
                // Deducts the price, marks the slot bought and grants the goods before reporting
                // success.
                HandlerItemBuy(item, num);
                // The spend reported is the unit price times the quantity, e.g. 50 × 3 = 150.
                GameAnalytics.Instance().SendPurchaseInfo(item.Item.Name, num, item.Price.Amount * num, false);
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error BuyItem " + BuyItemMessage.Cmd);
                callBack.SafeInvoke(false,ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Buys catalogue goods for diamonds. The diamond check runs before the level check, so a
        /// player short on both only sees the diamond error.
        /// </summary>
        public void BuyGoods(GoodsData gd, int num, UnityAction<bool, string> callBack)
        {
            Debug.Log(gd.ReqLevel);
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < gd.CostDiamond * num)
            {
                callBack.Invoke(false, ErrorConst.DiamondNotEnough);
            }
            else if (SingletonBase<PlayerModel>.Instance.Level < gd.ReqLevel)
            {
                callBack.Invoke(false, string.Format(ErrorConst.PlayerLevelNeedHint, gd.ReqLevel));
            }
            else
            {
                OnBuyGoodsRequest(gd, num, callBack);
            }
        }

        /// <summary>
        /// Sends the goods id and the count; the server reply is handled with the same GoodsData
        /// and count.
        /// </summary>
        private void OnBuyGoodsRequest(GoodsData gd, int num, UnityAction<bool, string> callBack)
        {
            BuyGoodsReq.Builder request = BuyGoodsReq.CreateBuilder();
            request.SetId(gd.Id);
            request.SetCount(num);
            Debug.ModelLog("Send BuyGoods Request");
            ModelNetService.RequestData(Cmds.BUY_GOODS, BuyGoodsReq.Msg, request.Build(), BuyGoodsRes.Msg, message =>
            {
                Debug.ModelLog("Revice BuyGoods Response");
                OnBuyGoodsResponse(gd, num, message, callBack);
            });
        }

        private void OnBuyGoodsResponse(GoodsData gd, int num, Message BuyGoodsMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(BuyGoodsMessage, true))
            {
                var response = BuyGoodsMessage.GetExtension(BuyGoodsRes.Msg);
                // The item is cloned so that scaling the amount does not change gd.Item: an amount
                // of 10 with num 3 grants 30.
                var itemModel = (ItemModel)gd.Item.Clone();
                itemModel.Amount *= num;
                SingletonBase<PlayerModel>.Instance.ArticleGet(itemModel, "道具购买");
                // The diamond cost is deducted only after the server confirms, as unit cost times
                // count.
                SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(gd.CostDiamond * num), "道具购买");
                callBack.Invoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error BuyGoods " + BuyGoodsMessage.Cmd);
                callBack.SafeInvoke(false, ErrorConst.ServerGeneralError);
            }
        }

        /// <summary>
        /// Reads EquipItems directly, so the equipment shelf must already have been built by
        /// GetStoreItemDatas(Stores.EQUIP_STORE).
        /// </summary>
        public void BuyEquipStoreItem(int index, UnityAction<ResponseInfo> callBack)
        {
            StoreItemData data = EquipItems[index];
            string hint = CheckPrice(data, 1);
            if (hint == null)
            {
                OnBuyEquipStoreItemRequest(data, callBack);
            }
            else
            {
                // A local failure is wrapped by ResponseInfo.ClientForbiddenCreate so callers
                // handle local and server failures the same way.
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(hint));
            }
        }

        private void OnBuyEquipStoreItemRequest(StoreItemData data, UnityAction<ResponseInfo> callBack)
        {
            BuyEquipStoreItemReq.Builder request = BuyEquipStoreItemReq.CreateBuilder();
            request.SetId(data.IndexOfStore);
            Debug.ModelLog("Send BuyEquipStoreItem Request");
            ModelNetService.RequestData(Cmds.BUY_EQUIP_STORE_ITEM, BuyEquipStoreItemReq.Msg, request.Build(),
                BuyEquipStoreItemRes.Msg, message =>
                {
                    Debug.ModelLog("Revice BuyEquipStoreItem Response");
                    OnBuyEquipStoreItemResponse(data, message, callBack);
                });
        }

        private void OnBuyEquipStoreItemResponse(StoreItemData data, Message BuyEquipStoreItemMessage,
            UnityAction<ResponseInfo> callBack)
        {
            // On success the price is deducted and the goods are granted locally; in both cases
            // the whole ResponseInfo is passed on.
            var response = new ResponseInfo(BuyEquipStoreItemMessage);
            if (response.IsSuccess)
            {
                HandlerItemBuy(data, 1);
                callBack.Invoke(response);
            }
            else
            {
                callBack.Invoke(response);
            }
        }
        #endregion

        /// <summary>
        /// Returns an error text, or null if the player can pay for num units. A once-item that is
        /// already bought is rejected before the price is looked at, and price types other than
        /// gold, diamond and misc always pass.
        /// </summary>
        private string CheckPrice(StoreItemData data, int num)
        {
            if (data is StoreOnceItemData && ((StoreOnceItemData)data).Bought)
            {
                return ErrorConst.ItemBought;
            }
            switch (data.Price.Type)
            {
                case ItemType.Gold:
                    // Compares against the total: a price of 200 gold for 3 units needs 600.
                    if (SingletonBase<PlayerModel>.Instance.GoldNum < data.Price.Amount * num)
                    {
                        return ErrorConst.GoldNotEnough;
                    }
                    break;
                case ItemType.Diamond:
                    if (SingletonBase<PlayerModel>.Instance.DiamondNum < data.Price.Amount * num)
                    {
                        return ErrorConst.DiamondNotEnough;
                    }
                    break;
                case ItemType.Misc:
                    // Misc prices are paid with a bag item, so the bag amount of that item id is
                    // what gets checked.
                    if (SingletonBase<BagModel>.Instance.GetItem(data.Price.Id,ItemType.Misc).Amount < data.Price.Amount * num)
                    {
                        return string.Format(ErrorConst.StnNotEnough, data.Price.Name);
                    }
                    break;
            }
            return null;
        }

        /// <summary>
        /// Applies a confirmed purchase locally by charging num units of the price, marking a
        /// once-item as bought, and granting the item times num.
        /// </summary>
        private  void HandlerItemBuy(StoreItemData data, int num)
        {
            switch (data.Price.Type)
            {
                case ItemType.Gold:
                    // Gold is subtracted from GoldNum directly, while diamonds go through
                    // ArticleCost.
                    SingletonBase<PlayerModel>.Instance.GoldNum -= (data.Price.Amount * num);
                    break;
                case ItemType.Diamond:
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(data.Price.Amount * num), "商城购买");
                    break;
                case ItemType.Misc:
                    // Changes the amount on the bag item that GetItem returns.
                    SingletonBase<BagModel>.Instance.GetItem(data.Price.Id, ItemType.Misc).Amount -= (data.Price.Amount * num);
                    break;
            }
            if (data is StoreOnceItemData)
            {
                ((StoreOnceItemData) data).Bought = true;
            }
            // A new ItemModel with the scaled amount is built here, so the shelf entry's own Item
            // is left unchanged.
            SingletonBase<PlayerModel>.Instance
                .ArticleGet(ItemModel.CreateItemModel(data.Item.Type, data.Item.Id, data.Item.Amount * num),
                    "商店购买");
        }

        #region NetHandle
        /// <summary>
        /// 刷新各个商店数据
        /// </summary>
        /// <param name="shelfList"></param>
        private void UpdateItems(IList<Shelf> shelfList)
        {
            // Shelves with no items are skipped, so a reply that lists a store with an empty shelf
            // leaves its current items in place.
            for (int i = 0; i < shelfList.Count; i++)
            {
                if (shelfList[i].ItemsCount > 0)
                {
                    UpdateOnceItems(shelfList[i].ItemsList, shelfList[i].Type);
                }
            }
        }

        /// <summary>
        /// 刷新各个商店的内容
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        private void UpdateOnceItems(IList<OnceStoreItem> data, Stores type)
        {
            // Replaces a store's array with new entries in server order. IndexOfStore is each
            // entry's position, which BuyItems later uses as itemIndex. Stores.EQUIP_STORE has no
            // case, so equipment data is ignored here.
            switch (type)
            {
                case Stores.MYSTICAL_STORE:
                    MysticalItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < MysticalItems.Length; i++)
                    {
                        MysticalItems[i] = GetOnceItem(data[i]);
                        MysticalItems[i].IndexOfStore = i;
                        MysticalItems[i].StoreIndex = (int) Stores.MYSTICAL_STORE;
                    }
                    break;
                case Stores.GOLD_STORE:
                    GoldItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < GoldItems.Length; i++)
                    {
                        GoldItems[i] = GetOnceItem(data[i]);
                        GoldItems[i].IndexOfStore = i;
                        GoldItems[i].StoreIndex = (int) Stores.GOLD_STORE;
                    }
                    break;
                case Stores.SILVER_STORE:
                    SilverItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < SilverItems.Length; i++)
                    {
                        SilverItems[i] = GetOnceItem(data[i]);
                        SilverItems[i].IndexOfStore = i;
                        SilverItems[i].StoreIndex = (int) Stores.SILVER_STORE;
                    }
                    break;
                case Stores.GUILD_STORE:
                    GuildItems = new StoreOnceItemData[data.Count];
                    for (int i = 0; i < GuildItems.Length; i++)
                    {
                        GuildItems[i] = GetOnceItem(data[i]);
                        GuildItems[i].IndexOfStore = i;
                        GuildItems[i].StoreIndex = (int) Stores.GUILD_STORE;
                    }
                    break;
            }
        }

        /// <summary>
        /// 获取一次性道具
        /// </summary>
        /// <param name="netItem"></param>
        /// <returns></returns>
        private StoreOnceItemData GetOnceItem(OnceStoreItem netItem)
        {
            // GetItem is asked for a once-item, so the as-cast gets a StoreOnceItemData.
            var item = GetItem(netItem.Item, true) as StoreOnceItemData;
            // Copies the server's bought flag so CheckPrice refuses slots already bought.
            item.Bought = netItem.Bought;
            return item;
        }
        
        /// <summary>
        /// 获取每日限购道具
        /// </summary>
        /// <param name="netItem"></param>
        /// <param name="isOnce"></param>
        /// <returns></returns>
        private StoreItemData GetItem(StoreItem netItem, bool isOnce)
        {
            // Creates either a plain or a once-item entry and copies the goods and price into it
            // with explicit casts from the protocol fields.
            StoreItemData item;
            if (isOnce)
            {
                item = new StoreOnceItemData();
            }
            else
            {
                item = new StoreItemData();
            }
            item.Item = (ItemModel)netItem.Item;
            item.Price = (ItemModel)netItem.Price;
            return item;
        }
        #endregion
    }
}
