/*
 * Daily arena reward built from a template; its progress is the player's current arena score read
 * from ArenaModel.
 */
namespace DalneLio.Px
{
    public class ArenaDailyReward : ArenaBaseReward
    {
        public ArenaDailyReward(ArenaDailyRewardTemplate template, bool gotten)
            : base(template.Reward, template.Score, template.Id, gotten)
        {
        }

        public override int Progress
        {
            get { return ArenaModel.Instance.Score; }
        }

    }
}
