/*
 * Wraps one server daily-task entry. Id, progress and the claimed flag come from the network item,
 * while the jump target, required progress, experience, items and icon come from the matching
 * template. Instances come only from Create, because the constructor is private, and CompareTo
 * orders them by status and then by id.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class DailyTaskData : BaseProgressData, IComparable<DailyTaskData>
    {
        public DailyTaskTemplate Template;

        DailyTaskData(ActivityItem netData)
            : base(netData.Id, netData.Progress, netData.Got)
        {
            // The base constructor has already run by this point, so Id is set and the template
            // can be looked up by it.
            Template = SingletonBase<TemplateCenter>.Instance.DailyTaskTemplateDic[Id];
            Goto = Template.Goto;
            NeedProgress = Template.Progress;
        }

        [Obsolete("被放在RewardItems里了")]
        public int RewardGold
        {
            get
            {
                return 0;
            }
        }

        public int RewardExp
        {
            get
            {
                return Template.Exp;
            }
        }

        public List<ItemModel> RewardItems
        {
            get
            {
                return Template.Rewards;
            }
        }

        public string Icon
        {
            get
            {
                return Template.Icon;
            }
        }

        public static DailyTaskData Create(ActivityItem netData)
        {
            return new DailyTaskData(netData);
        }

        /// <summary>
        /// Orders by the numeric GetStatus value first and then by ascending Id. For example, equal
        /// status with Ids 5 and 8 gives -3, so 5 comes first.
        /// </summary>
        public int CompareTo(DailyTaskData other)
        {
            if (other.GetStatus != this.GetStatus)
            {
                return (int)this.GetStatus - (int)other.GetStatus;
            }
            else
            {
                return this.Id - other.Id;
            }
        }
    }
}
