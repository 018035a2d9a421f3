/*
 * Describes the month-card daily reward as a list entry whose status is derived on each read from
 * the VIP model rather than stored.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class MonthCardTaskData : BaseGetableData
    {
        public List<ItemModel> Rewards;

        public MonthCardTaskData()
        {
            var rewards = new List<ItemModel>();
            rewards.Add(DalneLio.Px.Item.DiamondItemModel.Create(100));
            Rewards = rewards;
        }

        public override GetStatus GetStatus
        {
            get
            {
                // Claimed takes precedence over owning a card; with no card the status is
                // UnableGet.
                if (SingletonBase<VipModel>.Instance.GottenMonthCard)
                    return GetStatus.Gotten;
                if (SingletonBase<VipModel>.Instance.HaveMonthCard)
                    return GetStatus.GetAble;
                return GetStatus.UnableGet;
            }
        }
    }
}
