/*
 * Converts between enum sets in three ways: hand-written switch tables, a fixed integer offset, or
 * a straight cast by underlying value. It also looks up display names in template data. Each
 * method is static and independent, so there is no shared state and no call order to keep. The
 * switch-based methods differ on unmatched input: some throw ArgumentOutOfRangeException, some log
 * an error and return a fallback, and one returns a fallback silently. Two of them are extension
 * methods on their source enum.
 */
#region using

using UnityEngine;

#endregion

namespace DalneLio.Px {
    using System;

    /// <summary>
    /// Must stay static and non-generic because it declares extension methods with this.
    /// </summary>
    public static class EnumConverter {
        /// <summary>
        /// Returns false for five property types and true for six; any value with no case here
        /// throws ArgumentOutOfRangeException instead of defaulting.
        /// </summary>
        public static bool IsPercentWithPropertyType( this com.garratia.trash.TOPropertyType type ) {
            switch ( type ) {
                case com.garratia.trash.TOPropertyType.RATING:
                case com.garratia.trash.TOPropertyType.SKILL_INTERNAL:
                case com.garratia.trash.TOPropertyType.SPD:
                case com.garratia.trash.TOPropertyType.DISORDER_ON_CHANCE:
                case com.garratia.trash.TOPropertyType.CALL_HONOR:
                    return false;
                case com.garratia.trash.TOPropertyType.HP:
                case com.garratia.trash.TOPropertyType.ATK:
                case com.garratia.trash.TOPropertyType.DEF:
                case com.garratia.trash.TOPropertyType.CRI_RATE:
                case com.garratia.trash.TOPropertyType.CRI_RATE_REDUCE:
                case com.garratia.trash.TOPropertyType.HURT_REDUCE:
                    return true;
            }
            throw new ArgumentOutOfRangeException( "type", type, null );
        }
        /// <summary>
        /// 转TypeId
        /// </summary>
        /// <returns></returns>
        public static int NewActivitys2TypeId( com.garratia.trash.TONewActivitys activitys ) {
            // Adds a fixed 1000 to the enum's integer value, so a member whose value is 5 becomes
            // type id 1005; TypeId2NewActivitys reverses it.
            return ((int) activitys) + 1000;
        }

        public static com.garratia.trash.TONewActivitys TypeId2NewActivitys( int typeId ) {
            // Subtracts the same 1000, so 1005 maps back to the member whose value is 5; the cast
            // accepts any int, so the result may not be a defined member.
            return (com.garratia.trash.TONewActivitys) (typeId - 1000);
        }

        // 需要转换在这里加
        public static com.garratia.trash.TONewActivitys NodeView2NewActivitys( NodeViewEnum node ) {
            // Ten node views map in order to NEW_ACT_0 through NEW_ACT_9; a new mapping needs its
            // own case here.
            switch ( node ) {
                case NodeViewEnum.GroupBuy:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_0;
                case NodeViewEnum.SpyOn:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_1;
                case NodeViewEnum.TeleSupport:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_2;
                case NodeViewEnum.MagicChange:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_3;
                case NodeViewEnum.TotalStrike:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_4;
                case NodeViewEnum.SecretTable:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_5;
                case NodeViewEnum.RelicsExplore:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_6;
                case NodeViewEnum.ResourceFight:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_7;
                case NodeViewEnum.RechargeRanking:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_8;
                case NodeViewEnum.TimelimitAgent:
                    return com.garratia.trash.TONewActivitys.NEW_ACT_9;
            }
            // A node view with no case falls through to NEW_ACT_0 with no log, which gives the
            // same result as GroupBuy.
            return com.garratia.trash.TONewActivitys.NEW_ACT_0;
        }

        // 需要转换在这里加
        public static OptionInfoType NodeView2OptionInfoType( NodeViewEnum node ) {
            // Twelve node views map to option types, and several names differ between the enums,
            // e.g. Technology gives HeroTech, CloneBattleJoin gives Troop and GemSynthesis gives
            // Jewel.
            switch ( node ) {
                case NodeViewEnum.Artifact:
                    return OptionInfoType.Artifact;
                case NodeViewEnum.Challenge:
                    return OptionInfoType.Challenge;
                case NodeViewEnum.Dungeon:
                    return OptionInfoType.Dungeon;
                case NodeViewEnum.Mission:
                    return OptionInfoType.Mission;
                case NodeViewEnum.ResetHero:
                    return OptionInfoType.ResetHero;
                case NodeViewEnum.Hollywood:
                    return OptionInfoType.Hollywood;
                case NodeViewEnum.Technology:
                    return OptionInfoType.HeroTech;
                case NodeViewEnum.CloneBattleJoin:
                    return OptionInfoType.Troop;
                case NodeViewEnum.SkillEquip:
                    return OptionInfoType.SKillEquip;
                case NodeViewEnum.SuperWeaponSelect:
                    return OptionInfoType.SuperWeaponSelect;
                case NodeViewEnum.LegendaryChallenge:
                    return OptionInfoType.LegendChallenge;
                case NodeViewEnum.GemSynthesis:
                    return OptionInfoType.Jewel;
            }
            // An unmatched view is logged as an error but does not throw, and the caller still
            // receives Challenge.
            Debug.LogError( "Not Match OptionInfoType To NodeView:" + node );
            return OptionInfoType.Challenge;
        }

        /// <summary>
        /// A plain cast by underlying value, so it gives the right member only while each source
        /// member has the same number as its counterpart in ReliqueBuffType.
        /// </summary>
        public static ReliqueBuffType Activity6Type2ReliqueBuffType( this com.garratia.trash.NewActivity_6_Events buffType ) {
            return (ReliqueBuffType)buffType;
        }

        public static GuildFunctionId NodeViewEnumToFunctionId( NodeViewEnum node ) {
            switch ( node ) {
                case NodeViewEnum.GuildSlots:
                    return GuildFunctionId.Slots;
                case NodeViewEnum.GuildFieldWorkTeam:
                    return GuildFunctionId.FieldWorkTeam;
                case NodeViewEnum.GuildGift:
                    return GuildFunctionId.Gift;
                case NodeViewEnum.GuildHall:
                    return GuildFunctionId.Hall;
                case NodeViewEnum.GuildMatch:
                    return GuildFunctionId.Match;
                case NodeViewEnum.GuildResearch:
                    return GuildFunctionId.Research;
                case NodeViewEnum.GuildTraining:
                    return GuildFunctionId.Training;
            }
            // An unhandled guild view logs an error and falls back to Hall rather than throwing.
            Debug.LogError( "尚未处理的组织NodeView" );
            return GuildFunctionId.Hall;
        }


        /// <summary>
        /// 道具类型转ItemType
        /// </summary>
        /// <param name="type">道具类型</param>
        /// <returns>ItemType</returns>
        public static ItemType ArticleType2ItemType( com.garratia.trash.TOArticles type ) {
            // Thirteen article types map to item types, e.g. ITEM becomes Misc and TECH_EQUIP
            // becomes SkillEquip.
            switch ( type ) {
                case com.garratia.trash.TOArticles.GOLD:
                    return ItemType.Gold;
                case com.garratia.trash.TOArticles.DIAMOND:
                    return ItemType.Diamond;
                case com.garratia.trash.TOArticles.POPCORN:
                    return ItemType.Popcorn;
                case com.garratia.trash.TOArticles.HERO_ARTICLE:
                    return ItemType.Hero;
                case com.garratia.trash.TOArticles.HERO_SHARD:
                    return ItemType.Shard;
                case com.garratia.trash.TOArticles.MATERIAL:
                    return ItemType.Material;
                case com.garratia.trash.TOArticles.ITEM:
                    return ItemType.Misc;
                case com.garratia.trash.TOArticles.HOLLYWOOD_ITEM:
                    return ItemType.HollyWood;
                case com.garratia.trash.TOArticles.CHEST:
                    return ItemType.Chest;
                case com.garratia.trash.TOArticles.RANDOM_CHEST:
                    return ItemType.RandomChest;
                case com.garratia.trash.TOArticles.TECH_EQUIP:
                    return ItemType.SkillEquip;
                case com.garratia.trash.TOArticles.TECH_EQUIP_CHEST:
                    return ItemType.SkillEquipChets;
                case com.garratia.trash.TOArticles.GEM:
                    return ItemType.Jewel;
            }
            // Unlike the node view converters, an unmapped article type throws, so a new article
            // type fails at once until a case is added.
            throw new ArgumentOutOfRangeException( "type", type, null );
        }

        public static string JewelType2Name( JewelType jewelType ) {
            // Reads through the indexer with no existence check, so the gem type must already have
            // an entry in the template dictionary.
            return TemplateCenter.Instance.GemTypeTemplateDic[jewelType].Name;
        }

        public static string PropertyType2Name( com.garratia.trash.TOPropertyType type ) {
            // Uses the enum's integer value as a list index, so the template list must hold
            // property types in enum order. A type with value 3 reads the fourth entry, and a
            // value past the end of the list fails.
            return HeroManagerModel.Instance.heroAttributeTypeTemplateList[(int)type].Name;            
        }
    }
}
