/*
 * Represents a crafting material held in the bag. Display fields and Goto come from
 * TemplateCenter's material template on each read, ownership is checked against the bag count, and
 * getting or spending adds or removes Amount. FindMaterialSource gathers the story and other loot
 * entries that list this material.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 材料Model
    /// </summary>
    public class MaterialModel : ItemModel, IGotoable, IPlayerCostableItem, IPlayerGetableItem
    {
        private MaterialModel(int id, int amount)
            : base(id, amount, ItemType.Material)
        {
        }

        private MaterialTemplate Template
        {
            // Looked up on every access, so an unknown Id throws when a property is read rather
            // than at creation.
            get { return TemplateCenter.Instance.MaterialTemplateDic[Id]; }
        }

        public override string Name
        {
            get { return Template.Name; }
        }

        public override string IconFile
        {
            get { return Template.Icon; }
        }

        public override int Quality
        {
            get { return Template.Quality; }
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            // Compares the bag count with this item's Amount, so a model of 5 counts as owned only
            // when the bag holds 5 or more.
            return BagModel.Instance.GetItem(Id, ItemType.Material).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.Material).Amount;
        }

        public override string Info
        {
            get { return Template.Info; }
        }

        public string Goto
        {
            get { return Template.Goto; }
        }

        public static MaterialModel Create(int id, int count)
        {
            return new MaterialModel(id, count);
        }

        public List<BaseLootSourceData> FindMaterialSource()
        {
            List<BaseLootSourceData> result = new List<BaseLootSourceData>();
            // Story drops come first in the result, followed by other loot sources. This list is
            // iterated without a null check, while the other one is checked.
            List<StoryActLootData> storyActLootDatas = StoryManagerModel.Instance.GetStoryTemplateByMaterialId(Id);
            int i;
            for (i = 0; i < storyActLootDatas.Count; i++)
            {
                result.Add(storyActLootDatas[i]);
            }
            // A null from FindLoot just means no extra sources are added.
            List<OtherLootData> otherLootDatas = OtherLootData.FindLoot(Type, Id);
            if (otherLootDatas != null)
            {
                for (i = 0; i < otherLootDatas.Count; i++)
                {
                    result.Add(otherLootDatas[i]);
                }
            }
            return result;
        }

        public void PlayerGetThisItem()
        {
            // A positive delta adds to the bag; PlayerCostThisItem passes the negated Amount
            // instead.
            BagModel.Instance.ChangeItemAmount(ItemType.Material, Id, Amount);
        }

        public void PlayerCostThisItem()
        {
            BagModel.Instance.ChangeItemAmount(ItemType.Material, Id, -Amount);
        }
    }
}
