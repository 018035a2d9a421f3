/*
 * Static conversion helpers shared by the UI. They decode server integers into star flags, quality
 * tiers and bit lists. They map a quality to a rich-text colour, a sprite loaded from Resources or
 * a localized role name. They also wrap strings in colour tags, read and write per-player
 * PlayerPrefs values, and add or clear child objects. The quality helpers expect one of the six
 * named QualityType members; for any other value they log an error and return an empty or null
 * result.
 */
#region using

using System;
using System.Collections.Generic;
using System.Text;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

#endregion

namespace DalneLio.Px
{
    /// <summary>
    /// 有关转换的工具类
    /// </summary>
    public static class DataConvertUtility
    {
        /// <summary>
        /// 将从数据库中获取的值转换为bool值数组
        /// </summary>
        /// <param name="netStarValue"></param>
        /// <returns></returns>
        public static bool[] ConvertStars(this int netStarValue)
        {
            //注意他们的星级转换最低只能三星（当然也不可能有其他的星。。）
            return IntConvertBoolArray(netStarValue, 3);
        }

        /// <summary>
        /// 给定一个数 一段长度将其转换为布尔值数组
        /// </summary>
        /// <param name="value"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool[] IntConvertBoolArray(int value, int length)
        {
            // Bit i of value becomes rst[i], lowest bit first, and bits at or above length are
            // dropped. For ConvertStars, 5 (binary 101) gives {true, false, true}.
            bool[] rst = new bool[length];
            for (int i = 0; i < rst.Length; i++)
            {
                rst[i] = Convert.ToBoolean(value & 1);
                // value is signed, so the shift is arithmetic: a negative input keeps feeding set
                // bits into the remaining entries.
                value >>= 1;
            }
            return rst;
        }

        /// <summary>
        /// 将服务器的数转正品级和星级
        /// </summary>
        /// <param name="data">英雄的数据</param>
        /// <param name="starNum">星级，从 0 开始</param>
        /// <returns>正品级</returns>
        public static QualityType IntToQuality(int data, out int starNum)
        {
            // interval is the last server value used by the tiers already passed; tier i covers
            // the next i + 1 values.
            int interval = 0;
            int rst = 0;

            // Non-positive data is only logged; the loop still runs and matches no tier.
            if (data <= 0)
            {
                Debug.LogError(string.Format("传入的数据{0}非法", data));
            }

            // Tier i (1..7) accepts data from interval + 1 to interval + i + 1, and the star count
            // is data - (interval + 1). So 1–2 give tier 0, 3–5 give tier 1 and 6–9 give tier 2.
            // For data 7, interval is 5 at i = 3, so starNum is 1 and the result is
            // (QualityType)2. The seven tiers together span values 1 to 35.
            for (int i = 1; i <= 7; i++)
            {
                if (data > interval && data < interval + i + 2)
                {
                    rst = starNum = data - (interval + 1);
                    return (QualityType)(i - 1);
                }
                interval += i + 1;
            }

            // Reached only when no tier matched, so starNum is 0 here.
            starNum = rst;
            Debug.LogError("品级越界了吧。。。");
            return (QualityType)interval;
        }

        /// <summary>
        /// 将服务器的数转正品级类型
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static QualityType IntToQualityType(int data)
        {
            int starNum;
            // The star count is computed and discarded.
            return IntToQuality(data, out starNum);
        }

        /// <summary>
        /// 将品级信息转换为颜色字符串
        /// </summary>
        /// <param name="quality"></param>
        /// <returns></returns>
        public static string QualityToColor(this QualityType quality)
        {
            // Each case yields an RGBA hex string usable in a Unity rich-text color tag; an
            // unknown quality logs and leaves color as string.Empty.
            string color = string.Empty;
            switch (quality)
            {
                case QualityType.Blue:
                    color = "#17B9EDFF";
                    break;
                case QualityType.White:
                    color = "#F9FAFEFF";
                    break;
                case QualityType.Green:
                    color = "#00FF00FF";
                    break;
                case QualityType.Orange:
                    color = "#FF9E02FF";
                    break;
                case QualityType.Purple:
                    color = "#FD02E0FF";
                    break;
                case QualityType.Red:
                    color = "#FF2000FF";
                    break;
                default:
                    Debug.LogError("传入的品质非法！！！");
                    break;
            }
            return color;
        }

        public static Sprite QualityToFrameSprite(QualityType quality)
        {
            return QualityToSprite(quality, true);
        }

        /// <summary>
        /// 将一个Long型数转换为对应的bool值表示形式
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static List<bool> IntToBool(this long num)
        {
            // Casting to ulong makes a negative number yield all 64 bits; as a signed value below
            // zero it would fail the loop test at once. Zero yields an empty list.
            ulong convert = (ulong)num;
            List<bool> rst = new List<bool>();
            // The list ends at the highest set bit, so its length varies: 6 (binary 110) gives
            // {false, true, true}.
            while (convert > 0)
            {
                rst.Add((convert & 1) == 1);
                convert >>= 1;
            }
            return rst;
        } 

        /// <summary>
        /// 将一组Long型数转换为对应的bool值表示形式
        /// </summary>
        /// <param name="nums"></param>
        /// <returns></returns>
        public static List<bool> IntsToBool(this IList<long> nums)
        {
            // Each number contributes only up to its highest set bit, so where one number's bits
            // start in the result depends on the values before it.
            List<bool> rst = new List<bool>();
            for (int i = 0; i < nums.Count; i++)
            {
                rst.AddRange(IntToBool(nums[i]));
            }
            return rst;
        } 

        public static Sprite QualityToStarSprite(QualityType quality)
        {
            return QualityToSprite(quality, false);
        }

        private static Sprite QualityToSprite(QualityType quality, bool isFrame)
        {
            Sprite rst = null;
            // The asset name is the Const prefix for frames or stars followed by a lower-case
            // colour word. Resources.Load returns null if no such sprite exists, and an unknown
            // quality also leaves rst null.
            string path = isFrame ? Const.QualityFrameSprite : Const.QualityStarSprite;
            switch (quality)
            {
                case QualityType.Blue:
                    rst = Resources.Load<Sprite>(path + "blue");
                    break;
                case QualityType.White:
                    rst = Resources.Load<Sprite>(path + "white");
                    break;
                case QualityType.Green:
                    rst = Resources.Load<Sprite>(path + "green");
                    break;
                case QualityType.Orange:
                    rst = Resources.Load<Sprite>(path + "orange");
                    break;
                case QualityType.Purple:
                    rst = Resources.Load<Sprite>(path + "purple");
                    break;
                case QualityType.Red:
                    rst = Resources.Load<Sprite>(path + "red");
                    break;
                default:
                    Debug.LogError("传入的品质非法！！！");
                    break;
            }
            return rst;
        }

        public static string QualityToRoleName(QualityType quality)
        {
            string name = string.Empty;
            // The numbered role-name texts follow the order White, Green, Blue, Purple, Orange,
            // Red.
            switch (quality)
            {
                case QualityType.White:
                    name = TxtConst.Instance.QualityRoleName1;
                    break;
                case QualityType.Green:
                    name = TxtConst.Instance.QualityRoleName2;
                    break;
                case QualityType.Blue:
                    name = TxtConst.Instance.QualityRoleName3;
                    break;
                case QualityType.Purple:
                    name = TxtConst.Instance.QualityRoleName4;
                    break;
                case QualityType.Orange:
                    name = TxtConst.Instance.QualityRoleName5;
                    break;
                case QualityType.Red:
                    name = TxtConst.Instance.QualityRoleName6;
                    break;
                default:
                    Debug.LogError("传入的品质非法！！！");
                    break;
            }
            return name;
        }

        /// <summary>
        /// 给一个字符串加上颜色
        /// </summary>
        /// <param name="str"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static string SetStringColor(this string str, string color)
        {
            return string.Format("<color={0}>{1}</color>", color, str);
        }

        /// <summary>
        /// 给字符串加颜色
        /// </summary>
        /// <param name="textCom"></param>
        /// <param name="color"></param>
        public static void SetColor(this Text textCom,string color)
        {
            // Wraps whatever the component already shows, so calling this twice nests two color
            // tags.
            textCom.text = string.Format("<color={0}>{1}</color>", color, textCom.text);
        }

        /// <summary>
        /// 红色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SetRedColor(this string str)
        {
            return SetStringColor(str, "#FF2000FF");
        }

        /// <summary>
        /// 提示黄色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SetYellowColor(string str)
        {
            return SetStringColor(str, "#FDFD04FF");
        }

        /// <summary>
        /// 绿色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SetGreenColor(this string str)
        {
            return SetStringColor(str, "#20F40BFF");
        }

        /// <summary>
        /// 灰色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SetGrayColor(this string str)
        {
            return SetStringColor(str, "#969A9DFF");
        }

        /// <summary>
        /// 白色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SetWhiteColor(this string str)
        {
            return SetStringColor(str, "#F9FAFEFF");
        }

        /// <summary>
        /// 橙色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SetOrangeColor(this string str)
        {
            return SetStringColor(str, "#FF9A01FF");
        }

        /// <summary>
        /// 将节点枚举转换为建筑枚举
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static Buildings NodeViewEnumToBuildingsType(NodeViewEnum node)
        {
            // Only these three nodes map to a building; any other logs and falls back to
            // ACTIVITY_CENTER.
            switch (node)
            {
                case NodeViewEnum.Arena:
                    return Buildings.ARENA;
                case NodeViewEnum.Store:
                    return Buildings.STORE;
                case NodeViewEnum.Challenge:
                    return Buildings.CHALLENGE_TOWER;
            }

            Debug.LogError("这个枚举转换 还没有处理");
            return Buildings.ACTIVITY_CENTER;
        }

        public static bool NodeViewEnumIsUnlock(NodeViewEnum node)
        {
            switch (node)
            {
                case NodeViewEnum.Arena:
                    return SingletonBase<ArenaModel>.Instance.IsUnlock;
                case NodeViewEnum.Store:
                    return SingletonBase<StoreModel>.Instance.IsUnlock;
                case NodeViewEnum.Challenge:
                    return SingletonBase<ChallengeManagerModel>.Instance.IsUnlock;
            }

            Debug.LogError("这个枚举转换 还没有处理");
            // Nodes not handled above count as unlocked.
            return true;
        }

        /// <summary>
        /// 完善玩家本地存储的key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string HandlerPlayerPrefKey(string key)
        {
            // Prefixing the unique player id keeps values of different accounts on one device
            // apart. SetStringToLocal and GetStringFromLocal both go through here, so they always
            // agree on the stored key.
            return SingletonBase<AccountModel>.Instance.UniPlayerId + key;
        }

        /// <summary>
        /// 玩家数据按角色保存
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetStringToLocal(string key, string value)
        {
            PlayerPrefs.SetString(HandlerPlayerPrefKey(key), value);
        }

        /// <summary>
        /// 获取玩家数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetStringFromLocal(string key)
        {
            return PlayerPrefs.GetString(HandlerPlayerPrefKey(key));
        }

        /// <summary>
        /// 这个方法用来处理那些数值过大 需要进位的显示成万的
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string FormatNumberToWAN(long value)
        {
            // Values up to 999999 print in full. Larger ones are divided by 10000 and shown with
            // the "F" format's default decimals inside the localized template: 1234567 becomes
            // 123.4567, typically printed as "123.46".
            if (value > 999999)
            {
                return string.Format(TxtConst.Instance.FormatNumberToWAN, string.Format("{0:F}", (value * 1f / 10000)));
            }
            return value.ToString();
        }

        public static GameObject AddChild(this GameObject parent, GameObject prefab)
        {
            return Utils.AddChild(parent, prefab);
        }

        public static Transform AddChild(this Transform parent, GameObject prefab)
        {
            return Utils.AddChild(parent.gameObject, prefab).transform;
        }

        public static void RemoveAllChild(this Transform parent)
        {
            // Object.Destroy takes effect at the end of the frame, so childCount stays the same
            // during the loop and every index stays valid; the children remain attached until
            // then.
            for (int i = 0; i < parent.childCount; i++)
            {
                Object.Destroy(parent.GetChild(i).gameObject);
            }
        }

        public static Transform AddUIChild(this Transform parent, GameObject prefab)
        {
            // SetParent with worldPositionStays false keeps the prefab's local values, which are
            // then reset: the element sits at the parent's anchor with no rotation, unit scale and
            // the parent's layer. If parent is null the instance stays at the scene root
            // untouched.
            var go = Object.Instantiate(prefab);
            if (go != null && parent != null)
            {
                Transform transform = go.transform;
                transform.SetParent(parent.transform, false);
                transform.rectTransform().anchoredPosition3D = Vector3.zero;
                transform.localRotation = Quaternion.identity;
                transform.localScale = Vector3.one;
                go.layer = parent.gameObject.layer;
            }

            return go.transform;
        }

        public static T AddChildReturnComp<T>(this GameObject parent, GameObject prefab) where T : Component
        {
            return Utils.AddChild(parent, prefab).GetComponent<T>();
        }

        public static string Set(this string str, string Color)
        {
            return SetStringColor(str, Color);
        }

        /// <summary>
        /// 英雄科技属性转换为年表记录的字符
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isPercent"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string HeroTechValueToString(PropertyType type, bool isPercent, double value)
        {
            // Crit-rate types are always treated as fractions, so 0.15 becomes "15%". Other values
            // are formatted with "#", which rounds to a whole number.
            if ((type == PropertyType.CRI_RATE) || (type == PropertyType.CRI_RATE_REDUCE) || isPercent)
            {
                return (value * 100) + "%";
            }
            return value.ToString("#");
        }

        /// <summary>
        /// 将服务器数据转换为道具数据
        /// </summary>
        /// <param name="articles"></param>
        public static List<ItemModel> ArticlesToItemModels(this IList<Article> articles)
        {
            List<ItemModel> items = new List<ItemModel>();
            for (int i = 0; i < articles.Count; i++)
            {
                // Relies on a conversion from Article to ItemModel; entries that come out null are
                // skipped, so the result can be shorter than the input.
                ItemModel model = articles[i];
                if (model != null)
                {
                    items.Add(model);
                }
            }
            return items;
        }

        public static string UTF8Encodeing(string unicodeString)
        {
            // Encoding and decoding again returns the same text, except that characters UTF-8
            // cannot represent, such as lone surrogates, are replaced.
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] encodedBytes = encoding.GetBytes(unicodeString);
            string s = encoding.GetString(encodedBytes);

            return s;
        }

        /// <summary>
        /// 根据等级计算技能增加值
        /// </summary>
        /// <param name="orgin"></param>
        /// <param name="addtional"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static double CalculateSkillValueWithLevel(double orgin, double addtional, int level)
        {
            // Level 1 and below add nothing; level 4 gives orgin + 3 × addtional.
            int a = (level - 1 >= 0) ? level - 1 : 0;
            return orgin + (addtional * a);
        }

        /// <summary>
        /// 字典转换为Url参数
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string DicParam2UrlParam(this Dictionary<string, string> param)
        {
            // A null dictionary gives an empty result and an empty one gives just "?". Pairs
            // follow the dictionary's enumeration order and are appended as given, so {a:1, b:2}
            // gives "?a=1&b=2".
            if (param == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("?");
            List<string> keyList = new List<string>(param.Keys);
            for (int i = 0; i < keyList.Count; i++)
            {
                sb.Append(keyList[i]).Append("=").Append(param[keyList[i]]);
                // No separator follows the last pair.
                if (i < keyList.Count - 1)
                {
                    sb.Append("&");
                }
            }
            return sb.ToString();
        }
    }
}
