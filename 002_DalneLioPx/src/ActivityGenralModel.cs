/*
 * Holds a general activity's items keyed by item id and decides the activity's red dot from their
 * tags. The items are created from the server's activity message, and the red dot is registered
 * with ActivityModel under the activity type.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    public class ActivityGenralModel : ModelBase
    {
        public int Type;
        public Dictionary<int, ActivityData> Datas;

        public ActivityGenralModel(Activity netData)
        {
            Type = netData.Type;
            Datas = new Dictionary<int, ActivityData>();
            for (var i = 0; i < netData.ItemsCount; i++)
            {
                // Dictionary.Add throws if two items share an id.
                Datas.Add(netData.GetItems(i).Id, ActivityData.Create(netData.Type, netData.GetItems(i)));
            }
            SingletonBase<ActivityModel>.Instance.SetRedDot(Type, TypeCheckDot.QuickCreateActivityTypeRedDot(Type, RedDotGet));
        }

        private bool RedDotGet()
        {
            // Items are checked in the dictionary's value order, and the first decisive tag wins.
            // A luxury or grow-fund item turns the dot off. A daily-sale item turns it on only if
            // no local PlayerPrefs key exists for its tag. Any other item counts through its own
            // RedDot flag.
            var keys = new List<ActivityData>(Datas.Values);
            for (int i = 0; i < keys.Count; i++)
            {
                if (TagInfoData.IsLuxury(Type, keys[i].Template.Tag))
                {
                    return false;
                }
                if (TagInfoData.IsDailySale(Type, keys[i].Template.Tag))
                {
                    if (!PlayerPrefs.HasKey(TagInfoData.GetTagInfoLocalKey(Type, keys[i].Template.Tag)))
                    {
                        return true;
                    }
                    continue;
                }
                if (TagInfoData.IsBuyGrowFund(Type, keys[i].Template.Tag))
                {
                    return false;
                }
                if (keys[i].RedDot) return true;
            }
            return false;
        }
    }
}
