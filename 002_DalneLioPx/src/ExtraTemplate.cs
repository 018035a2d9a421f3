/*
 * Loads configuration tables from ConfigFile objects into typed template objects for super
 * weapons, team and scene content, story tasks, slot and social rewards, and skill equipment. Most
 * table classes pair public fields with a static builder. The builder walks rows 0 to
 * GetRowCount() - 1, reads named columns through GetValue or GetLocalizedString, and hands the
 * result back through an out parameter. That result is a list in row order, a dictionary keyed by
 * one column, or a dictionary of lists grouped by a shared column. Single-record settings tables
 * instead return one object built from row 0. The builders share no state: each call allocates
 * fresh collections, and SkillEquipLevelTemplate also derives a running experience total per star
 * from row order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    // 超级武器属性表
    public class SuperWeaponAttributeTemplate
    {
        public int Id;
        public int Type;
        /// <summary>
        /// Per-star values read as a double array from the max column. The array length comes from
        /// the config data, not from this class, so callers indexing by star depend on the table
        /// having enough elements.
        /// </summary>
        public double[] MaxValueWithStar;
        public double[] RewardValueWithStar;

        // 创建超级武器属性map
        public static void InitSuperWeaponAttributeTemplateDic(out Dictionary<int, SuperWeaponAttributeTemplate> SuperWeaponAttributeTemplateDic, ConfigFile configFile)
        {
            // The out parameter is assigned before any row is read, so an empty table gives the
            // caller an empty dictionary rather than an unassigned one.
            SuperWeaponAttributeTemplateDic = new Dictionary<int, SuperWeaponAttributeTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SuperWeaponAttributeTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                entry.Type = configFile.GetValue<int>(i, "type");
                entry.MaxValueWithStar = configFile.GetValue<double[]>(i, "max");
                entry.RewardValueWithStar = configFile.GetValue<double[]>(i, "reward");
                // Dictionary.Add throws ArgumentException on a repeated key. A second row with the
                // same id therefore stops the load instead of replacing the first entry.
                SuperWeaponAttributeTemplateDic.Add(entry.Id, entry);
            }
        }
    }

    // 圣器宝石
    public class SuperWeaponGemSlotsTemplate
    {
        public int Index;                               // 圣器宝石位置
        /// <summary>
        /// Gem types accepted in this slot, read as a JewelType array from the allowGemTypes
        /// column.
        /// </summary>
        public JewelType[] AllowGemTypes;

        // 创建超级武器可以镶嵌宝石卡位map
        public static void InitSuperWeaponGemSlotsTemplateDic(out Dictionary<int, SuperWeaponGemSlotsTemplate> SuperWeaponGemSlotsTemplateDic, ConfigFile configFile)
        {
            SuperWeaponGemSlotsTemplateDic = new Dictionary<int, SuperWeaponGemSlotsTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SuperWeaponGemSlotsTemplate();
                entry.Index = configFile.GetValue<int>(i, "index");
                entry.AllowGemTypes = configFile.GetValue<JewelType[]>(i, "allowGemTypes");
                // Keyed by slot index. Two rows with the same index make Dictionary.Add throw.
                SuperWeaponGemSlotsTemplateDic.Add(entry.Index, entry);
            }
        }
    }

    // 圣器星级
    public class SuperWeaponStarTemplate
    {
        public int Star;
        public int NeedGold;
        public int NeedMaterialNum;

        // 创建超级武器星级模板List
        public static void InitSuperWeaponStarTemplateList(out List<SuperWeaponStarTemplate> SuperWeaponStarTemplateList, ConfigFile configFile)
        {
            // The result is a plain list in row order. Star is stored on each entry but is not a
            // key, so finding the entry for a given star depends on how callers search the list.
            SuperWeaponStarTemplateList = new List<SuperWeaponStarTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SuperWeaponStarTemplate();
                entry.Star = configFile.GetValue<int>(i, "star");
                entry.NeedGold = configFile.GetValue<int>(i, "needGold");
                entry.NeedMaterialNum = configFile.GetValue<int>(i, "needMaterialNum");
                SuperWeaponStarTemplateList.Add(entry);
            }
        }
    }

    // 圣器模板
    public class SuperWeaponTemplate
    {
        public int Id;
        public string Name;
        public int[] Attributes;
        public ItemModel SupportingMaterials;

        // 创建超级武器map-byid
        public static void InitSuperWeaponTemplateDic(out Dictionary<int, SuperWeaponTemplate> SuperWeaponTemplateDic, ConfigFile configFile)
        {
            SuperWeaponTemplateDic = new Dictionary<int, SuperWeaponTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SuperWeaponTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                entry.Name = configFile.GetLocalizedString(i, "name");
                // Always exactly three attribute ids, taken in order from the fixed columns
                // attribute1, attribute2 and attribute3. Supporting a fourth attribute would need
                // both a larger array and another read.
                entry.Attributes = new int[3];
                entry.Attributes[0] = configFile.GetValue<int>(i, "attribute1");
                entry.Attributes[1] = configFile.GetValue<int>(i, "attribute2");
                entry.Attributes[2] = configFile.GetValue<int>(i, "attribute3");
                entry.SupportingMaterials = configFile.GetValue<ItemModel>(i, "SupportingMaterials");
                SuperWeaponTemplateDic.Add(entry.Id, entry);
            }
        }
    }

    // 圣器配置表
    public class SuperWeaponConfigTemplate
    {
        private const string JsonKeyUnlockCost = "unlockCost";
        private const string JsonKeySingleStrengthenPrice = "singleStrengthenPrice";
        public int UnlockCost;
        public ItemModel SingleStrengthenPrice;

        /// <summary>
        /// Reads only row 0, treating the table as a single record. Any further rows are ignored.
        /// </summary>
        public static SuperWeaponConfigTemplate CreateSuperWeaponConfigTemplate(ConfigFile configFile)
        {
            SuperWeaponConfigTemplate newEntry = new SuperWeaponConfigTemplate();
            newEntry.UnlockCost = configFile.GetValue<int>(0, JsonKeyUnlockCost);
            newEntry.SingleStrengthenPrice = configFile.GetValue<ItemModel>(0, JsonKeySingleStrengthenPrice);
            return newEntry;
        }
    }

    // 超能小队队伍格子
    public class StarCraftTeamSlotsTemplate
    {
        public int Index;
        public int UnlockLevel;
        // 创建超能小队队伍格子模板List
        public static void InitStarCraftTeamSlotsTemplateList(out List<StarCraftTeamSlotsTemplate> starCraftTeamSlotsTemplateList, ConfigFile configFile)
        {
            // Entries keep file order and are not sorted by Index or UnlockLevel.
            starCraftTeamSlotsTemplateList = new List<StarCraftTeamSlotsTemplate>();
            
            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new StarCraftTeamSlotsTemplate();
                entry.Index = configFile.GetValue<int>(i, "index");
                entry.UnlockLevel = configFile.GetValue<int>(i, "unlockLevel");
                starCraftTeamSlotsTemplateList.Add(entry);
            }
        }
    }

    // 故事线任务
    public class StoryTaskTemplate
    {
        private const string JsonKeyType = "type";
        private const string JsonKeyId = "id";
        private const string JsonKeyText = "text";
        private const string JsonKeyProgress = "progress";
        private const string JsonKeyRewards = "reward";
        private const string JsonKeyQueryParam = "queryParam";

        /// <summary>
        /// Grouping key for the dictionary built below.
        /// </summary>
        public StoryTasks Type;
        public int Id;
        public string Text;
        public int Progress;
        public List<ItemModel> Rewards;
        public int[] QueryParam;
        public string Goto;

        // 创建故事线任务map-bytype
        public static void InitStoryTaskTemplateDic(out Dictionary<StoryTasks, List<StoryTaskTemplate>> StoryTaskTemplateDic, ConfigFile configFile)
        {
            // Maps each task type to the tasks of that type, in the order their rows appear in the
            // file.
            StoryTaskTemplateDic = new Dictionary<StoryTasks, List<StoryTaskTemplate>>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new StoryTaskTemplate();
                entry.Type = configFile.GetValue<StoryTasks>(i, JsonKeyType);
                entry.Id = configFile.GetValue<int>(i, JsonKeyId);
                entry.Text = configFile.GetLocalizedString(i, JsonKeyText);
                entry.Progress = configFile.GetValue<int>(i, JsonKeyProgress);
                // The reward column is read as an array of key/value dictionaries. Each dictionary
                // is converted to an ItemModel by the explicit cast below.
                var reward = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyRewards);
                // Rewards starts as an empty list and is filled only when the column yields a
                // non-null array. A row without rewards therefore leaves Rewards empty rather than
                // null.
                entry.Rewards = new List<ItemModel>();
                if (reward != null)
                {
                    for (int r = 0; r < reward.Length; r++)
                    {
                        entry.Rewards.Add((ItemModel)reward[r]);
                    }
                }
                entry.QueryParam = configFile.GetValue<int[]>(i, JsonKeyQueryParam);
                entry.Goto = configFile.GetValue<string>(i, "goto");

                // C# evaluates the argument before the call, so a new list is allocated for every
                // row. The next line indexes by entry.Type, so it depends on this call leaving a
                // list under that key.
                DictionaryExtensions.AddIfNotExists(StoryTaskTemplateDic, entry.Type, new List<StoryTaskTemplate>());
                // Appending keeps tasks of one type in row order. For example, rows whose types
                // run T1, T2, T1 give T1 → [row 0, row 2] and T2 → [row 1].
                StoryTaskTemplateDic[entry.Type].Add(entry);
            }
        }
    }

    // 超能小队配置表
    public class StarCraftConfigTemplate
    {
        private const string JsonKeyMaxCollectStrength = "maxCollectStrength";
        private const string JsonKeyCoinChestMaxCollectTimes = "coinChestMaxCollectTimes";
        private const string JsonKeyGoldChestMaxCollectTimes = "goldChestMaxCollectTimes";
        private const string JsonKeyCollectNeedTimes = "collectNeedTime";
        private const string JsonKeyDeathWaitTime = "deathWaitTime";
        private const string JsonKeyGoldChestRefreshTimePoints = "goldChestRefreshTimePoints";
        private const string JsonKeyNormalChestProduceNeedTimes = "normalChestProduceNeedTimes";
        public int CollectStrengthRecoveryTime;//采集体力回复时长
        public int MaxCollectStrength;
        public int CoinChestMaxCollectTimes;
        public int GoldChestMaxCollectTimes;
        public int CollectNeedTimes;
        public int DeathWaitTime;
        public int SpeedUpHoldTime;			//加速持续时长
        public int SpeedUpFreeCdTime;		//加速免cd时间点
        public int HealFreeCdTime;			//复活免cd时间点
        public int ReviveLocationX;			//复活位置X
        public int ReviveLocationY;			//复活位置Y
        public int StrengthOfBuy;           //体力购买

        /// <summary>
        /// Reads twelve values, all from row 0. Some keys come from the constants above and others
        /// are inline literals.
        /// </summary>
        public static StarCraftConfigTemplate CreateStarCraftConfigTemplate(ConfigFile configFile)
        {
            StarCraftConfigTemplate newEntry = new StarCraftConfigTemplate();
            // The field name ends in Time, but the column read is collectStrengthRecovery.
            newEntry.CollectStrengthRecoveryTime = configFile.GetValue<int>(0, "collectStrengthRecovery");
            newEntry.MaxCollectStrength = configFile.GetValue<int>(0, JsonKeyMaxCollectStrength);
            newEntry.CoinChestMaxCollectTimes = configFile.GetValue<int>(0, JsonKeyCoinChestMaxCollectTimes);
            newEntry.GoldChestMaxCollectTimes = configFile.GetValue<int>(0, JsonKeyGoldChestMaxCollectTimes);
            newEntry.CollectNeedTimes = configFile.GetValue<int>(0, JsonKeyCollectNeedTimes);
            newEntry.DeathWaitTime = configFile.GetValue<int>(0, JsonKeyDeathWaitTime);
            newEntry.SpeedUpHoldTime = configFile.GetValue<int>(0, "speedUpHoldTime");
            newEntry.SpeedUpFreeCdTime = configFile.GetValue<int>(0, "speedUpFreeCdTime");
            newEntry.HealFreeCdTime = configFile.GetValue<int>(0, "healFreeCdTime");
            newEntry.ReviveLocationX = configFile.GetValue<int>(0, "reviveLocationX");
            newEntry.ReviveLocationY = configFile.GetValue<int>(0, "reviveLocationY");
            newEntry.StrengthOfBuy = configFile.GetValue<int>(0, "strengthOfBuy");
            return newEntry;
        }
    }

    // 超能小队地层组
    public class StarCraftLootGroupTemplate
    {
        public int Id;
        public int Type;
        public int MaxLootNum;
        public string Info;
        // 创建超能小队地层模板map
        public static void InitStarCraftLootGroupTemplateDic(out Dictionary<int, StarCraftLootGroupTemplate> starCraftLootGroupTemplateDic, ConfigFile configFile)
        {
            // Keyed by Id, so a repeated id throws from Dictionary.Add.
            starCraftLootGroupTemplateDic = new Dictionary<int, StarCraftLootGroupTemplate>();
            
            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new StarCraftLootGroupTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                entry.Type = configFile.GetValue<int>(i, "type");
                entry.MaxLootNum = configFile.GetValue<int>(i, "maxLootNum");
                entry.Info = configFile.GetLocalizedString(i, "info");
                starCraftLootGroupTemplateDic.Add(entry.Id, entry);
            }
        }
    }

    // 超能小队场景
    public class StarCraftSceneTemplate
    {
        public int Id;
        public string Name;
        public string Info;
        public int UnlockLevel;
        /// <summary>
        /// LootGroupIds, LootGroupNames and LootGroupIcons are parallel arrays of length three.
        /// Index 0 holds the coin group, index 1 the res group and index 2 the special group, so
        /// one index gives the id, name and icon of one group.
        /// </summary>
        public int[] LootGroupIds;
        public string[] LootGroupNames;
        public string[] LootGroupIcons;
        public int Type;
        // 创建超能小队地图模板List
        public static void InitStarCraftSceneTemplateList(out List<StarCraftSceneTemplate> starCraftSceneTemplateList, ConfigFile configFile)
        {
            starCraftSceneTemplateList = new List<StarCraftSceneTemplate>();
            
            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new StarCraftSceneTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                entry.Name = configFile.GetLocalizedString(i, "name");
                entry.Info = configFile.GetLocalizedString(i, "info");
                entry.UnlockLevel = configFile.GetValue<int>(i, "unlockLevel");
                // All three arrays are sized to exactly three to match the three column families
                // read below. Adding a group means growing all three arrays together.
                entry.LootGroupIds = new int[3];
                entry.LootGroupNames = new string[3];
                entry.LootGroupIcons = new string[3];
                entry.LootGroupIds[0] = configFile.GetValue<int>(i, "coinLootGroupId");
                entry.LootGroupNames[0] = configFile.GetLocalizedString(i, "coinLootGroupName");
                entry.LootGroupIcons[0] = configFile.GetValue<string>(i, "coinLootGroupIcon");
                entry.LootGroupIds[1] = configFile.GetValue<int>(i, "resLootGroupId");
                entry.LootGroupNames[1] = configFile.GetLocalizedString(i, "resLootGroupName");
                entry.LootGroupIcons[1] = configFile.GetValue<string>(i, "resLootGroupIcon");
                entry.LootGroupIds[2] = configFile.GetValue<int>(i, "specialLootGroupId");
                entry.LootGroupNames[2] = configFile.GetLocalizedString(i, "specialLootGroupName");
                entry.LootGroupIcons[2] = configFile.GetValue<string>(i, "specialLootGroupIcon");
                entry.Type = configFile.GetValue<int>(i, "type");

                starCraftSceneTemplateList.Add(entry);
            }
        }
    }
    
    // 地图奖励轮盘模板
    public class SlotsRewardTemplate
    {
        public int Sevens;              // 奖励对应七的个数
        public List<ItemModel> Reward;        // 奖励
        /***************************************** 静态方法相关 ******************************************/

        // 创建奖池模板List
        public static void InitSlotsRewardTemplateListDic(out List<SlotsRewardTemplate> slotsRewardList, ConfigFile configFile)
        {
            slotsRewardList = new List<SlotsRewardTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SlotsRewardTemplate();
                entry.Sevens = configFile.GetValue<int>(i, "sevens");

                // Same conversion as for story task rewards: an absent reward yields an empty
                // list, and each dictionary element is cast to ItemModel.
                var reward = configFile.GetValue<Dictionary<string, object>[]>(i, "reward");
                entry.Reward = new List<ItemModel>();
                if (reward != null)
                {
                    for (int r = 0; r < reward.Length; r++)
                    {
                        entry.Reward.Add((ItemModel)reward[r]);
                    }
                }

                // Entries keep row order. Sevens is not used as a key, so rows with the same count
                // are all kept.
                slotsRewardList.Add(entry);
            }
        }
    }

    // 社交挽留模板
    public class SocialRetainingTemplate
    {
        public int Friends;
        public List<ItemModel> Reward;
        // 创建社交挽留模板List
        public static void InitSocialRetainingTemplateList(out List<SocialRetainingTemplate> SocialRetainingTemplateList,ConfigFile configFile)
        {
            SocialRetainingTemplateList = new List<SocialRetainingTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SocialRetainingTemplate();
                entry.Friends = configFile.GetValue<int>(i, "friends");
                // Reward holds whatever GetValue returns for a List<ItemModel>. Unlike the slot
                // reward parsing above, it is not replaced by an empty list when the column is
                // absent.
                entry.Reward = configFile.GetValue<List<ItemModel>>(i, "reward");
                SocialRetainingTemplateList.Add(entry);
            }
        }
    }

    // 社交模板
    public class SocialTemplate
    {
        private const string JsonKeyShareReward = "shareReward";
        private const string JsonKeyShareTimes = "shareTimes";
        private const string JsonKeyBindReward = "bindReward";
        public List<ItemModel> ShareReward;
        public int ShareTimes;
        public List<ItemModel> BindReward;

        /// <summary>
        /// Both reward lists and the share count are read from row 0 only.
        /// </summary>
        public static SocialTemplate CreateSocialTemplate(ConfigFile configFile)
        {
            SocialTemplate newEntry = new SocialTemplate();
            newEntry.ShareReward = configFile.GetValue<List<ItemModel>>(0, JsonKeyShareReward);
            newEntry.ShareTimes = configFile.GetValue<int>(0, JsonKeyShareTimes);
            newEntry.BindReward = configFile.GetValue<List<ItemModel>>(0, JsonKeyBindReward);
            return newEntry;
        }
    }

    // 基地商店模板
    public class StarCraftStoreTemplate
    {
        public int Id;
        public List<ItemModel> AllSourceMat;
        public ItemModel Reward;
        public int Times;

        /// <summary>
        /// Fills a list, not a dictionary, in row order. Store entries are not keyed by Id.
        /// </summary>
        public static void InitStarCraftStoreTemplateDic(out List<StarCraftStoreTemplate> StarCraftStoreTemplates, ConfigFile configFile)
        {
            StarCraftStoreTemplates = new List<StarCraftStoreTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new StarCraftStoreTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                // AllSourceMat always gets three entries, in the order keyItem, item1, item2, so
                // index 0 is the key item. Each entry is added unconditionally, whatever GetValue
                // returns for that column.
                entry.AllSourceMat = new List<ItemModel>();
                entry.AllSourceMat.Add(configFile.GetValue<ItemModel>(i, "keyItem"));
                entry.AllSourceMat.Add(configFile.GetValue<ItemModel>(i, "item1"));
                entry.AllSourceMat.Add(configFile.GetValue<ItemModel>(i, "item2"));
                entry.Reward = configFile.GetValue<ItemModel>(i, "reward");
                entry.Times = configFile.GetValue<int>(i, "times");
                StarCraftStoreTemplates.Add(entry);
            }
        }
    }

    // 技能装备格子表
    public class SkillEquipSlotsTemplate
    {
        public int Pos;
        public int OpenLevel;

        public static void InitSkillEquipSlotsTemplateDic(out Dictionary<int, SkillEquipSlotsTemplate> SkillEquipSlotsTemplateDic, ConfigFile configFile)
        {
            SkillEquipSlotsTemplateDic = new Dictionary<int, SkillEquipSlotsTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipSlotsTemplate();
                entry.Pos = configFile.GetValue<int>(i, "pos");
                entry.OpenLevel = configFile.GetValue<int>(i, "openLevel");
                // Keyed by slot position, so a repeated pos throws from Dictionary.Add.
                SkillEquipSlotsTemplateDic.Add(entry.Pos, entry);
            }
        }
    }

    // 属性表
    public class SkillEquipAttributeTemplate
    {
        public Effs Id;
        public string Name;

        public static void InitSkillEquipAttributeTemplateDic(out Dictionary<Effs, SkillEquipAttributeTemplate> SkillEquipAttributeTemplateDic, ConfigFile configFile)
        {
            SkillEquipAttributeTemplateDic = new Dictionary<Effs, SkillEquipAttributeTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipAttributeTemplate();
                // The id column is read as an int and cast to Effs. A C# enum cast does not check
                // that the number is a defined member, so every id becomes a key as read.
                entry.Id = (Effs)configFile.GetValue<int>(i, "id");
                entry.Name = configFile.GetLocalizedString(i, "name");
                SkillEquipAttributeTemplateDic.Add(entry.Id, entry);
            }
        }
    }

    // 属性格子表
    public class SkillEquipAttributeSlotsTemplate
    {
        public int Index;
        public int OpenLevel;

        public static void InitSkillEquipAttributeSlotsTemplateList(out List<SkillEquipAttributeSlotsTemplate> SkillEquipPropTemplateList, ConfigFile configFile)
        {
            // A plain list in row order, not keyed by Index.
            SkillEquipPropTemplateList = new List<SkillEquipAttributeSlotsTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipAttributeSlotsTemplate();
                entry.Index = configFile.GetValue<int>(i, "index");
                entry.OpenLevel = configFile.GetValue<int>(i, "openLevel");
                SkillEquipPropTemplateList.Add(entry);
            }
        }
    }

    // 技能装备宝箱表
    public class SkillEquipChestTemplate
    {
        public int Id;
        public string Name;
        public string Icon;
        public int Quality;
        public string Info;
        public List<ItemModel> Price;

        public static void InitSkillEquipChestTemplateDic(out Dictionary<int, SkillEquipChestTemplate> SkillEquipChestTemplateDic, ConfigFile configFile)
        {
            SkillEquipChestTemplateDic = new Dictionary<int, SkillEquipChestTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipChestTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                entry.Name = configFile.GetLocalizedString(i, "name");
                entry.Icon = configFile.GetValue<string>(i, "icon");
                entry.Quality = configFile.GetValue<int>(i, "quality");
                entry.Info = configFile.GetLocalizedString(i, "info");
                // The price list is read from the column named key.
                entry.Price = configFile.GetValue<List<ItemModel>>(i, "key");
                SkillEquipChestTemplateDic.Add(entry.Id, entry);
            }
        }
    }

    // 技能装备品质表
    public class SkillEquipQualityTemplate
    {
        public int Star;
        public int Quality;
        public int LevelMax;
        public List<ItemModel> CostToNext;


        /// <summary>
        /// Groups rows by Star. Within a star, entries keep row order, which is not sorted by
        /// Quality.
        /// </summary>
        public static void InitSkillEquipQualityTemplateDic(out Dictionary<int, List<SkillEquipQualityTemplate>> SkillEquipQualityTemplateDic, ConfigFile configFile)
        {
            SkillEquipQualityTemplateDic = new Dictionary<int, List<SkillEquipQualityTemplate>>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipQualityTemplate();
                entry.Star = configFile.GetValue<int>(i, "star");
                entry.Quality = configFile.GetValue<int>(i, "quality");
                entry.LevelMax = configFile.GetValue<int>(i, "levelMax");
                entry.CostToNext = configFile.GetValue<List<ItemModel>>(i, "costToNext");
                // Makes sure a list exists under entry.Star before the next line indexes it. A new
                // list is allocated as the argument on every row regardless.
                DictionaryExtensions.AddIfNotExists(SkillEquipQualityTemplateDic, entry.Star, new List<SkillEquipQualityTemplate>());
                SkillEquipQualityTemplateDic[entry.Star].Add(entry);
            }
        }
    }

    // 技能装备等级表
    public class SkillEquipLevelTemplate
    {
        public int Star;
        public int Level;
        public int ExpToNext;
        /// <summary>
        /// Experience gathered before reaching this level within its star. It is derived in the
        /// builder below, not read from the table.
        /// </summary>
        public int ExpTotal;

        /// <summary>
        /// Builds two dictionaries keyed by star in one pass: the level entries, and a parallel
        /// list of their ExpToNext values with matching indices.
        /// </summary>
        public static void InitSkillEquipLevelTemplateDic(out Dictionary<int, List<SkillEquipLevelTemplate>> SkillEquipLevelTemplateDic, out Dictionary<int,List<int>> SkillEquipToNextExpsDic, ConfigFile configFile)
        {
            SkillEquipLevelTemplateDic = new Dictionary<int, List<SkillEquipLevelTemplate>>();
            SkillEquipToNextExpsDic = new Dictionary<int, List<int>>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipLevelTemplate();
                entry.Star = configFile.GetValue<int>(i, "star");
                entry.Level = configFile.GetValue<int>(i, "level");
                entry.ExpToNext = configFile.GetValue<int>(i, "expToNext");
                // The first row seen for a star opens both groups, and its ExpTotal is 0.
                if (!SkillEquipLevelTemplateDic.ContainsKey(entry.Star))
                {
                    SkillEquipLevelTemplateDic.Add(entry.Star, new List<SkillEquipLevelTemplate>());
                    entry.ExpTotal = 0;
                    SkillEquipToNextExpsDic.Add(entry.Star, new List<int>());
                }
                else
                {
                    List<SkillEquipLevelTemplate> SkillEquipLevelTemplateList = SkillEquipLevelTemplateDic[entry.Star];
                    // The previous entry is the last one appended for this star, so totals follow
                    // row order, not the Level value. Rows of one star need not be adjacent.
                    SkillEquipLevelTemplate PreEntry = SkillEquipLevelTemplateList[SkillEquipLevelTemplateList.Count - 1];
                    // Example: three rows for star 2 with expToNext 100, 150 and 200 get ExpTotal
                    // 0, 100 and 250.
                    entry.ExpTotal = PreEntry.ExpTotal + PreEntry.ExpToNext;
                }

                SkillEquipLevelTemplateDic[entry.Star].Add(entry);
                // Kept in step with the list above, so index k in both lists refers to the same
                // row. Appending to one without the other would break that pairing.
                SkillEquipToNextExpsDic[entry.Star].Add(entry.ExpToNext);

            }
        }
    }

    // 技能装备星级表
    public class SkillEquipStarTemplate
    {
        public int Star;
        public int SellExp;

        public static void InitSkillEquipStarTemplateDic(out Dictionary<int, SkillEquipStarTemplate> SkillEquipStarTemplateDic, ConfigFile configFile)
        {
            SkillEquipStarTemplateDic = new Dictionary<int, SkillEquipStarTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipStarTemplate();
                entry.Star = configFile.GetValue<int>(i, "star");
                entry.SellExp = configFile.GetValue<int>(i, "sellExp");
                // Keyed by star, so a repeated star throws from Dictionary.Add.
                SkillEquipStarTemplateDic.Add(entry.Star, entry);
            }
        }
    }

    // 技能装备套装表
    public class SkillEquipSuitTemplate
    {
        public int Id;
        public string Name;
        public string Icon;
        public int Quality;
        /// <summary>
        /// Two groups of effect id, double value and localized text, read from the eff2 and eff4
        /// column families.
        /// </summary>
        public int Eff2;
        public double Eff2Value;
        public string Eff2Text;
        public int Eff4;
        public double Eff4Value;
        public string Eff4Text;

        public static void InitSkillEquipSuitTemplateDic(out Dictionary<int, SkillEquipSuitTemplate> SkillEquipSuitTemplateDic, ConfigFile configFile)
        {
            SkillEquipSuitTemplateDic = new Dictionary<int, SkillEquipSuitTemplate>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipSuitTemplate();
                entry.Id = configFile.GetValue<int>(i, "id");
                entry.Name = configFile.GetLocalizedString(i, "name");
                entry.Icon = configFile.GetValue<string>(i, "icon");
                entry.Quality = configFile.GetValue<int>(i, "quality");
                entry.Eff2 = configFile.GetValue<int>(i, "eff2");
                entry.Eff2Value = configFile.GetValue<double>(i, "eff2Value");
                entry.Eff2Text = configFile.GetLocalizedString(i, "eff2Text");
                entry.Eff4 = configFile.GetValue<int>(i, "eff4");
                entry.Eff4Value = configFile.GetValue<double>(i, "eff4Value");
                entry.Eff4Text = configFile.GetLocalizedString(i, "eff4Text");
                SkillEquipSuitTemplateDic.Add(entry.Id, entry);
            }
        }
    }

    // 技能装备表
    public class SkillEquipTemplate
    {
        public int SuitId;
        public int Pos;
        public string Name;
        public string Icon;
        

        /// <summary>
        /// Nested lookup with suitId as the outer key and pos as the inner key, giving one entry
        /// per suit and position.
        /// </summary>
        public static void InitSkillEquipTemplateDic(out Dictionary<int, Dictionary<int, SkillEquipTemplate>> SkillEquipTemplateDic, ConfigFile configFile)
        {
            SkillEquipTemplateDic = new Dictionary<int, Dictionary<int, SkillEquipTemplate>>();

            int n = configFile.GetRowCount();
            for (int i = 0; i < n; i++)
            {
                var entry = new SkillEquipTemplate();
                entry.SuitId = configFile.GetValue<int>(i, "suitId");
                entry.Pos = configFile.GetValue<int>(i, "pos");
                entry.Name = configFile.GetLocalizedString(i, "name");
                entry.Icon = configFile.GetValue<string>(i, "icon");
               
                // Ensures an inner dictionary exists for this suit. A new dictionary is allocated
                // as the argument on every row.
                DictionaryExtensions.AddIfNotExists(SkillEquipTemplateDic, entry.SuitId, new Dictionary<int, SkillEquipTemplate>());
                // Rows of one suit with different positions share the same inner dictionary. Two
                // rows with the same suitId and pos make the inner Dictionary.Add throw.
                SkillEquipTemplateDic[entry.SuitId].Add(entry.Pos, entry);
            }
        }
    }
}
