/*
 * Loads equipment star data and groups it by equipment id into lists instead of single entries.
 * The four slot costs in each row arrive as arrays of dictionaries and are converted one element
 * at a time into ItemModel lists. The first time an id is seen, a zero-star placeholder is
 * inserted ahead of its real rows. As a result, each id's list starts with star 0, followed by
 * that id's rows in table order.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class EquipStarTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyStar = "star";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHpClothes = "hpClothes";
        private const string JsonKeyHpTrousers = "hpTrousers";
        private const string JsonKeyWeaponCost = "weaponCost";
        private const string JsonKeyClothesCost = "clothesCost";
        private const string JsonKeyTrousersCost = "trousersCost";
        private const string JsonKeyShoesCost = "shoesCost";
        private const string JsonKeyWeaponKarma = "weaponKarma";

        public int Id;
        public int Star;
        public double Atk;
        public double Def;
        public double HpClothes;
        public double HpTrousers;

        /// <summary>
        /// These are the cost lists for each slot; on the placeholder entry they stay null, because
        /// the placeholder sets only the id and the stats.
        /// </summary>
        public List<Item.ItemModel> WeaponCost;
        public List<Item.ItemModel> ClothesCost;
        public List<Item.ItemModel> TrousersCost;
        public List<Item.ItemModel> ShoesCost;
        public double WeaponKarma;

        public static void InitEquipStarTemplateDic(out Dictionary<int, List<EquipStarTemplate>> EquipStarTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            EquipStarTemplateDic = new Dictionary<int, List<EquipStarTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                EquipStarTemplate equipStartTemplate = new EquipStarTemplate();

                equipStartTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);

                equipStartTemplate.Star = configFile.GetValue<int>(i, JsonKeyStar);

                equipStartTemplate.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                equipStartTemplate.Def = configFile.GetValue<double>(i, JsonKeyDef);
                equipStartTemplate.HpClothes = configFile.GetValue<double>(i, JsonKeyHpClothes);
                equipStartTemplate.HpTrousers = configFile.GetValue<double>(i, JsonKeyHpTrousers);

                // One array variable is reused for all four cost columns; each column's entries
                // are cast to ItemModel in order, and an empty array yields an empty list.
                Dictionary<string, object>[] arrayDic = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyWeaponCost);
                equipStartTemplate.WeaponCost = new List<Item.ItemModel>();
                for (int j = 0; j < arrayDic.Length; j++)
                {
                    equipStartTemplate.WeaponCost.Add((Item.ItemModel)arrayDic[j]);
                }

                arrayDic = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyClothesCost);
                equipStartTemplate.ClothesCost = new List<Item.ItemModel>();
                for (int j = 0; j < arrayDic.Length; j++)
                {
                    equipStartTemplate.ClothesCost.Add((Item.ItemModel)arrayDic[j]);
                }

                arrayDic = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyTrousersCost);
                equipStartTemplate.TrousersCost = new List<Item.ItemModel>();
                for (int j = 0; j < arrayDic.Length; j++)
                {
                    equipStartTemplate.TrousersCost.Add((Item.ItemModel)arrayDic[j]);
                }

                arrayDic = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyShoesCost);
                equipStartTemplate.ShoesCost = new List<Item.ItemModel>();
                for (int j = 0; j < arrayDic.Length; j++)
                {
                    equipStartTemplate.ShoesCost.Add((Item.ItemModel)arrayDic[j]);
                }

                equipStartTemplate.WeaponKarma = configFile.GetValue<double>(i, JsonKeyWeaponKarma);

                // This is the grouping step: a new id gets its list plus a leading star-0 entry.
                // For example, rows for id 5 with stars 1, 2 and 3 in that order give the list [0,
                // 1, 2, 3], so list[k] is star k. That alignment holds only when the table lists
                // an id's stars consecutively from 1.
                if (!EquipStarTemplateDic.ContainsKey(equipStartTemplate.Id))
                {
                    EquipStarTemplateDic.Add(equipStartTemplate.Id, new List<EquipStarTemplate>());

                    // The placeholder has every stat at zero and WeaponKarma left at its default
                    // of 0, so star 0 carries zero stats and zero karma.
                    var zeroEmptyTemplate =  new EquipStarTemplate()
                    { Id = equipStartTemplate.Id, Star = 0, Atk = 0, Def = 0, HpClothes = 0, HpTrousers = 0 };
                    EquipStarTemplateDic[equipStartTemplate.Id].Add(zeroEmptyTemplate);
                }
                    
                // Every row is appended, including repeats of the same star, because lists do not
                // reject duplicates.
                EquipStarTemplateDic[equipStartTemplate.Id].Add(equipStartTemplate);
            }
        }
    }
}
