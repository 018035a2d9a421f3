/*
 * Represents popcorn as a counter item. It has no template, a fixed icon and quality, and text
 * from TxtConst. Its balance lives in PopcornModel.CurrentPopcorn, which getting and spending
 * change directly.
 */
using Google.ProtocolBuffers;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 爆米花
    /// </summary>
    public class PopcornItemModel : ItemModel, IPlayerCostableItem, IPlayerGetableItem
    {
        private PopcornItemModel(int id,int amount)
            : base(id, amount, ItemType.Popcorn)
        {
        }


        public override string Name
        {
            get { return TxtConst.Instance.PopcornItemName; }
        }

        public override string IconFile
        {
            get { return "icon_popcorn"; }
        }

        public override string Info
        {
            get { return TxtConst.Instance.PopcornItemInfo; }
        }

        public override int Quality
        {
            get { return 4; }
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            // Owned only when the current balance covers this item's Amount.
            return PopcornModel.Instance.CurrentPopcorn >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return PopcornModel.Instance.CurrentPopcorn;
        }

        public static PopcornItemModel Create(int count)
        {
            // Id is always 0, so all popcorn items match each other in MergeItemModels and sum
            // into one entry.
            return new PopcornItemModel(0,count);
        }

        public void PlayerGetThisItem()
        {
            PopcornModel.Instance.CurrentPopcorn += Amount;
        }

        public void PlayerCostThisItem()
        {
            // Subtracts straight from the counter; this method does not compare against the
            // balance first.
            PopcornModel.Instance.CurrentPopcorn -= Amount;
        }
    }
}
