/*
 * Builds a red packet sent by a guild member. The base class takes the network id, type, part
 * counts and captured flag, and the article type and total come from the red packet template for
 * that type.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildMemberRedPacketData : GuildBaseRedPacketData
    {
        public string Sender;

        GuildMemberRedPacketData(RedPacketSummary netData, bool caputred) : base(netData.Id, netData.Type, netData.Parts, netData.Remain, caputred)
        {
            Sender = netData.Sender;
            var template = SingletonBase<TemplateCenter>.Instance.GetRedPacketTemplateByTypeId(netData.Type);
            ArticleType = template.ArticleType;
            Total = template.Total;
        }

        /// <summary>
        /// The constructor is private, so this is the way to create one.
        /// </summary>
        public static GuildMemberRedPacketData Create(RedPacketSummary netData, bool caputred)
        {
            return new GuildMemberRedPacketData(netData, caputred);
        }
    }
}
