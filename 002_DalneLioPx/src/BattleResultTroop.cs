/*
 * Holds a troop battle's id and type and, through Checkout, the merged rewards and charged chest
 * items taken from the checkout message.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class BattleResultTroop : BattleResultBase
    {
        public int Id;
        public BattleTypes BattleType;
        public List<ItemModel> Rewards = new List<ItemModel>();
        public List<ItemModel> ChargeChest = new List<ItemModel>();
        public BattleResultTroop(int id, BattleTypes battleType)
        {
            Id = id;
            BattleType = battleType;
        }
        /// <summary>
        /// 在Checkout结算界面收到的东西存起来
        /// </summary>
        /// <param name="checkout"></param>
        public void Checkout(Checkout checkout)
        {
            Rewards = ItemModel.MergeItemModels(DataConvertUtility.ArticlesToItemModels(checkout.RewardsList));
            // Rewards are granted to the player model right away, while ChargeChest below is only
            // stored and not granted in this method.
            SingletonBase<PlayerModel>.Instance.ArticleGet(Rewards, "结算宝箱");
            // Without the troop extension, ChargeChest keeps the list it already held, which is
            // empty on a new instance.
            if (checkout.HasExtension<TroopCheckout>(TroopCheckout.Ckt))
            {
                ChargeChest = ItemModel.MergeItemModels(DataConvertUtility.ArticlesToItemModels(checkout.GetExtension<TroopCheckout>(TroopCheckout.Ckt).ChargedChestList));
            }
        }
    }
}
