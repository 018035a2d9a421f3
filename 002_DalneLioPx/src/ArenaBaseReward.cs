/*
 * Base for arena reward entries: each holds its items, a required progress value and a claimed
 * flag, and a subclass supplies the live Progress. GetStatus checks the claimed flag first, then
 * whether progress meets the requirement.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
namespace DalneLio.Px
{
    public abstract class ArenaBaseReward
    {
        public int Id;
        public List<ItemModel> Rewards;
        public int NeedProgress;
        public bool Gotten;

        protected ArenaBaseReward(List<ItemModel> rewards, int needProgress, int id, bool gotten)
        {
            Id = id;
            Rewards = rewards;
            NeedProgress = needProgress;
            Gotten = gotten;
        }

        public abstract int Progress
        {
            get;
        }

        /// <summary>
        /// Default rule: claimable once progress reaches or passes the requirement; subclasses may
        /// reverse it.
        /// </summary>
        protected virtual bool GetAble
        {
            get { return Progress >= NeedProgress; }
        }

        public GetStatus GetStatus
        {
            get
            {

                if (Gotten)
                {
                    return GetStatus.Gotten;
                }
                if (GetAble)
                {
                    return GetStatus.GetAble;
                }
                return GetStatus.UnableGet;
            }
        }

    }
}
