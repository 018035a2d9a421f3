/*
 * Holds one request to join the guild as a plain record, copied field by field from a
 * JoinGuildApplication network message by Create.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildApplicationData
    {
        public int ApplyId;
        public int RoleId;
        public string Name;
        public int Head;
        public int Level;
        public int Rating;
        public long Time;
        public int Vip;

        /// <summary>
        /// Copies each field unchanged, with no checks or conversion.
        /// </summary>
        public static GuildApplicationData Create(JoinGuildApplication netData)
        {
            var ret = new GuildApplicationData();
            ret.ApplyId = netData.ApplyId;
            ret.RoleId = netData.RoleId;
            ret.Name = netData.Name;
            ret.Head = netData.Head;
            ret.Level = netData.Level;
            ret.Rating = netData.Rating;
            ret.Time = netData.Time;
            ret.Vip = netData.Vip;
            return ret;
        }
    }
}
