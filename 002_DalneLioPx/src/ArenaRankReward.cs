/*
 * Reward for the best arena ranking; its progress is the player's best ranking read from
 * ArenaModel.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ArenaRankReward : ArenaBaseReward
    {
        public ArenaRankReward(ArenaBestRewardTemplate template, bool gotten)
            : base(template.Reward, template.Rank, template.Id, gotten)
        {
        }

        public override int Progress
        {
            get { return ArenaModel.Instance.PlayerBestRaking; }
        }

        protected override bool GetAble
        {
            // A lower ranking is better, so a best ranking of 5 qualifies for a requirement of 10.
            get { return Progress <= NeedProgress; }
        }
    }

}
