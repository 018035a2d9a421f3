/*
 * Base types for claimable entries, with an Id, a Gotten flag, a status and a red dot shown when
 * the status is GetAble. BaseGetableData by itself never reports GetAble. BaseProgressData adds a
 * comparison of Progress with NeedProgress. Sorting is by status and then by Id.
 */
using System;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class BaseGetableData : IComparable<BaseGetableData>
    {
        public int Id;

        /// <summary>
        /// Any code can set the flag, but only subclasses can read it.
        /// </summary>
        public bool Gotten { protected get; set; }

        public virtual GetStatus GetStatus
        {
            get
            {
                if (Gotten)
                {
                    return GetStatus.Gotten;
                }
                return GetStatus.UnableGet;
            }
        }

        public virtual string Goto { get; set; }

        public virtual bool RedDot
        {
            get
            {
                // Uses the virtual GetStatus, so subclasses decide when the red dot shows.
                return GetStatus == GetStatus.GetAble;
            }
        }

      
        public BaseGetableData(){ }

        public int CompareTo(BaseGetableData other)
        {
            if (GetStatus != other.GetStatus)
            {
                return GetStatus - other.GetStatus;
            }
            else
            {
                return Id - other.Id;
            }
        }
    }


    public class BaseProgressData : BaseGetableData
    {
        protected BaseProgressData(int id, int progress, bool got)
        {
            Id = id;
            Progress = progress;
            Gotten = got;
        }

        /// <summary>
        /// This constructor leaves Progress and NeedProgress at 0. Until a subclass assigns them, 0
        /// &lt;= 0 makes an unclaimed entry GetAble.
        /// </summary>
        protected BaseProgressData(int id, bool got)
        {
            Id = id;
            Gotten = got;
        }

        public virtual int Progress { get; set; }

        public int NeedProgress { get; protected set; }

        public override GetStatus GetStatus
        {
            get
            {
                if (Gotten)
                {
                    return GetStatus.Gotten;
                }
                // For example, a need of 10 and progress of 10 give GetAble.
                if (NeedProgress <= Progress)
                {
                    return GetStatus.GetAble;
                }
                return GetStatus.UnableGet;
            }
        }

    }
}
