/*
 * Loads hero upgrade rows keyed by id and applies one of their bonuses to attribute data. The
 * loader reads atk, def and hp as integers and the four rate columns as doubles.
 * HandlerAttributeWithLevelUpTimes uses the upgrade count to pick exactly one bonus field and adds
 * it to the matching attribute, so each count from 1 to 7 raises a different stat.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroHollywoodTemplate
    {
        public int Id;

        public double Atk;

        public double Def;

        public double Hp;

        public double HurtAdd;

        public double HurtReduce;

        public double CriRate;

        public double CriRateReduce;

        public Item.HollywoodItemModel[] RequiredExpItem;

        private const string JsonKeyId = "id";

        private const string JsonKeyAtk = "atk";

        private const string JsonKeyDef = "def";

        private const string JsonKeyHp = "hp";

        private const string JsonKeyHurtAdd = "hurtAdd";

        private const string JsonKeyHurtReduce = "hurtReduce";

        private const string JsonKeyCriRate = "criRate";

        private const string JsonKeyCriRateReduce = "criRateReduce";

        public static void InitHeroHollyWoodTemplateDic(out Dictionary<int, HeroHollywoodTemplate> HeroHollyWoodTemplateDic, ConfigFile configFile)
        {
            HeroHollyWoodTemplateDic = new Dictionary<int, HeroHollywoodTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var b = new HeroHollywoodTemplate();
                b.Id = configFile.GetValue<int>(i, JsonKeyId);
                // These three are read as int and widened to double, unlike the four rate columns
                // below, which are read as doubles.
                b.Atk = configFile.GetValue<int>(i, JsonKeyAtk);
                b.Def = configFile.GetValue<int>(i, JsonKeyDef);
                b.Hp = configFile.GetValue<int>(i, JsonKeyHp);
                b.HurtAdd = configFile.GetValue<double>(i, JsonKeyHurtAdd);
                b.HurtReduce = configFile.GetValue<double>(i, JsonKeyHurtReduce);
                b.CriRate = configFile.GetValue<double>(i, JsonKeyCriRate);
                b.CriRateReduce = configFile.GetValue<double>(i, JsonKeyCriRateReduce);
                // A repeated id throws from Dictionary.Add.
                HeroHollyWoodTemplateDic.Add(b.Id, b);
            }
        }

        /// <summary>
        /// Adds only the bonus for this one step, not the sum of earlier ones. For example,
        /// levelUpTimes 3 adds Hp to RHp and leaves the other fields unchanged. Values outside 1 to
        /// 7 log an error and return orgin with nothing added.
        /// </summary>
        public AttributeData HandlerAttributeWithLevelUpTimes(int levelUpTimes, AttributeData orgin)
        {
            switch (levelUpTimes)
            {
                case 1:
                    orgin.RAtk += this.Atk;
                    break;
                case 2:
                    orgin.RDef += Def;
                    break;
                case 3:
                    orgin.RHp += Hp;
                    break;
                case 4:
                    orgin.RHurtAdd += HurtAdd;
                    break;
                case 5:
                    orgin.RHurtReduce += HurtReduce;
                    break;
                case 6:
                    orgin.RCriRate += CriRate;
                    break;
                case 7:
                    orgin.RCriRateReduce += CriRateReduce;
                    break;
                default:
                    Debug.LogError("Not Cotians properIndex" + levelUpTimes);
                    break;
            }
            return orgin;
        }
    }
}
