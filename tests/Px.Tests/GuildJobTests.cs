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
using RedPacket = GameServer.RedPacket;
using Ratings = GameServer.Ratings;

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
            if (gmDiamonds > 0) Diamonds(f, gmDiamonds);
        }

        /// <summary>The GM tool's mail, as the debug console sends it, read to take its diamonds.</summary>
        public void Diamonds(GameFixture f, int diamonds)
        {
            using var http = new HttpClient();
            string data = "{\"roleId\":[\"" + Account.RoleId + "\"],\"mailTitle\":\"GM\",\"mailContent\":\"\",\"rewards\":[{\"type_id\":\"1\",\"item_id\":\"0\",\"item_count\":\"" + diamonds + "\"}]}";
            http.PostAsync("http://127.0.0.1:" + f.Game.Server.HttpPort + "/global_mail/send_mail", new FormUrlEncodedContent(new Dictionary<string, string> { ["data"] = data })).Result.EnsureSuccessStatusCode();
            Ok(TOCmds.READ_MAIL, TOReadMailReq.CreateBuilder().AddRangeIds(Account.Role.Mails.MailsList.Where(m => !m.ReadMarked).Select(m => m.Id)).Build());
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

    /// <summary>The guild's jobs, from Home through the guild's views, with other members acting over their own connections.</summary>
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
        static Member rival, steward;

        string Id => f.Id;

        /// <summary>A click, and a few frames for what it opens to wire itself (the next click waits for its button).</summary>
        void Click(string path, float wait = 0.4f) => f.Click(path, wait);
        GameServer.Guild Mine => GameServer.Guilds.Of(f.State, f.Account);

        // A tip shows while no other one does (TipsUtility keeps one at a time, until it is destroyed).
        static readonly System.Reflection.FieldInfo ShownTip = typeof(TipsUtility).GetField("oldGameObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        List<string> Tip(Action a, string text)
        {
            f.Must(() => (UnityEngine.Object)ShownTip.GetValue(null) == null, 5);
            return f.Shown(a, o => o.Contains("text: NoticeTextView: " + text));
        }

        internal void Ensure()
        {
            if (founding != null) return;
            if (f.Account.Role.Level < 15) f.Cheat("levelup 15");
            int from = f.Game.Output.Count;
            rival = new Member(f, "Rv" + Id, 300);
            rival.Ok(TOCmds.GUILD_CREATE, TOGuildCreateReq.CreateBuilder().SetName("Rivals" + Id).SetBadge(2).Build());
            rival.Ok(TOCmds.GUILD_SET, TOGuildSetReq.CreateBuilder().SetLevel(1).SetNeedApprove(true).Build());
            f.Cheat("item diamond 300");
            // The planet's guild building (Home's tiles show the guild's once Home comes back on top).
            f.Must(() => f.Game.Tap(GameFixture.Planet + "GUILD"), 5);
            Click(GameFixture.Option + "enterButton");
            f.Must(() => f.Texts(List.TrimEnd('/')).Contains("Rivals" + Id), 10);
            Click(List + "searchButton");
            f.Game.Type(Dialogs + "SearchGuildDialog(Clone)/inputField", "Rivals" + Id);
            Click(Dialogs + "SearchGuildDialog(Clone)/okButton", 1);
            Click(List + "_loopScrollRect/content/Item_0/myButton", 1);
            f.Must(() => f.Texts(Dialogs + "GuildDetailsDialog(Clone)").Contains("1/20"), 5);
            Click(Dialogs + "GuildDetailsDialog(Clone)/closeButton");
            Tip(() => Click(List + "_loopScrollRect/content/Item_0/button", 0), TxtConst.Instance.ApplySuccessTips);
            Tip(() => Click(List + "quickJoinButton", 0), TxtConst.Instance.GguildFastJoinTips);
            Click(List + "returnGuildListButton");
            Click(List + "createButton");
            string create = Dialogs + "CreateGuildDialog(Clone)/";
            Tip(() => Click(create + "okButton", 0), TxtConst.Instance.GuildNameNullTips);
            f.Game.Type(create + "inputField", "Rivals" + Id);
            Tip(() => Click(create + "okButton", 0), TxtConst.Instance.GuildNameUsed);
            Click(List + "createButton");
            f.Game.Type(create + "inputField", "Knights" + Id);
            Click(create + "okButton", 0);
            f.Must(() => f.Texts(Home + "_nameText") == "Knights" + Id, 10);
            founding = f.Game.Output.Skip(from).ToList();
            // Five members join and research the guild's level three times each (guild: maxResearchTimes) with diamonds: 15 x 20
            // exp raise it to level 5 (guild_level), which opens training, field work, slots and red packets.
            // The first stays on line (a member the later jobs' pushes reach).
            for (int i = 0; i < 5; i++)
            {
                var m = new Member(f, "B" + i + Id, 50);
                m.Ok(TOCmds.GUILD_APPLY, TOGuildApplyReq.CreateBuilder().SetGuildId(Mine.Id).Build());
                for (int r = 0; r < 3; r++) m.Ok(TOCmds.GUILD_RESEARCH, TOGuildResearchReq.CreateBuilder().SetType(TOGuildResearchTypes.GUILD_LEVEL).SetUseDiamond(true).Build());
                if (i == 0) steward = m; else m.Dispose();
            }
            Assert.Equal(5, Mine.Level(TOGuildResearchTypes.GUILD_LEVEL));
            f.BackHome();
        }

        /// <summary>From Home to the guild's home and one of its functions.</summary>
        void Open(string function)
        {
            EnterGuild();
            Click(Home + "functions/" + function + "/_myButton", 1);
        }

        /// <summary>Home's guild tile: the guild's home once its info (the members) has come.</summary>
        void EnterGuild()
        {
            Click(GameFixture.Tiles + "Guild");
            f.Must(() => GuildModel.Instance.MemberList.Count == Mine.Members.Count && f.Texts(Home + "_nameText") == Mine.Name, 10);
            f.Game.Wait(1); // the home's announcement comes after its info
        }

        void Confirm(string dialog) => Click(dialog + "CommonWindowPrefab(Clone)/confirmButton", 1);

        /// <summary>The row of a hall's panel that shows the name.</summary>
        string Row(string panel, string name)
        {
            var item = f.Game.Texts(Hall + "panels/" + panel).First(t => t.text == name).path;
            return item.Substring(0, item.LastIndexOf('/'));
        }

        /// <summary>The member's details from the hall's member list: its dialog, the button clicked and confirmed.</summary>
        void OnMember(Member m, string button)
        {
            string dialog = Hall + "SecondaryParent/GuildMemberDetailsDialog(Clone)/";
            Click(Row("details", m.Account.Name) + "/myButton", 1);
            Click(dialog + button + "Node/" + button);
            Confirm(dialog);
            if (f.Game.Buttons().Contains(dialog + "closeButton")) Click(dialog + "closeButton");
        }

        [Fact]
        public void GuildCore()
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
                EnterGuild();
                Click(Home + "functions/Hall/_myButton", 1);
                f.Must(() => f.Texts(Hall + "panels/details/scrollRect").Contains(c.Account.Name), 5);
                // Each member's last logout as a time ago: the leader on line, a member who left not.
                Assert.Contains(TxtConst.Instance.TimeToDateOnline, f.Texts(Row("details", f.Account.Name)));
                Assert.DoesNotContain(TxtConst.Instance.TimeToDateOnline, f.Texts(Row("details", "B1" + Id)));
                // The ranking: the guild of level 5 above the older one of level 1, with its members' team ratings, at the place its details show.
                string place = f.Texts(Hall + "panels/details/rankText");
                Click(Hall + "tabs/ranking", 1);
                f.Must(() => f.Texts(Hall + "panels/ranking").Contains("Rivals" + Id), 5);
                var ranked = f.Game.Texts(Hall + "panels/ranking").Where(t => t.path.EndsWith("/GuildNameText")).Select(t => t.text).ToList();
                Assert.True(ranked.IndexOf(Mine.Name) < ranked.IndexOf("Rivals" + Id));
                Assert.Equal((ranked.IndexOf(Mine.Name) + 1).ToString(), place);
                int rating;
                lock (f.State.Sync) rating = Mine.Members.Sum(id => Ratings.Team(f.State, f.State.ById(id).Role));
                Assert.Equal(rating.ToString(), f.Texts(Row("ranking", Mine.Name) + "/ratingText"));
                Click(Hall + "tabs/ranking");
                Click(Hall + "tabs/applyList");
                Assert.False(f.On(Hall + "tabs/details"));
                Click(Hall + "panels/applyList/setLimitButton");
                Click(Hall + "SecondaryParent/GuildLimitSetDialog(Clone)/addMinButton");
                Click(Hall + "SecondaryParent/GuildLimitSetDialog(Clone)/okButton");
                Assert.True(Mine.NeedApprove);
                Assert.False(((TOGuildApplyRes)d.Ok(TOCmds.GUILD_APPLY, TOGuildApplyReq.CreateBuilder().SetGuildId(Mine.Id).Build())).Pass);
                f.Must(() => GuildModel.Instance.HaveApply, 5);
                Click(Hall + "tabs/details");
                Click(Hall + "tabs/applyList", 1);
                f.Must(() => f.Texts(Hall + "panels/applyList").Contains(d.Account.Name), 5);
                // The applicant's details: its team rating.
                Click(Hall + "panels/applyList/scrollRect/content/Item_0/myButton", 1);
                lock (f.State.Sync) rating = Ratings.Team(f.State, d.Account.Role);
                Assert.Equal(rating.ToString(), f.Texts(Hall + "SecondaryParent/GuildPlayerDetailsDialog(Clone)/ratingText"));
                Click(Hall + "SecondaryParent/GuildPlayerDetailsDialog(Clone)/closeButton");
                Click(Hall + "panels/applyList/scrollRect/content/Item_0/agreementButton", 1);
                Assert.Contains(d.Account.RoleId, Mine.Members);
                Assert.Contains(d.Poll(), p => p.Cmd == TOCmds.GUILD_JOIN_NOTICE);
                Click(Hall + "tabs/details");

                // A member without the right is refused; promote, demote, hand over (and back), kick (told by its push).
                Assert.Equal(TOResults.PERMISSION_DENIED, d.Refused(TOCmds.GUILD_KICK, TOGuildKickReq.CreateBuilder().SetRoleId(c.Account.RoleId).Build()));
                OnMember(c, "PromotionButton");
                Assert.Contains(c.Account.RoleId, Mine.Vices);
                OnMember(c, "DemotionButton");
                Assert.DoesNotContain(c.Account.RoleId, Mine.Vices);
                OnMember(c, "transferButton");
                Assert.Equal(c.Account.RoleId, Mine.Leader);
                // The ex-leader's hall offers no leader's buttons: no dissolving, no applications.
                Assert.DoesNotContain(f.Game.Buttons(), b => b.StartsWith(Hall + "tabs/applyList") || b.StartsWith(Hall + "panels/details/dissolveGuildButton"));
                c.Ok(TOCmds.GUILD_DEMISE, TOGuildDemiseReq.CreateBuilder().SetRoleId(f.Account.RoleId).Build());
                Click(Hall + "closeButton", 1);
                Click(Home + "functions/Hall/_myButton", 1);
                OnMember(d, "DismissalButton");
                Assert.DoesNotContain(d.Account.RoleId, Mine.Members);
                Assert.Contains(d.Poll(), p => p.Cmd == TOCmds.GUILD_QUIT_NOTICE);
                Tip(() => { Click(Hall + "panels/details/dissolveGuildButton"); Confirm(Hall + "panels/details/"); }, ErrorConst.DissolveFailedByNotOnly);
                Click(Hall + "closeButton", 1);

                // The announcement, a mail to all, a research.
                Click(Home + "_editorAnnounceButton");
                f.Game.Type("GeneralRoot(Clone)/GuildAnnouncement(Clone)/inputField", "Train at dawn");
                Click("GeneralRoot(Clone)/GuildAnnouncement(Clone)/_saveButton");
                f.Must(() => f.Texts(Home + "_announceText") == "Train at dawn", 10);
                Click(Home + "_sendAllEmailBtn");
                f.Game.Type("GeneralRoot(Clone)/GuildSendAllEmail(Clone)/_titleInputField", "Muster");
                f.Game.Type("GeneralRoot(Clone)/GuildSendAllEmail(Clone)/_contentInputField", "At the hall");
                Tip(() => Click("GeneralRoot(Clone)/GuildSendAllEmail(Clone)/_sendButton", 0), "Const/GuildEmailSendSuccessTips");
                Assert.Contains(c.Account.Role.Mails.MailsList, m => m.Title == "Muster");
                int diamonds = f.Account.Role.Diamond, exp = Mine.Exps.GetValueOrDefault(0);
                Click(Home + "functions/Research/_myButton", 1);
                Click("GeneralRoot(Clone)/GuildResearch(Clone)/slots/slot0/_Button");
                Tip(() => Click("GeneralRoot(Clone)/GuildResearch(Clone)/SecondaryParent/GuildResearchDialog(Clone)/diamondButton", 0), TxtConst.Instance.AddResearchSuccessTips);
                Assert.Equal(diamonds - 50, f.Account.Role.Diamond);
                Assert.Equal(exp + 20, Mine.Exps[0]);
                Click("GeneralRoot(Clone)/GuildResearch(Clone)/SecondaryParent/GuildResearchDialog(Clone)/closeButton");
                Click("GeneralRoot(Clone)/GuildResearch(Clone)/closeButton", 1);
                Click(Node + "closeButton", 1);
            }
            finally { f.BackHome(); }
        }

        // The training room: two positions opened (the first free, the second for its diamonds), the hero trained in the
        // first; the hero already training refused by the picker for the second; the exp of the time trained settled on reopening.
        [Fact]
        public void GuildTraining()
        {
            const string Room = "GeneralRoot(Clone)/GuildTrainRoomRoot(Clone)/", Picker = "GeneralRoot(Clone)/SelectTeamRoot(Clone)/";
            string Slot(int i) => Room + "_scrollSnap/content/_roomPrefab(Clone)/slot" + i + "/";
            void OpenPosition(int i)
            {
                f.Must(() => f.Game.Tap(Slot(i) + "_add"), 5);
                f.Game.Wait(0.5f); // the confirm window wires its buttons on its first frame
                Click(Room + "CommonWindowPrefab(Clone)/confirmButton", 1);
            }
            void Pick(int i) => f.Shown(() => f.Must(() => f.Game.Tap(Slot(i) + "_add"), 5), o => o.Contains("view: " + Picker.TrimEnd('/') + " (SelectTeamRootView)"));
            int mark = f.Mark;
            try
            {
                Ensure();
                f.Cheat("item diamond 100");
                int diamonds = f.Account.Role.Diamond, hero = f.Account.Role.Heros.HerosList[0].Id;
                Open("Training");
                OpenPosition(0);
                Pick(0);
                Click(Picker + "charactersView/Character" + hero + "/itemButton", 1);
                f.Must(() => f.Texts(Slot(0) + "_training/_expInfo") != "", 5);
                OpenPosition(1);
                Assert.Equal(diamonds - 50, f.Account.Role.Diamond);
                Assert.Equal(new[] { (0, hero), (1, -1) }, f.Account.Role.GuildData.TrainingList.Select(t => (t.Position, t.Hero)));
                Pick(1);
                Tip(() => Click(Picker + "charactersView/Character" + hero + "/itemButton", 0), I2.Loc.ScriptLocalization.Get("View-Office/SelectWarningTipsTraining"));
                Click(Picker + "returnButton", 1);
                Assert.Equal(-1, f.Account.Role.GuildData.TrainingList[1].Hero);
                string before = f.Texts(Slot(0) + "_training/_expInfo");
                Click(Room + "BtClose", 2);
                // Reopened: the room settles its heroes' time (guild_train_exp_level: heroExp a minute) and shows the exp.
                Click(Home + "functions/Training/_myButton");
                TOHero trained() => f.Account.Role.Heros.HerosList.First(h => h.Id == hero).GetExtension(TOHero.Character);
                f.Must(() => f.Texts(Slot(0) + "_training/_expInfo") is string shown && shown != before && shown.StartsWith(trained().Exp + "/"), 10);
                Click(Room + "BtClose", 1);
                Click(Node + "closeButton", 1);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Field work: no team refused by the view; a hero picked for a slot; the quick team sent (a field work of the day); sped
        // up for the diamonds of the time left; the task's reward and the hero's share taken, the next task given.
        [Fact]
        public void GuildFieldWork()
        {
            const string View = "GeneralRoot(Clone)/GuildFieldWorkTeam(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/";
            int mark = f.Mark;
            try
            {
                Ensure();
                f.Cheat("item diamond 200");
                TORole before = f.Account.Role;
                int Shards(TORole r) => r.Bag.ShardsList.Where(x => x.Id == 1).Sum(x => x.Count);
                int Coins(TORole r) => r.Bag.ItemsList.Where(x => x.Id == TOItems.GUILD_COIN).Sum(x => x.Count);
                Open("FieldWorkTeam");
                Assert.Equal("3/3", f.Texts(View + "remainTimes"));
                Tip(() => Click(View + "startButton", 0), TxtConst.Instance.fieldWorkTeamMumbersRequesTips);
                // A hero picked for the first slot (the team list) fills it; the match then makes the quick team.
                int picked = before.Heros.HerosList.Last().Id;
                Click(View + "team/add0/addButton", 2);
                Click("GeneralRoot(Clone)/SelectTeamRoot(Clone)/charactersView/Character" + picked + "/itemButton", 2);
                bool Empty(int slot) => UnityEngine.GameObject.Find(View + "team/add" + slot).transform.Find("node").gameObject.activeSelf;
                Assert.Equal((false, true), (Empty(0), Empty(1)));
                Assert.Equal(new[] { picked }, GuildFieldWorkModel.Instance.Team.GetHeroIdList());
                Click(View + "matchButton");
                Click(View + "startButton", 1);
                // The quick team: the task's heroes the role has, each once, then the others, five at most.
                var team = f.Account.Role.GuildData.FieldWorkHerosList;
                Assert.Equal((1, Math.Min(5, before.Heros.HerosCount)), (f.Account.Role.GuildData.FieldWorkTimes, team.Count));
                int cost = int.Parse(f.Texts(View + "complateDiamondText"));
                Assert.InRange(cost, 129, 130); // an hour left (guild_field_work_time_level: 3600 s), by the client's prices
                Click(View + "complateDiamondButton", 1);
                Assert.InRange(before.Diamond - f.Account.Role.Diamond, cost - 1, cost);
                f.Shown(() => Click(View + "getRewardButton", 0), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Contains("5000", f.Texts(Reward + "ItemList"));
                TORole after = f.Account.Role;
                // Task 0's reward, hero 1's shards (hero0), 1000 gold for each of heroes 2 and 3 in the team (hero3, hero4).
                Assert.Equal((before.Gold.Gold + 5000 + 1000 * new[] { 2, 3 }.Count(team.Contains), Coins(before) + 20, Shards(before) + 2), (after.Gold.Gold, Coins(after), Shards(after)));
                Assert.Equal((1, 0), (after.GuildData.FieldWorkTaskId, after.GuildData.FieldWorkHerosCount));
                Click(Reward + "CloseButton");
                Assert.Equal("2/3", f.Texts(View + "remainTimes"));
                Click(View + "closeButton", 1);
                Click(Node + "closeButton", 1);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The slots, without the reels' spin: the day's three plays (guild_slots_play_level), the first one's reels without a
        // seven changed for free (the sevens kept), each taken for the reward of its sevens (guild_slots_reward); a fourth refused.
        [Fact]
        public void GuildSlots()
        {
            const string View = "GeneralRoot(Clone)/GuildSlotsRoot(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/";
            int Sevens() => f.Account.Role.GuildData.SlotsList.Count(x => x == 0);
            int mark = f.Mark;
            try
            {
                Ensure();
                Open("Slots");
                Assert.Contains("3/3", f.Texts(View + "_remainTimesText"));
                Click(View + "jumpAnimaToggle");
                for (int play = 1; play <= 3; play++)
                {
                    Click(View + "StartButton");
                    Assert.Equal((play, 6), (f.Account.Role.GuildData.SlotsTimes, f.Account.Role.GuildData.SlotsCount));
                    if (play == 1 && Sevens() < 6)
                    {
                        var before = f.Account.Role.GuildData.SlotsList.Where(x => x == 0).ToList();
                        Click(View + "_changeButton");
                        Assert.Equal(1, f.Account.Role.GuildData.SlotsFreeChangeTimes);
                        Assert.True(Sevens() >= before.Count);
                    }
                    var row = f.State.Rows("guild_slots_reward")[Sevens()];
                    long gold = f.Account.Role.Gold.Gold;
                    f.Shown(() => Click(View + "_directExchangeButton", 0), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                    Assert.Equal(gold + GameServer.Fought.Articles(row, "reward").Sum(a => a.Type == TOArticles.GOLD ? a.GetExtension(TOGold.Atc).Gold : 0), f.Account.Role.Gold.Gold);
                    Assert.Equal(0, f.Account.Role.GuildData.SlotsCount);
                    Click(Reward + "CloseButton");
                }
                Assert.Contains("0/3", f.Texts(View + "_remainTimesText"));
                Tip(() => Click(View + "StartButton", 0), TxtConst.Instance.GuildSlotsTimesRunoutTips);
                Assert.Equal(3, f.Account.Role.GuildData.SlotsTimes);
                Click(View + "_closeButton", 1);
                Click(Node + "closeButton", 1);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The guild's tasks: the research task, done by the members' research of the founding, its base reward taken; the
        // leader's reward refused by the view until the leader gives the day's gift (the members told), then taken; a member takes its
        // base reward once.
        [Fact]
        public void GuildTasks()
        {
            const string View = "GeneralRoot(Clone)/GuildTaskView(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/";
            string Gift(int i, string button) => View + "guildTaskDetails/rewards/reward" + i + "/" + button;
            int Coins() => f.Account.Role.Bag.ItemsList.Where(x => x.Id == TOItems.GUILD_COIN).Sum(x => x.Count);
            int mark = f.Mark;
            try
            {
                Ensure();
                f.Cheat("item diamond 100");
                Open("GuildTaskView");
                f.Must(() => f.Texts(View + "tasks/task0/ProcessText") == "3/3", 5);
                long gold = f.Account.Role.Gold.Gold;
                int coins = Coins(), diamonds = f.Account.Role.Diamond;
                f.Shown(() => Click(Gift(0, "RecieveBtnGo"), 0), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((gold + 3000, coins + 10), (f.Account.Role.Gold.Gold, Coins()));
                Click(Reward + "CloseButton");
                Tip(() => Click(Gift(1, "CantRecieveBtnGo"), 0), ErrorConst.LeaderGiftNotActive);
                Tip(() => Click(View + "ActivateRewardNode/ActivateBtnGo", 0), TxtConst.Instance.GuildTaskActivateLeaderGiftSuccess);
                Assert.True(Mine.LeaderGift);
                Assert.Equal(diamonds - 50, f.Account.Role.Diamond);
                f.Must(() => steward.Poll().Any(p => p.Cmd == TOCmds.GUILD_TASK_LEADER_GIFT_NOTICE), 5);
                f.Shown(() => Click(Gift(1, "RecieveBtnGo"), 0), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((gold + 5000, coins + 30), (f.Account.Role.Gold.Gold, Coins()));
                Click(Reward + "CloseButton");
                var take = TOGuildTaskGetReq.CreateBuilder().SetId(0).SetGift(0).Build();
                steward.Ok(TOCmds.GUILD_TASK_GET, take);
                Assert.Equal(TOResults.FORBIDDEN, steward.Refused(TOCmds.GUILD_TASK_GET, take));
                Click(View + "BtClose", 1);
                Click(Node + "closeButton", 1);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Red packets: a member's diamond packet told on the guild's chat; a gold packet sent from the view (its diamonds taken,
        // its coins given); the member's packet grabbed (not offered twice), its ranking; the member grabs ours, and is refused twice.
        [Fact]
        public void GuildRedPackets()
        {
            const string View = "GeneralRoot(Clone)/GuildGift(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/", Grab = View + "panels/grab/";
            const string Dialog = View + "SecondaryParent/GuildGiftSendGiftDialog(Clone)/", Ranking = View + "SecondaryParent/GuildGiftGiftRakingDialog(Clone)/";
            int Coins() => f.Account.Role.Bag.ItemsList.Where(x => x.Id == TOItems.GUILD_COIN).Sum(x => x.Count);
            int mark = f.Mark;
            try
            {
                Ensure();
                f.Cheat("item diamond 100");
                steward.Diamonds(f, 100);
                // The day's first look at the packets makes the guild's own (its research's parts), told on the guild's chat
                // (unless a login's look, made before its chat connects, came first).
                bool told = !Mine.RedPackets.Any(p => p.System);
                Open("Gift");
                f.Must(() => f.Texts(View + "panels/send/canSendCountText") == "1/1", 5);
                Click(View + "tabs/guild", 1);
                if (told) f.Must(() => ChatModel.Instance.GuildTalks.Any(t => t is ChatDetailRedPacketData r && r.IsSystemRedPacket), 5);
                Assert.Equal(new[] { 5000, 50 }, Mine.RedPackets.Where(p => p.System).Select(p => p.Total));
                steward.Ok(TOCmds.GUILD_RED_PACKET_SEND, GuildRedPacketSendReq.CreateBuilder().SetType(3).Build());
                f.Must(() => ChatModel.Instance.GuildTalks.Any(t => t is ChatDetailRedPacketData r && !r.IsSystemRedPacket), 5);
                RedPacket theirs = Mine.RedPackets.Single(p => p.Sender == steward.Account.RoleId);
                int diamonds = f.Account.Role.Diamond, coins = Coins();
                Click(View + "tabs/send");
                Assert.False(f.On(View + "tabs/guild"));
                Click(View + "panels/send/items/gold/myItemButton");
                Click(Dialog + "items/item0/SendButton", 1);
                Assert.Equal((diamonds - 50, coins + 50), (f.Account.Role.Diamond, Coins()));
                RedPacket ours = Mine.RedPackets.Single(p => p.Sender == f.Account.RoleId);
                Assert.Equal((1, 20000, 5), (ours.Type, ours.Total, ours.Left.Count));
                // The grab tab: both packets; the member's grabbed (its button no more offered), then its ranking.
                string Row() => f.Game.Texts(Grab + "grabContentRT").FirstOrDefault(t => t.text == steward.Account.Name).path?.Replace("/nameText", "/");
                f.Must(() => Row() != null && f.Game.Texts(Grab + "grabContentRT").Count(t => t.path.EndsWith("/nameText")) == 2, 5);
                string row = Row();
                f.Shown(() => Click(row + "grabButton", 0), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                int got = theirs.Shares.Single(x => x.RoleId == f.Account.RoleId).Amount;
                Assert.Equal(diamonds - 50 + got, f.Account.Role.Diamond);
                Click(Reward + "CloseButton");
                f.Must(() => !f.Game.Buttons().Contains(Row() + "grabButton"), 5);
                Click(Row() + "MyRankingButton", 1);
                Assert.Contains(f.Name, f.Texts(Ranking.TrimEnd('/')));
                Assert.Contains(got.ToString(), f.Texts(Ranking.TrimEnd('/')));
                Click(Ranking + "closeButton");
                var grab = TOGuildRedPacketCaptureReq.CreateBuilder().SetId(ours.Id).Build();
                int share = ((GuildRedPacketCaptureRes)steward.Ok(TOCmds.GUILD_RED_PACKET_CAPTURE, grab)).Amount;
                Assert.Equal(ours.Shares.Single().Amount, share);
                Assert.Equal(TOResults.FORBIDDEN, steward.Refused(TOCmds.GUILD_RED_PACKET_CAPTURE, grab));
                Click(View + "closeButton", 1);
                Click(Node + "closeButton", 1);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The red packet's limits: a packet of five parts gives the sixth grabber nothing; nobody grabs one twice; a member grabs five of
        // the members' packets a day (CAPTURE_GUILD_RED_PACKET_LMT), the sixth refused; one sent a day (SEND_GUILD_RED_PACKET_TIMES_LMT). A guild
        // of seven members raised by their research.
        [Fact]
        public void RedPacketPartsAndDailyGrabsRunOut()
        {
            var m = Enumerable.Range(0, 7).Select(i => new Member(f, "R" + i + Id, i == 0 ? 400 : i < 5 ? 100 : 0)).ToList();
            var send = GuildRedPacketSendReq.CreateBuilder().SetType(1).Build();
            try
            {
                m[0].Ok(TOCmds.GUILD_CREATE, TOGuildCreateReq.CreateBuilder().SetName("Reds" + Id).SetBadge(1).Build());
                int guild = GameServer.Guilds.Of(f.State, m[0].Account).Id;
                foreach (var x in m.Skip(1)) x.Ok(TOCmds.GUILD_APPLY, TOGuildApplyReq.CreateBuilder().SetGuildId(guild).Build());
                foreach (var x in m.Take(5))
                    for (int r = 0; r < 3; r++) x.Ok(TOCmds.GUILD_RESEARCH, TOGuildResearchReq.CreateBuilder().SetType(TOGuildResearchTypes.GUILD_LEVEL).SetUseDiamond(true).Build());
                foreach (var x in m) x.Ok(TOCmds.GUILD_RED_PACKET_SEND, send);
                Assert.Equal(TOResults.FORBIDDEN, m[0].Refused(TOCmds.GUILD_RED_PACKET_SEND, send));
                var packets = GameServer.Guilds.Of(f.State, m[0].Account).RedPackets.Where(p => !p.System).ToList();
                IMessageLite Grab(RedPacket p) => TOGuildRedPacketCaptureReq.CreateBuilder().SetId(p.Id).Build();
                int Amount(Member x, RedPacket p) => ((GuildRedPacketCaptureRes)x.Ok(TOCmds.GUILD_RED_PACKET_CAPTURE, Grab(p))).Amount;

                Assert.Equal(20000, Enumerable.Range(1, 5).Sum(i => Amount(m[i], packets[0])));
                Assert.Equal(0, Amount(m[6], packets[0]));
                Assert.Equal(TOResults.FORBIDDEN, m[1].Refused(TOCmds.GUILD_RED_PACKET_CAPTURE, Grab(packets[0])));
                Assert.All(packets.Skip(1).Take(5), p => Assert.True(Amount(m[6], p) > 0));
                Assert.Equal(TOResults.FORBIDDEN, m[6].Refused(TOCmds.GUILD_RED_PACKET_CAPTURE, Grab(packets[6])));
                Assert.True(Amount(m[5], packets[6]) > 0);
            }
            finally { m.ForEach(x => x.Dispose()); }
        }

        // The guild match, at ten of the match's clock (its sign-up phase, guild: matchSignUpEnd): the rewards (no coins: nothing to
        // buy); the status: signing up with the default teams (the heroes of each kind), another member too, the teams' dialog; the
        // ranking with no match yet; yesterday's results refused (no match); after the sign-up phase a member is refused.
        [Fact]
        public void GuildMatch()
        {
            static int Coins(TORole r) => r.Bag.ItemsList.Where(x => x.Id == TOItems.GUILD_MATCH_COIN).Sum(x => x.Count);
            const string View = "GeneralRoot(Clone)/GuildMatch(Clone)/", Dialogs = View + "SecondaryParent/";
            var signUp = TOGuildMatchSignUpReq.CreateBuilder().AddTeams(TOGuildMatchTeam.CreateBuilder().SetType(TOCharacterTypes.ATK_CHARACTER).AddHeros(1)).Build();
            int mark = f.Mark;
            try
            {
                Ensure();
                GameServer.GuildMatch.Clock = DateTime.UtcNow.Date.AddHours(10) - DateTime.UtcNow;
                Open("Match");
                // The sign-up phase shows the countdown to the next race.
                f.Must(() => f.Texts(View + "nextRaceTipsObj") == TxtConst.Instance.GuildMatchNextRaceTimeTips, 5);
                f.Shown(() => Click(View + "_StoreButton", 0), o => o.Any(l => l.EndsWith("(GuildMatchExchangeDialog)")));
                Assert.Equal("0", f.Texts(Dialogs + "GuildMatchExchangeDialog(Clone)/PropsRemainNumText"));
                Assert.Equal(TOResults.FORBIDDEN, steward.Refused(TOCmds.GUILD_MATCH_BUY, TOGuildMatchBuyReq.CreateBuilder().SetId(1).Build()));
                Click(Dialogs + "GuildMatchExchangeDialog(Clone)/CloseButton");
                steward.Ok(TOCmds.GUILD_MATCH_SIGN_UP, signUp);
                f.Shown(() => Click(View + "_ApplyButton", 0), o => o.Any(l => l.EndsWith("(GuildMatchAdjustTeamsDialog)")));
                Assert.Contains(f.Account.RoleId.ToString(), Mine.MatchTeams.Keys);
                // The attackers' default team: the role's heroes of that kind (hero: type).
                var attackers = f.State.Rows("hero").Where(r => GameServer.State.Int(r, "type") == (int)TOCharacterTypes.ATK_CHARACTER).Select(r => GameServer.State.Int(r, "id"));
                Assert.Equal(f.Account.Role.Heros.HerosList.Select(h => h.Id).Where(attackers.Contains).OrderBy(id => id),
                    f.Account.Role.GuildData.MatchTeamsList.Single(t => t.Type == TOCharacterTypes.ATK_CHARACTER).HerosList.OrderBy(id => id));
                Click(Dialogs + "GuildMatchAdjustTeamsDialog(Clone)/closeButton", 1);
                f.Must(() => f.Texts(View + "participationListView/memberText").StartsWith("2/"), 5);
                f.Shown(() => Click(View + "_RankingButton", 0), o => o.Any(l => l.EndsWith("(GuildMatchRankingDialog)")));
                Click(Dialogs + "GuildMatchRankingDialog(Clone)/CloseButton", 1);
                Tip(() => Click(View + "_RecallingYesterdayButton", 0), TxtConst.Instance.GuildNoMatchTips);
                // The rival's guild signs up too. Once the combat phase has come the two guilds' match is played (here by a late sign-up, refused).
                rival.Ok(TOCmds.GUILD_MATCH_SIGN_UP, signUp);
                GameServer.GuildMatch.Clock = DateTime.UtcNow.Date.AddHours(20).AddMinutes(10) - DateTime.UtcNow;
                Assert.Equal(TOResults.MATCH_NOT_START, steward.Refused(TOCmds.GUILD_MATCH_SIGN_UP, signUp));
                GameServer.Guild rivals = GameServer.Guilds.Of(f.State, rival.Account);
                GameServer.MatchRecord ours = Mine.MatchRecords.Last(), theirs = rivals.MatchRecords.Last();
                Assert.Equal((rivals.Name, Mine.Name, 2, 1), (ours.Opponent, theirs.Opponent, ours.Roles.Count, theirs.Roles.Count));
                Assert.True(ours.Won != theirs.Won && ours.Points + theirs.Points > 0);
                // The day's match over: the ranking shows both guilds with their points, the results dialog the rounds' fights.
                GameServer.GuildMatch.Clock = DateTime.UtcNow.Date.AddHours(21) - DateTime.UtcNow;
                f.Shown(() => Click(View + "_RankingButton", 0), o => o.Any(l => l.EndsWith("(GuildMatchRankingDialog)")));
                f.Must(() => f.Texts(Dialogs + "GuildMatchRankingDialog(Clone)").Contains(rivals.Name), 5);
                var ranking = f.Texts(Dialogs + "GuildMatchRankingDialog(Clone)").Split('\n');
                Assert.True(new[] { Mine.Name, Mine.MatchScore.ToString(), rivals.MatchScore.ToString() }.All(ranking.Contains), string.Join("|", ranking));
                Click(Dialogs + "GuildMatchRankingDialog(Clone)/CloseButton", 1);
                f.Must(() => GuildMatchModel.Instance.Status == TOGuildMatchStatuses.WAIT_STATUS, 5);
                f.Shown(() => Click(View + "_RecallingYesterdayButton", 0), o => o.Any(l => l.EndsWith("(GuildMatchScheduleDialog)")));
                string results = f.Texts(Dialogs + "GuildMatchScheduleDialog(Clone)");
                Assert.True(results.Contains(rival.Account.Name) && results.Contains(f.Account.Name) && results.Contains(ours.Roles.Count(r => r.Lost < r.Teams) + "/2"), results);
                Click(Dialogs + "GuildMatchScheduleDialog(Clone)/CloseButton", 1);
                Click(View + "_closeButton", 1);
                Click(Node + "closeButton", 1);
                // The match coins come by mail: taken, they buy in the exchange dialog (the rival's with its own).
                f.BackHome();
                int coins = Coins(f.Account.Role);
                f.Click(GameFixture.Tiles + "Mail", 1);
                f.Shown(() => Click("GeneralRoot(Clone)/MailRoot(Clone)/_oneKeyGetButton", 0), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                int won = Coins(f.Account.Role) - coins;
                Assert.True(won >= 50, "coins " + won);
                Click("GeneralRoot(Clone)/RewardWindow(Clone)/CloseButton");
                f.Shown(() => Click("GeneralRoot(Clone)/MailRoot(Clone)/BtClose", 0), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                Open("Match");
                f.Shown(() => Click(View + "_StoreButton", 0), o => o.Any(l => l.EndsWith("(GuildMatchExchangeDialog)")));
                Assert.Equal((coins + won).ToString(), f.Texts(Dialogs + "GuildMatchExchangeDialog(Clone)/PropsRemainNumText"));
                Click(Dialogs + "GuildMatchExchangeDialog(Clone)/contentParent/itemObj/ExChangeButton", 1);
                Confirm(Dialogs + "GuildMatchExchangeDialog(Clone)/");
                f.Must(() => f.Texts(Dialogs + "GuildMatchExchangeDialog(Clone)/PropsRemainNumText") == (coins + won - 50).ToString(), 5);
                Assert.Equal(coins + won - 50, Coins(f.Account.Role));
                Click(Dialogs + "GuildMatchExchangeDialog(Clone)/CloseButton");
                var data = f.State.Results[((TOGuildMatchResultsRes)rival.Ok(TOCmds.GUILD_MATCH_RESULTS, TOGuildMatchResultsReq.DefaultInstance)).ResultsKey]
                    .GetExtension(TOGuildMatchResultsDataRes.Msg).Results.GetExtension(TOPointsGuildMatchResults.Results);
                Assert.Equal((rival.Account.RoleId, 2, true), (data.RolesList.Single().RoleId, data.OppRolesCount, data.RoundsCount > 0));
                rival.Ok(TOCmds.READ_MAIL, TOReadMailReq.CreateBuilder().AddRangeIds(rival.Account.Role.Mails.MailsList.Where(m => !m.ReadMarked).Select(m => m.Id)).Build());
                int rivalCoins = Coins(rival.Account.Role);
                rival.Ok(TOCmds.GUILD_MATCH_BUY, TOGuildMatchBuyReq.CreateBuilder().SetId(1).Build());
                Assert.Equal(rivalCoins - 50, Coins(rival.Account.Role));
                Click(View + "_closeButton", 1);
                Click(Node + "closeButton", 1);
                f.NoExceptionSince(mark);
            }
            finally { GameServer.GuildMatch.Clock = TimeSpan.Zero; f.BackHome(); }
        }
    }
}
