/*
 * Turns each row of a config table into a HeroInitalTemplate holding critical and damage modifier
 * values, and indexes them by Id in a newly created dictionary. The static loader is what fills
 * the fields; the constructor leaves every number at zero.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroInitalTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyCriRate = "criRate";
        private const string JsonKeyCriHurt = "criHurt";
        private const string JsonKeyCriHurtReduce = "criHurtReduce";
        private const string JsonKeyHurtAdd = "hurtAdd";
        private const string JsonKeyHurtReduce = "hurtReduce";

        public int Id;
        public double CriRate;
        public double CtiRateReduce;
        public double CriHurt;
        public double CriHurtReduce;
        public double HurtAdd;
        public double HurtReduce;

        public HeroInitalTemplate()
        {

        }

        /// <summary>
        /// Builds a fresh dictionary on every call, so loading again replaces earlier results
        /// instead of merging with them. Dictionary.Add throws ArgumentException if two rows share
        /// an id, which stops the load at that row.
        /// </summary>
        public static void InitHeroInitalTemplateDic(out Dictionary<int, HeroInitalTemplate> HeroInitalTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            HeroInitalTemplateDic = new Dictionary<int, HeroInitalTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroInitalTemplate model = new HeroInitalTemplate();
                model.Id = configFile.GetValue<int>(i, JsonKeyId);
                model.CriRate = configFile.GetValue<double>(i, JsonKeyCriRate);
                model.CriHurt = configFile.GetValue<double>(i, JsonKeyCriHurt);
                model.CriHurtReduce = configFile.GetValue<double>(i, JsonKeyCriHurtReduce);
                model.HurtAdd = configFile.GetValue<double>(i, JsonKeyHurtAdd);
                model.HurtReduce = configFile.GetValue<double>(i, JsonKeyHurtReduce);
                // CtiRateReduce is filled from the criRateReduce column, which has no named key
                // constant.
                model.CtiRateReduce = configFile.GetValue<double>(i, "criRateReduce");
                HeroInitalTemplateDic.Add(model.Id, model);
            }
        }
    }
    
}
