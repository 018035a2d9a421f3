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

        void Confirm(string dialog) => f.Click(dialog + "CommonWindowPrefab(Clone)/confirmButton", 2);

        /// <summary>The member's details from the hall's member list: its dialog, the button clicked and confirmed.</summary>
        void OnMember(Member m, string button)
        {
            string dialog = Hall + "SecondaryParent/GuildMemberDetailsDialog(Clone)/";
            var item = f.Game.Texts(Hall + "panels/details/scrollRect/content").First(t => t.text == m.Account.Name).path;
            f.Click(item.Substring(0, item.LastIndexOf('/')) + "/myButton", 2);
            f.Click(dialog + button + "Node/" + button);
            Confirm(dialog);
            if (f.Game.Buttons().Contains(dialog + "closeButton")) f.Click(dialog + "closeButton");
        }

        [Fact]
        public void Job40GuildCore()
        {
            try
            {
                Ensure();
                Assert.Contains("text: NoticeTextView: " + TxtConst.Instance.GuildNameNullTips, founding);
                Assert.Contains("text: NoticeTextView: " + TxtConst.Instance.GuildNameUsed, founding);
                Assert.Contains("text: NoticeTextView: " + TxtConst.Instance.GguildFastJoinTips, founding);
                Assert.Contains(founding, l => l.EndsWith("(GuildHomeView)"));
                Assert.Equal(f.Account.RoleId, Mine.Leader);
                using var c = new Member(f, "Cm" + Id);
                using var d = new Member(f, "Dm" + Id);
                Assert.True(((TOGuildApplyRes)c.Ok(TOCmds.GUILD_APPLY, TOGuildApplyReq.CreateBuilder().SetGuildId(Mine.Id).Build())).Pass);

                // The hall: the members; applications only by approval from now on; an application approved.
                f.Click(GameFixture.Tiles + "Guild");
                f.Click(Home + "functions/Hall/_myButton", 2);
                f.Must(() => f.Texts(Hall + "panels/details/scrollRect").Contains(c.Account.Name), 5);
                f.Click(Hall + "tabs/applyList");
                f.Click(Hall + "panels/applyList/setLimitButton");
                f.Click(Hall + "SecondaryParent/GuildLimitSetDialog(Clone)/addMinButton");
                f.Click(Hall + "SecondaryParent/GuildLimitSetDialog(Clone)/okButton");
                Assert.True(Mine.NeedApprove);
                Assert.False(((TOGuildApplyRes)d.Ok(TOCmds.GUILD_APPLY, TOGuildApplyReq.CreateBuilder().SetGuildId(Mine.Id).Build())).Pass);
                f.Must(() => GuildModel.Instance.HaveApply, 5);
                f.Click(Hall + "tabs/applyList");
                f.Click(Hall + "tabs/applyList", 2);
                f.Must(() => f.Texts(Hall + "panels/applyList").Contains(d.Account.Name), 5);
                f.Click(Hall + "panels/applyList/scrollRect/content/Item_0/agreementButton", 2);
                Assert.Contains(d.Account.RoleId, Mine.Members);
                Assert.Contains(d.Poll(), p => p.Cmd == TOCmds.GUILD_JOIN_NOTICE);

                // A member without the right is refused; promote, demote, hand over (and back), kick (told by its push).
                Assert.Equal(TOResults.PERMISSION_DENIED, d.Refused(TOCmds.GUILD_KICK, TOGuildKickReq.CreateBuilder().SetRoleId(c.Account.RoleId).Build()));
                OnMember(c, "PromotionButton");
                Assert.Contains(c.Account.RoleId, Mine.Vices);
                OnMember(c, "DemotionButton");
                Assert.DoesNotContain(c.Account.RoleId, Mine.Vices);
                OnMember(c, "transferButton");
                Assert.Equal(c.Account.RoleId, Mine.Leader);
                c.Ok(TOCmds.GUILD_DEMISE, TOGuildDemiseReq.CreateBuilder().SetRoleId(f.Account.RoleId).Build());
                f.Click(Hall + "closeButton", 2);
                f.Click(Home + "functions/Hall/_myButton", 2);
                OnMember(d, "DismissalButton");
                Assert.DoesNotContain(d.Account.RoleId, Mine.Members);
                Assert.Contains(d.Poll(), p => p.Cmd == TOCmds.GUILD_QUIT_NOTICE);
                Tip(() => { f.Click(Hall + "panels/details/dissolveGuildButton"); Confirm(Hall + "panels/details/"); }, ErrorConst.DissolveFailedByNotOnly);
                f.Click(Hall + "closeButton", 2);

                // The announcement, a mail to all, a research.
                f.Click(Home + "_editorAnnounceButton");
                f.Game.Type("GeneralRoot(Clone)/GuildAnnouncement(Clone)/inputField", "Train at dawn");
                f.Click("GeneralRoot(Clone)/GuildAnnouncement(Clone)/_saveButton", 2);
                Assert.Equal("Train at dawn", f.Texts(Home + "_announceText"));
                f.Click(Home + "_sendAllEmailBtn");
                f.Game.Type("GeneralRoot(Clone)/GuildSendAllEmail(Clone)/_titleInputField", "Muster");
                f.Game.Type("GeneralRoot(Clone)/GuildSendAllEmail(Clone)/_contentInputField", "At the hall");
                Tip(() => f.Click("GeneralRoot(Clone)/GuildSendAllEmail(Clone)/_sendButton", 0), "Const/GuildEmailSendSuccessTips");
                Assert.Contains(c.Account.Role.Mails.MailsList, m => m.Title == "Muster");
                int diamonds = f.Account.Role.Diamond;
                f.Click(Home + "functions/Research/_myButton", 2);
                f.Click("GeneralRoot(Clone)/GuildResearch(Clone)/slots/slot0/_Button");
                Tip(() => f.Click("GeneralRoot(Clone)/GuildResearch(Clone)/SecondaryParent/GuildResearchDialog(Clone)/diamondButton", 0), TxtConst.Instance.AddResearchSuccessTips);
                Assert.Equal(diamonds - 50, f.Account.Role.Diamond);
                Assert.Equal(20, Mine.Exps[0]);
                f.Click("GeneralRoot(Clone)/GuildResearch(Clone)/SecondaryParent/GuildResearchDialog(Clone)/closeButton");
                f.Click("GeneralRoot(Clone)/GuildResearch(Clone)/closeButton", 2);
                f.Click(Node + "closeButton", 2);
            }
            finally { f.BackHome(); }
        }
    }
}
