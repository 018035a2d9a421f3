/*
 * Loads chest templates that describe what a story level can drop. Each row has five drop slots:
 * three material groups, one shard group and one item group, each with id and amount lists and a
 * weight. After loading a row, RefreshLoot turns the slot numbers given in its LootGuide and
 * LootShow columns into item lists. Those lists are what StoryManagerModel uses for material
 * lookup and reward previews. Every item built for those lists has amount 1.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class StoryChestTemplate
    {
        private const string JsonKeyId = "id"; //剧本宝箱ID
        private const string JsonKeyWeight0 = "weight0"; //掉落材料组-1权重
        private const string JsonKeyMaterial0 = "material0"; //材料组-1
        private const string JsonKeyAmount0 = "amount0"; //掉落材料个数-1
        private const string JsonKeyWeight1 = "weight1"; //掉落材料组-2权重
        private const string JsonKeyMaterial1 = "material1"; //材料组-2
        private const string JsonKeyAmount1 = "amount1"; //掉落材料个数-2
        private const string JsonKeyWeight2 = "weight2"; //掉落材料组-3权重
        private const string JsonKeyMaterial2 = "material2"; //材料组-3
        private const string JsonKeyAmount2 = "amount2"; //掉落材料个数-3
        private const string JsonKeyWeight3 = "weight3"; //掉碎片权重
        private const string JsonKeyShardId = "shardId"; //掉落碎片ID
        private const string JsonKeyShardAmount = "shardAmount"; //掉落碎片个数
        private const string JsonKeyWeight4 = "weight4"; //掉落道具权重
        private const string JsonKeyItemId = "itemId"; //道具ID
        private const string JsonKeyItemAmount = "itemAmount"; //道具个数
        private const string JsonKeyMainMaterial = "mainMaterial";

        public int Id;
        /// <summary>
        /// The weights are stored as read. Of them, only Weight3 is checked elsewhere, by
        /// StoryManagerModel as a positive gate for shard loot.
        /// </summary>
        public int Weight0;
        public IntArrayString Material0;
        public IntArrayString Amount0;
        public int Weight1;
        public IntArrayString Material1;
        public IntArrayString Amount1;
        public int Weight2;
        public IntArrayString Material2;
        public IntArrayString Amount2;
        public int Weight3;
        public IntArrayString ShardId;
        public IntArrayString ShardAmount;
        public int Weight4;
        public IntArrayString ItemId;
        public IntArrayString ItemAmount;

        /// <summary>
        /// Raw slot numbers from the row; RefreshLoot expands them into the public lists below.
        /// </summary>
        private int _lootGuide;
        private IntArrayString _lootShow;

        /// <summary>
        /// Material-lookup list built from the single LootGuide slot.
        /// </summary>
        public List<ItemModel> LootGuide = new List<ItemModel>();
        /// <summary>
        /// Preview list built from every slot named in LootShow, concatenated in column order.
        /// </summary>
        public List<ItemModel> LootShow = new List<ItemModel>();

        // 配置掉落物品时，使用[index]表达掉落配置格中的物品
        /*                                   *
         *  |  0   |   1   |   2   |  3  | 4 *
         *  |材料一|材料二 |材料三 |碎片 | 道具*
         * */

        public static void InitStoryChestTemplateList(out StoryChestTemplate[] StoryChestTemplateList,
            ConfigFile configFile)
        {
            // The array follows the file's row order; StoryManagerModel searches it by Id rather
            // than by position.
            StoryChestTemplateList = new StoryChestTemplate[configFile.GetRowCount()];
            for (int i = 0; i < StoryChestTemplateList.Length; i++)
            {
                StoryChestTemplateList[i] = new StoryChestTemplate();
                StoryChestTemplateList[i].Id = configFile.GetValue<int>(i, JsonKeyId);
                StoryChestTemplateList[i].Weight0 = configFile.GetValue<int>(i, JsonKeyWeight0);
                // The string columns are converted to IntArrayString and later read as int arrays
                // by GetItemModelWithIndex.
                StoryChestTemplateList[i].Material0 = (IntArrayString) configFile.GetValue<string>(i, JsonKeyMaterial0);
                StoryChestTemplateList[i].Amount0 = (IntArrayString) configFile.GetValue<string>(i, JsonKeyAmount0);
                StoryChestTemplateList[i].Weight1 = configFile.GetValue<int>(i, JsonKeyWeight1);
                StoryChestTemplateList[i].Material1 = (IntArrayString) configFile.GetValue<string>(i, JsonKeyMaterial1);
                StoryChestTemplateList[i].Amount1 = (IntArrayString) configFile.GetValue<string>(i, JsonKeyAmount1);
                StoryChestTemplateList[i].Weight2 = configFile.GetValue<int>(i, JsonKeyWeight2);
                StoryChestTemplateList[i].Material2 = (IntArrayString) configFile.GetValue<string>(i, JsonKeyMaterial2);
                StoryChestTemplateList[i].Amount2 = (IntArrayString) configFile.GetValue<string>(i, JsonKeyAmount2);
                StoryChestTemplateList[i].Weight3 = configFile.GetValue<int>(i, JsonKeyWeight3);
                StoryChestTemplateList[i].ShardId = (IntArrayString) configFile.GetValue<string>(i, JsonKeyShardId);
                StoryChestTemplateList[i].ShardAmount = (IntArrayString) configFile.GetValue<string>(i, JsonKeyShardAmount);
                StoryChestTemplateList[i].Weight4 = configFile.GetValue<int>(i, JsonKeyWeight4);
                StoryChestTemplateList[i].ItemId = (IntArrayString) configFile.GetValue<string>(i, JsonKeyItemId);
                StoryChestTemplateList[i].ItemAmount = (IntArrayString) configFile.GetValue<string>(i, JsonKeyItemAmount);
                StoryChestTemplateList[i]._lootGuide = configFile.GetValue<int>(i, "LootGuide");
                StoryChestTemplateList[i]._lootShow = (IntArrayString)configFile.GetValue<string>(i, "LootShow");

                // Runs after every column is set, since slot expansion reads the id lists.
                StoryChestTemplateList[i].RefreshLoot();
            }
        }

        /// <summary>
        /// Clearing then reassigning LootGuide replaces it with a fresh list. LootShow is cleared
        /// and appended to, so a repeated slot number adds that slot's items twice.
        /// </summary>
        private void RefreshLoot()
        {
            LootGuide.Clear();
            LootShow.Clear();
            LootGuide = GetItemModelWithIndex(_lootGuide);
            for (int i = 0; i < _lootShow.Length; i++)
                LootShow.AddRange(GetItemModelWithIndex(_lootShow[i]));
        }

        public List<ItemModel> GetItemModelWithIndex(int index)
        {
            // Slot numbers map to columns as in the table above: 0 to 2 are materials, 3 shards, 4
            // items.
            ItemType itemType = ItemType.Diamond;
            int[] ids;
            switch (index)
            {
                case 0:
                    itemType = ItemType.Material;
                    ids = Material0;
                    break;
                case 1:
                    itemType = ItemType.Material;
                    ids = Material1;
                    break;
                case 2:
                    itemType = ItemType.Material;
                    ids = Material2;
                    break;
                case 3:
                    itemType = ItemType.Shard;
                    ids = ShardId;
                    break;
                case 4:
                    itemType = ItemType.Misc;
                    ids = ItemId;
                    break;
                // Any other slot number logs an error and yields null instead of a list.
                default:
                    Debug.LogError("Wrong Index With StoryChest Template");
                    return null;
            }
            var models = new List<ItemModel>();
            for (int i = 0; i < ids.Length; i++)
            {
                // Only ids are copied and amounts are ignored, so each item shows a count of 1.
                models.Add(ItemModel.CreateItemModel(itemType, ids[i], 1));
            }
            return models;
        }
    }
}
