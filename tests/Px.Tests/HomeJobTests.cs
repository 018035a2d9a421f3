// Home and the ways out of it, played from Home in the shared boot.
using System.Linq;
using DalneLio;
using DalneLio.Px;
using Xunit;

namespace Px.Tests
{
    [Collection("Game")]
    public class HomeJobTests
    {
        readonly GameFixture f;
        public HomeJobTests(GameFixture fixture) { f = fixture; }

        [Fact]
        public void ATappedBuildingShowsItsOptionAndEntersItsViewUnlessAboveTheLevel()
        {
            // At the new role's level 1 the arena (open at 10) shows its lock and no way in.
            Assert.Contains(("Arena", true), f.FirstArenaOption.Select(t => (t.text, t.path.EndsWith("/nameText"))));
            Assert.Contains(f.FirstArenaOption, t => t.path.EndsWith("/unlockLevelLimitText") && t.text == TxtConst.Instance.BuildOptionLevelLock);
            Assert.False(f.FirstArenaEnter);
            int mark = f.Mark;
            try
            {
                foreach (var (building, name, view) in new[] { ("OFFICE", "Office", "(OfficeView)"), ("PHONE_BOOTH", "Phone Booth", "(PhoneBoothRootView)") })
                {
                    Assert.True(f.Game.Tap(GameFixture.Planet + building));
                    f.Must(() => f.Texts(GameFixture.Option + "nameText") == name, 5);
                    f.Shown(() => f.Click(GameFixture.Option + "enterButton", 0), o => o.Any(l => l.StartsWith("view: ") && l.EndsWith(view)));
                    f.BackHome();
                }
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }
    
        // A view above the level is hidden on Home and Home tells the next unlock; once the level is reached the tile
        // shows, and the store, not yet unlocked, is unlocked on the server when it first opens.
        [Fact]
        public void TilesFollowTheLevelAndTheStoreIsUnlockedWhenFirstOpened()
        {
            Assert.DoesNotContain(GameFixture.Tiles + "Arena", f.FirstHomeButtons);
            Assert.Contains(GameFixture.Tiles + "Office", f.FirstHomeButtons);
            Assert.Contains("text: HomeNewTipView: Arena", f.FirstJobOutput);
            int mark = f.Mark;
            try
            {
                if (PlayerModel.Instance.Level < 12) Assert.Equal("完成啦", f.Cheat("levelup 12"));
                // Home sets its tiles up again when it comes back on top.
                f.Shown(() => f.Click(GameFixture.Tiles + "Office", 0), o => o.Any(l => l.EndsWith("(OfficeView)")));
                f.BackHome();
                Assert.Contains(GameFixture.Tiles + "Arena", f.Game.Buttons());
                int level = PlayerModel.Instance.Level;
                var next = f.State.Rows("player").FirstOrDefault(r => GameServer.State.Int(r, "level") > level && GameServer.State.Int(r, "unlock") > 0);
                if (next.ValueKind == System.Text.Json.JsonValueKind.Object)
                    Assert.Equal(GameServer.State.Int(next, "unlock").ToLocalizedString(), f.Texts(GameFixture.Home + "/UIRoot_new/NewTip/_titleTex"));
                f.Shown(() => f.Click(GameFixture.Tiles + "Store", 0), o => o.Any(l => l.EndsWith("(StoreRootView)")));
                lock (f.State.Sync) Assert.True(f.Account.Role.HasStore);
                Assert.True(StoreModel.Instance.IsUnlock);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The unlock rule's branches: below the open level hidden with the tip; a function's own lock with its tip; the arena
        // not yet unlocked, to be unlocked; a view past its level open.
        [Fact]
        public void UnlockStatusFollowsLevelFunctionLockAndServerUnlock()
        {
            var unlock = SingletonBase<UnlockManager>.Instance;
            int level = PlayerModel.Instance.Level;
            bool arena = ArenaModel.Instance.IsUnlock;
            try
            {
                PlayerModel.Instance.Level = 1;
                Assert.Equal(NodeViewUnlockStatus.Hidden, unlock.GetUnlockStatusWithErrorTips(NodeViewEnum.Guild, out string tips));
                Assert.Equal(ErrorConst.FunctionNotUnlock, tips);
                Assert.Equal(NodeViewUnlockStatus.LockedWithTips, unlock.GetUnlockStatusWithErrorTips(NodeViewEnum.Story, out tips, new StoryViewOpenParam(0) { IsHard = true }));
                Assert.Equal(string.Format(ErrorConst.PlayerLevelNeedHint, 5), tips);
                Assert.Equal(NodeViewUnlockStatus.Unlocked, unlock.GetUnlockStatus(NodeViewEnum.Story, new StoryViewOpenParam(0)));
                PlayerModel.Instance.Level = 10;
                ArenaModel.Instance.IsUnlock = false;
                Assert.Equal(NodeViewUnlockStatus.LockedDisappear, unlock.GetUnlockStatus(NodeViewEnum.Arena));
                ArenaModel.Instance.IsUnlock = true;
                Assert.Equal(NodeViewUnlockStatus.Unlocked, unlock.GetUnlockStatus(NodeViewEnum.Arena));
            }
            finally
            {
                PlayerModel.Instance.Level = level;
                ArenaModel.Instance.IsUnlock = arena;
            }
        }

        // The debug console's commands run through their own code: levelup sweeps the story up to the level, item sends
        // a GM mail whose gold arrives by push and is taken, list and rating answer from the client and the rankings, pay is
        // refused as every unpaid purchase; an unknown command and -h answer as the console says.
        [Fact]
        public void TheDebugConsoleRunsItsCommands()
        {
            int mark = f.Mark, level = PlayerModel.Instance.Level + 2, mails;
            long gold;
            Assert.Equal("完成啦", f.Cheat("levelup " + level));
            lock (f.State.Sync) Assert.True(f.Account.Role.Level >= level);
            f.Must(() => f.Texts("GeneralRoot(Clone)/topUiView/level") == PlayerModel.Instance.Level.ToString(), 5);
            lock (f.State.Sync) (gold, mails) = (f.Account.Role.Gold.Gold, f.Account.Role.Mails.MailsCount);
            Assert.Equal("完成啦", f.Cheat("item gold 300"));
            lock (f.State.Sync)
            {
                Assert.Equal(gold + 300, f.Account.Role.Gold.Gold);
                Assert.True(f.Account.Role.Mails.MailsList.Skip(mails).Single().ReadMarked);
            }
            Assert.Contains(MailModel.Instance.Mails, m => m.Title == "客户端Cheater发送物品" && m.ReadMarked);
            Assert.Equal("不存在该命令", f.Cheat("nosuch 1"));
            Assert.Equal(new LevelUpCheater().GetHelpInfo(), f.Cheat("levelup -h"));
            Assert.StartsWith("push-", f.Cheat("list"));
            Assert.StartsWith("战队战力:", f.Cheat("rating"));
            Assert.StartsWith("402", f.Cheat("pay"));
            f.NoExceptionSince(mark);
        }

        // The top bar's info window shows the player; another portrait is chosen and kept after a new login; a second hero
        // is put in the team from the strongest team's empty slot and dragged to the first place, and the order is kept; the settings'
        // music is switched off and on.
        [Fact]
        public void PortraitAndTeamOrderAreChosenAndKept()
        {
            const string Top = "GeneralRoot(Clone)/topUiView/", Info = Top + "_chaInfoAndSettingWindow/characterInfo/", Portraits = Info + "_choosePortraitView/_unlockedContainerRt/";
            const string Strongest = "GeneralRoot(Clone)/StrongestTeamRoot(Clone)/", Select = "GeneralRoot(Clone)/SelectTeamRoot(Clone)/charactersView/", Array = "GeneralRoot(Clone)/BattleArrayRoot(Clone)/";
            // A second hero, drawn with the console's diamonds as a player draws them.
            while (HeroManagerModel.Instance.GetOwnedHeroModelList().Count < 2) { f.Cheat("item diamond 3000"); f.Cheat("draw 1"); }
            int mark = f.Mark;
            try
            {
                f.Click(Top + "_openInfoAndSettingButton");
                Assert.Equal(f.Name, f.Texts(Info + "nameTxt"));
                f.Click(Info + "_choosePortraintButton");
                // The unlocked portraits stand in the hero table's order; one that is not the head now.
                var owned = HeroManagerModel.Instance.GetAllHeroList().Where(h => h.UnlockStatus == GeneralUnlockStatus.Unlocked).ToList();
                int k = owned.FindIndex(h => h.Id != PlayerModel.Instance.Head), head = owned[k].Id;
                f.Click(Portraits + "ChoosePortraitItem(Clone)" + (k == 0 ? "" : "#" + (k + 1)));
                lock (f.State.Sync) Assert.Equal(head, f.Account.Role.Head);
                Assert.DoesNotContain(Portraits, string.Join(" ", f.Game.Buttons()));
                f.Click(Top + "_chaInfoAndSettingWindow");

                f.Shown(() => f.Click(GameFixture.Tiles + "StrongestTeam", 0), o => o.Any(l => l.EndsWith("(StrongestTeamRootView)")));
                var team = PlayerModel.Instance.PlayerCorps.HeroPortraits;
                var free = HeroManagerModel.Instance.GetOwnedHeroModelList().FirstOrDefault(h => !team.Contains(h));
                if (free != null)
                {
                    f.Click(Strongest + "team/Slot" + team.IndexOf(null) + "/AddObj/AddButton");
                    f.Click(Select + "Character" + free.Id + "/itemButton", 2);
                    lock (f.State.Sync) Assert.Contains(free.Id, f.Account.Role.Heros.TeamList);
                }
                // The team's order: the last of its heroes dragged onto the first place.
                var order = PlayerModel.Instance.PlayerCorps.GetHerosPos();
                int last = order.FindLastIndex(id => id >= 0);
                f.Shown(() => f.Click(Strongest + "BattleArrayButton", 0), o => o.Any(l => l.EndsWith("(BattleArrayRootView)")));
                // A drag let go off the places leaves the order as it was.
                Assert.True(f.Game.Drag(Array + "Pos" + last, Array + "_NumText"));
                Assert.True(f.Game.Drag(Array + "Pos" + last, Array + "Pos0"));
                f.Click(Array + "_ConfirmButton");
                lock (f.State.Sync) Assert.Equal(order[last], f.Account.Role.Heros.TeamPosList[0]);
                f.NoExceptionSince(mark);

                // A new login shows both as the server kept them.
                f.Click(Strongest + "CloseButton");
                f.Click(Top + "_openInfoAndSettingButton");
                f.Click(Top + "_chaInfoAndSettingWindow/NormalTab1");
                // The music's off toggle turns its on toggle off (one group) and the sound off; then on again.
                f.Click(Top + "_chaInfoAndSettingWindow/setting/_musicOff");
                Assert.Equal((false, false), (f.On(Top + "_chaInfoAndSettingWindow/setting/_musicOn"), PlayerModel.Instance.GetUserSoundState()));
                f.Click(Top + "_chaInfoAndSettingWindow/setting/_musicOn");
                Assert.Equal((false, true), (f.On(Top + "_chaInfoAndSettingWindow/setting/_musicOff"), PlayerModel.Instance.GetUserSoundState()));
                f.Shown(() => f.Click(Top + "_chaInfoAndSettingWindow/setting/_logOutButton", 0), o => o.Contains("scene: Login"), 30);
                f.Must(() => f.Game.Buttons().Contains(GameFixture.Guest), 30);
                f.Click(GameFixture.Guest);
                f.Click(GameFixture.Confirm);
                f.Shown(() => f.Click(GameFixture.Login, 0), o => o.Contains("scene: Main"), 30);
                f.Must(() => GeneralView.Instance && GeneralView.Instance.GetCurrentNodeView().CurrentState == NodeView.State.Running, 10);
                Assert.Equal(head, PlayerModel.Instance.Head);
                Assert.Equal(order[last], PlayerModel.Instance.PlayerCorps.GetHerosPos()[0]);
            }
            finally { f.BackHome(); }
        }
}
}
