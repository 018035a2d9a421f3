/*
 * Loads hero quality rows from a config file into a two-level lookup, so a caller finds one row
 * with dic[groupId][quality]. The outer key is the group id and the inner key is the quality. Each
 * row carries a gold cost, a required level, four stat values and four material/amount slots, all
 * read as ints by the column names below. The output dictionary is created new on every call, so a
 * second load replaces the earlier data rather than merging with it.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroQualityTemplate
    {
        public int GroupId;
        public int Quality;
        public int CostGold;
        public int ReqLevel;
        public int Atk;
        public int Def;
        public int Hp;
        public int Spd;
        /// <summary>
        /// Material0 through Material3 pair with Amount0 through Amount3 by index, as four fixed
        /// slots.
        /// </summary>
        public int Material0;
        public int Amount0;
        public int Material1;
        public int Amount1;
        public int Material2;
        public int Amount2;
        public int Material3;
        public int Amount3;

        private const string JsonKeyGroupId = "groupId";
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyCostGold = "costGold";
        private const string JsonKeyReqLevel = "reqLevel";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHp = "hp";
        private const string JsonKeySpd = "spd";
        private const string JsonKeyMaterial0 = "material0";
        private const string JsonKeyAmount0 = "amount0";
        private const string JsonKeyMaterial1 = "material1";
        private const string JsonKeyAmount1 = "amount1";
        private const string JsonKeyMaterial2 = "material2";
        private const string JsonKeyAmount2 = "amount2";
        private const string JsonKeyMaterial3 = "material3";
        private const string JsonKeyAmount3 = "amount3";

        /// <summary>
        /// Rows need not be sorted by group, because a group's inner dictionary is created the
        /// first time that group appears. Example: rows (group 3, quality 1) and (group 3, quality
        /// 2) give dic[3] with the keys 1 and 2.
        /// </summary>
        public static void InitHeroQualityTemplateDic(
            out Dictionary<int, Dictionary<int, HeroQualityTemplate>> HeroQualityTemplateDic,
            ConfigFile configFile)
        {
            HeroQualityTemplateDic = new Dictionary<int, Dictionary<int, HeroQualityTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroQualityTemplate temp = new HeroQualityTemplate();
                temp.GroupId = configFile.GetValue<int>(i, JsonKeyGroupId);
                temp.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
                temp.CostGold = configFile.GetValue<int>(i, JsonKeyCostGold);
                temp.ReqLevel = configFile.GetValue<int>(i, JsonKeyReqLevel);
                temp.Atk = configFile.GetValue<int>(i, JsonKeyAtk);
                temp.Def = configFile.GetValue<int>(i, JsonKeyDef);
                temp.Hp = configFile.GetValue<int>(i, JsonKeyHp);
                temp.Spd = configFile.GetValue<int>(i, JsonKeySpd);
                temp.Material0 = configFile.GetValue<int>(i, JsonKeyMaterial0);
                temp.Amount0 = configFile.GetValue<int>(i, JsonKeyAmount0);
                temp.Material1 = configFile.GetValue<int>(i, JsonKeyMaterial1);
                temp.Amount1 = configFile.GetValue<int>(i, JsonKeyAmount1);
                temp.Material2 = configFile.GetValue<int>(i, JsonKeyMaterial2);
                temp.Amount2 = configFile.GetValue<int>(i, JsonKeyAmount2);
                temp.Material3 = configFile.GetValue<int>(i, JsonKeyMaterial3);
                temp.Amount3 = configFile.GetValue<int>(i, JsonKeyAmount3);

                if (!HeroQualityTemplateDic.ContainsKey(temp.GroupId))
                {
                    HeroQualityTemplateDic.Add(temp.GroupId, new Dictionary<int, HeroQualityTemplate>());
                }
                // Dictionary.Add throws ArgumentException when two rows share both group id and
                // quality, so each pair must be unique in the file.
                HeroQualityTemplateDic[temp.GroupId].Add(temp.Quality, temp);
            }
        }
    }
}
