/*
 * Builds one newbie task from its template entry and works out, for each task kind, how much
 * progress it needs and how much the player has made, reading live state from the story, tech,
 * event and activity models. The constructor fixes NeedProgress once. Progress and GetStatus are
 * recomputed on every read, so a list sorted through CompareTo can go stale until it is sorted
 * again. A task marked Gotten short-cuts both properties to the finished state.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Instances sort by status through CompareTo, which NewbieTaskModel relies on whenever it
    /// calls Sort.
    /// </summary>
    public class NewbieTaskData : BaseProgressData, IComparable<NewbieTaskData>
    {
        public string Info;
        public string Goto;
        public List<ItemModel> Rewards;
        /// <summary>
        /// id doubles as the NewbieTaskEnum value, so it must be both a key in the template
        /// dictionary and an enum member.
        /// </summary>
        public NewbieTaskData(int id, bool gotten) : base(id, gotten)
        {
            Id = id;
            Gotten = gotten;
            Goto = TemplateCenter.Instance.NewbieTaskDic[id].Goto;
            Info = TemplateCenter.Instance.NewbieTaskDic[id].Info;
            Rewards = TemplateCenter.Instance.NewbieTaskDic[id].Rewards;
            switch ((NewbieTaskModel.NewbieTaskEnum) Id)
            {
                case NewbieTaskModel.NewbieTaskEnum.Story1Chest:
                    // The goal is every act plus every chest slot of story 0; for example, 10 acts
                    // and 3 chests give 13, the most that CountChestGottenNum can reach.
                    NeedProgress = CountChestNum(0);
                    break;
                case NewbieTaskModel.NewbieTaskEnum.Story2Chest:
                    NeedProgress = CountChestNum(1);
                    break;
                case NewbieTaskModel.NewbieTaskEnum.Tech:
                    // Tech needs one single tech to reach level 5, not a sum of levels.
                    NeedProgress = 5;
                    break;
                case NewbieTaskModel.NewbieTaskEnum.StoryHard3Pass:
                    // Uses the other-difficulty model of story 2; Progress counts passed acts on
                    // that same model through its Id.
                    NeedProgress = StoryManagerModel.Instance.GetOtherDiffcultyStoryModelByStoryId(2).Acts.Length;
                    break;
                case NewbieTaskModel.NewbieTaskEnum.Story5Pass:
                    NeedProgress = StoryManagerModel.Instance.GetStoryModelByStoryId(4).Acts.Length;
                    break;
                case NewbieTaskModel.NewbieTaskEnum.DailyTask:
                case NewbieTaskModel.NewbieTaskEnum.GuildSlots:
                case NewbieTaskModel.NewbieTaskEnum.Mission:
                case NewbieTaskModel.NewbieTaskEnum.Challenge:
                case NewbieTaskModel.NewbieTaskEnum.SecondDay:
                    NeedProgress = 1;
                    break;
                // An unknown id is only logged here and NeedProgress keeps the base value, but
                // reading Progress for it throws.
                default:
                    Debug.LogError("UnDefine NewbieTaskEnum " + id);
                    break;
            }
        }

        public override int Progress
        {
            get
            {
                // Once claimed, progress is pinned to the goal, so it shows as full whatever the
                // live state.
                if (Gotten)
                {
                    return NeedProgress;
                }

                switch ((NewbieTaskModel.NewbieTaskEnum) Id)
                {
                    case NewbieTaskModel.NewbieTaskEnum.Story1Chest:
                        return CountChestGottenNum(0);
                    case NewbieTaskModel.NewbieTaskEnum.Story2Chest:
                        return CountChestGottenNum(1);
                    case NewbieTaskModel.NewbieTaskEnum.Tech:
                        // Scans the techs and returns 5 as soon as one is at level 5 or more, else
                        // the highest level seen; levels 2, 4 and 3 give 4, and no techs give 0.
                        int maxLevel = 0;
                        foreach (var pair in HeroTechModel.Instance.AllTechDataDic)
                        {
                            var data = pair.Value;
                            if (data.Level >= 5)
                            {
                                return 5;
                            }

                            if (maxLevel < data.Level)
                            {
                                maxLevel = data.Level;
                            }
                        }

                        return maxLevel;
                    case NewbieTaskModel.NewbieTaskEnum.DailyTask:
                        // DailyTask never reports progress from here, so unless it is Gotten it
                        // stays below its goal of 1.
                        return 0;
                    case NewbieTaskModel.NewbieTaskEnum.StoryHard3Pass:
                        return CountPassAct(StoryManagerModel.Instance.GetOtherDiffcultyStoryModelByStoryId(2).Id);
                    case NewbieTaskModel.NewbieTaskEnum.Story5Pass:
                        return CountPassAct(4);
                    case NewbieTaskModel.NewbieTaskEnum.GuildSlots:
                        // Each one-step task asks a fresh GameEventConditionFunc whether its event
                        // step is done, and maps true to 1, which meets the goal of 1.
                        GameEventConditionFunc e1Func = new GameEventConditionFunc();
                        return e1Func.Step(13) ? 1 : 0;
                    case NewbieTaskModel.NewbieTaskEnum.Mission:
                        GameEventConditionFunc e2Func = new GameEventConditionFunc();
                        return e2Func.Step(7) ? 1 : 0;
                    case NewbieTaskModel.NewbieTaskEnum.Challenge:
                        GameEventConditionFunc e3Func = new GameEventConditionFunc();
                        return e3Func.Step(6) ? 1 : 0;
                    case NewbieTaskModel.NewbieTaskEnum.SecondDay:
                        var dataList =
                            ActivityModel.Instance.GetGeneralActivityDataListByTypeId(21);
                        // Counts as done only when the activity list of type 21 has more than two
                        // entries and the second one is already claimed.
                        if (dataList.Count > 2 && dataList[1].GetStatus == GetStatus.Gotten)
                        {
                            return 1;
                        }

                        return 0;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public override GetStatus GetStatus
        {
            get
            {
                if (Gotten)
                {
                    return GetStatus.Gotten;
                }

                // An unclaimed task becomes claimable once Progress reaches NeedProgress.
                GetStatus status = (Progress < NeedProgress) ? GetStatus.UnableGet : GetStatus.GetAble;
                // A SecondDay task that reaches its goal is reported as Gotten rather than
                // GetAble, so it is never offered as claimable.
                if (Id == (int) NewbieTaskModel.NewbieTaskEnum.SecondDay && status == GetStatus.GetAble)
                {
                    return GetStatus.Gotten;
                }

                return status;
            }
        }

        private int CountChestNum(int storyId)
        {
            StoryModel storyModel = StoryManagerModel.Instance.GetStoryModelByStoryId(storyId);
            int actCount = storyModel.Acts.Length;
            // Each chest slot adds one to the goal whether or not it has been taken.
            int chestCount = storyModel.ChestGotten.Length;
            return actCount + chestCount;
        }

        /// <summary>
        /// Counts acts whose reward was taken plus chest slots marked true, which is the live side
        /// of the goal set by CountChestNum.
        /// </summary>
        private int CountChestGottenNum(int storyId)
        {
            int num = 0;
            StoryModel storyModel = StoryManagerModel.Instance.GetStoryModelByStoryId(storyId);
            for (int i = 0; i < storyModel.Acts.Length; i++)
            {
                StoryActData storyActData = storyModel.Acts[i];
                if (storyActData.GotReward)
                {
                    num++;
                }
            }

            for (int i = 0; i < storyModel.ChestGotten.Length; i++)
            {
                bool gotReward = storyModel.ChestGotten[i];
                if (gotReward)
                {
                    num++;
                }
            }

            return num;
        }

        /// <summary>
        /// Counts the acts marked Passed in the story looked up by storyId.
        /// </summary>
        private int CountPassAct(int storyId)
        {
            int num = 0;
            StoryModel storyModel = StoryManagerModel.Instance.GetStoryModelByStoryId(storyId);
            for (int i = 0; i < storyModel.Acts.Length; i++)
            {
                StoryActData storyActData = storyModel.Acts[i];
                if (storyActData.Passed)
                {
                    num++;
                }
            }

            return num;
        }

        public int CompareTo(NewbieTaskData other)
        {
            // Orders by the numeric value of GetStatus, so the enum's declared order decides which
            // statuses come first; List.Sort is not stable, so ties keep no set order.
            return (int) GetStatus - (int) other.GetStatus;
        }
    }
}
