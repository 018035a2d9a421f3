// Home and the ways out of it (jobs 5, 6, 52, 53), played from Home in the shared boot.
using System.Linq;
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
        public void Job5_ATappedBuildingShowsItsOptionAndEntersItsViewUnlessAboveTheLevel()
        {
            // At the new role's level 1 the arena (open at 10) shows its lock and no way in.
            Assert.Contains(("Arena", true), f.FirstArenaOption.Select(t => (t.text, t.path.EndsWith("/nameText"))));
            Assert.Contains(f.FirstArenaOption, t => t.path.EndsWith("/unlockLevelLimitText") && t.text == TxtConst.Instance.BuildOptionLevelLock);
            Assert.False(f.FirstArenaEnter);
            try
            {
                foreach (var (building, name, view) in new[] { ("OFFICE", "Office", "(OfficeView)"), ("PHONE_BOOTH", "Phone Booth", "(PhoneBoothRootView)") })
                {
                    Assert.True(f.Game.Tap(GameFixture.Planet + building));
                    f.Must(() => f.Texts(GameFixture.Option + "nameText") == name, 5);
                    f.Shown(() => f.Click(GameFixture.Option + "enterButton", 0), o => o.Any(l => l.StartsWith("view: ") && l.EndsWith(view)));
                    f.BackHome();
                }
            }
            finally { f.BackHome(); }
        }
    }
}
