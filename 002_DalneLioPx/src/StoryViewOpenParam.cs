/*
 * Carries the parameters for opening the story view: either a story id with an optional act id, or
 * only a hard-difficulty flag.
 */
namespace DalneLio.Px
{
    public class StoryViewOpenParam : INodeViewParam
    {
        public int StoryId;
        public int? ActId;
        public bool? IsHard;

        public StoryViewOpenParam(int storyId, int? actId = null)
        {
            this.StoryId = storyId;
            this.ActId = actId;
        }
        public StoryViewOpenParam(bool isHard)
        {
            IsHard = isHard;
        }
    }


}
