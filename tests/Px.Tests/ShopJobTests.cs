using System;
using System.Linq;
using System.Text.Json;
using com.garratia.trash;
using DalneLio.Px;
using Xunit;

namespace Px.Tests
{
    // The bag, draws, shops and payments jobs (16, 17, 30-35), played from Home in the shared boot.
    [Collection("Game")]
    public class ShopJobTests
    {
        const string General = "GeneralRoot(Clone)/";
        readonly GameFixture f;
        public ShopJobTests(GameFixture fixture) { f = fixture; }

        TORole Role => f.Account.Role;
        JsonElement Row(string table) => f.State.Rows(table)[0];
        int Items(TOItems id) => Role.Bag.ItemsList.Where(i => i.Id == id).Sum(i => i.Count);

        /// <summary>Tops the role's diamonds up to at least n with the console's GM mail.</summary>
        void Diamonds(int n)
        {
            if (Role.Diamond < n) f.Cheat("item diamond " + (n - Role.Diamond));
            f.Must(() => Role.Diamond >= n, 10);
        }

        // Job 17: the phone booth's free draw (a hero), a paid single and a multi draw (a hero among them, the booth's gift per draw),
        // then a draw the diamonds no longer cover is refused with the client's tip.
        [Fact]
        public void PhoneBoothDrawsHeroesAndItemsAndRefusesWithoutDiamonds()
        {
            const string Booth = General + "PhoneBoothRoot(Clone)/", Result = General + "PhoneBoothResult(Clone)/";
            void Cards()
            {
                f.Must(() => f.Game.Output.Any(l => l.StartsWith("view: " + Result)), 10);
                f.Must(() =>
                {
                    // A drawn hero's card, and the bond window when it completes a bond, are closed as they come.
                    f.Game.Click(Result + "PhoneBoothResultDrawRoleCardShow(Clone)/_closeButton");
                    f.Game.Click(General + "FateActiveWindow(Clone)/closeButton");
                    return f.Game.Buttons().Contains(Result + "resultView/buttonNode/CloseButton");
                }, 40);
                f.Click(Result + "resultView/buttonNode/CloseButton");
            }
            int price1 = Int(Row("phone_booth"), "price1"), price10 = Int(Row("phone_booth"), "price10");
            try
            {
                f.Click(GameFixture.Tiles + "PhoneBooth");
                int silver = Items(TOItems.SILVER), draws = 11;
                if (!Role.DrawCard.FreeDraw)
                {
                    long before = Role.Diamond;
                    f.Click(Booth + "singleButton");
                    Cards();
                    Assert.True(Role.DrawCard.FreeDraw);
                    Assert.Equal(before, Role.Diamond);
                    Assert.Equal(price1.ToString(), f.Texts(Booth + "singleCost"));
                    draws++;
                }
                Diamonds(price1 + price10);
                long diamonds = Role.Diamond;
                f.Click(Booth + "singleButton");
                Cards();
                f.Click(Booth + "mutilButton");
                Cards();
                Assert.Equal(diamonds - price1 - price10, Role.Diamond);
                Assert.True(Role.Heros.HerosCount >= 2);
                Assert.Contains(f.Game.Output, l => l.EndsWith("(PhoneBoothResultDrawRoleCardShowView)"));
                Assert.Equal(silver + draws, Items(TOItems.SILVER));
                Assert.Equal(Role.Diamond.ToString(), f.Texts(General + "topUiView/diamond"));

                while (Role.Diamond >= price1)
                {
                    f.Click(Booth + "singleButton");
                    Cards();
                }
                long left = Role.Diamond;
                f.Shown(() => f.Click(Booth + "singleButton"), o => o.Contains("text: NoticeTextView: " + ErrorConst.DiamondNotEnough));
                Assert.Equal(left, Role.Diamond);
                f.Click(Booth + "closeButton");
                f.Must(() => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home, 10);
            }
            finally { f.BackHome(); }
        }

        static int Int(JsonElement row, string key) => GameServer.State.Int(row, key);
    }
}
