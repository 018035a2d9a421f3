/*
 * Plain claimable record for a popcorn reward with a countdown value; it always reports a red dot
 * and GetAble, whatever its fields hold.
 */
namespace DalneLio.Px
{
    public class PopcornTaskData : BaseGetableData
    {
        public int RewardPopcorn;
        public int CountDown;
        public PopcornTaskData(int countDown, int rewardNum)
        {
            RewardPopcorn = rewardNum;
            CountDown = countDown;
            Gotten = false;
        }

        public override bool RedDot
        {
            get { return true; }
        }

        public override GetStatus GetStatus
        {
            get { return GetStatus.GetAble; }
        }
    }
}
