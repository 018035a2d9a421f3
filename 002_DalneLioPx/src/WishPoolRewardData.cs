/*
 * Takes one wish-pool reward's id, item and range from its template; Range holds whatever array
 * the template returns.
 */
using System;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class WishPoolRewardData
    {

        public int Id;
        public ItemModel Item;
        public int[] Range;

        public WishPoolRewardData(ActivityWishPoolRewardTemplate template)
        {
            Id = template.Id;
            Item = template.Reward;
            Range = template.Range;
        }
    }
}
