/*
 * Loads the equipment quality table into a dictionary keyed by quality. Each row carries stat
 * values, four level values named C, B, A and S, a cost, and four material and amount pairs held
 * as numbered parallel fields rather than a list. The loader reads every row once, top to bottom,
 * and stores each row's template under its Quality value.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class EquipQualityTemplate
    {
        private const string JsonKeyQuality = "quality";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHpClothes = "hpClothes";
        private const string JsonKeyHpTrousers = "hpTrousers";
        private const string JsonKeyCLevel = "cLevel";
        private const string JsonKeyBLevel = "bLevel";
        private const string JsonKeyALevel = "aLevel";
        private const string JsonKeySLevel = "sLevel";
        private const string JsonKeyCost = "cost";
        private const string JsonKeyMaterial0 = "material0";
        private const string JsonKeyAmount0 = "amount0";
        private const string JsonKeyMaterial1 = "material1";
        private const string JsonKeyAmount1 = "amount1";
        private const string JsonKeyMaterial2 = "material2";
        private const string JsonKeyAmount2 = "amount2";
        private const string JsonKeyMaterial3 = "material3";
        private const string JsonKeyAmount3 = "amount3";

        public int Quality;
        public double Atk;
        public double Def;
        public double HpClothes;
        public double HpTrousers;

        /// <summary>
        /// These four level values come from the cLevel to sLevel columns as plain ints; nothing
        /// here enforces any order among them.
        /// </summary>
        public int CLevel;
        public int BLevel;
        public int ALevel;
        public int SLevel;

        public int Cost;

        /// <summary>
        /// Materials are stored as fixed pairs linked by index: MaterialN goes with AmountN, so
        /// Material1 pairs with Amount1.
        /// </summary>
        public int Material0;
        public int Amount0;

        public int Material1;
        public int Amount1;

        public int Material2;
        public int Amount2;

        public int Material3;
        public int Amount3;

        public static void InitEquipQualityTemplateDic(out Dictionary<int, EquipQualityTemplate> EquipQualityTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            // A fresh dictionary replaces whatever the out parameter referred to; a table with
            // zero rows leaves it empty.
            EquipQualityTemplateDic = new Dictionary<int, EquipQualityTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                EquipQualityTemplate equipQualityTemplate = new EquipQualityTemplate();
                equipQualityTemplate.Quality = configFile.GetValue<int>(i, JsonKeyQuality);
                equipQualityTemplate.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                equipQualityTemplate.Def = configFile.GetValue<double>(i, JsonKeyDef);
                equipQualityTemplate.HpClothes = configFile.GetValue<double>(i, JsonKeyHpClothes);
                equipQualityTemplate.HpTrousers = configFile.GetValue<double>(i, JsonKeyHpTrousers);
                equipQualityTemplate.CLevel = configFile.GetValue<int>(i, JsonKeyCLevel);
                equipQualityTemplate.BLevel = configFile.GetValue<int>(i, JsonKeyBLevel);
                equipQualityTemplate.ALevel = configFile.GetValue<int>(i, JsonKeyALevel);
                equipQualityTemplate.SLevel = configFile.GetValue<int>(i, JsonKeySLevel);
                equipQualityTemplate.Cost = configFile.GetValue<int>(i, JsonKeyCost);
                // Each material column and its amount column are read back to back so that the
                // pair stays aligned; adding a fifth slot would need a field pair, a key pair and
                // a line pair here.
                equipQualityTemplate.Material0 = configFile.GetValue<int>(i, JsonKeyMaterial0);
                equipQualityTemplate.Amount0 = configFile.GetValue<int>(i, JsonKeyAmount0);
                equipQualityTemplate.Material1 = configFile.GetValue<int>(i, JsonKeyMaterial1);
                equipQualityTemplate.Amount1 = configFile.GetValue<int>(i, JsonKeyAmount1);
                equipQualityTemplate.Material2 = configFile.GetValue<int>(i, JsonKeyMaterial2);
                equipQualityTemplate.Amount2 = configFile.GetValue<int>(i, JsonKeyAmount2);
                equipQualityTemplate.Material3 = configFile.GetValue<int>(i, JsonKeyMaterial3);
                equipQualityTemplate.Amount3 = configFile.GetValue<int>(i, JsonKeyAmount3);

                // Quality is the key, so each quality may appear only once; a duplicate makes
                // Dictionary.Add throw, and the remaining rows are not loaded.
                EquipQualityTemplateDic.Add(equipQualityTemplate.Quality, equipQualityTemplate);
            }
        }
    }
}
