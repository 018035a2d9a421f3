/*
 * Describes one price tier of a lottery. The template's CostTimes holds cumulative draw
 * thresholds, so each tier's size is its threshold minus the previous one. LastTimes works out how
 * many draws remain in this tier from the activity's total draw count.
 */
using System;


namespace DalneLio.Px
{
    public class ActivityLotteryData : IComparable<ActivityLotteryData>
    {
        public int Index;
        public double Discount;
        public int MaxTimes;
        public int SingeDrawPrice;

        readonly int _activityId;
        readonly int _dataMaxTimes;

        public ActivityLotteryData(int typeId, int index)
        {
            var template = SingletonBase<TemplateCenter>.Instance.ActivityLotteryTemplateDic[typeId];
            Index = index;
            _activityId = typeId;
            _dataMaxTimes = template.CostTimes[index];
            SingeDrawPrice = template.CostItems[index].Amount;
            // For example, with CostTimes [10, 30], tier 0 gets MaxTimes 10 and tier 1 gets 30 -
            // 10 = 20.
            MaxTimes = index != 0 ? _dataMaxTimes - template.CostTimes[index - 1] : _dataMaxTimes;
            Discount = template.Discounts[index];
        }

        public int LastTimes
        {
            get
            {
                // With a threshold of 30 and MaxTimes 20: 5 draws gives 25, which is clamped to
                // 20. 35 draws gives -5, which is clamped to 0.
                int last = _dataMaxTimes - SingletonBase<ActivityModel>.Instance.LotteryModelDic[_activityId].Times;
                last = last >= 0 ? last : 0;
                return last <= MaxTimes ? last : MaxTimes;
            }
        }

        public int CompareTo(ActivityLotteryData other)
        {
            bool thisIsZero = LastTimes == 0;
            bool thatIsZero = other.LastTimes == 0;
            // Tiers with no draws left sort after tiers that still have draws; inside each group,
            // tiers sort by ascending Index.
            return (thisIsZero != thatIsZero) ? (thisIsZero ? 1 : -1) : (Index - other.Index);
        }
    }
}
