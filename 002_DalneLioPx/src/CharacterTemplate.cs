/*
 * Merges character rows from any number of config files into one new dictionary keyed by Id. Files
 * are read in argument order, and a repeated Id, even across different files, throws from
 * Dictionary.Add. Name, Info and Talk are localized, while Prefab, Portrait, Feature, AttackType
 * and BodyType stay raw config strings. Scale is read as a double and narrowed to float. Type,
 * Artwork, Gender and Range are plain ints with no validation.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ConfigFileManager;
    using System;
    using System.Collections.Generic;

    public class CharacterTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyType = "type";
        private const string JsonKeyArtwork = "artwork";
        private const string JsonKeyGender = "gender";
        private const string JsonKeyRange = "range";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyTalk = "talk";
        private const string JsonKeyPrefab = "prefab";
        private const string JsonKeyPortrait = "portrait";
        private const string JsonKeyFeature = "feature";
        private const string JsonKeyScale = "scale";
        private const string JsonKeyAttackType = "attackType";
        private const string JsonKeyBodyType = "bodyType";
        public int Id;
        public string Name;
        public int Type;
        public int Artwork;
        public int Gender;
        public int Range;
        public string Info;
        public string Talk;
        public string Prefab;
        public string Portrait;
        public string Feature;
        public float Scale;
        public string AttackType;
        public string BodyType;

        /// <summary>
        /// The out parameter is named EnemyTemplateDic, but it receives every character row from
        /// all the given files.
        /// </summary>
        public static void InitCharacterTemplateDic(out Dictionary<int, CharacterTemplate> EnemyTemplateDic, params ConfigFile[] configFiles)
        {
            EnemyTemplateDic = new Dictionary<int, CharacterTemplate>();
            for (int i = 0; i < configFiles.Length; i++)
            {
                ConfigFile file = configFiles[i];
                for (int j = 0; j < file.GetRowCount(); j++)
                {
                    CharacterTemplate item = new CharacterTemplate();
                    item.Id = file.GetValue<int>(j, "id");
                    item.Name = file.GetLocalizedString(j, "name");
                    item.Type = file.GetValue<int>(j, "type");
                    item.Artwork = file.GetValue<int>(j, "artwork");
                    item.Gender = file.GetValue<int>(j, "gender");
                    item.Range = file.GetValue<int>(j, "range");
                    item.Info = file.GetLocalizedString(j, "info");
                    item.Talk = file.GetLocalizedString(j, "talk");
                    item.Prefab = file.GetValue<string>(j, "prefab");
                    item.Portrait = file.GetValue<string>(j, "portrait");
                    item.Feature = file.GetValue<string>(j, "feature");
                    // The double-to-float cast can lose precision on values with many significant
                    // digits.
                    item.Scale = (float) file.GetValue<double>(j, "scale");
                    item.AttackType = file.GetValue<string>(j, "attackType");
                    item.BodyType = file.GetValue<string>(j, "bodyType");
                    EnemyTemplateDic.Add(item.Id, item);
                }
            }
        }
    }
}
