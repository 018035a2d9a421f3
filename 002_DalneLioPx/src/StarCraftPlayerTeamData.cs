/*
 * Represents a player's team on the map, built from server player data, and tracks HP, the chest
 * being picked up and speed-up timing. The speed-up is stored as a start time point derived from
 * the elapsed duration the server reports, so SpeedUpTime keeps growing with the clock.
 */
using UnityEngine.Events;
using DalneLio.Px;
using DalneLio;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StarCraftPlayerTeamData
    {
        public int PlayerCharacterId;
        public string PlayerName;
        public int PlayerHp;
        public int PlayerLevel;
        public int PickUpChestIndex;
        public int PickUpTime;
        public int GuildId;

        public bool IsMySelf;

        private int _lastSpeedUpTimePoint;

        public StarCraftPlayerTeamData(GardenPlayer netData)
        {
            PlayerCharacterId = netData.Head;
            PlayerName = netData.Name;
            PlayerHp = netData.Hp;
            PlayerLevel = netData.Level;

            // Example: an elapsed speed-up of 5 at timestamp 1000 stores 995, so at 1003
            // SpeedUpTime is 8.
            SpeedUpForData(netData.SpeedUp);

            if (netData.HasBox)
            {
                SetPickUpStatus(netData.Box.One, netData.Box.Two);
            }
            else
            {
                // -1 for both the index and the time means no chest is being picked up.
                SetPickUpStatus(-1, -1);
            }

            GuildId = netData.GuildId;

            // Whether this team is the local player's is decided by nickname equality.
            IsMySelf = SingletonBase<PlayerModel>.Instance.NickName.Equals(netData.Name);
        }

        /// <summary>
        /// Leaves every field at its default; with a time point of 0, SpeedUpTime equals the whole
        /// current timestamp.
        /// </summary>
        public StarCraftPlayerTeamData()
        {
        }

        public int SpeedUpTime
        {
            get { return TimeUtility.GetUnixTimeStamp() - _lastSpeedUpTimePoint; }
        }

        public bool IsSpeedUp
        {
            // The comparison is inclusive, so a speed-up exactly HoldTime old still counts.
            get { return SpeedUpTime <= SingletonBase<StarCraftModel>.Instance.Config.SpeedUpHoldTime; }
        }

        public void SetPickUpStatus(int chestIndex, int pickupTime)
        {
            PickUpChestIndex = chestIndex;
            PickUpTime = pickupTime;
        }

        public void HealForData()
        {
            // 100 is full HP, the same start value the battle hero data uses.
            PlayerHp = 100;
        }

        public void SpeedUpForData(int duartionTime)
        {
            _lastSpeedUpTimePoint = TimeUtility.GetUnixTimeStamp() - duartionTime;
        }
    }
}
