/*
 * Holds game-wide settings read from row 0 of a config file: CreateConfigTemplate fills each field
 * from its key, and the hero slot unlock levels come from a comma-separated string.
 */
using DalneLio.ConfigFileManager;
using System;
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px.Configs
{
    public class ConfigTemplate 
    {
        private const string JsonKeyStoreRefreshTime = "storeRefreshTime";
        private const string JsonKeySkillPointRefreshSeconds = "skillPointRefreshSeconds";
        private const string JsonKeySkillPointMax = "skillPointMax";
        private const string JsonKeySkillLevelMax = "skillLevelMax";

        //商城刷新时间
        public int StoreRefreshTime;

        //竞技场挑战消耗体力比率
        public float ChallengeRatio;

        //装备星级下降消耗的钻石
        public int EquipStarDownCost;

        //消息cd时间
        public int MsgSendCd;

        //消息cd时间内允许最大发送条数
        public int MsgCountForMute;

        //被禁言时间间隔
        public int MsgTimeForMute;

        //禁言总时间
        public int MuteTotalTime;

        //技能标签红点检测时隐藏等级
        public int SkillLableRedDotHideLevel;

        //私聊界面显示消息最大量
        public int PrivateChatChannelMsgMaxAmount;

        //羁绊开放(英雄身上槽位开放)的角色等级需求配置
        public int[] HeroSlotsUnlockLevel;

        /// <summary>
        /// 当日传奇章节可挑战次数
        /// </summary>
        public int MaxLegendTimes;

        /// <summary>
        /// 设置数据成员
        /// </summary>
        public static ConfigTemplate CreateConfigTemplate(ConfigFile configFile)
        {
            var template = new ConfigTemplate();
            // Every key is read from row 0, so only the first row of the file is used.
            template.StoreRefreshTime = configFile.GetValue<int>(0, JsonKeyStoreRefreshTime);
            // The ratio is read as a double and narrowed to float.
            template.ChallengeRatio = (float)configFile.GetValue<double>(0, "challengeRatio");
            template.EquipStarDownCost = configFile.GetValue<int>(0, "equipStarDownDiamonds");
            
            template.MsgSendCd = configFile.GetValue<int>(0, "sendCd");
            template.MsgCountForMute = configFile.GetValue<int>(0, "muteMsgCount");
            template.MsgTimeForMute = configFile.GetValue<int>(0, "muteMsgTime");
            template.MuteTotalTime = configFile.GetValue<int>(0, "muteTotalTime");

            // These two values are stored as strings and parsed here, so a non-numeric entry
            // throws FormatException.
            template.SkillLableRedDotHideLevel = int.Parse(configFile.GetValue<string>(0, "skillLableRedDotHideLevel"));

            template.PrivateChatChannelMsgMaxAmount = int.Parse(configFile.GetValue<string>(0, "privateChatChannelMsgMaxAmount"));

            template.HeroSlotsUnlockLevel = GetHeroSlotsUnlockLevelFromString(configFile.GetValue<string>(0, "heroSlotsUnlockLevel"));
            return template;
        }

        /// <summary>
        /// Splits on commas, drops empty pieces and parses each one: "10,20,,30" gives [10, 20,
        /// 30], and an empty string gives an empty array. int.Parse accepts spaces around a number,
        /// but any other text throws.
        /// </summary>
        private static int[] GetHeroSlotsUnlockLevelFromString(string orginString)
        {
            string[] orginArray = orginString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] slotsLevelArray = new int[orginArray.Length];
            for (int i = 0; i < orginArray.Length; i++)
            {
                slotsLevelArray[i] = int.Parse(orginArray[i]);
            }
            return slotsLevelArray;
        }
    }
 
}
