/*
 * A threshold reward that becomes claimable when the getter's value reaches NeedNumber. A null
 * getter means an unclaimed entry is never claimable, as with the ranking bands. Entries sort by
 * ascending NeedNumber.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
    public class NumberRewardData : IComparable<NumberRewardData>
    {
        bool _gotten;
        public NumberGetter GetNum;
        public int NeedNumber;
        public List<ItemModel> Rewards;

        public NumberRewardData(NumberNRewards config, bool gotten, NumberGetter getNum)
        {
            NeedNumber = config.Number;
            Rewards = DataConvertUtility.ArticlesToItemModels(config.RewardsList);
            _gotten = gotten;
            GetNum = getNum;
        }

        /// <summary>
        /// Marks the reward as claimed and grants its items in local player state.
        /// </summary>
        public void GetThisForData()
        {
            _gotten = true;
            SingletonBase<PlayerModel>.Instance.ArticleGet(Rewards, "积分/排行榜奖励");
        }

        public GetStatus GetState
        {
            get
            {
                // For example, with a need of 100, a getter returning 100 gives GetAble, and a
                // getter returning 99 gives UnableGet.
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                else if (GetNum != null && GetNum() >= NeedNumber)
                {
                    return GetStatus.GetAble;
                }
                else
                {
                    return GetStatus.UnableGet;
                }
            }
        }

        public int CompareTo(NumberRewardData other)
        {
            // The ascending order puts lower thresholds first; the ranking list's band lookup
            // depends on it.
            return NeedNumber - other.NeedNumber;
        }
    }
}
