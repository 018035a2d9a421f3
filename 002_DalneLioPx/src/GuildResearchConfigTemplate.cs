/*
 * Loads research definitions into a dictionary keyed by research type. As a side effect it fills a
 * static node-to-type map that GetGuildResearchTypeByNode reads. Init must run before any node
 * lookup. Running it again replaces the static map with one built from the new file.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class GuildResearchConfigTemplate
    {
        public GuildResearchTypes Type;

        public int ReqiredLevel;

        public string Name;

        public string Info;

        public int Node;

        public GuildResearchPreData AdditonalPreData;

        private const string JsonKeyType = "type";
        private const string JsonKeyInfo = "info";

        /// <summary>
        /// Shared by all callers; maps node to type for the most recently loaded file.
        /// </summary>
        private static Dictionary<int, GuildResearchTypes> _researchTypeNodeDic;

        #region Initlization

        public static void InitGuildResearchConfigTemplateDic(out Dictionary<GuildResearchTypes, GuildResearchConfigTemplate> guildResearchConfigTemplateDic,
                                                              ConfigFile configFile)
        {
            _researchTypeNodeDic = new Dictionary<int, GuildResearchTypes>();
            guildResearchConfigTemplateDic = new Dictionary<GuildResearchTypes, GuildResearchConfigTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new GuildResearchConfigTemplate();
                b.Type = (GuildResearchTypes)configFile.GetValue<int>(i, JsonKeyType);
                b.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                b.Name = configFile.GetLocalizedString(i, "name");
                b.ReqiredLevel = configFile.GetValue<int>(i, "guildLevel");
                b.Node = configFile.GetValue<int>(i, "node");
                var preCondition = configFile.GetValue<int[]>(i, "preCondition");
                // An empty or missing preCondition leaves AdditonalPreData null. Otherwise element
                // 0 is cast to a research type and element 1 is passed as the second constructor
                // argument, so a non-empty array is expected to hold at least two numbers.
                if (preCondition != null && preCondition.Length > 0)
                {
                    b.AdditonalPreData = new GuildResearchPreData((GuildResearchTypes)preCondition[0], preCondition[1]);
                }
                guildResearchConfigTemplateDic.Add(b.Type, b);
                // Both Adds throw on a repeat, so each type and each node must be unique across
                // rows. The type is added first, so a duplicate node fails after that row's type
                // entry is already stored.
                _researchTypeNodeDic.Add(b.Node, b.Type);
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a node that no loaded row declared, and
        /// NullReferenceException if Init has not run yet, because the static map is still null.
        /// </summary>
        public static GuildResearchTypes GetGuildResearchTypeByNode(int node)
        {
            return _researchTypeNodeDic[node];
        }

        #endregion
    }
}
