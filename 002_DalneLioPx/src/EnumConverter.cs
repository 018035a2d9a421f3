#region using

using TemplateData;
using UnityEngine;
using UnityEngine.Assertions;

#endregion

namespace DalneLio.Px {
    using System;

    public class EnumConverter {
        /// <summary>
        /// Returns whether the property's value is shown as a percentage. Only the eleven listed
        /// types are handled; any other PropertyType, including one added to the protocol later,
        /// throws instead of defaulting.
        /// </summary>
        public static bool IsPercentWithPropertyType( com.zenvovex.px.protocol.protobuf.PropertyType type ) {
            switch ( type ) {
                case com.zenvovex.px.protocol.protobuf.PropertyType.GRADE:
                case com.zenvovex.px.protocol.protobuf.PropertyType.SKILL_INTERNAL:
                case com.zenvovex.px.protocol.protobuf.PropertyType.MOVE_SPEED:
                case com.zenvovex.px.protocol.protobuf.PropertyType.DISORDER_ON_CHANCE:
                case com.zenvovex.px.protocol.protobuf.PropertyType.CALL_HONOR:
                    return false;
                case com.zenvovex.px.protocol.protobuf.PropertyType.MAX_HP:
                case com.zenvovex.px.protocol.protobuf.PropertyType.ATK:
                case com.zenvovex.px.protocol.protobuf.PropertyType.DEF:
                case com.zenvovex.px.protocol.protobuf.PropertyType.CRITICAL:
                case com.zenvovex.px.protocol.protobuf.PropertyType.DODGE:
                case com.zenvovex.px.protocol.protobuf.PropertyType.RESIST:
                    return true;
            }
            // Reached for every value not listed above, so a new protocol property type must be
            // added to one of the two groups before it can be displayed.
            throw new ArgumentOutOfRangeException( "type", type, null );
        }
        /// <summary>
        /// 转TypeId
        /// </summary>
        /// <returns></returns>
        public static int NewActivitys2TypeId( com.zenvovex.px.protocol.protobuf.NewActivitys activitys ) {
            // Activity type ids sit 1000 above the protocol enum value, for example
            // NewActivity_9_TimeLimited with value 9 becomes 1009 if the enum values run from 0.
            // TypeId2NewActivitys must keep the same offset.
            return ((int) activitys) + 1000;
        }

        public static com.zenvovex.px.protocol.protobuf.NewActivitys TypeId2NewActivitys( int typeId ) {
            // Inverse of NewActivitys2TypeId: 1009 gives back value 9. An id below 1000 or beyond
            // the enum range still casts without error and yields a value with no named member.
            return (com.zenvovex.px.protocol.protobuf.NewActivitys) (typeId - 1000);
        }

        // 需要转换在这里加
        public static com.zenvovex.px.protocol.protobuf.NewActivitys NodeView2NewActivitys( NodeViewEnum node ) {
            // Node views not listed fall through to AccumulatedRecharge without any log, so a
            // missing case looks the same as a GroupBuy node.
            switch ( node ) {
                case NodeViewEnum.GroupBuy:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_0_AccumulatedRecharge;
                case NodeViewEnum.SpyOn:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_1_ConsumeRebate;
                case NodeViewEnum.TeleSupport:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_2_ExchangeItems;
                case NodeViewEnum.MagicChange:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_3_TurnableExchange;
                case NodeViewEnum.TotalStrike:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_4_FirstRecharge;
                case NodeViewEnum.SecretTable:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_5_CountryDay;
                case NodeViewEnum.RelicsExplore:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_6_RelicExploration;
                case NodeViewEnum.ResourceFight:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_7_ConsumeStackingCase;
                case NodeViewEnum.RechargeRanking:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_8_ConsumeRank;
                case NodeViewEnum.TimelimitAgent:
                    return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_9_TimeLimited;
            }
            return com.zenvovex.px.protocol.protobuf.NewActivitys.NewActivity_0_AccumulatedRecharge;
        }

        // 需要转换在这里加
        public static OptionInfoType NodeView2OptionInfoType( NodeViewEnum node ) {
            // Several client names differ from the node names, such as Technology to HeroTech,
            // CloneBattleJoin to Troop and GemSynthesis to Jewel.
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
            // Unmatched nodes are logged and then treated as Challenge, so callers always get a
            // usable value.
            Debug.LogError( "Not Match OptionInfoType To NodeView:" + node );
            return OptionInfoType.Challenge;
        }

        public static ReliqueBuffType Activity6Type2ReliqueBuffType( com.zenvovex.px.protocol.protobuf.NewActivity_6_Events buffType ) {
            // Direct cast that relies on ReliqueBuffType and NewActivity_6_Events having the same
            // numeric values; reordering either enum changes the mapping without a compile error.
            return (ReliqueBuffType)buffType;
        }

        public static GuildFunctionId NodeViewEnumToFunctionId( NodeViewEnum node ) {
            // Only guild node views are mapped here.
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
            // Any other node is logged and treated as the guild hall.
            Debug.LogError( "尚未处理的组织NodeView" );
            return GuildFunctionId.Hall;
        }


        /// <summary>
        /// 道具类型转ItemType
        /// </summary>
        /// <param name="type">道具类型</param>
        /// <returns>ItemType</returns>
        public static ItemType ArticleType2ItemType( com.zenvovex.px.protocol.protobuf.Articles type ) {
            // Protocol POWDER maps to Popcorn and SKIN to HollyWood; the client names do not
            // follow the protocol names.
            switch ( type ) {
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_GOLD:
                    return ItemType.Gold;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_DIAMOND:
                    return ItemType.Diamond;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_POWDER:
                    return ItemType.Popcorn;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_HERO:
                    return ItemType.Hero;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_HERO_SHARD:
                    return ItemType.Shard;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_MATERIAL:
                    return ItemType.Material;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_MISCELLANEOUS:
                    return ItemType.Misc;
                case com.zenvovex.px.protocol.protobuf.Articles.ARTICLE_SKIN:
                    return ItemType.HollyWood;
                case com.zenvovex.px.protocol.protobuf.Articles.CHEST:
                    return ItemType.Chest;
                case com.zenvovex.px.protocol.protobuf.Articles.RANDOM_CHEST:
                    return ItemType.RandomChest;
                case com.zenvovex.px.protocol.protobuf.Articles.SKILL_EQUIP:
                    return ItemType.SkillEquip;
                case com.zenvovex.px.protocol.protobuf.Articles.SKILL_EQUIP_CHEST:
                    return ItemType.SkillEquipChets;
                case com.zenvovex.px.protocol.protobuf.Articles.GEM:
                    return ItemType.Jewel;
            }
            // Unknown article types throw rather than default, so a new protocol article needs a
            // case here first.
            throw new ArgumentOutOfRangeException( "type", type, null );
        }

        public static string JewelType2Name( JewelType jewelType ) {
            // Dictionary indexer: a JewelType with no entry in GemTypeTemplateDic throws
            // KeyNotFoundException.
            return TemplateCenter.Instance.GemTypeTemplateDic[jewelType].Name;
        }

        public static string PropertyType2Name( com.zenvovex.px.protocol.protobuf.PropertyType type ) {
            // Uses the enum's numeric value as a list index, so the template list must be ordered
            // by PropertyType value with no gaps. A value at or past the list length throws
            // ArgumentOutOfRangeException.
            return HeroManagerModel.Instance.heroAttributeTypeTemplateList[(int)type].Name;            
        }
    }
}
