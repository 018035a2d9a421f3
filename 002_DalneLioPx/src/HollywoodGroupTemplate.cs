/*
 * Loads Hollywood hero groups into a list and, as a side effect, writes each group's item list
 * into the HeroHollywoodTemplate of every hero in that group. Hero ids are first filtered against
 * TemplateCenter.Instance.HeroTemplateDic. Both that table and HeroHollywoodTemplateDic must
 * therefore be loaded before this runs.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 好莱坞组合模板类
    /// </summary>
    public class HollywoodGroupTemplate
    {
        public int Id;
        public int[] Heros;
        public int[] Items;
        public int Atk;
        public int Def;
        public int Hp;

        public const int MaxHeroAmountOfGroup = 3;


        private const string JsonKeyId = "id";
        private const string JsonKeyHeros = "heros";
        private const string JsonKeyItems = "items";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHp = "hp";

        public HollywoodGroupTemplate()
        {
        }

        /// <summary>
        /// Groups are returned as a List in row order, so finding one by Id means searching it.
        /// </summary>
        public static void InitHollywoodGroupTemplates(out List<HollywoodGroupTemplate> HollywoodGroupTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HollywoodGroupTemplateDic = new List<HollywoodGroupTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HollywoodGroupTemplate model = new HollywoodGroupTemplate();
                model.Id = configFile.GetValue<int>(i, JsonKeyId);
                // Heros keeps only ids known to HeroTemplateDic; for example [1, 2, 7] with 7
                // unknown becomes [1, 2], so the loop below never looks up an unknown hero.
                model.Heros = ValidateHeros(configFile.GetValue<int[]>(i, JsonKeyHeros));
                model.Items = configFile.GetValue<int[]>(i, JsonKeyItems);
                model.Atk = configFile.GetValue<int>(i, JsonKeyAtk);
                model.Def = configFile.GetValue<int>(i, JsonKeyDef);
                model.Hp = configFile.GetValue<int>(i, JsonKeyHp);

                for (int j = 0; j < model.Heros.Length; j++)
                {
                    HeroHollywoodTemplate heroHollyWoodTemplate = TemplateCenter.Instance.HeroHollywoodTemplateDic[model.Heros[j]];
                    // The array is replaced, not appended to, so a hero listed in several groups
                    // ends up with the items of the last such group in row order. Each entry is
                    // created with 0 as its second argument.
                    heroHollyWoodTemplate.RequiredExpItem = new HollywoodItemModel[model.Items.Length];
                    for (int k = 0; k < model.Items.Length; k++)
                    {
                        heroHollyWoodTemplate.RequiredExpItem[k] = HollywoodItemModel.Create(model.Items[k], 0);
                    }
                }
                HollywoodGroupTemplateDic.Add(model);
            }
        }


        /// <summary>
        /// 过滤不在HeroTemplateDic里得英雄id
        /// </summary>
        private static int[] ValidateHeros(int[] heros)
        {
            // Surviving ids keep their input order.
            var validIds = new List<int>();
            for (int i = 0; i < heros.Length; i++)
            {
                if (TemplateCenter.Instance.HeroTemplateDic.ContainsKey(heros[i]))
                {
                    validIds.Add(heros[i]);
                }
            }
            return validIds.ToArray();
        }
    }
}
