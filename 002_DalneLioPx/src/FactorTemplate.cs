/*
 * Loads attack, defense and hp factor values for each character type into a dictionary keyed by
 * the CharacterTypes enum.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class FactorTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyAtk = "atk";
        private const string JsonKeyDef = "def";
        private const string JsonKeyHp = "hp";

        public CharacterTypes Id;
        public double Atk;
        public double Def;
        public double Hp;

        public static void InitFactorTemplateDic(out Dictionary<CharacterTypes, FactorTemplate> FactorTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            FactorTemplateDic = new Dictionary<CharacterTypes, FactorTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                FactorTemplate _factorTemplate = new FactorTemplate();
                // The id column is read directly as a CharacterTypes value through the generic
                // GetValue, whereas the gem type and equipment loaders read an int and cast it.
                _factorTemplate.Id = configFile.GetValue<CharacterTypes>(i, JsonKeyId);
                _factorTemplate.Atk = configFile.GetValue<double>(i, JsonKeyAtk);
                _factorTemplate.Def = configFile.GetValue<double>(i, JsonKeyDef);
                _factorTemplate.Hp = configFile.GetValue<double>(i, JsonKeyHp);
                // Each character type may appear only once; a repeat makes Dictionary.Add throw.
                FactorTemplateDic.Add(_factorTemplate.Id, _factorTemplate);
            }
        }
    }
}
