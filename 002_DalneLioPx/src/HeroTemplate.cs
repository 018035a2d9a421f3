/*
 * Holds one hero's static definition and loads every hero from a config file into a dictionary
 * keyed by hero id. The loader skips rows whose officeHide column equals 1. It reads localized
 * strings for name, info, talk and feature info, and builds SkillsID from the skill slots. The
 * properties at the end resolve related data on demand through the TemplateCenter,
 * HeroManagerModel and ArtWorkModel singletons, so they work only after those are loaded.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroTemplate
    {
        public int Id;
        public string Name;
        public int Type;
        public int Artwork;
        public int Gender;
        public HeroRare Rare;
        public int Range;
        public int ShardFuse;
        public int ShardBreak;
        public string Info;
        public string Talk;
        public string Prefab;
        public string Portrait;
        public string Feature;
        public float Scale;
        /// <summary>
        /// Knockout and Skill_3 are not read from the file; the loader sets both to the hero's own
        /// id.
        /// </summary>
        public int Knockout = 0;
        public int Skill_2 = 0;
        public int Skill_3 = 0;
        public int Skill_4 = 0;
        public int Skill_5 = 0;
        public int Inital;
        public string AttackType;
        public string BodyType;
        public double FactorAtk;
        public double FactorDef;
        public double FactorHp;
        public string FeatureInfo;

        /// <summary>
        /// Ordered as skills 2, 3, 4 and 5, so index 0 holds skill 2.
        /// </summary>
        public int[] SkillsID;
        public List<int> tagTypeList;


        public HeroTemplate() :base() {
            
        }

        /// <summary>
        /// Throws KeyNotFoundException when the rare-template dictionary has no entry for Rare.
        /// </summary>
        public string GetRareName()
        {
            return SingletonBase<TemplateCenter>.Instance.HeroRareTemplateDic[this.Rare].RareName;
        }

        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyType = "type";
        private const string JsonKeyArtwork = "artwork";
        private const string JsonKeyGender = "gender";
        private const string JsonKeyRare = "rare";
        private const string JsonKeyRange = "range";
        private const string JsonKeyShardFuse = "shardFuse";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyTalk = "talk";
        private const string JsonKeyPrefab = "prefab";
        private const string JsonKeyPortrait = "portrait";
        private const string JsonKeyFeature = "feature";
        private const string JsonKeySkill2 = "skill_2";
        private const string JsonKeySkill4 = "skill_4";
        private const string JsonKeySkill5 = "skill_5";
        private const string JsonKeyScale = "scale";
        private const string JsonKeyInital = "initial";
        private const string JsonKeyAttackType = "attackType";
        private const string JsonKeyBodyType = "bodyType";

        public static void InitHeroTemplateDic(out Dictionary<int, HeroTemplate> heroTemplateDic, ConfigFile configFiles)
        {
            heroTemplateDic = new Dictionary<int, HeroTemplate>();
            for (int i = 0; i < configFiles.GetRowCount(); i++)
            {
                // Hidden rows are skipped before any other column is read, so they never take an
                // id in the dictionary.
                bool officeHide = (configFiles.GetValue<int>(i, "officeHide")) == 1;
                if(officeHide) continue;
                HeroTemplate temp = new HeroTemplate();
                temp.Id = configFiles.GetValue<Int32>(i, JsonKeyId);
                temp.Name = configFiles.GetLocalizedString(i, JsonKeyName);
                temp.Type = configFiles.GetValue<Int32>(i, JsonKeyType);
                temp.Artwork = configFiles.GetValue<Int32>(i, JsonKeyArtwork);
                temp.Gender = configFiles.GetValue<Int32>(i, JsonKeyGender);
                // The integer column is cast directly to the HeroRare enum, and a number with no
                // named member still casts without error.
                temp.Rare = (HeroRare)configFiles.GetValue<Int32>(i, JsonKeyRare);
                temp.Range = configFiles.GetValue<Int32>(i, JsonKeyRange);
                temp.ShardFuse = configFiles.GetValue<Int32>(i, JsonKeyShardFuse);
                temp.ShardBreak = configFiles.GetValue<Int32>(i, "shardBreak");
                temp.Info = configFiles.GetLocalizedString(i, JsonKeyInfo);
                temp.Talk = configFiles.GetLocalizedString(i, JsonKeyTalk);
                temp.Prefab = configFiles.GetValue<String>(i, JsonKeyPrefab);
                temp.Portrait = configFiles.GetValue<String>(i, JsonKeyPortrait);
                temp.Feature = configFiles.GetValue<String>(i, JsonKeyFeature);
                // The knockout and skill-3 templates are looked up by hero id, so those tables
                // need an entry under each hero's own id.
                temp.Knockout = temp.Id;
                temp.Skill_2 = configFiles.GetValue<Int32>(i, JsonKeySkill2);
                temp.Skill_3 = temp.Id;
                temp.Skill_4 = configFiles.GetValue<Int32>(i, JsonKeySkill4);
                temp.Skill_5 = configFiles.GetValue<Int32>(i, JsonKeySkill5);
                // Scale is read as a double and narrowed to float.
                temp.Scale = (float)configFiles.GetValue<double>(i, JsonKeyScale);
                // Built after all four skill fields are assigned, so it holds their final values.
                temp.SkillsID = new int[]
                {
                    temp.Skill_2,
                    temp.Skill_3,
                    temp.Skill_4,
                    temp.Skill_5
                };
                temp.Inital = configFiles.GetValue<Int32>(i, JsonKeyInital);
                temp.AttackType = configFiles.GetValue<String>(i, JsonKeyAttackType);
                temp.BodyType = configFiles.GetValue<String>(i, JsonKeyBodyType);
                temp.FactorAtk = configFiles.GetValue<double>(i, "factorAtk");
                temp.FactorDef = configFiles.GetValue<double>(i, "factorDef");
                temp.FactorHp = configFiles.GetValue<double>(i, "factorHp");
                temp.FeatureInfo = configFiles.GetLocalizedString(i, "featureInfo");
                // A repeated id among rows that are not hidden makes Add throw.
                heroTemplateDic.Add(temp.Id, temp);
            }
        }

        public CharacterTypeTemplate TypeTemplate
        {
            get
            {
                // Indexes the type list by Type, so Type must be a valid key there.
                return SingletonBase<HeroManagerModel>.Instance.CharacterTypeTemplateList[this.Type];
            }
        }

        public string ArtWorkName
        {
            get
            {
                return SingletonBase<ArtWorkModel>.Instance.GetName(this.Artwork);
            }
        }

        public string ArtWorkFilePath
        {
            get
            {
                return SingletonBase<ArtWorkModel>.Instance.GetPostFileName(this.Artwork);
            }
        }

        public CharacterKnockoutTemplate KnockoutTemplate
        {
            get
            {
                // Uses Knockout, which the loader set to Id.
                return SingletonBase<TemplateCenter>.Instance.CharacterKnockoutTemplateDic[this.Knockout];
            }
        }
    }
}
