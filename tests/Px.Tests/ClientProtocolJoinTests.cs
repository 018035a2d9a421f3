/*
 * Checks the client's framing of a request end to end without a socket. An arena fight request is
 * set as an extension on the envelope, serialized, and prefixed with its length as four bytes from
 * NetUtil.Int2Byte. The packet is then split into header and body again, the header turned back
 * into the size by NetUtil.Byte2Int, and the body parsed by NetUtil.ProtobufMessageRevice. The
 * read message must carry the same command and opponent index, and must not report the fight's
 * response extension as set.
 */
using System.IO;
using com.garratia.trash;
using DalneLio.Px.Net;
using Xunit;

namespace Px.Tests
{
    public class ClientProtocolJoinTests
    {
        // A request built as ArenaModel builds it (NetService.RequestData), framed as NetManager.StartSend frames it,
        // read back as NetManager.StartReceive does with the client's own registry.
        [Fact]
        public void ArenaFightRequestFramedAndReadBackThroughNetUtil()
        {
            TOArenaFightReq.Builder builder = TOArenaFightReq.CreateBuilder();
            builder.SetOpponentIndex(3);
            TOMessage.Builder messageBuilder = TOMessage.CreateBuilder();
            messageBuilder.SetCmd(TOCmds.ARENA_FIGHT);
            messageBuilder.SetExtension(TOArenaFightReq.Msg, builder.Build());
            MemoryStream ms = new MemoryStream();
            messageBuilder.Build().WriteTo(ms);
            byte[] msgBytes = ms.ToArray();
            // The header counts only the body, not its own four bytes, so a 2-byte body makes a
            // 6-byte packet whose header reads 2.
            byte[] packet = new byte[4 + msgBytes.Length];
            NetUtil.Int2Byte(msgBytes.Length).CopyTo(packet, 0);
            msgBytes.CopyTo(packet, 4);

            byte[] header = new byte[4];
            System.Array.Copy(packet, header, 4);
            int size = NetUtil.Byte2Int(header);
            Assert.Equal(msgBytes.Length, size);
            byte[] body = new byte[size];
            System.Array.Copy(packet, 4, body, 0, size);
            TOMessage read = NetUtil.ProtobufMessageRevice(body);

            Assert.Equal(TOCmds.ARENA_FIGHT, read.Cmd);
            Assert.True(read.HasExtension(TOArenaFightReq.Msg));
            Assert.Equal(3, read.GetExtension(TOArenaFightReq.Msg).OpponentIndex);
            Assert.False(read.HasExtension(TOArenaFightRes.Msg));
        }
    }
}
