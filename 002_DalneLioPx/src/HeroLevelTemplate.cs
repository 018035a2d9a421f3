/*
 * Loads the per-level hero stat table so that Atk, Def, Hp and Exp can be looked up by level
 * number; each row becomes a HeroLevelTemplate keyed by its Level.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroLevelTemplate
    {
        private const string JsonKeyLevel = "level";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHp = "hp";

        public int Level;
        public double Atk;
        public double Def;
        public double Hp;
        public int Exp;

        public HeroLevelTemplate()
        {
        }

        /// <summary>
        /// Keys are the level values, not row positions, so a level absent from the file has no
        /// entry at all, and a repeated level makes Dictionary.Add throw.
        /// </summary>
        public static void InitHeroLevelTemplateDic(out Dictionary<int, HeroLevelTemplate> heroLevelTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            heroLevelTemplateDic = new Dictionary<int, HeroLevelTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroLevelTemplate model = new HeroLevelTemplate();
                model.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                model.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                model.Def = configFile.GetValue<double>(i, JsonKeyDef);
                model.Hp = configFile.GetValue<double>(i, JsonKeyHp);
                // Exp is an int while the other stats are doubles, so it is read with
                // GetValue<int>.
                model.Exp = configFile.GetValue<int>(i, "exp");
                heroLevelTemplateDic.Add(model.Level, model);
            }
        }
    }
    
}
