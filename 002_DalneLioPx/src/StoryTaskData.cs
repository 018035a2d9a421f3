/*
 * Tracks one step in a chain of story tasks of a given type. The template at that index sets the
 * goal, and a refresh method picked per type in the constructor recomputes the current count from
 * live player, story or hero state. Reading Progress runs that refresh first, and the setter caps
 * stored progress at NeedProgress.
 */
using System;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class StoryTaskData : BaseProgressData, IComparable<StoryTaskData>
    {
        public StoryTaskTemplate Template;
        private int _progress;

        public UnityAction RefreshProgress;

        /// <summary>
        /// index is passed on as the base id, and StotyTaskModel adds one to it to get the next
        /// task of the same type.
        /// </summary>
        public StoryTaskData(StoryTasks type, int index) : base(index, 0, false)
        {
            Template = TemplateCenter.Instance.StoryTaskTemplateDic[type][index];
            NeedProgress = Template.Progress;

            switch (type)
            {
                case StoryTasks.TEAM_LEVEL_TASK:
                    RefreshProgress = TeamLevelProgress;
                    break;
                case StoryTasks.STORY_ACT_TASK:
                    RefreshProgress = StoryActProgress;
                    break;
                case StoryTasks.HERO_LEVEL_TASK:
                    RefreshProgress = HeroQualityProgress;
                    break;
                case StoryTasks.HERO_COUNT_TASK:
                    RefreshProgress = HeroCountProgress;
                    break;
                default:
                    Debug.LogError("未处理的主线数据类型");
                    break;
            }
            
            RefreshProgress.Invoke();
        }

        public override int Progress
        {
            get
            {
                // Every read recounts, so the value is current but each read costs a full recount.
                RefreshProgress.Invoke();
                return _progress;
            }
            set
            {
                // Caps the value at the goal; with NeedProgress 10 and team level 14, the stored
                // value is 10.
                _progress = (NeedProgress >= value) ? value : NeedProgress;
            }
        }

        public void TeamLevelProgress()
        {
            Progress = PlayerModel.Instance.Level;
        }

        public void StoryActProgress()
        {
            // QueryParam[1] holds the act id; progress is 1 only if that act exists and is passed.
            int actId = Template.QueryParam[1];
            var data = StoryManagerModel.Instance.GetStoryActDataByActId(actId);
            bool isPass = data != null && data.Passed;
            Progress = isPass ? 1 : 0;
        }

        public void HeroQualityProgress()
        {
            // QueryParam[0] is the quality threshold; progress counts the owned heroes at or above
            // it.
            int quality = Template.QueryParam[0];
            var heroList = HeroManagerModel.Instance.GetOwnedHeroModelList();
            int count = 0;
            for (int i = 0; i < heroList.Count; i++)
            {
                if (heroList[i].HeroData.QualityCount >= quality)
                {
                    count++;
                }
            }
            Progress = count;
        }

        private void HeroCountProgress()
        {
            Progress = HeroManagerModel.Instance.GetOwnedHeroModelList().Count;
        }

        public int CompareTo(StoryTaskData other)
        {
            // Sorts by status first, then by id.
            if (other.GetStatus != GetStatus)
            {
                return (int) GetStatus - (int) other.GetStatus;
            }

            return Id - other.Id;
        }
    }
}
