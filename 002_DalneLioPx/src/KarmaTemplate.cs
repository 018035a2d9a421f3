/*
 * Loads karma entries, each naming a HeroId, a set of related Heros and an attribute bonus, into
 * an array in row order. Rows that refer to any hero id missing from
 * TemplateCenter.Instance.HeroTemplateDic are dropped, so the hero table must be loaded first.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px
{
    public class KarmaTemplate
    {
        private const string JsonKeyHeroId = "heroId";
        private const string JsonKeyName = "name";
        private const string JsonKeyHeros = "heros";
        private const string JsonKeyAttributeType = "AttributeType";
        private const string JsonKeyAttributeValue = "AttributeValue";

        public int HeroId;
        public string Name;
        public int[] Heros;
        public int AttributeType;
        public double AttributeValue;
        
        public KarmaTemplate()
        {
            
        }

        public static void InitKarmaTemplateList(out KarmaTemplate[] KarmaTemplateList, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            List<KarmaTemplate> tempList = new List<KarmaTemplate>();

            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                // Only heros and heroId are read before validation, so rejected rows skip the
                // remaining lookups.
                int[] heros = configFile.GetValue<int[]>(i, JsonKeyHeros);
                int heroId = configFile.GetValue<int>(i, JsonKeyHeroId);

                bool validate = IsValidate(heros, heroId);
                if (!validate)
                {
                    continue;
                }

                KarmaTemplate model = new KarmaTemplate();
                model.Heros = heros;
                model.HeroId = heroId;
                model.Name = configFile.GetLocalizedString(i, JsonKeyName);
                model.AttributeType = configFile.GetValue<int>(i, JsonKeyAttributeType);
                model.AttributeValue = configFile.GetValue<double>(i, JsonKeyAttributeValue);
                tempList.Add(model);
            }

            // Array positions do not match row numbers once any row is skipped.
            KarmaTemplateList = tempList.ToArray();
        }

        /// <summary>
        /// True only when heroId and every element of heros are keys of HeroTemplateDic; for
        /// example heroId 101 with heros [102, 103] fails if 103 is absent. The loop keeps checking
        /// after a miss, which does not change the result.
        /// </summary>
        private static bool IsValidate(int[] heros, int heroId)
        {
            bool result = true;
            if (!TemplateCenter.Instance.HeroTemplateDic.ContainsKey(heroId))
            {
                return false;
            }

            for (int i = 0; i < heros.Length; i++)
            {
                if (!TemplateCenter.Instance.HeroTemplateDic.ContainsKey(heros[i]))
                {
                    result = false;
                }
            }

            return result;
        }
    }
}
