/*
 * Loads the per-level table for one research type and stores it under that type in a dictionary
 * owned by the caller. A switch picks which column holds the level value. Each row then becomes a
 * template whose Values list is shaped by the type: red packets get a sum and a count, the guild
 * buff gets a single scaled percentage, and the rest get the value followed by zero. Call it once
 * per type, each time with that type's own config file.
 */
using System;
using System.Collections.Generic;

using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class GuildResearchTemplate
    {
        public int Level;

        /// <summary>
        /// Layout depends on the type; see the three branches in the loader. Index 0 always holds
        /// the main value.
        /// </summary>
        public List<int> Values;

        public int NextLevelExp;

        private const string JsonKeyLevel = "level";

        private const string JsonKeyNextLevelExp = "nextLevelExp";

        /// <summary>
        /// ref lets the caller collect tables for many types in one dictionary. Loading the same
        /// type twice throws from Dictionary.Add at the end, after all rows are read.
        /// </summary>
        public static void InitGuildResearchTemplate(ref Dictionary<GuildResearchTypes, List<GuildResearchTemplate>> researchTemplatesDic, ConfigFile configFile, GuildResearchTypes configType)
        {
            var researchTemplates = new List<GuildResearchTemplate>();

            var count = configFile.GetRowCount();

            var columnName = string.Empty;
            switch (configType)
            {
                case GuildResearchTypes.GUILD_LEVEL:
                    columnName = "members";
                    break;
                case GuildResearchTypes.SLOTS_PLAY_TIMES:
                    columnName = "playTimes";
                    break;
                case GuildResearchTypes.SLOTS_CHANGE_TIMES:
                    columnName = "changeTimes";
                    break;
                case GuildResearchTypes.RED_PACKET_GOLD:
                case GuildResearchTypes.RED_PACKET_DIAMOND:
                    columnName = "parts";
                    break;
                case GuildResearchTypes.TRAIN_EXP:
                    columnName = "heroExp";
                    break;
                case GuildResearchTypes.FIELD_WORK_TIME:
                    columnName = "time";
                    break;
                case GuildResearchTypes.GUILD_MATCH_BUFF:
                    columnName = "atk";
                    break;
                case GuildResearchTypes.GUILD_BUFF:
                    columnName = "atkPercent";
                    break;
                // A type without a column mapping is rejected before any row is read, so a new
                // research type needs a case here.
                default:
                    {
                        throw new ArgumentOutOfRangeException("configType", configType, null);
                    }
            }

            // Rows are kept in file order; the list index is not tied to the Level field.
            for (int i = 0; i < count; i++)
            {
                var template = new GuildResearchTemplate();
                template.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                template.NextLevelExp = configFile.GetValue<int>(i, JsonKeyNextLevelExp);

                // The parts column holds an array, and Values becomes [sum, count]. For example,
                // parts [10, 20, 30] gives [60, 3].
                if (configType == GuildResearchTypes.RED_PACKET_DIAMOND || configType == GuildResearchTypes.RED_PACKET_GOLD)
                {
                    template.Values = new List<int>();
                    var multiValues = configFile.GetValue<int[]>(i, columnName);
                    var valueCnt = multiValues.Length;
                    var finalValue = 0;
                    for (int j = 0; j < multiValues.Length; j++)
                    {
                        finalValue += multiValues[j];
                    }
                    template.Values.Add(finalValue);
                    template.Values.Add(valueCnt);
                }
                else if (configType == GuildResearchTypes.GUILD_BUFF)
                {
                    template.Values = new List<int>();
                    // The column holds a fraction. Multiplying by 100 and casting truncates toward
                    // zero, so 0.125 becomes 12.5 and then 12. Values has one element here instead
                    // of two.
                    var testValue2 = configFile.GetValue<double>(i, columnName);
                    template.Values.Add((int)(testValue2 * 100));
                }
                else
                {
                    // The second slot is padded with 0 so these lists have the same length as the
                    // red-packet pair.
                    template.Values = new List<int> { configFile.GetValue<int>(i, columnName), 0 };
                }
                researchTemplates.Add(template);
            }
            researchTemplatesDic.Add(configType, researchTemplates);
        }
    }
}
