/*
 * Builds an activity entry from a network ActivityItem. The base class takes the id, progress and
 * got flag. The required progress and VIP-doubling setting come from the template looked up by
 * type and then by id.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityData : BaseProgressData, System.IComparable<ActivityData>
    {
        public int Type;
        public bool IsVipDouble;
        public int VipDoubleLimit;

        ActivityData(int type, ActivityItem netData)
            : base(netData.Id, netData.Progress, netData.Got)
        {
            Type = type;
            Template = SingletonBase<TemplateCenter>.Instance.ActivityTemplateDic[type][netData.Id];
            // A VipDouble value of zero or more turns doubling on and is also kept as the limit; a
            // negative value turns it off.
            IsVipDouble = Template.VipDouble >= 0;
            VipDoubleLimit = Template.VipDouble;
            NeedProgress = Template.Progress;
        }

        public ActivityTemplate Template { get; protected set; }

        public static ActivityData Create(int type, ActivityItem netData)
        {
            return new ActivityData(type, netData);
        }

        public int CompareTo(ActivityData other)
        {
            if (other.GetStatus != GetStatus)
            {
                // Entries are ordered by the numeric status value first, and entries with equal
                // status fall back to ascending Id.
                return GetStatus - other.GetStatus;
            }
            return Id - other.Id;
        }
    }
}
