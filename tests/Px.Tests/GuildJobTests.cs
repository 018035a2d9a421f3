using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using com.garratia.trash;
using DalneLio.Px;
using Google.ProtocolBuffers;
using Xunit;
using Account = GameServer.Account;
using Proto = GameServer.Proto;

namespace Px.Tests
{
    /// <summary>Another member's client: a role made over the account HTTP, on its own game connection (4-byte big-endian length +
    /// TOMessage), logged in with the token from createrole. The pushes it gets are kept.</summary>
    sealed class Member : IDisposable
    {
        readonly TcpClient tcp = new TcpClient();
        public readonly Account Account;
        public readonly List<TOMessage> Pushes = new List<TOMessage>();

        public Member(GameFixture f, string name, int gmDiamonds = 0)
        {
            Account = f.NewRole("dev-" + name, name);
            tcp.Connect("127.0.0.1", f.Game.Server.GamePort);
            Ok(TOCmds.LOGIN, TOLoginReq.CreateBuilder().SetToken(Account.Token).Build());
            if (gmDiamonds == 0) return;
            // The GM tool's mail, as the debug console sends it, read to take its diamonds.
            using var http = new HttpClient();
            string data = "{\"roleId\":[\"" + Account.RoleId + "\"],\"mailTitle\":\"GM\",\"mailContent\":\"\",\"rewards\":[{\"type_id\":\"1\",\"item_id\":\"0\",\"item_count\":\"" + gmDiamonds + "\"}]}";
            http.PostAsync("http://127.0.0.1:" + f.Game.Server.HttpPort + "/global_mail/send_mail", new FormUrlEncodedContent(new Dictionary<string, string> { ["data"] = data })).Result.EnsureSuccessStatusCode();
            Ok(TOCmds.READ_MAIL, TOReadMailReq.CreateBuilder().AddRangeIds(Account.Role.Mails.MailsList.Select(m => m.Id)).Build());
        }

        /// <summary>The request sent; the answer on its command (ERROR for a refusal), the pushes before it kept.</summary>
        public TOMessage Call(TOCmds cmd, IMessageLite req)
        {
            var b = TOMessage.CreateBuilder().SetCmd(cmd);
            Proto.With(b, Proto.ExtOf(req.GetType(), typeof(TOMessage)), req);
            var ms = new MemoryStream();
            b.BuildPartial().WriteTo(ms);
            byte[] body = ms.ToArray();
            var s = tcp.GetStream();
            s.Write(new[] { (byte)(body.Length >> 24), (byte)(body.Length >> 16), (byte)(body.Length >> 8), (byte)body.Length }.Concat(body).ToArray());
            while (true)
            {
                TOMessage m = Read();
                if (m.Cmd == cmd || m.Cmd == TOCmds.ERROR) return m;
                Pushes.Add(m);
            }
        }

        public IMessageLite Ok(TOCmds cmd, IMessageLite req)
        {
            TOMessage m = Call(cmd, req);
            Assert.True(m.Cmd == cmd, cmd + " refused: " + Refusal(m));
            return Proto.Get(m, Proto.Present(m));
        }

        public TOResults Refused(TOCmds cmd, IMessageLite req) => Refusal(Call(cmd, req));

        static TOResults Refusal(TOMessage m) => m.Cmd == TOCmds.ERROR ? m.GetExtension(TOErrorRes.Msg).Error : TOResults.SUCCESS;

        /// <summary>The pushes that came in meanwhile, kept.</summary>
        public List<TOMessage> Poll()
        {
            while (tcp.Available > 0) Pushes.Add(Read());
            return Pushes;
        }

        TOMessage Read()
        {
            byte[] head = Exactly(4);
            return TOMessage.CreateBuilder().MergeFrom(Exactly((head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]), Proto.Registry).BuildPartial();
        }

        byte[] Exactly(int n)
        {
            var data = new byte[n];
            for (int read = 0; read < n;) read += tcp.GetStream().Read(data, read, n - read) is int got && got > 0 ? got : throw new IOException("closed");
            return data;
        }

        public void Dispose() => tcp.Close();
    }

    /// <summary>Guild jobs 40–46, from Home through the guild's views, with other members acting over their own connections.</summary>
    [Collection("Game")]
    public class GuildJobTests
    {
        const string Node = "GeneralRoot(Clone)/GuildRoot(Clone)/", List = Node + "_GuildRoot/", Dialogs = List + "SecondaryParent/", Home = Node + "_GuildHome/";
        const string Hall = "GeneralRoot(Clone)/GuildHall(Clone)/";
        readonly GameFixture f;
        public GuildJobTests(GameFixture fixture) { f = fixture; }

        // The first guild steps, played once (the main role can found a guild only while it has none): the list, a search, a guild's
        // details, an application, a fast join with no open guild, the empty and the taken name, then its own guild. Their output.
        static List<string> founding;
        static Member rival;

        string Id => f.Id;
        GameServer.Guild Mine => GameServer.Guilds.Of(f.State, f.Account);

        // A tip shows while no other one does (TipsUtility keeps one at a time).
        List<string> Tip(Action a, string text)
        {
            f.Must(() => UnityEngine.Object.FindObjectOfType<NoticeTextView>() == null, 5);
            return f.Shown(a, o => o.Contains("text: NoticeTextView: " + text));
        }

        void Ensure()
        {
            if (founding != null) return;
            int from = f.Game.Output.Count;
            rival = new Member(f, "Rv" + Id, 300);
            rival.Ok(TOCmds.GUILD_CREATE, TOGuildCreateReq.CreateBuilder().SetName("Rivals" + Id).SetBadge(2).Build());
            rival.Ok(TOCmds.GUILD_SET, TOGuildSetReq.CreateBuilder().SetLevel(1).SetNeedApprove(true).Build());
            f.Cheat("item diamond 300");
            f.Click(GameFixture.Tiles + "Guild");
            f.Must(() => f.Texts(List.TrimEnd('/')).Contains("Rivals" + Id), 10);
            f.Click(List + "searchButton");
            f.Game.Type(Dialogs + "SearchGuildDialog(Clone)/inputField", "Rivals" + Id);
            f.Click(Dialogs + "SearchGuildDialog(Clone)/okButton", 2);
            f.Click(List + "_loopScrollRect/content/Item_0/myButton", 2);
            f.Must(() => f.Texts(Dialogs + "GuildDetailsDialog(Clone)").Contains("1/20"), 5);
            f.Click(Dialogs + "GuildDetailsDialog(Clone)/closeButton");
            Tip(() => f.Click(List + "_loopScrollRect/content/Item_0/button", 0), TxtConst.Instance.ApplySuccessTips);
            Tip(() => f.Click(List + "quickJoinButton", 0), TxtConst.Instance.GguildFastJoinTips);
            f.Click(List + "returnGuildListButton");
            f.Click(List + "createButton");
            string create = Dialogs + "CreateGuildDialog(Clone)/";
            Tip(() => f.Click(create + "okButton", 0), TxtConst.Instance.GuildNameNullTips);
            f.Game.Type(create + "inputField", "Rivals" + Id);
            Tip(() => f.Click(create + "okButton", 0), TxtConst.Instance.GuildNameUsed);
            f.Click(List + "createButton");
            f.Game.Type(create + "inputField", "Knights" + Id);
            f.Click(create + "okButton", 0);
            f.Must(() => f.Texts(Home + "_nameText") == "Knights" + Id, 10);
            founding = f.Game.Output.Skip(from).ToList();
            f.BackHome();
        }

        [Fact]
        public void Job40GuildCore()
        {
            try
            {
                Ensure();
                Assert.Contains("text: NoticeTextView: " + TxtConst.Instance.GuildNameNullTips, founding);
                Assert.Contains("text: NoticeTextView: " + TxtConst.Instance.GuildNameUsed, founding);
                Assert.Contains(founding, l => l.EndsWith("(GuildHomeView)"));
                Assert.Equal(f.Account.RoleId, Mine.Leader);
            }
            finally { f.BackHome(); }
        }
    }
}
