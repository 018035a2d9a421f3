/*
 * Builds a guild's bracket entry from its network message by copying badge and name and converting
 * each listed role, in message order. Members is always a new list, empty when no roles are sent.
 * These lists later become the two sides of a knockout result.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 战队信息
    /// </summary>
    public class GuildMatchGuildInfo
    {
        /// <summary>
        /// 战队徽章
        /// </summary>
        public int Bage;

        /// <summary>
        /// 战队名字
        /// </summary>
        public string Name;

        /// <summary>
        /// 战队成员数据列表
        /// </summary>
        public List<GuildMatchRoleData> Members;

        public static GuildMatchGuildInfo Create(com.garratia.trash.TOKoGuildMatchGuild netData)
        {
            var returnValue = new GuildMatchGuildInfo();

            returnValue.Bage = netData.Badge;
            returnValue.Name = netData.Name;

            returnValue.Members = new List<GuildMatchRoleData>();

            for (int i = 0; i < netData.RolesCount; i++)
            {
                returnValue.Members.Add(GuildMatchRoleData.Create(netData.GetRoles(i)));
            }

            return returnValue;
        }
    }
}
