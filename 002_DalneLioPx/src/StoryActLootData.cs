/*
 * Describes one story act as a loot source. Create captures the story and battle templates, while
 * the lock state is read live from PlayerModel and StoryManagerModel.
 */
using System;

namespace DalneLio.Px
{
	public class StoryActLootData: BaseLootSourceData
    {
        private StoryBattleTemplate ActTemplate;
        public StoryTemplate StoryTemplate;
        public int StoryId;
        public int ActId;

        public bool IsHard
        {
            get {return StoryTemplate.HardId < 0; }
        }

        /// <summary>
        /// The level check comes first, so a player below ReqLevel sees the act as locked without
        /// the story's act table being read; otherwise ActDic must contain ActId.
        /// </summary>
        public bool IsLock
        {
            get 
            {
                if (SingletonBase<PlayerModel>.Instance.Level < StoryTemplate.ReqLevel)
                {
                    return true;
                }
                return !SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(StoryId).ActDic[ActId].Unlock;
            }
        }

        public string Name
        {
            get {return ActTemplate.Name;}
        }

        public StoryActLootData()
	    {}

        public static StoryActLootData Create(int storyId, int actId)
        {
            var actLootData = new StoryActLootData();
            actLootData.StoryId = storyId;
            actLootData.ActId = actId;
            actLootData.StoryTemplate = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(storyId).TemplateData;
            actLootData.ActTemplate = SingletonBase<TemplateCenter>.Instance.StoryBattleTemplateDic[actId];
            actLootData.Type = LootSourceType.Story;
            return actLootData;
        }

        /// <summary>
        /// The act data's SectionId is passed as the story id.
        /// </summary>
        public static StoryActLootData Create(StoryActData data)
        {
            return Create(data.SectionId,data.Id);
        }
	}
}
