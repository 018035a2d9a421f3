/*
 * Represents gold currency as an item for cost and reward lists. It reads and writes
 * PlayerModel.GoldNum instead of the bag. Instances come only from CreateGold.
 */
namespace DalneLio.Px.Item
{
    public class GoldItemModel : ItemModel, IPlayerCostableItem, IPlayerGetableItem
    {
        private GoldItemModel(int id, int amount) : base(id, amount, ItemType.Gold)
        {
        }

        public override string Name
        {
            get { return TxtConst.Instance.GoldItemName; }
        }

        public override string IconFile
        {
            get { return "icon_gold"; }
        }

        public override string Info
        {
            get { return TxtConst.Instance.GoldItemInfo; }
        }

        public override int Quality
        {
            get { return 4; }
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            return PlayerModel.Instance.GoldNum >= this.Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            // The player's gold balance is cast to int for this count.
            return (int)PlayerModel.Instance.GoldNum;
        }

        public static GoldItemModel CreateGold(int count)
        {
            // Gold always uses id 0, and the amount carries the quantity.
            return new GoldItemModel(0,count);
        }

        public void PlayerGetThisItem()
        {
            PlayerModel.Instance.GoldNum += this.Amount;
        }

        public void PlayerCostThisItem()
        {
            // Spending subtracts Amount from the player's gold without checking the balance first.
            PlayerModel.Instance.GoldNum -= this.Amount;
        }
    }
}
