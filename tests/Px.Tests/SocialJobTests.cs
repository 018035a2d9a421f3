// The social area's jobs (chat, private chat, mail, social rewards, tutorial), played from Home in the shared boot.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using DalneLio.Px;
using DalneLio.Px.Item;
using Xunit;

namespace Px.Tests
{
    [Collection("Game")]
    public class SocialJobTests
    {
        const string Root = "GeneralRoot(Clone)/", Mails = Root + "MailRoot(Clone)/", Detail = Mails + "_detailGO/detail/", Reward = Root + "RewardWindow(Clone)/";
        readonly GameFixture f;
        public SocialJobTests(GameFixture fixture) { f = fixture; }

        /// <summary>The GM tool's mail to the role (what the console's `item` command posts): rewards (type 0 gold, 1 diamond, 2 popcorn; count).</summary>
        void GmMail(string title, params (int type, int count)[] rewards)
        {
            string items = string.Join(",", rewards.Select(r => "{\"type_id\":\"" + r.type + "\",\"item_id\":\"0\",\"item_count\":\"" + r.count + "\"}"));
            string data = "{\"roleId\":[\"" + f.Account.RoleId + "\"],\"mailTitle\":\"" + title + "\",\"mailContent\":\"Body of " + title + "\",\"rewards\":[" + items + "]}";
            using var http = new HttpClient();
            var answer = http.PostAsync("http://127.0.0.1:" + f.Game.Server.HttpPort + "/global_mail/send_mail/",
                new FormUrlEncodedContent(new Dictionary<string, string> { ["data"] = data })).Result;
            Assert.True(answer.IsSuccessStatusCode);
        }

        (long gold, int diamond, int popcorn) Purse()
        {
            lock (f.State.Sync) { var r = f.Account.Role; return (r.Gold.Gold, r.Diamond, r.Popcorn.Popcorn); }
        }

        bool ReadOnServer(string title)
        {
            lock (f.State.Sync) return f.Account.Role.Mails.MailsList.Single(m => m.Title == title).ReadMarked;
        }

        List<string> ShownView(string click, string view) => f.Shown(() => f.Click(click), o => o.Any(l => l.StartsWith("view: ") && l.EndsWith("(" + view + ")")));

        [Fact]
        public void MailsArriveByPushAreOpenedAndTheirAttachmentsTakenOnce()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 4), notice = "Notice" + tag, pack = "Pack" + tag, corn = "Corn" + tag;
            GmMail(notice);
            GmMail(pack, (0, 500), (1, 20));
            GmMail(corn, (2, 5));
            f.Must(() => MailModel.Instance.Mails.Count(m => m.Title.EndsWith(tag)) == 3, 10);
            f.Game.Wait(1);
            var tile = UnityEngine.Object.FindObjectsOfType<HomeNewItemView>().Single(t => t.NodeView == NodeViewEnum.Mail);
            Assert.True(tile.transform.Find("red_dot").gameObject.activeSelf);
            try
            {
                ShownView(GameFixture.Tiles + "Mail", "MailView");
                // Newest first: the three rows on top, each with its title.
                string Row(string title) => Mails + "_window/scroll/content/" + Enumerable.Range(0, 3).Single(i => f.Texts(Mails + "_window/scroll/content/" + i + "/_titleText") == title) + "/";
                var before = Purse();
                ShownView(Row(pack) + "_showDetailButton", "MailDetailView");
                Assert.Equal("Body of " + pack, f.Texts(Detail + "_bodyText"));
                ShownView(Detail + "_getButton", "RewardWindowView");
                Assert.Contains("500", f.Texts(Reward + "ItemList"));
                Assert.Equal((before.gold + 500, before.diamond + 20), (Purse().gold, Purse().diamond));
                Assert.True(ReadOnServer(pack));
                f.Click(Reward + "CloseButton");
                // Taken: the get button says so and can't be pressed a second time.
                Assert.Equal(TxtConst.Instance.AlreadyGetRewardButtonStr, f.Texts(Detail + "_getButtonText"));
                Assert.DoesNotContain(Detail + "_getButton", f.Game.Buttons());
                f.Click(Mails + "_closeButton");
                // The rest at once; the mail without attachments is only marked read when opened.
                ShownView(Mails + "_oneKeyGetButton", "RewardWindowView");
                Assert.Equal(before.popcorn + 5, Purse().popcorn);
                Assert.False(ReadOnServer(notice));
                f.Click(Reward + "CloseButton");
                f.Click(Row(notice) + "_showDetailButton");
                f.Must(() => ReadOnServer(notice), 5);
                Assert.Equal((before.gold + 500, before.diamond + 20, before.popcorn + 5), Purse());
                f.Click(Mails + "_closeButton");
                f.Shown(() => f.Click(Mails + "BtClose"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                Assert.False(tile.transform.Find("red_dot").gameObject.activeSelf);
            }
            finally { f.BackHome(); }
        }

        [Fact]
        public void MailTakenTwiceGivesOnceAndAnUnknownMailIsRefused()
        {
            string title = "Twice" + Guid.NewGuid().ToString("N").Substring(0, 4);
            GmMail(title, (0, 300));
            f.Must(() => MailModel.Instance.Mails.Any(m => m.Title == title), 10);
            int id = MailModel.Instance.Mails.First(m => m.Title == title).Id;
            var answers = new List<(bool ok, int rewards)>();
            long gold = Purse().gold;
            for (int i = 0; i < 2; i++)
            {
                MailModel.Instance.MarkMailReaded(new[] { id }, (ok, rewards, tip) => answers.Add((ok, rewards?.Count ?? 0)));
                f.Must(() => answers.Count == i + 1, 10);
            }
            Assert.Equal(new[] { (true, 1), (true, 0) }, answers);
            Assert.Equal(gold + 300, Purse().gold);
            MailModel.Instance.MarkMailReaded(new[] { id + 1000 }, (ok, rewards, tip) => answers.Add((ok, 0)));
            f.Must(() => answers.Count == 3, 10);
            Assert.False(answers[2].ok);
        }
    }
}
