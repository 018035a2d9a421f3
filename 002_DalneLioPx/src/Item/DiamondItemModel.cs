/*
 * Adapts the player's diamond balance to the item interfaces. The id is always 0, and display data
 * is fixed or comes from TxtConst. Ownership reads PlayerModel.DiamondNum, and gains or costs
 * change that balance by Amount through DiamondChangeWithoutLog.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// DiamondModel
    /// </summary>
    public class DiamondItemModel : ItemModel, IPlayerCostableItem, IPlayerGetableItem
    {
        private DiamondItemModel(int id, int amount)
            : base(id, amount, ItemType.Diamond)
        {
        }

        public override string Name { get { return TxtConst.Instance.DiamondItemName; } }
        public override string IconFile { get { return "icon_diamond"; } }
        public override string Info { get { return TxtConst.Instance.DiamondItemInfo; } }
        public override int Quality { get { return 5; } }

        public override bool CheckIsPlayerHaveThisItem()
        {
            return SingletonBase<PlayerModel>.Instance.DiamondNum >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return SingletonBase<PlayerModel>.Instance.DiamondNum;
        }

        /// <summary>
        /// The count becomes Amount; for example, Create(50) checks for, adds or removes 50
        /// diamonds.
        /// </summary>
        public static DiamondItemModel Create(int count)
        {
            return new DiamondItemModel(0, count);
        }

        public void PlayerGetThisItem()
        {
            SingletonBase<PlayerModel>.Instance.DiamondChangeWithoutLog(Amount);
        }

        public void PlayerCostThisItem()
        {
            SingletonBase<PlayerModel>.Instance.DiamondChangeWithoutLog(-Amount);
        }
    }
}
