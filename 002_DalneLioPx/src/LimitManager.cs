/*
 * Resolves a numeric limit for a Limits type from templates in TemplateCenter. The player level
 * and the VIP level each go through a threshold table, and the two results are combined. The
 * config's IsDesc decides both the not-found fallback and whether the smaller or the larger result
 * wins. Switch-type limits read that value as on or off, and reverse lookups find which table
 * entry produced a value.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 根据角色和玩家等级，获取上限值
    /// </summary>
    public class LimitManager
    {
        /// <summary>
        /// 根据Vip等级和玩法等级获取上限
        /// </summary>
        /// <param name="isDesc">数值是从高到低，还是从低到高，true 是从高到低</param>     
        /// <returns></returns>
        public static int GetLimitValueByVipAndLevel(Limits type, int playerLevel, int vipLevel, int id = 0)
        {
            LimitConfigTemplate limitConfigTemplate = TemplateCenter.Instance.LimitConfigDic[type];
            bool isDesc = limitConfigTemplate.IsDesc;
            LimitTemplate limitTemplate = TemplateCenter.Instance.GetLimitTemplate(type, id);
            // With no template for this type and id, the configured default is returned unchanged.
            if (limitTemplate != null)
            {
                int vipResult = CountLimitValue(vipLevel, limitTemplate.VipLimits, isDesc);
                int levelResult = CountLimitValue(playerLevel, limitTemplate.LevelLimits, isDesc);
                // Example: with IsDesc false, a VIP result of 3 and a level result of 5 give 5;
                // with IsDesc true the same pair gives 3.
                return isDesc ? Math.Min(levelResult, vipResult) : Math.Max(levelResult, vipResult);
            }
            return limitConfigTemplate.DefaultValue;
        }

        /// <summary>
        /// 根据Vip等级和玩法等级获取上限（Player和Vip的单例成功后）
        /// </summary>        
        /// <returns></returns>
        public static int GetCurrentLimitValue(Limits type, int id = 0)
        {
            // The PlayerModel and VipModel singletons must already be set up, since their levels
            // are read here.
            return GetLimitValueByVipAndLevel(type, PlayerModel.Instance.Level, VipModel.Instance.Level, id);
        }

        /// <summary>
        /// 是否为开关类型【欲罢不能已开启、征名已禁止、特价物品不打折、商场史诗商品解锁条件无效】
        /// </summary>       
        /// <returns></returns>
        public static bool IsSwithLimitOpen(Limits type, int id = 0)
        {
            switch (type)
            {
                case Limits.WIN_CONTINUE_LMT:
                case Limits.EQUIP_OPEN_LMT:
                case Limits.SHOP_NO_DISCOUNT_LMT:
                case Limits.SHOP_EPIC_LIMIT_FREE_LMT:
                    return GetCurrentLimitValue(type, id) != 0;
            }
            // Any type outside the four switch types logs an error and is still treated as open.
            Debug.LogError("Wrong Paramer With " + type);
            return true;
        }

        /// <summary>
        /// Returns the Value of the first entry whose Key is at or below key, so list order decides
        /// the match; e.g. keys 10, 5, 0 with key 7 give the value stored under 5. With no match
        /// the result is int.MaxValue when isDesc and 0 otherwise, so it loses the Min or Max in
        /// the caller.
        /// </summary>
        private static int CountLimitValue(int key, List<LimitData> list, bool isDesc)
        {
            int result = isDesc ? int.MaxValue : 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (key >= list[i].Key)
                {
                    result = list[i].Value;
                    return result;
                }
            }
            //为找到 - 则使用默认的不合适数值 
            return result;
        }

        //ps: 正常走不到这里，但还是以防万一
        /// <summary>
        /// 根据value返回LimitData【为防止同值导致的错误，vip的优先级高于level】
        /// </summary>
        /// <param name="value">limit所对应的值</param>
        /// <param name="type">上限类型</param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static LimitData GetLimitDataByValue(int value, Limits type, int id = 0)
        {
            LimitTemplate template = TemplateCenter.Instance.GetLimitTemplate(type, id);
            LimitConfigTemplate config = TemplateCenter.Instance.LimitConfigDic[type];
            if (template == null)
            {
                return new LimitData(0, config.DefaultValue, LimitSource.Default);
            }
            // VIP entries are searched first. The level table is checked only when no VIP entry
            // holds this value, and a null result is logged.
            LimitData data = CountLimitData(value, template.VipLimits);
            if (data != null) { return data; }
            LimitData levelData = CountLimitData(value, template.LevelLimits);
            if (levelData == null)
            {
                Debug.LogError("GetLimitDataByValue Param Error " + value);
            }
            return levelData;
        }

        private static LimitData CountLimitData(int value, List<LimitData> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (value == list[i].Value)
                {
                    return list[i];
                }
            }
            return null;
        }

        public static string GetPassBtnUnlockInfo(BattleTypes type)
        {
            LimitTemplate template = TemplateCenter.Instance.GetLimitTemplate(Limits.SKIP_BATTLE_SECONDS_LMT, (int)type);
            // For each table, the Key of the last entry whose Value is below 10000 is kept, or 0
            // if there is none. VIP goes into the format as argument 0 and level as argument 1.
            int levelNum = 0, vipNum = 0, tempValue;
            //计算玩家等级和vip等级解锁的最大值
            for (int i = 0; i < template.LevelLimits.Count; i++)
            {
                tempValue = template.LevelLimits[i].Value;
                if (tempValue < 10000)
                {
                    levelNum = template.LevelLimits[i].Key;
                }
            }
            for (int i = 0; i < template.VipLimits.Count; i++)
            {
                int tempValue1 = template.VipLimits[i].Value;
                if (tempValue1 < 10000)
                {
                    vipNum = template.VipLimits[i].Key;
                }
            }
            return string.Format(TxtConst.Instance.PassButtonUnlockInfo, vipNum, levelNum);
        }
    }
}
