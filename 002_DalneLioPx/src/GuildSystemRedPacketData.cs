/*
 * Builds a system red packet from a server message, adding the largest single share and the name
 * of its taker to the base fields.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 系统红包数据
    /// </summary>
    public class GuildSystemRedPacketData : GuildBaseRedPacketData
    {

        /// <summary>
        /// 最大数额
        /// </summary>
        public int MostAmount;
        
        /// <summary>
        /// 最大领取者名字
        /// </summary>
        public string MostSharerName;

        private GuildSystemRedPacketData(GuildRedPacket netData, bool caputred)
            : base(netData.Id, netData.Type, netData.Parts, netData.Remain, caputred)
        {
            MostAmount = netData.MostAmount;
            MostSharerName = netData.MostSharer;
            // Currency follows the type id: type 0 pays gold and any other type pays diamonds.
            ArticleType = netData.Type != 0 ? Articles.DIAMOND : Articles.GOLD;
            Total = netData.Total;
        }

        /// <summary>
        /// Caputred comes from the caller, not from the packet message.
        /// </summary>
        public static GuildSystemRedPacketData Create(GuildRedPacket netData, bool caputred)
        {
            return new GuildSystemRedPacketData(netData, caputred);
        }
    }
}
