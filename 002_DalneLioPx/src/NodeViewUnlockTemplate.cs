/*
 * Works out the unlock level of each node view in two passes over one table. The first pass reads
 * every row and raises openLevel to nodeLevel when nodeLevel is positive. The second pass replaces
 * the level of each node that has references with the lowest level among the nodes it references.
 * That pass has to wait until every row is in the dictionary, so that each referenced id can be
 * looked up.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Px
{
    public class NodeViewUnlockTemplate
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyOpenLevel = "openLevel";
        public NodeViewEnum Id;
        public int OpenLevel;
        private NodeViewEnum[] _refNode;
        private int _nodeLevel;
        //initialize data
        public static void InitNodeViewUnlockTemplateDic(out Dictionary<NodeViewEnum, NodeViewUnlockTemplate> NodeViewUnlockTemplateDic, ConfigFile configFile)
        {
            NodeViewUnlockTemplateDic = new Dictionary<NodeViewEnum, NodeViewUnlockTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                NodeViewUnlockTemplate NodeViewUnlockTemplate = new NodeViewUnlockTemplate();
                NodeViewUnlockTemplate.Id = configFile.GetValue<NodeViewEnum>(i, JsonKeyId);
                NodeViewUnlockTemplate.OpenLevel = configFile.GetValue<int>(i, JsonKeyOpenLevel);
                NodeViewUnlockTemplate._refNode = configFile.GetValue<NodeViewEnum[]>(i, "refNode");
                NodeViewUnlockTemplate._nodeLevel = configFile.GetValue<int>(i, "nodeLevel");
                if (NodeViewUnlockTemplate._nodeLevel > 0)
                {
                    // Example: openLevel 5 with nodeLevel 8 gives 8, and nodeLevel 0 keeps 5.
                    NodeViewUnlockTemplate.OpenLevel = Math.Max(NodeViewUnlockTemplate._nodeLevel, NodeViewUnlockTemplate.OpenLevel);
                }
                NodeViewUnlockTemplateDic.Add(NodeViewUnlockTemplate.Id, NodeViewUnlockTemplate);
            }

            foreach (var item in NodeViewUnlockTemplateDic)
            {
                var template = item.Value;
                // Only the first element decides whether references are used, so refNode must hold
                // at least one element for every row.
                if (template._refNode[0]> 0)
                {
                    int openLevel = int.MaxValue;
                    foreach (NodeViewEnum id in template._refNode)
                    {
                        // Example: references whose levels are 12 and 7 give 7. A referenced id
                        // that is missing from the dictionary throws KeyNotFoundException.
                        openLevel = Math.Min(NodeViewUnlockTemplateDic[id].OpenLevel, openLevel);
                    }
                    // The result replaces the level from the first pass outright, even when it is
                    // lower than this row's own openLevel or nodeLevel.
                    template.OpenLevel = openLevel;
                }
            }
        }
    }

}
