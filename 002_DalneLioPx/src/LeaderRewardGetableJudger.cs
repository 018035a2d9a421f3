/*
 * Allows the leader reward to be claimed only while GuildTaskModel reports the leader gift as
 * active, and otherwise gives the matching error text.
 */
namespace DalneLio.Px
{
    public class LeaderRewardGetableJudger : IGuildTaskRewardGetableJudger
    {
        public bool GetAble
        {
            get
            {
                return SingletonBase<GuildTaskModel>.Instance.IsLeaderGiftActive;
            }
        }

        public string UnableGetReason
        {
            get
            {
                return ErrorConst.LeaderGiftNotActive;
            }
        }
    }
}
