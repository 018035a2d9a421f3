/*
 * Describes one exchange entry, built from its template and the number of exchanges already made.
 * Once the exchange limit is used up, the status is Gotten. Before that, the status depends on
 * whether the player holds the Cost item. Entries sort by status and then by Id.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
    public class ActivityExchangeData : IComparable<ActivityExchangeData>
    {
        public int TypeId;
        public int Id;
        public int ExchangeTimes;
        ActivityExchangeTemplate _template;
        public ActivityExchangeData(ActivityExchangeTemplate template, int eTimes)
        {
            TypeId = template.TypeId;
            Id = template.Id;
            ExchangeTimes = eTimes;
            _template = template;
        }

        public GetStatus GetStatus
        {
            get
            {
                // For example, with Times 3 and ExchangeTimes 3, the status is Gotten whatever
                // items the player holds.
                if (ExchangeTimes < MaxExchangeTimes)
                {
                    PlayerModel player = SingletonBase<PlayerModel>.Instance;
                    // CheckItemsIsEnough takes a list and returns one result per item, so the
                    // single-element list makes index 0 the result for Cost.
                    List<ItemModel> items = new List<ItemModel>();
                    items.Add(Cost);
                    if (player.CheckItemsIsEnough(items)[0])
                    {
                        return GetStatus.GetAble;
                    }
                    else
                    {
                        return GetStatus.UnableGet;
                    }
                }
                else
                {
                    return GetStatus.Gotten;
                }
            }
        }

        public int MaxExchangeTimes
        {
            get { return _template.Times; }
        }

        public List<ItemModel> Rewards
        {
            get { return _template.Reward; }
        }

        public ItemModel Cost
        {
            get { return _template.Cost; }
        }

        public int CompareTo(ActivityExchangeData other)
        {
            // Entries with equal status are ordered by ascending Id.
            int compare = GetStatus - other.GetStatus;
            return (compare != 0) ? compare : Id - other.Id;
        }

    }
}
