/*
 * Keeps every story chapter as a StoryModel and splits them into sorted normal and hard lists plus
 * an id lookup. Init must run before any other member, since all of them read those collections.
 * Init also chains unlock prerequisites across chapters. Other members answer queries by walking
 * templates: which chapters and acts are unlocked, which chest a level drops, and which levels
 * drop a given material or shard. Reward claims are routed to the owning chapter.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StoryManagerModel : SingletonModelBase<StoryManagerModel>
    {
        public StoryManagerModel()
        {
           
        }

        public List<StoryModel> NormalModels { get; set; }

        public List<StoryModel> HardModels { get; set; }

        /// <summary>
        /// Chapter id to model for both difficulties; filled only by Init.
        /// </summary>
        private Dictionary<int, StoryModel> ModelDic { get; set; }

        private StoryModel LastUnlockNormalStory
        {
            get
            {
                var index = LastUnlockNormalStoryIndex;
                if (index >= 0)
                {
                    return NormalModels[index];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Scans until the first locked chapter and returns the one before it. Flags
        /// true,true,false,true give 1, so a later unlocked chapter past a locked one is ignored. A
        /// locked first chapter or an empty list gives -1.
        /// </summary>
        private int LastUnlockNormalStoryIndex
        {
            get
            {
                int i = 0;
                for (; i < NormalModels.Count; i++)
                {
                    if (NormalModels[i].Unlock == false)
                    {
                        break;
                    }
                }

                if (i > 0)
                {
                    return i - 1;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Same scan as the normal index, but over hard chapters, returning the model or null.
        /// </summary>
        private StoryModel LastUnlockHardStory
        {
            get
            {
                int i = 0;
                for (; i < HardModels.Count; i++)
                {
                    if (HardModels[i].Unlock == false)
                    {
                        break;
                    }
                }

                if (i > 0)
                {
                    return HardModels[i - 1];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// -1 when there is no unlocked chapter or that chapter reports no unlocked act.
        /// </summary>
        public int LastUnlockNormalActId
        {
            get
            {
                if (LastUnlockNormalStory != null && LastUnlockNormalStory.LastUnlockAct != null)
                {
                    return LastUnlockNormalStory.LastUnlockAct.Id;
                }

                return -1;
            }
        }

        public int LastUnlockHardActId
        {
            get
            {
                if (LastUnlockHardStory != null && LastUnlockHardStory.LastUnlockAct != null)
                {
                    return LastUnlockHardStory.LastUnlockAct.Id;
                }

                return -1;
            }
        }

        public void Init(IList<StoryDungeon> netData)
        {
            // Copied so List.Find can be used to match each template to its server record.
            var netDataList = new List<StoryDungeon>(netData);
            NormalModels = new List<StoryModel>();
            HardModels = new List<StoryModel>();
            ModelDic = new Dictionary<int, StoryModel>();
            // Dictionary key order gives the order in which chapters are added; they are sorted
            // before they are chained below.
            var templateKeyList = new List<int>(SingletonBase<TemplateCenter>.Instance.StoryTemplateDic.Keys);
            for (int i = 0; i < templateKeyList.Count; i++)
            {
                var template = SingletonBase<TemplateCenter>.Instance.StoryTemplateDic[templateKeyList[i]];
                // Chapters the server did not send get a null record, and
                // StoryModel.CreateStoryModel receives that null.
                var model = StoryModel.CreateStoryModel(netDataList.Find(dungeon => { return dungeon.Id == template.Id; }), template);
                if(model.IsHard)
                {
                    HardModels.Add(model);
                }
                else
                {
                    NormalModels.Add(model);
                }
                // Dictionary.Add throws if two templates give models with the same Id.
                ModelDic.Add(model.Id, model);
            }
            // Sorting relies on StoryModel's own comparison; chain order and the normal–hard
            // pairing below depend on it.
            NormalModels.Sort();
            HardModels.Sort();
            for (int i = 1; i < HardModels.Count; i++)
            {
                var lastModel = HardModels[i - 1];
                // Each chapter's first level requires the previous chapter's last level on
                // the same difficulty. This is linked in sorted order.
                HardModels[i].Acts[0].PreActDatas.Add(lastModel.Acts[lastModel.Acts.Length - 1]);
            }
            for (int i = 1; i < NormalModels.Count; i++)
            {
                var lastModel = NormalModels[i - 1];
                NormalModels[i].Acts[0].PreActDatas.Add(lastModel.Acts[lastModel.Acts.Length - 1]);
            }
            // h_1 <- n_1
            // h_2 <- n_2
            // h_3 <- n_3 ...
            for (int i = 0; i < HardModels.Count; i++)
            {
                // Hard chapter i pairs with normal chapter i by sorted position, so there must be
                // at least as many normal chapters as hard ones.
                HardModels[i].Acts[0].PreActDatas.Add(NormalModels[i].Acts[NormalModels[i].Acts.Length - 1]);
            }
        }

        public void GetStoryReward(int actId, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            // The owning chapter is found by scanning act lists, then taken again from ModelDic by
            // its id.
            var sectionId = GetStoryModelByActId(actId).Id;
            ModelDic[sectionId].GetStoryReward(actId, callBack);
        }

        public List<int> GetActMaterialLootList(int actId)
        {
            var template = GetStoryChestTemplateByActId(actId);
            var data = new List<int>();
            // Only Material entries of the chest's LootGuide list count, so shards or items there
            // never match.
            for (int j = 0; j < template.LootGuide.Count; j++)
            {
                if (template.LootGuide[j].Type == ItemType.Material)
                {
                    data.Add(template.LootGuide[j].Id);
                }
            }
            return data;
        }

        public ShardModel GetActShardLoot(int actId)
        {
            var template = GetStoryChestTemplateByActId(actId);
            // Only the first id and amount of the shard slot are used, and only when its weight is
            // positive.
            if (template != null && template.Weight3 > 0)
                return ShardModel.Create(template.ShardId[0], template.ShardAmount[0]);
            return null;
        }

        private StoryChestTemplate GetStoryChestTemplateByActId(int actId)
        {
            var battleTemplateIndex = SingletonBase<TemplateCenter>.Instance.StoryBattleTemplateDic[actId];
            var templates = new List<StoryChestTemplate>(SingletonBase<TemplateCenter>.Instance.StoryChestTemplateList);
            // Links level to chest through the battle template's Reward. It returns null when no
            // chest has that id, while an unknown actId makes the dictionary indexer throw.
            var chestTemplateIndex = templates.Find(element => { return element.Id == battleTemplateIndex.Reward; });
            return chestTemplateIndex;
        }

        public List<RewardPreviewData> GetActRewardPreviewDatas(int actId)
        {
            var previewList = new List<RewardPreviewData>();
            var template = GetStoryChestTemplateByActId(actId);
            for (int i = 0; i < template.LootShow.Count; i++)
            {
                previewList.Add(new RewardPreviewData(template.LootShow[i]));
            }
            return previewList;
        }

        public List<StoryActLootData> GetStoryTemplateByMaterialId(int materialId)
        {
            List<StoryActLootData> storyActLootDatas = new List<StoryActLootData>();
            // Walks every chapter template of both difficulties and every act id each one lists.
            foreach (var storyTemplate in SingletonBase<TemplateCenter>.Instance.StoryTemplateDic)
            {
                foreach (var actId in storyTemplate.Value.SubsidiaryIds)
                {
                    if (GetActMaterialLootList(actId).Contains(materialId))
                    {
                        storyActLootDatas.Add(StoryActLootData.Create(storyTemplate.Value.Id, actId));
                    }
                }
            }
            return storyActLootDatas;
        }

        public List<StoryActLootData> GetStoryActLootByShardId(int shardId)
        {
            var storyActLootDatas = new List<StoryActLootData>();
            // Only hard chapters are searched for shard drops.
            for (int i = 0; i < HardModels.Count; i++)
            {
                for (int j = 0; j < HardModels[i].TemplateData.SubsidiaryIds.Length; j++)
                {
                    var shardData = GetActShardLoot(HardModels[i].TemplateData.SubsidiaryIds[j]);
                    if (shardData != null && shardData.Id == shardId)
                        storyActLootDatas.Add(StoryActLootData.Create(HardModels[i].Id, HardModels[i].TemplateData.SubsidiaryIds[j]));
                }
            }
            return storyActLootDatas;
        }

        public StoryModel GetStoryModelByStoryId(int id)
        {
            StoryModel storyModel = null;
            // TryGetValue leaves null for an unknown chapter id instead of throwing.
            ModelDic.TryGetValue(id, out storyModel);
            return storyModel;
        }

        public StoryModel GetOtherDiffcultyStoryModelByStoryId(int id)
        {
            // The counterpart is found by the same position in the other sorted list, matching the
            // pairing set up in Init.
            if (!ModelDic[id].IsHard)
            {
                return HardModels[NormalModels.FindIndex(data => { return data.Id == id; })];
            }
            else
            {
                return NormalModels[HardModels.FindIndex(data => { return data.Id == id; })];
            }
        }

        public StoryModel GetStoryModelByActId(int actId)
        {
            // Normal chapters are searched before hard ones; the first chapter whose act table
            // holds the id wins.
            for (int i = 0; i < NormalModels.Count; i++)
            {
                if (NormalModels[i].ActDic.ContainsKey(actId)) return NormalModels[i];
            }

            for (int i = 0; i < HardModels.Count; i++)
            {
                if (HardModels[i].ActDic.ContainsKey(actId)) return HardModels[i];
            }

            return null;
        }

        public StoryActData GetStoryActDataByActId(int actId)
        {
            StoryModel Model = GetStoryModelByActId(actId);

            if (Model != null)
            {
                // The ContainsKey check repeats the search's condition, so a found chapter always
                // yields its act.
                return !Model.ActDic.ContainsKey(actId) ? null : Model.ActDic[actId];
            }
            else
            {
                return null;
            }
        }

        public int GetStoryTotalStarByDiffculty(bool isNormal)
        {
            var models = isNormal ? NormalModels : HardModels;
            int star = 0;
            for (int i = 0; i < models.Count; i++)
            {
                StoryModel templeteStory = models[i];
                // Counting stops at the first locked chapter, so stars from chapters past it are
                // left out.
                if (templeteStory.Unlock == false)
                {
                    break;
                }
                else
                {
                    star += templeteStory.GottenStars;
                }
            }
            return star;
        }
    }
}
