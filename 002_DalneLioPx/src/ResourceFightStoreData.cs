/*
 * Holds one resource-fight store: its items, boss data, scene style and a status of Lock, Fighting
 * or Done. RefreshData maps a boss report and the time of day to a status. The private setters
 * keep the detail objects in step with it, so FightingData is non-null only while Fighting and
 * DoneData only while Done. A new store starts locked.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ResourceFightStoreData
    {
        public int ShopIndex;
        public int BossId;
        public List<ResourceFightStoreItemData> StoreItems;
        public ResourceFightStoreStatus Status;

        public ResourceFightFightingStatusData FightingData;

        public ResourceFightDoneStatusData DoneData;

        public List<ResourceFightRecordData> Records;

        public int BossMaxHp;

        public int SceneStyle;

        public ResourceFightStoreData(int index, NewActivity_7_Shop shop)
        {
            ShopIndex = index;
            BossId = shop.BossId;
            BossMaxHp = shop.BossHp;
            StoreItems = new List<ResourceFightStoreItemData>();
            for (int i = 0; i < shop.ItemsCount; i++)
            {
                StoreItems.Add(new ResourceFightStoreItemData(ShopIndex, i, shop.GetItems(i)));
            }

            SceneStyle = shop.Scene;

            SetStatusLock();
        }

        /// <summary>
        /// True when any item still has purchases left; each item reports false until its purchase
        /// record is set.
        /// </summary>
        public bool RedDot
        {
            get
            {
                for (int i = 0; i < StoreItems.Count; i++)
                {
                    if (StoreItems[i].HaveEnoughTimes)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Marks the store done for the player's own guild without waiting for a server report.
        /// </summary>
        public void SetStoreOccupiedByPlayer()
        {
            this.SetStatusDone(new ResourceFightDoneStatusData(SingletonBase<GuildModel>.Instance.Name, true));
        }

        /// <summary>
        /// netData.Hp at or above BossMaxHp marks the store done for the reporting guild. Below
        /// that, inside the battle window (inclusive at both ends), the store becomes Fighting with
        /// Hp as a percentage of the maximum; for example, 250 of 1000 gives 25. Outside the window
        /// the store is locked.
        /// </summary>
        public void RefreshData(NewActivity_7_BossStats netData)
        {
            if (netData.Hp >= BossMaxHp)
            {
                SetStatusDone(new ResourceFightDoneStatusData(netData.Guild, netData.GuildId == SingletonBase<GuildModel>.Instance.GuildId));
            }
            else
            {
                if (SingletonBase<TimeCenter>.Instance.TimeOfDay >= SingletonBase<ActivityResourceFightModel>.Instance.BattleStartSecondOfDay && SingletonBase<TimeCenter>.Instance.TimeOfDay <= SingletonBase<ActivityResourceFightModel>.Instance.BattleEndSecondOfDay)
                {
                    SetStatusFighting(new ResourceFightFightingStatusData(netData.Hp * 100f / BossMaxHp));
                }
                else
                {
                    SetStatusLock();
                }
            }
        }

        void SetStatusLock()
        {
            Status = ResourceFightStoreStatus.Lock;
            FightingData = null;
            DoneData = null;
        }

        void SetStatusDone(ResourceFightDoneStatusData data)
        {
            Status = ResourceFightStoreStatus.Done;
            FightingData = null;
            DoneData = data;
        }

        void SetStatusFighting(ResourceFightFightingStatusData data)
        {
            Status = ResourceFightStoreStatus.Fighting;
            FightingData = data;
            DoneData = null;
        }
    }
}
