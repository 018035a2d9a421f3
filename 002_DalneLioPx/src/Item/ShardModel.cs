/*
 * Represents hero shards. The Id is a hero id, so display text, icon and quality come from the
 * hero template cached at construction, while the count lives in the bag. It also lists where the
 * shards drop and chooses a navigation target that depends on whether the hero is already
 * unlocked.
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
    /// 影星碎片
    /// </summary>
    public class ShardModel : ItemModel, IGotoable, IPlayerCostableItem, IPlayerGetableItem
    {
        private HeroTemplate _heroTemplate;

        private ShardModel(int id, int amount)
            : base(id, amount, ItemType.Shard)
        {
            // Throws for an id with no hero template, which CreateItemModel turns into null.
            _heroTemplate = TemplateCenter.Instance.HeroTemplateDic[id];
        }

        public override string IconFile
        {
            get { return _heroTemplate.Portrait; }
        }

        public override string Info
        {
            // ShardItemInfo is formatted with the hero's ShardFuse value as argument 0 and the
            // hero name as argument 1.
            get { return string.Format(TxtConst.Instance.ShardItemInfo, _heroTemplate.ShardFuse, _heroTemplate.Name); }
        }

        public override int Quality
        {
            // Uses the same quality rule as HeroItemModel: 5 for S rare and 4 for everything else.
            get { return _heroTemplate.Rare == HeroRare.S ? 5 : 4; }
        }


        public override bool CheckIsPlayerHaveThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.Shard).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.Shard).Amount;
        }

        public override string Name
        {
            // The name is the hero name followed by the shard suffix text.
            get { return _heroTemplate.Name + TxtConst.Instance.ShardNameInfo; }
        }

        /// <summary>
        /// count defaults to 0.
        /// </summary>
        public static ShardModel Create(int id, int count = 0)
        {
            return new ShardModel(id, count);
        }

        public List<BaseLootSourceData> FindShardLootSource()
        {
            List<BaseLootSourceData> list = new List<BaseLootSourceData>();
            // Story drops are listed before other loot sources, and only the second list is
            // null-checked.
            List<StoryActLootData> storyActLootDatas = StoryManagerModel.Instance.GetStoryActLootByShardId(Id);
            int i;
            for (i = 0; i < storyActLootDatas.Count; i++)
            {
                list.Add(storyActLootDatas[i]);
            }
            List<OtherLootData> otherLootData = OtherLootData.FindLoot(Type, Id);
            if (otherLootData != null)
            {
                for (i = 0; i < otherLootData.Count; i++)
                {
                    list.Add(otherLootData[i]);
                }
            }
            return list;

        }

        public string Goto
        {
            get 
            {
                // An unlocked hero gets a target that carries the id, so Id 12 gives
                // office.upstar(12); a locked hero gets the bare office.upstar.
                if (HeroManagerModel.Instance.GetHeroModelById(Id).UnlockStatus == GeneralUnlockStatus.Unlocked)
                {
                    return string.Format(@"office.upstar({0})", Id);
                }
                return @"office.upstar";
            }
        }

        public void PlayerGetThisItem()
        {
            BagModel.Instance.ChangeItemAmount(ItemType.Shard, Id, Amount);
        }

        public void PlayerCostThisItem()
        {
            // Passes the negated Amount so the bag's shard count drops by that much.
            BagModel.Instance.ChangeItemAmount(ItemType.Shard, Id, -Amount);
        }
    }
}
