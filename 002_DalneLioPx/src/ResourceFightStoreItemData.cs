/*
 * Tracks how many more times a resource-fight store item may be bought, and applies a purchase to
 * the player's items locally.
 */
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
    public class ResourceFightStoreItemData : StoreItemData
    {
        public int LastTimeForBuy;
        public int MaxBuyTimes;

        public bool HaveEnoughTimes;

        public ResourceFightStoreItemData(int shopIndex, int index, NewActivity_7_ShopItem shopItem)
        {
            StoreIndex = shopIndex;
            IndexOfStore = index;
            Item = shopItem.Item;
            Price = shopItem.Price;
            MaxBuyTimes = shopItem.Times;
            LastTimeForBuy = MaxBuyTimes;
            // Stays false until SetPurchaseRecord runs, even though every purchase is still
            // available.
            HaveEnoughTimes = false;
        }

        public void SetPurchaseRecord(int times)
        {
            // For example, a limit of 3 with 1 recorded purchase leaves 2 and sets the flag.
            LastTimeForBuy = MaxBuyTimes - times;
            HaveEnoughTimes = LastTimeForBuy > 0;
        }

        public void BuyThisForData()
        {
            // The item is granted and the price deducted in the local player model only; no
            // request is sent here.
            LastTimeForBuy--;
            HaveEnoughTimes = LastTimeForBuy > 0;
            //个人数据
            SingletonBase<PlayerModel>.Instance.ArticleGet(Item, "资源对战商店");
            SingletonBase<PlayerModel>.Instance.ArticleCost(Price, "资源对战商店花费");
        }
    }
}
