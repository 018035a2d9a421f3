/*
 * Loads knockout skill rows into a dictionary keyed by Id. While loading, it converts two config
 * strings into display data. The "aims" string is mapped by SetTargetAboutWithString to a
 * KnockoutTargetType plus localized target text. The "debuffType" string is mapped by
 * DebuffTypeToInfo to localized debuff text rather than stored raw. Damage, debuff and heal values
 * are copied as base amounts paired with "Add" increments. Text comes from the TxtConst singleton,
 * which must be available during loading.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System;
    using System.Collections.Generic;

    public class CharacterKnockoutTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyIcon = "icon";
        private const string JsonKeyPercent1 = "percent1";
        private const string JsonKeyPercent1delta = "percent1delta";
        private const string JsonKeyPercent2 = "percent2";
        private const string JsonKeyPercent2delta = "percent2delta";
        private const string JsonKeyValue = "value";
        private const string JsonKeyValuedelta = "valuedelta";
        private const string JsonKeyRound = "round";
        public int Id;
        public string Name;
        public string Info;
        public string Icon;
        /// <summary>
        /// Target area chosen from the "aims" column; TargetInfo holds the matching localized
        /// label.
        /// </summary>
        public KnockoutTargetType Target;
        public string TargetInfo;
        public double HurtPercent;
        public double HurtPercentAdd;
        public int HurtValue;
        public int HurtValueAdd;
        /// <summary>
        /// Holds the localized debuff label, not the config key, because the loader passes it
        /// through DebuffTypeToInfo.
        /// </summary>
        public string DebuffType;
        public int DebuffRound;
        public double DebuffPercent;
        public double DebuffPercentAdd;
        public int DebuffValue;
        public int DebuffValueAdd;
        public double HealPercent;
        public double HealPercentAdd;
        public int HealValue;
        public int HealValueAdd;

        /// <summary>
        /// Creates a fresh dictionary; a repeated Id throws from Dictionary.Add.
        /// </summary>
        public static void InitCharacterKnockoutTemplateDic(out Dictionary<int, CharacterKnockoutTemplate> CharacterKnockoutTemplateDic, ConfigFile configFile)
        {
            CharacterKnockoutTemplateDic = new Dictionary<int, CharacterKnockoutTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                CharacterKnockoutTemplate item = new CharacterKnockoutTemplate();
                item.Id = configFile.GetValue<int>(i, "id");
                item.Name = configFile.GetLocalizedString(i, "name");
                item.Info = configFile.GetLocalizedString(i, "info");
                item.Icon = configFile.GetValue<string>(i, "icon");
                string scopeType = configFile.GetValue<string>(i, "aims");
                item.SetTargetAboutWithString(scopeType);
                item.HurtPercent = configFile.GetValue<double>(i, "hurtPercent");
                item.HurtPercentAdd = configFile.GetValue<double>(i, "hurtPercentAdd");
                item.HurtValue = configFile.GetValue<int>(i, "hurtValue");
                item.HurtValueAdd = configFile.GetValue<int>(i, "hurtValueAdd");
                item.DebuffType = DebuffTypeToInfo(configFile.GetValue<string>(i, "debuffType"));
                item.DebuffRound = configFile.GetValue<int>(i, "debuffRound");
                item.DebuffPercent = configFile.GetValue<double>(i, "debuffPercent");
                item.DebuffPercentAdd = configFile.GetValue<double>(i, "debuffPercentAdd");
                item.DebuffValue = configFile.GetValue<int>(i, "debuffValue");
                item.DebuffValueAdd = configFile.GetValue<int>(i, "debuffValueAdd");
                item.HealPercent = configFile.GetValue<double>(i, "healPercent");
                item.HealPercentAdd = configFile.GetValue<double>(i, "healPercentAdd");
                item.HealValue = configFile.GetValue<int>(i, "healValue");
                item.HealValueAdd = configFile.GetValue<int>(i, "healValueAdd");
                CharacterKnockoutTemplateDic.Add(item.Id, item);
            }
        }

        /// <summary>
        /// Maps a config key to localized text with case-sensitive matching: "bleed", "poison",
        /// "burn" and "rand" each have a TxtConst entry. Null or empty input returns an empty
        /// string silently. Any other value logs an error and also returns an empty string, so
        /// callers cannot tell unknown from absent by the result.
        /// </summary>
        public static string DebuffTypeToInfo(string type)
        {
            if (type.IsNullOrEmpty())
            {
                return string.Empty;
            }
            if (type.Equals("bleed"))
            {
                return TxtConst.Instance.KnockoutDebuffTypeBleed;
            }
            if (type.Equals("poison"))
            {
                return TxtConst.Instance.KnockoutDebuffTypePoison;
            }
            if (type.Equals("burn"))
            {
                return TxtConst.Instance.KnockoutDebuffTypeBurn;
            }
            if (type.Equals("rand"))
            {
                return TxtConst.Instance.KnockoutDebuffTypeRand;
            }
            Debug.LogError("NotFindDebuffType" + type);
            return string.Empty;
        }

        /// <summary>
        /// Sets Target and TargetInfo from the aims string with case-sensitive matching. "all"
        /// becomes All. "front" or "back" becomes Vertical with the front or back label. "row"
        /// becomes Horizontal. Any other value, including "single", "singleBack", empty or null,
        /// falls through to Single. Checks run in that order, so the first matching group wins.
        /// </summary>
        public void SetTargetAboutWithString(string targetInfo)
        {
            string[] allType = new string[] { "single", "singleBack" };
            string[] strArray2 = new string[] { "all" };
            string[] strArray3 = new string[] { "front", "back" };
            string[] strArray4 = new string[] { "row" };
            if (Array.Find<string>(strArray2, delegate (string data) {
                return data.Equals(targetInfo);
            }) != null)
            {
                this.TargetInfo = TxtConst.Instance.KnockoutTargetAll;
                this.Target = KnockoutTargetType.All;
            }
            else if (Array.Find<string>(strArray3, delegate (string data) {
                return data.Equals(targetInfo);
            }) != null)
            {
                // Both front and back share the Vertical type, and only the label tells them
                // apart.
                if (targetInfo.Equals(strArray3[0]))
                {
                    this.TargetInfo = TxtConst.Instance.KnockoutTargetFront;
                }
                else
                {
                    this.TargetInfo = TxtConst.Instance.KnockoutTargetBack;
                }
                this.Target = KnockoutTargetType.Vertical;
            }
            else if (Array.Find<string>(strArray4, delegate (string data) {
                return data.Equals(targetInfo);
            }) != null)
            {
                this.TargetInfo = TxtConst.Instance.KnockoutTargetRow;
                this.Target = KnockoutTargetType.Horizontal;
            }
            else
            {
                this.TargetInfo = TxtConst.Instance.KnockoutTargetSingle;
                this.Target = KnockoutTargetType.Single;
            }
        }
    }
}
