/*
 * One group-purchase bundle, built from config and the player's buy count. Purchases left are the
 * maximum minus the buys so far. A bundle is unlocked once the group-purchase model's PayNum
 * reaches the bundle's people count. BuyThisForData applies a purchase to local state.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
    public class GroupBundleData
    {
        public int BundleIndex;

        public string Name;

        public int NeedVipLevel;

        public int NeedPepoleNum;

        public int MaxPurchaseTimes;

        public ItemModel OrginPrice;

        public ItemModel CurrentPrice;

        public ItemModel Reward;

        public int LastPurchaseTimes
        {
            get
            {
                // For example, with Times 5 and 2 buys, 3 purchases remain.
                return MaxPurchaseTimes - _buyTimes;
            }
        }

        public bool IsUnlock
        {
            get
            {
                return SingletonBase<ActivityGroupPurchaseModel>.Instance.PayNum >= NeedPepoleNum;
            }
        }

        int _buyTimes;

        public GroupBundleData(int index, NewActivity_0_Item configData, int buyTimes)
        {
            BundleIndex = index;
            NeedVipLevel = configData.Vip;
            MaxPurchaseTimes = configData.Times;
            NeedPepoleNum = configData.Peoples;
            // Only the first reward from the config is kept.
            Reward = configData.RewardsList[0];
            OrginPrice = configData.OriPrice;
            CurrentPrice = configData.Price;

            _buyTimes = buyTimes;
        }

        /// <summary>
        /// Changes only local state: it adds one buy, charges the current price and grants the
        /// reward, and it sends no request.
        /// </summary>
        public void BuyThisForData()
        {
            _buyTimes++;
            SingletonBase<PlayerModel>.Instance.ArticleCost(CurrentPrice, "团购");
            SingletonBase<PlayerModel>.Instance.ArticleGet(Reward, "团购奖励");
        }


    }
}
