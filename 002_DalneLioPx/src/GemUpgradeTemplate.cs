/*
 * Loads gem upgrade rows into a dictionary keyed by level, each row holding a rate and a gold
 * amount read as ints.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GemUpgradeTemplate
    {
        public int Level;
        public int RateToCurrent;
        public int ComposeToCurrentNeedGold;

        public static void InitGemUpgradeTemplateDic(out Dictionary<int, GemUpgradeTemplate> GemUpgradeTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            GemUpgradeTemplateDic = new Dictionary<int, GemUpgradeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GemUpgradeTemplate _gemUpgradeTemplate = new GemUpgradeTemplate();
                _gemUpgradeTemplate.Level = configFile.GetValue<int>(i, "level");
                _gemUpgradeTemplate.RateToCurrent = configFile.GetValue<int>(i, "rateToCurrent");
                _gemUpgradeTemplate.ComposeToCurrentNeedGold = configFile.GetValue<int>(i, "composeToCurrentNeedGold");
                // Lookups go by Level rather than row index, so gaps between levels simply leave
                // keys missing; a repeated level throws on Add.
                GemUpgradeTemplateDic.Add(_gemUpgradeTemplate.Level, _gemUpgradeTemplate);
            }
        }
    }
}
