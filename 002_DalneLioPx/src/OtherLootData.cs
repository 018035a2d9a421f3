/*
 * Turns loot templates into loot-source entries of kind Other, copying the title, info and goto
 * text at construction.
 */
using System.Collections.Generic;
using DalneLio.Px;

namespace DalneLio.Px
{
	public class OtherLootData: BaseLootSourceData
    {
        public string Title;
        public string Info;
        public string Goto;

        public OtherLootData(LootTemplate lootTemplate)
	    {
            Title = lootTemplate.Tittle;
            Info = lootTemplate.Info;
            Goto = lootTemplate.Goto;
            Type = LootSourceType.Other;
		}

        /// <summary>
        /// Looks up templates by item type, then by id. If either level is missing it returns null
        /// rather than an empty list, so callers must check for null; an id that is found but has
        /// no templates yields an empty list.
        /// </summary>
        public static List<OtherLootData> FindLoot(ItemType type, int id)
        {
            if (SingletonBase<TemplateCenter>.Instance.LootTemplateDics.ContainsKey(type) && SingletonBase<TemplateCenter>.Instance.LootTemplateDics[type].ContainsKey(id))
            {
                var LootTemplateList = SingletonBase<TemplateCenter>.Instance.LootTemplateDics[type][id];
                var returnList = new List<OtherLootData>();
                for (int i = 0; i < LootTemplateList.Count; i++)
                {
                    returnList.Add(new OtherLootData(LootTemplateList[i]));
                }
                return returnList;
            }
            return null;
        }
	}
}
