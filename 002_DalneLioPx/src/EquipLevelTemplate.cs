/*
 * Turns an equipment level table into a dictionary keyed by level. Each row supplies the stat
 * values for that level as doubles and a cost for each of the four equipment slots as ints. The
 * method reads every row in order and files each one by its Level column.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class EquipLevelTemplate
    {
        private const string JsonKeyLevel = "level";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHpClothes = "hpClothes";
        private const string JsonKeyHpTrousers = "hpTrousers";
        private const string JsonKeyWeaphoneCost = "weaponCost";
        private const string JsonKeyClothesCost = "clothesCost";
        private const string JsonKeyTrousersCost = "trousersCost";
        private const string JsonKeyShoesCost = "shoesCost";

        public int Level;
        public double Atk;
        public double Def;
        public double HpClothes;
        public double HpTrousers;

        public int WeaponCost;
        public int ClothesCost;
        public int TrousersCost;
        public int ShoesCost;

        public static void InitEquipLevelTemplateDic(out Dictionary<int, EquipLevelTemplate> EquipLevelTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            // A new dictionary is assigned on every call, so an empty table gives an empty lookup
            // rather than null.
            EquipLevelTemplateDic = new Dictionary<int, EquipLevelTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                EquipLevelTemplate equipLevelTemplate = new EquipLevelTemplate();
                // Level is read first because it becomes the key; the stat columns that follow are
                // read as doubles and the cost columns as ints, so each GetValue call names the
                // matching type.
                equipLevelTemplate.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                equipLevelTemplate.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                equipLevelTemplate.Def = configFile.GetValue<double>(i, JsonKeyDef);
                equipLevelTemplate.HpClothes = configFile.GetValue<double>(i, JsonKeyHpClothes);
                equipLevelTemplate.HpTrousers = configFile.GetValue<double>(i, JsonKeyHpTrousers);
                equipLevelTemplate.WeaponCost = configFile.GetValue<int>(i, JsonKeyWeaphoneCost);
                equipLevelTemplate.ClothesCost = configFile.GetValue<int>(i, JsonKeyClothesCost);
                equipLevelTemplate.TrousersCost = configFile.GetValue<int>(i, JsonKeyTrousersCost);
                equipLevelTemplate.ShoesCost = configFile.GetValue<int>(i, JsonKeyShoesCost);

                // Entries are keyed by Level, not row index, so lookups by level work whatever the
                // row order; a repeated level makes Dictionary.Add throw.
                EquipLevelTemplateDic.Add(equipLevelTemplate.Level, equipLevelTemplate);
            }
        }
    }
}
