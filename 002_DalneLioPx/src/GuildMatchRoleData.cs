/*
 * Holds one guild match participant converted from its network role. Profile fields are copied as
 * sent. IsMyself compares RoleId with the local player's id at creation time. TeamNum takes the
 * role's team count, which later seeds the player's remaining teams in the match totals.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// pk死斗数据
    /// </summary>
    public class GuildMatchRoleData
    {
        public int RoleId;
        /// <summary>
        /// 玩家名字
        /// </summary>
        public string Name;
        /// <summary>
        /// 玩家头像
        /// </summary>
        public int Head;
        public int Level;
        public int Vip;
        /// <summary>
        /// 是否是其本身
        /// </summary>
        public bool IsMyself;
        /// <summary>
        /// 还有几队
        /// </summary>
        public int TeamNum;
        
        public static GuildMatchRoleData Create(com.garratia.trash.TOGuildMatchRole netData)
        {
            var returnValue = new GuildMatchRoleData();
            returnValue.RoleId = netData.RoleId;
            returnValue.Name = netData.Name;
            returnValue.Head = netData.Head;
            returnValue.Level = netData.Level;
            returnValue.Vip = netData.Vip;
            returnValue.IsMyself = netData.RoleId == SingletonBase<PlayerModel>.Instance.RoleId;
            returnValue.TeamNum = netData.Teams;

            return returnValue;
        }
    }
}
