/*
 * Describes one unlock condition of an artifact: its position selects what is measured, and the
 * live value is compared with the needed amount.
 */
namespace DalneLio.Px
{
    public class ArtifactUnlockData
    {
        private const int PlayerLevelIndex = 2;
        private const int MissionStarIndex = 0;
        private const int HeroCountIndex = 1;

        public int NeedProgress;
        public string Info;

        private int _index;

        public ArtifactUnlockData(int index, int needProgress)
        {
            _index = index;
            NeedProgress = needProgress;
            // The info text comes from the localized template at the same position, with the
            // needed amount filled in.
            Info = string.Format(TxtConst.Instance.ArtifactUnlockInfos[_index], NeedProgress);
        }

        public int CurrentProgress
        {
            get { return GetProgress(_index); }
        }

        public bool IsReach
        {
            get { return GetProgress(_index) >= NeedProgress; }
        }

        private static int GetProgress(int index)
        {
            // Position 0 sums story stars over both difficulty flags, 1 counts owned heroes and 2
            // is the player level. Any other position logs an error and yields 0, so that
            // condition is never reached unless the need is 0 or less.
            switch (index)
            {
                case PlayerLevelIndex:
                    return PlayerModel.Instance.Level;
                case MissionStarIndex:
                    return StoryManagerModel.Instance.GetStoryTotalStarByDiffculty(true) +
                           StoryManagerModel.Instance.GetStoryTotalStarByDiffculty(false);
                case HeroCountIndex:
                    return HeroManagerModel.Instance.GetOwnedHeroModelList().Count;
                default:
                    Debug.LogError("未定义的进度类型");
                    return 0;
            }
        }
    }
}
