// The social area's jobs (chat, private chat, mail, social rewards, tutorial), played from Home in the shared boot.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using com.garratia.trash;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;
using Account = GameServer.Account;

namespace Px.Tests
{
    /// <summary>Another player: a role made over the account HTTP, logged in on its own game connection (for its chat token) and
    /// on its own chat connection; what the chat server pushes to it is collected.</summary>
    sealed class Talker : IDisposable
    {
        public readonly Account Account;
        /// <summary>
        /// Filled only by the reader thread started in the constructor and read by the test thread
        /// at the same time, which is why it is a ConcurrentQueue. Chat answers land here too, so
        /// Ask looks for its answer in this queue rather than reading the socket itself.
        /// </summary>
        public readonly ConcurrentQueue<TKMessage> Pushes = new ConcurrentQueue<TKMessage>();
        /// <summary>
        /// Two separate sockets, one for the game protocol and one for the chat protocol. Both
        /// carry frames made of a 4-byte big-endian length followed by the message body (see Frame
        /// and Read).
        /// </summary>
        readonly TcpClient game = new TcpClient(), chat = new TcpClient();

        /// <summary>
        /// Creates a new role through the fixture, with account "dev-" plus the name and the given
        /// display name. The role is then logged in exactly as the other constructor does.
        /// </summary>
        public Talker(GameFixture f, string name) : this(f, f.NewRole("dev-" + name, name)) { }

        /// <summary>The account logged in again from elsewhere (its other connections are told so).</summary>
        public Talker(GameFixture f, Account account)
        {
            // The game login must come first: the chat login needs the token that the game server
            // returns.
            Account = account;
            game.Connect("127.0.0.1", f.Game.Server.GamePort);
            var login = TOMessage.CreateBuilder().SetCmd(TOCmds.LOGIN).SetExtension(TOLoginReq.Msg, TOLoginReq.CreateBuilder().SetToken(Account.Token).BuildPartial()).BuildPartial();
            Write(game, Frame(login.WriteTo));
            // The first frame read back on the game connection is taken as the login answer. Read
            // blocks until that frame arrives.
            string token = TOMessage.CreateBuilder().MergeFrom(Read(game), Proto.Registry).BuildPartial().GetExtension(TOLoginRes.Msg).Token;
            chat.Connect("127.0.0.1", f.Game.Server.ChatPort);
            // Sends the chat login with portrait 0 and vip 0 and does not wait for its answer;
            // that answer is queued in Pushes by the thread below.
            Send(TKCmds.LoginReq, TKLoginReq.Msg, TKLoginReq.CreateBuilder().SetToken(token).SetPortrait(0).SetVip(0).BuildPartial());
            // Reader loop on a background thread, so it never keeps the process alive. It keeps
            // only frames whose first byte is 1 and parses the bytes after that byte as a
            // TKMessage. It ends when Read returns null at end of stream, or silently on any
            // exception, such as the socket being closed by Dispose.
            new Thread(() =>
            {
                try { for (byte[] m; (m = Read(chat)) != null;) if (m[0] == 1) Pushes.Enqueue(TKMessage.CreateBuilder().MergeFrom(m.Skip(1).ToArray(), Proto.Registry).BuildPartial()); }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Fire-and-forget chat request. Any answer only shows up later in Pushes.
        /// </summary>
        public void Send<T>(TKCmds cmd, GeneratedExtensionLite<TKMessage, T> ext, T req) where T : IMessageLite =>
            Write(chat, Frame(TKMessage.CreateBuilder().SetCmd(cmd).SetExtension(ext, req).BuildPartial().WriteTo));

        /// <summary>A chat request and its answer (the next message on its command, or an error).</summary>
        public TKMessage Ask<T>(TKCmds cmd, GeneratedExtensionLite<TKMessage, T> ext, T req) where T : IMessageLite
        {
            // Only messages queued after this count can be the answer. ConcurrentQueue enumerates
            // in insertion order, so Skip(from) passes over everything already there.
            int from = Pushes.Count;
            Send(cmd, ext, req);
            TKMessage answer = null;
            // Polls for up to 5000 ms for the first later push with the same command or an error
            // response. The assertion fails the test if neither arrives in time.
            Assert.True(SpinWait.SpinUntil(() => (answer = Pushes.Skip(from).FirstOrDefault(p => p.Cmd == cmd || p.Cmd == TKCmds.ERROR_RESPONSE)) != null, 5000));
            return answer;
        }

        /// <summary>A game request and its answer (the pushes before it are passed over).</summary>
        public TOMessage Ask<T>(TOCmds cmd, GeneratedExtensionLite<TOMessage, T> ext, T req) where T : IMessageLite
        {
            // Game requests have no reader thread, so the answer is read synchronously here on the
            // caller's thread.
            Write(game, Frame(TOMessage.CreateBuilder().SetCmd(cmd).SetExtension(ext, req).BuildPartial().WriteTo));
            // Reads frames until one carries the requested command or ERROR, discarding server
            // pushes that come before it.
            for (TOMessage m; ;)
                if ((m = TOMessage.CreateBuilder().MergeFrom(Read(game), Proto.Registry).BuildPartial()).Cmd == cmd || m.Cmd == TOCmds.ERROR) return m;
        }

        /// <summary>The texts of the channel messages pushed to this role so far.</summary>
        public List<string> Heard() => Pushes.Where(p => p.Cmd == TKCmds.TK_Msg_Push && p.GetExtension(TKMsgPush.Msg).HasTkTalk).Select(p => p.GetExtension(TKMsgPush.Msg).TkTalk.Msg).ToList();

        /// <summary>
        /// Serializes the message into memory, then prefixes its length as four big-endian bytes.
        /// For example, a 300-byte body gets the header 0, 0, 1, 44 (1·256 + 44 = 300).
        /// </summary>
        static byte[] Frame(Action<Stream> writeTo)
        {
            var ms = new MemoryStream();
            writeTo(ms);
            int n = (int)ms.Length;
            return new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }.Concat(ms.ToArray()).ToArray();
        }

        /// <summary>
        /// Locks on the client so that writes from different threads cannot interleave the bytes of
        /// two frames on one socket.
        /// </summary>
        static void Write(TcpClient c, byte[] data) { lock (c) c.GetStream().Write(data); }

        /// <summary>
        /// Reverse of Frame: reads the 4-byte length, then exactly that many bytes. It returns null
        /// if the stream ends at any point, which is how the reader thread learns that the socket
        /// was closed.
        /// </summary>
        static byte[] Read(TcpClient c)
        {
            byte[] Exactly(int n)
            {
                var d = new byte[n];
                // Stream.Read may return fewer bytes than requested, so the loop keeps reading
                // until n bytes are in. A result of 0 or less means the stream has ended.
                for (int r = 0, got; r < n; r += got) if ((got = c.GetStream().Read(d, r, n - r)) <= 0) return null;
                return d;
            }
            byte[] head = Exactly(4);
            return head == null ? null : Exactly(head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]);
        }

        /// <summary>
        /// Closing chat first makes the reader thread's pending Read end, which stops that thread.
        /// </summary>
        public void Dispose() { chat.Close(); game.Close(); }
    }

    /// <summary>
    /// xUnit runs the classes of one collection one after another and gives them the same
    /// GameFixture. So these tests share a single running game and role, and each test returns to
    /// Home when done.
    /// </summary>
    [Collection("Game")]
    public class SocialJobTests
    {
        /// <summary>
        /// UI hierarchy paths; the mail detail and the reward window are looked up under the
        /// general root.
        /// </summary>
        const string Root = "GeneralRoot(Clone)/", Mails = Root + "MailRoot(Clone)/", Detail = Mails + "_detailGO/detail/", Reward = Root + "RewardWindow(Clone)/";
        readonly GameFixture f;
        public SocialJobTests(GameFixture fixture) { f = fixture; }

        /// <summary>The GM tool's mail to the role (what the console's `item` command posts): rewards (type 0 gold, 1 diamond, 2 popcorn; count).</summary>
        void GmMail(string title, params (int type, int count)[] rewards)
        {
            // Every field is written as a JSON string. For example, (0, 500) becomes
            // {"type_id":"0","item_id":"0","item_count":"500"}, and several rewards are joined
            // with commas into the rewards array.
            string items = string.Join(",", rewards.Select(r => "{\"type_id\":\"" + r.type + "\",\"item_id\":\"0\",\"item_count\":\"" + r.count + "\"}"));
            // The body is "Body of " plus the title; the mail tests check for exactly that text in
            // the detail view.
            string data = "{\"roleId\":[\"" + f.Account.RoleId + "\"],\"mailTitle\":\"" + title + "\",\"mailContent\":\"Body of " + title + "\",\"rewards\":[" + items + "]}";
            using var http = new HttpClient();
            // Sends the JSON in a form field named "data" and blocks on Result, so the server has
            // accepted the mail before the test goes on.
            var answer = http.PostAsync("http://127.0.0.1:" + f.Game.Server.HttpPort + "/global_mail/send_mail/",
                new FormUrlEncodedContent(new Dictionary<string, string> { ["data"] = data })).Result;
            Assert.True(answer.IsSuccessStatusCode);
        }

        (long gold, int diamond, int popcorn) Purse()
        {
            // Reads the three balances under the fixture's shared lock so that they are taken
            // together.
            lock (f.State.Sync) { var r = f.Account.Role; return (r.Gold.Gold, r.Diamond, r.Popcorn.Popcorn); }
        }

        bool ReadOnServer(string title)
        {
            // Single throws if the title is missing or appears twice. The random tag in each title
            // keeps titles unique across the shared boot.
            lock (f.State.Sync) return f.Account.Role.Mails.MailsList.Single(m => m.Title == title).ReadMarked;
        }

        /// <summary>The action shows the tip (once the tip before it has gone: the client shows one at a time).</summary>
        void Tip(Action action, string tip)
        {
            // A new tip would not appear while an old one is still up, so this first waits until
            // no NoticeTextView remains.
            f.Must(() => UnityEngine.Object.FindObjectOfType<NoticeTextView>() == null, 5);
            f.Shown(action, o => o.Contains("text: NoticeTextView: " + tip));
        }

        /// <summary>
        /// Clicks the path and waits for an output line that begins with "view: " and ends with the
        /// view's name in parentheses.
        /// </summary>
        List<string> ShownView(string click, string view) => f.Shown(() => f.Click(click), o => o.Any(l => l.StartsWith("view: ") && l.EndsWith("(" + view + ")")));

        const string Chat = GameFixture.Home + "/ChatCanvas(Clone)/", Full = Chat + "chatFullWindow/";

        /// <summary>
        /// Four hex characters from a new Guid, so this run's texts cannot match texts that earlier
        /// tests left in the shared boot.
        /// </summary>
        string Tag => Guid.NewGuid().ToString("N").Substring(0, 4);

        [Fact]
        public void ChatWorldMessagesAreSentAndReceivedMaskedAndAMarqueeShows()
        {
            using var other = new Talker(f, "Ot" + f.Id);
            string tag = Tag;
            try
            {
                // The mini window's tap opens the full window on the world channel.
                f.Shown(() => f.Game.Tap(Chat + "WorldMiniWindowPanel/openFullChatButton"), o => o.Contains("view: " + Full.TrimEnd('/') + " (ChatFullView)"));
                f.Game.Wait(1);
                // An empty message is not sent.
                Tip(() => f.Click(Full + "sendMessageButton"), TxtConst.Instance.TipContentEmpty);
                // The message contains a four-letter word that the game is expected to mask.
                f.Game.Type(Full + "messageInput", "Hello " + tag + ", what a shit day");
                f.Click(Full + "sendMessageButton");
                // The expected text has that word replaced by four asterisks. It is checked both
                // in the player's own row and in what the other role hears, so the other role
                // receives the masked text.
                string masked = "Hello " + tag + ", what a **** day";
                f.Must(() => f.Texts(Full + "containerRT").Contains(masked), 10);
                // MsgItemFullMe rows hold the player's own messages; MsgItemFullOther rows,
                // checked below, hold other roles' messages.
                Assert.Contains(f.Game.Texts(Full + "containerRT"), t => t.path.Contains("MsgItemFullMe(Clone)") && t.text == masked);
                f.Must(() => other.Heard().Contains(masked), 10);
                // Another role's message arrives by push; a second one of the player's own at once is refused as too fast.
                other.Send(TKCmds.SendReq, TKMsgSendReq.Msg, TKMsgSendReq.CreateBuilder().SetChannel(TKChannel.TK_CHN_WOLRD).SetText("Hi " + tag).SetPortrait(0).SetVip(0).BuildPartial());
                f.Must(() => f.Game.Texts(Full + "containerRT").Any(t => t.path.Contains("MsgItemFullOther(Clone)") && t.text == "Hi " + tag), 10);
                f.Game.Type(Full + "messageInput", "Again " + tag);
                // A second send straight after the first gets the too-fast tip, and the other role
                // must not hear it.
                Tip(() => f.Click(Full + "sendMessageButton"), TxtConst.Instance.SendTooFast);
                Assert.DoesNotContain("Again " + tag, other.Heard());
                f.Click(Full + "closeButton", 2);
                // After the full window closes, the mini window has picked up the other role's
                // message.
                Assert.Contains("Hi " + tag, f.Texts(Chat + "WorldMiniWindowPanel"));
                // The GM tool's scrolling notice reaches every role on the chat server and runs in the marquee bar.
                using (var http = new HttpClient())
                    Assert.True(http.PostAsync("http://127.0.0.1:" + f.Game.Server.HttpPort + "/global_mail/marquee/",
                        new FormUrlEncodedContent(new Dictionary<string, string> { ["text"] = "Notice " + tag, ["order"] = "1" })).Result.IsSuccessStatusCode);
                f.Must(() => f.Texts(Root + "Scroller") == "Notice " + tag, 10);
                f.Must(() => other.Pushes.Any(p => p.Cmd == TKCmds.TK_MarqueePush), 5);
            }
            finally { f.BackHome(); }
        }

        // The full window lists each of a channel's messages once, also past 49 of them (ten other roles send five rounds).
        [Fact]
        public void ChatFullWindowShowsEachOfManyWorldMessagesOnce()
        {
            // Ten roles, each with its own game and chat connection, so every message comes from a
            // separate sender.
            var talkers = Enumerable.Range(0, 10).Select(i => new Talker(f, "W" + i + f.Id)).ToList();
            string tag = Tag;
            var sent = new List<string>();
            try
            {
                // Five rounds of ten messages make 50 messages, one more than 49.
                for (int round = 0; round < 5; round++)
                {
                    // One message a role and second (the client keeps one message a role and second).
                    long second = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    foreach (var t in talkers)
                    {
                        // Numbered by sent.Count from 0 to 49, so every text is unique and can be
                        // counted exactly.
                        sent.Add("Row " + tag + " " + sent.Count);
                        t.Send(TKCmds.SendReq, TKMsgSendReq.Msg, TKMsgSendReq.CreateBuilder().SetChannel(TKChannel.TK_CHN_WOLRD).SetText(sent[^1]).SetPortrait(0).SetVip(0).BuildPartial());
                    }
                    Assert.True(SpinWait.SpinUntil(() => DateTimeOffset.UtcNow.ToUnixTimeSeconds() > second + 1, 5000));
                }
                // All 50 must first reach the client's world list; only then is the full window
                // opened.
                f.Must(() => sent.All(s => ChatModel.Instance.WorldTalks.Any(t => t.Text == s)), 10);
                var refresher = ChatView.Instance.ChatFullWindow.GetComponent<ScrollViewRefresher>();
                f.Shown(() => f.Game.Tap(Chat + "WorldMiniWindowPanel/openFullChatButton"), o => o.Contains("view: " + Full.TrimEnd('/') + " (ChatFullView)"));
                // Waits until the refresher has finished loading and holds one child row per world
                // message, so every row has been built before the texts are read.
                f.Must(() => !refresher.IsLoading && refresher.GetContainerTR.childCount == ChatModel.Instance.WorldTalks.Count, 20);
                var shown = f.Game.Texts(Full + "containerRT").Select(t => t.text).ToList();
                // Each sent text must appear exactly once. The failure message gives the actual
                // count.
                foreach (string s in sent) Assert.True(shown.Count(t => t == s) == 1, s + " shown " + shown.Count(t => t == s) + " times");
            }
            finally
            {
                // Closes the full window only if it is open, so a failure before it opened does
                // not lead to a click on a hidden button.
                if (ChatView.Instance.ChatFullWindow.gameObject.activeSelf) f.Click(Full + "closeButton", 2);
                talkers.ForEach(t => t.Dispose());
                f.BackHome();
            }
        }

        [Fact]
        public void ChatGuildMessagesReachOnlyTheGuildsMembers()
        {
            using var a = new Talker(f, "Ga" + f.Id);
            using var b = new Talker(f, "Gb" + f.Id);
            using var c = new Talker(f, "Gc" + f.Id);
            string text = "Guild " + Tag;
            // Gives a and b the same guild token and leaves c without it. Ask waits for each
            // answer, so both memberships are set before the guild message is sent.
            foreach (var t in new[] { a, b }) t.Ask(TKCmds.UpdateReq, TKUpdateReq.Msg, TKUpdateReq.CreateBuilder().SetToken("g" + f.Id).BuildPartial());
            a.Send(TKCmds.SendReq, TKMsgSendReq.Msg, TKMsgSendReq.CreateBuilder().SetChannel(TKChannel.TK_CHN_GUILD).SetText(text).SetPortrait(0).SetVip(0).BuildPartial());
            // The sender hears its own guild message as well as the other member does.
            f.Must(() => a.Heard().Contains(text) && b.Heard().Contains(text), 5);
            // The extra second gives a wrong delivery time to reach c or the player's client
            // before the negative checks run.
            f.Game.Wait(1);
            Assert.DoesNotContain(text, c.Heard());
            // The player's role is not in that guild, so its client guild list must not gain the
            // message.
            Assert.DoesNotContain(ChatModel.Instance.GuildTalks, t => t.Text == text);
        }

        [Fact]
        public void PrivateChatFindsARoleSendsToItAndItsAnswerLightsHome()
        {
            const string Priv = Root + "PrivateChatRoot(Clone)/", Rows = Priv + "_chatPannel/_loopScrollRect/content";
            using var other = new Talker(f, "Pc" + f.Id);
            string tag = Tag;
            // The private chat tile on Home; its red_dot child shows unread private messages.
            var tile = UnityEngine.Object.FindObjectsOfType<HomeNewItemView>().Single(t => t.NodeView == NodeViewEnum.PrivateChat);
            try
            {
                ShownView(GameFixture.Tiles + "PrivateChat", "PrivateChatRootView");
                // An unknown name shows its tip; the other role's name opens a chat with it.
                f.Game.Type(Priv + "_searchPannel/_playerNameInputField", "No" + tag);
                Tip(() => f.Click(Priv + "_searchPannel/_searchPlayerBtn"), TxtConst.Instance.PriChatSearchNoExistTip);
                f.Game.Type(Priv + "_searchPannel/_playerNameInputField", other.Account.Name);
                f.Click(Priv + "_searchPannel/_searchPlayerBtn");
                Assert.Equal(other.Account.Name, f.Texts(Priv + "_headScrollRect/content/itemView_0/_nameText"));
                f.Game.Type(Priv + "_chatPannel/_chatInputField", "Hello " + tag);
                f.Click(Priv + "_chatPannel/_sendBtn");
                // The player's own message is the first row (Item_0). The other role's answer
                // later becomes Item_1.
                Assert.Equal("Hello " + tag, f.Texts(Rows + "/Item_0/_meChatMsgItem/contentText"));
                f.Must(() => other.Pushes.Any(p => p.Cmd == TKCmds.TK_PrivMsgPush && p.GetExtension(TKPrivMsgPush.Msg).Text == "Hello " + tag), 10);
                // Closing before the reply arrives is needed: the reply must come while the chat
                // is closed for it to light the tile.
                f.Click(Priv + "_closeBtn");
                // The answer arrives by push and lights Home's tile; opening the chat shows both and reads them.
                other.Send(TKCmds.PrivMsgSend, TKPrivMsgSend.Msg, TKPrivMsgSend.CreateBuilder().SetTargetRoleId(f.Account.RoleId).SetText("Reply " + tag).SetPortrait(0).SetVip(0).BuildPartial());
                f.Must(() => tile.transform.Find("red_dot").gameObject.activeSelf, 10);
                ShownView(GameFixture.Tiles + "PrivateChat", "PrivateChatRootView");
                Assert.Equal("Reply " + tag, f.Texts(Rows + "/Item_1/_otherChatMsgItem/contentText"));
                var kept = PrivateChatModel.Instance.Channels.Single(c => c.RoleId == other.Account.RoleId);
                // The client kept both messages in order. Opening the chat set its unread count to
                // zero.
                Assert.Equal(new[] { "Hello " + tag, "Reply " + tag }, kept.MsgList.Select(m => m.Text));
                Assert.Equal(0, kept.UnReadMsgCount);
                Tip(() => f.Click(Priv + "_chatPannel/_removeChatBtn"), TxtConst.Instance.PriChatRemoveSuccessTip);
                Assert.DoesNotContain(PrivateChatModel.Instance.Channels, c => c.RoleId == other.Account.RoleId);
                f.Click(Priv + "_closeBtn");
                // With the chat removed, nothing unread is left, so the tile's dot is off.
                Assert.False(tile.transform.Find("red_dot").gameObject.activeSelf);
            }
            finally
            {
                // Closes the private chat only if it is still open after a failure.
                if (UnityEngine.Object.FindObjectOfType<PrivateChatRootView>() != null) f.Game.Click(Priv + "_closeBtn");
                f.BackHome();
            }
        }

        [Fact]
        public void SocialActivitiesShowTheSignInFailureAndRefuseARetainingRewardNotReached()
        {
            const string Act = Root + "ActivityRoot(Clone)/", Invite = Act + "_detailAddRoot/Activity_Group_501(Clone)/", Link = Act + "_detailAddRoot/Activity_Group_502(Clone)/";
            // The tip expected from every button that needs the social sign-in.
            string fail = ErrorConst.ScoialAccountBindFailed;
            // Finds the list text with the given label. It cuts the path at the first '/' after
            // "_activityGroupPrefab(Clone)" so that the tab's own object is clicked; if no '/'
            // follows, the whole path is used.
            string Tab(string label)
            {
                string path = f.Game.Texts(Act + "_listRoot").First(t => t.text == label).path;
                int end = path.IndexOf('/', path.IndexOf("_activityGroupPrefab(Clone)"));
                return end < 0 ? path : path.Substring(0, end);
            }
            var before = Purse();
            try
            {
                ShownView(GameFixture.Tiles + "Activity", "ActivityView");
                f.Must(() => f.Game.Texts(Act + "_listRoot").Any(t => t.text == "Invite friends"), 10);
                ShownView(Tab("Invite friends"), "InviteFriendsActivityView");
                // No retaining friends out of three needed, and the three tiers show 50, 100 and
                // 200.
                Assert.Equal("0/3", f.Texts(Invite + "_successTxt"));
                Assert.Equal(new[] { "50", "100", "200" }, Enumerable.Range(0, 3).Select(i => f.Texts(Invite + "items/" + i + "/_ItemIcon/_textAmount")));
                // No retaining friend yet: the first tier is refused; inviting needs the social sign-in, which is not signed in.
                Tip(() => f.Click(Invite + "items/0/ItemButton"), ErrorConst.ServerGeneralError);
                Tip(() => f.Click(Invite + "_inviteBtn"), fail);
                ShownView(Invite + "_friendBtn", "InviteFriendsInfoStateDialogView");
                Tip(() => f.Click(Act + "InviteFriendsInfoStateDialog(Clone)/BindStateObj/BindBtn"), fail);
                ShownView(Tab("Link account"), "BindFacebookActivityView");
                Tip(() => f.Click(Link + "_bindFBBtnobj"), fail);
                f.Click(Act + "BtClose");
                // None of the refused actions changed the purse or recorded a tier as taken.
                Assert.Equal(before, Purse());
                lock (f.State.Sync) Assert.Equal(0, f.Account.Role.Social.RetainingRewardGotMaskCount);
            }
            finally { f.BackHome(); }
        }

        [Fact]
        public void SocialBindInviteAndFriendsGiveTheirRewardsOnce()
        {
            // Two other roles on the mock handler's path: the first invites the second's social id, the second binds it.
            using var a = new Talker(f, "Sa" + f.Id);
            using var b = new Talker(f, "Sb" + f.Id);
            // Binds a social id, using it as both id and name with an empty icon. The answer is
            // FacebookBind on success or ERROR_RESPONSE on refusal.
            TKMessage Bind(Talker t, string id) => t.Ask(TKCmds.FacebookBind, TKFacebookBind.Msg, TKFacebookBind.CreateBuilder().SetFacebookid(id).SetFacebookName(id).SetFacebookIconUrl("").BuildPartial());
            TOMessage Retaining(int tier) => a.Ask(TOCmds.SOCIAL_GET_RETAINING_REWARD, SocialGetRetainingRewardReq.Msg, SocialGetRetainingRewardReq.CreateBuilder().SetFriends(tier).BuildPartial());
            TOMessage BindReward(Talker t) => t.Ask(TOCmds.SOCIAL_GET_BIND_ACCOUNT_REWARD, SocialGetBindAccountRewardReq.Msg, SocialGetBindAccountRewardReq.CreateBuilder().BuildPartial());
            string fa = "fa" + f.Id, fb = "fb" + f.Id;
            // Before binding, a has no bind reward to take.
            Assert.Equal(TOCmds.ERROR, BindReward(a).Cmd);
            Assert.Equal(TKCmds.FacebookBind, Bind(a, fa).Cmd);
            // An id already bound by a is refused to b.
            Assert.Equal(TKCmds.ERROR_RESPONSE, Bind(b, fa).Cmd);
            // a invites b's id before b binds it. So far that gives a no retaining friend, and
            // tier 1 is refused.
            a.Ask(TKCmds.FacebookBroad, TKFacebookBroad.Msg, TKFacebookBroad.CreateBuilder().AddFacebookids(fb).BuildPartial());
            Assert.Equal(TOCmds.ERROR, Retaining(1).Cmd);
            // Once b binds the invited id, a counts one retaining friend.
            Bind(b, fb);
            Assert.Equal(1, a.Account.Role.Social.RetainingFriends);
            // Baseline before the three rewards that a can now take.
            int diamond = a.Account.Role.Diamond;
            Assert.Equal(TOCmds.SOCIAL_GET_RETAINING_REWARD, Retaining(1).Cmd);
            // Taking tier 1 a second time is refused, and tier 2 needs more friends than one.
            Assert.Equal(TOCmds.ERROR, Retaining(1).Cmd);
            Assert.Equal(TOCmds.ERROR, Retaining(2).Cmd);
            Assert.Equal(TOCmds.SOCIAL_GET_BIND_ACCOUNT_REWARD, BindReward(a).Cmd);
            Assert.Equal(TOCmds.ERROR, BindReward(a).Cmd);
            Assert.Equal(TOCmds.SOCIAL_GET_SHARE_REWARD, a.Ask(TOCmds.SOCIAL_GET_SHARE_REWARD, TOSocialGetShareRewardReq.Msg, TOSocialGetShareRewardReq.CreateBuilder().BuildPartial()).Cmd);
            // The share reward is granted to a and refused to b.
            Assert.Equal(TOCmds.ERROR, b.Ask(TOCmds.SOCIAL_GET_SHARE_REWARD, TOSocialGetShareRewardReq.Msg, TOSocialGetShareRewardReq.CreateBuilder().BuildPartial()).Cmd);
            // The three rewards granted to a (tier 1, binding and sharing) add up to 120 diamonds.
            // The repeated requests above add nothing.
            Assert.Equal(diamond + 50 + 50 + 20, a.Account.Role.Diamond);
            // The mask list holds a single value, 1, after tier 1 alone.
            Assert.Equal(1L, a.Account.Role.Social.RetainingRewardGotMaskList.Single());
            // Each sees the other: the inviter its friend, the invited one the friend it followed.
            var ofA = a.Ask(TKCmds.TKFacebookFriendList, TKFacebookFriendList.Msg, TKFacebookFriendList.DefaultInstance).GetExtension(TKFacebookFriendListRes.Msg);
            var ofB = b.Ask(TKCmds.TKFacebookFriendList, TKFacebookFriendList.Msg, TKFacebookFriendList.DefaultInstance).GetExtension(TKFacebookFriendListRes.Msg);
            Assert.Equal(b.Account.Name, ofA.FriendsList.Single().Name);
            Assert.Equal(a.Account.Name, ofB.FollowFriend.Name);
        }

        int TutorialRecord()
        {
            // The tutorial step saved in the role's client records, read under the shared lock.
            lock (f.State.Sync) return f.Account.Role.ClientRecordList[PlayerRecordKey.tutorial];
        }

        [Fact]
        public void TutorialRanAtTheFirstHomeAndANewLoginGoesOnFromThere()
        {
            const string Force = "GameEventCenter/EventForceClick(Clone)/", Start = "LoginRoot(Clone)/_loginButtonGroup/_startGameButton", Confirm = "GlobalDialogPannel/_panel/_confirmBtn",
                Guest = "LoginRoot(Clone)/_loginMethondButtonGroup/_loginMethondButtonLayout/_loginMethondButtonGO(Clone)", Settings = Root + "topUiView/_chaInfoAndSettingWindow/";
            // The shared boot's first Home was the new role's: the tutorial's group forced the tap on the arena (its option opened)
            // and saved the step with SetClientRecordReq.
            Assert.NotEmpty(f.FirstArenaOption);
            // Step 2 was saved during the first Home, and no tutorial group is still running.
            Assert.Equal(2, TutorialRecord());
            Assert.False(GameEventCenter.Instance.IsRunning());
            try
            {
                // A new login: the settings' log out, then the guest login again.
                f.Click(Root + "topUiView/_openInfoAndSettingButton");
                f.Click(Settings + "NormalTab1");
                f.Click(Settings + "setting/_logOutButton");
                // Logging out goes back to the Login scene; the test waits there until the guest
                // login button is shown.
                f.Must(() => f.Game.Scene == GameScene.Login && f.Game.Buttons().Contains(Guest), 60);
                f.Click(Guest);
                // Confirms the dialog that the guest login opens.
                f.Click(Confirm);
                f.Game.Wait(1);
                f.Shown(() => f.Click(Start), o => o.Any(l => l.StartsWith("view: ") && l.EndsWith("(HomeView)")), 30);
                // It goes on from the saved step: the tip group's forced click points at the mail tile; the background only warns.
                f.Must(() => f.Texts(Force + "_info/_text") == 703.ToLocalizedString(), 10);
                // Clicking outside the forced target only shows the warning tip, so the saved step
                // stays at 2.
                Tip(() => f.Click(Force + "bg"), TxtConst.Instance.WarningForceClick);
                Assert.Equal(2, TutorialRecord());
                ShownView(GameFixture.Tiles + "Mail", "MailView");
                // Opening mail advances the saved step to 6 and ends the tutorial group.
                f.Must(() => TutorialRecord() == 6 && !GameEventCenter.Instance.IsRunning(), 10);
                // Once the group has ended, the forced click's info text is empty.
                Assert.Equal("", f.Texts(Force + "_info/_text"));
                f.Click(Mails + "BtClose");
            }
            finally { if (f.Game.Scene == GameScene.Main) f.BackHome(); }
        }

        [Fact]
        public void MailsArriveByPushAreOpenedAndTheirAttachmentsTakenOnce()
        {
            // Three titles that share one tag, so the client can count them by suffix.
            string tag = Tag, notice = "Notice" + tag, pack = "Pack" + tag, corn = "Corn" + tag;
            GmMail(notice);
            // The pack holds 500 gold and 20 diamonds, the corn mail 5 popcorn, and the notice
            // nothing.
            GmMail(pack, (0, 500), (1, 20));
            GmMail(corn, (2, 5));
            // Waits until the pushes have brought all three mails into the client model.
            f.Must(() => MailModel.Instance.Mails.Count(m => m.Title.EndsWith(tag)) == 3, 10);
            f.Game.Wait(1);
            var tile = UnityEngine.Object.FindObjectsOfType<HomeNewItemView>().Single(t => t.NodeView == NodeViewEnum.Mail);
            // The unread mails light the Mail tile.
            Assert.True(tile.transform.Find("red_dot").gameObject.activeSelf);
            try
            {
                ShownView(GameFixture.Tiles + "Mail", "MailView");
                // Newest first: the three rows on top, each with its title.
                string Row(string title) => Mails + "_window/scroll/content/" + Enumerable.Range(0, 3).Single(i => f.Texts(Mails + "_window/scroll/content/" + i + "/_titleText") == title) + "/";
                var before = Purse();
                ShownView(Row(pack) + "_showDetailButton", "MailDetailView");
                Assert.Equal("Body of " + pack, f.Texts(Detail + "_bodyText"));
                ShownView(Detail + "_attachmentContainerGO/_getButton", "RewardWindowView");
                Assert.Contains("500", f.Texts(Reward + "ItemList"));
                // Taking the pack's attachment adds exactly its gold and diamonds, and the server
                // marks the mail read.
                Assert.Equal((before.gold + 500, before.diamond + 20), (Purse().gold, Purse().diamond));
                Assert.True(ReadOnServer(pack));
                f.Click(Reward + "CloseButton");
                // Taken: the get button says so and can't be pressed a second time.
                Assert.Equal(TxtConst.Instance.AlreadyGetRewardButtonStr, f.Texts(Detail + "_attachmentContainerGO/_getButton/_getButtonText"));
                // The get button no longer counts among the pressable buttons.
                Assert.DoesNotContain(Detail + "_attachmentContainerGO/_getButton", f.Game.Buttons());
                f.Click(Mails + "_closeButton");
                // The rest at once; the mail without attachments is only marked read when opened.
                ShownView(Mails + "_oneKeyGetButton", "RewardWindowView");
                Assert.Equal(before.popcorn + 5, Purse().popcorn);
                Assert.False(ReadOnServer(notice));
                f.Click(Reward + "CloseButton");
                f.Click(Row(notice) + "_showDetailButton");
                // Opening the notice's detail marks it read on the server.
                f.Must(() => ReadOnServer(notice), 5);
                // Its detail shows no rewards (not the pack's, shown before in the same detail).
                Assert.Equal("Body of " + notice, f.Texts(Detail + "_bodyText"));
                // The detail view is reused. No text may remain under its rewards root from the
                // pack shown earlier.
                Assert.DoesNotContain(f.Game.Texts(Detail.TrimEnd('/')), t => t.path.Contains("/_rewardsRootParentRT/"));
                // Opening the notice changed no balance.
                Assert.Equal((before.gold + 500, before.diamond + 20, before.popcorn + 5), Purse());
                f.Click(Mails + "_closeButton");
                f.Shown(() => f.Click(Mails + "BtClose"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                // Every mail is now read, so the tile's dot is off.
                Assert.False(tile.transform.Find("red_dot").gameObject.activeSelf);
            }
            finally { f.BackHome(); }
        }

        [Fact]
        public void MailTakenTwiceGivesOnceAndAnUnknownMailIsRefused()
        {
            string title = "Twice" + Tag;
            GmMail(title, (0, 300));
            f.Must(() => MailModel.Instance.Mails.Any(m => m.Title == title), 10);
            // The mail's id in the client model, used directly for the read requests below.
            int id = MailModel.Instance.Mails.First(m => m.Title == title).Id;
            var answers = new List<(bool ok, int rewards)>();
            long gold = Purse().gold;
            for (int i = 0; i < 2; i++)
            {
                // Marks the same mail read twice, one call after another; each waits for its
                // callback. A null reward list counts as 0.
                MailModel.Instance.MarkMailReaded(new[] { id }, (ok, rewards, tip) => answers.Add((ok, rewards?.Count ?? 0)));
                f.Must(() => answers.Count == i + 1, 10);
            }
            // Both calls succeed. Only the first carries a reward, and gold rises by 300 once.
            Assert.Equal(new[] { (true, 1), (true, 0) }, answers);
            Assert.Equal(gold + 300, Purse().gold);
            // An id 1000 above the real one is taken as an id that has no mail, and its callback
            // reports failure.
            MailModel.Instance.MarkMailReaded(new[] { id + 1000 }, (ok, rewards, tip) => answers.Add((ok, 0)));
            f.Must(() => answers.Count == 3, 10);
            Assert.False(answers[2].ok);
        }
    }
}
