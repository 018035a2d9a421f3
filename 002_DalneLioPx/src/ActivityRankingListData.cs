/*
 * Holds a ranking activity's reward bands and fills the ranking list from the server. The
 * constructor turns the reward configs into bands sorted by ascending NeedNumber. PullRankingList
 * builds the player's own row and the server rows, then pads placeholder rows while rewards exist,
 * and calls back at the end. GetRewardByRank maps a rank onto the sorted bands.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using UnityEngine.Events;


namespace DalneLio.Px
{
    public class ActivityRankingListData
    {
        NumberGetter _numGetter;
        NewActivitys _type;

        public ActivityRankingListItemData PlayerRankingData;
        public List<ActivityRankingListItemData> RankingListItems;
        public List<NumberRewardData> RankingReward;

        public ActivityRankingListData(NewActivitys type, NumberGetter numGetter, IList<NumberNRewards> rewards)
        {
            _type = type;
            _numGetter = numGetter;
            RankingReward = new List<NumberRewardData>();
            for (int i = 0; i < rewards.Count; i++)
            {
                // The bands have no getter and are marked unclaimed because they are used only to
                // look up rewards by rank.
                RankingReward.Add(new NumberRewardData(rewards[i], false, null));
            }
            // The sort is ascending by NeedNumber, which GetRewardByRank depends on.
            RankingReward.Sort();
        }
        public void PullRankingList(UnityAction<ResponseInfo> callBack)
        {
            SingletonBase<ActivityManagerModel>.Instance.NewActivityRankingList(_type,
                (ResponseInfo ri, NewActivityRankingListRes res) =>
                {
                    // The list is rebuilt on every response, so a failed request leaves only
                    // placeholder rows.
                    RankingListItems = new List<ActivityRankingListItemData>();
                    if (ri.IsSuccess)
                    {
                        // MyRanking counts from zero, so it is shifted to count from one. A
                        // negative value becomes -1, which gets no rewards.
                        var rank = res.MyRanking >= 0 ? res.MyRanking + 1 : -1;
                        PlayerRankingData = new ActivityRankingListItemData(rank, _numGetter(), new RankingRoleData(SingletonBase<PlayerModel>.Instance.EncRoleId, SingletonBase<PlayerModel>.Instance.NickName, !SingletonBase<GuildModel>.Instance.HasGuild ? string.Empty : SingletonBase<GuildModel>.Instance.Name, true), GetRewardByRank(rank));
                        if (res.RankingsCount > 0)
                        {
                            for (int i = 0; i < res.RankingsCount; ++i)
                            {
                                RankingListItems.Add(new ActivityRankingListItemData(i + 1, res.GetRankings(i), GetRewardByRank(i + 1)));
                            }
                        }
                    }
                    // Pads rows from the current count up to rank 30 and stops at the first rank
                    // that has no reward. If the server returned 30 or more rows, nothing is
                    // added.
                    for (int i = RankingListItems.Count; i < 30; i++)
                    {
                        if (GetRewardByRank(i + 1).Count == 0)
                            break;
                        RankingListItems.Add(new ActivityRankingListItemData(i + 1, 0, new RankingRoleData("-1", "--", "--", false), GetRewardByRank(i + 1)));
                    }
                    callBack.SafeInvoke(ri);
                });
        }

        /// <summary>
        /// Walks the bands from the largest NeedNumber down. Each band whose NeedNumber is at least
        /// the rank overwrites the result, and the walk stops at the first band the rank exceeds.
        /// With bands 1, 3 and 10: rank 2 takes band 10, then band 3, then stops at band 1, giving
        /// band 3's rewards. Rank 11 returns an empty list.
        /// </summary>
        List<ItemModel> GetRewardByRank(int score)
        {
            List<ItemModel> items = new List<ItemModel>();
            if (score < 1)
                return items;
            for (int i = RankingReward.Count - 1; i >= 0; i--)
            {
                if (score > RankingReward[i].NeedNumber)
                    return items;
                else
                    items = RankingReward[i].Rewards;
            }
            return items;
        }

    }
}
