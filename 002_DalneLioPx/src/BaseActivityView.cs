/*
 * Root of an activity detail panel, refreshed through a type id.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 活动界面根节点
    /// </summary>
    public abstract class BaseActivityView : MonoBehaviour
    {
        public int TypeId;

        public abstract void RefreshDataByTypeId(int typeId);
    }
}
