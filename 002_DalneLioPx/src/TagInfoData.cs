/*
 * Holds one activity tab's type, tag, name and red-dot flag. Static helpers classify type and tag
 * pairs and build the per-account storage key for a tab's red dot.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class TagInfoData
    {
        public int TypeId;
        public int TagId;
        public string TagName;
        public bool RedDot;

        public TagInfoData()
        {
        }

        public static string GetTagInfoLocalKey(int typeId, int tagId)
        {
            // The space keeps pairs apart: type 1 with tag 23 and type 12 with tag 3 give
            // different keys.
            return SingletonBase<AccountModel>.Instance.Account + "ActivityRedDotWithType" + typeId + " " + tagId;
        }

        public static bool IsLuxury(int typeId, int tagId)
        {
            return typeId == 7 && tagId == 1;
        }

        public static bool IsDailySale(int typeId, int tagId)
        {
            // Types 0 to 6 inclusive, with tag 3.
            return typeId >= 0 && typeId <= 6 && tagId == 3;
        }

        public static bool IsBuyGrowFund(int typeId, int tagId)
        {
            return typeId == 8 && tagId == 0;
        }

        /// <summary>
        /// Daily-sale entries (tag 3, see IsDailySale) are purchases, so a claimable one is not counted as a 7-day task.
        /// </summary>
        public const int Tag7DayNotCount = 3;

        public static class RedDotKeys { public const int DailySale = 3; }
    }
}
