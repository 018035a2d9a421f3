using System.Linq;
using DalneLio.Px;
using Xunit;

namespace Px.Tests
{
    // The first job (login, create player, Home), played by the shared boot.
    [Collection("Game")]
    public class StartJobTests
    {
        readonly GameFixture f;
        public StartJobTests(GameFixture fixture) { f = fixture; }

        [Fact]
        public void NewDeviceCreatesPlayerAndReachesHomeAndTakenNameIsRefused()
        {
            Assert.Equal(GameScene.CreatePlayerName, f.SceneAfterTakenName);
            Assert.Contains("text: NoticeTextView: " + TxtConst.Instance.RoleNameExits, f.FirstJobOutput);
            Assert.Contains(f.FirstJobOutput, l => l.StartsWith("view: ") && l.EndsWith("(HomeView)"));
            Assert.NotNull(f.Account);
            Assert.NotEqual(f.State.ByName(f.Taken), f.Account);
            // Before a login method is chosen: the methods (not their template) and the server, no start, dialog or announcement;
            // the guest login's dialog is closed at Home.
            Assert.Equal(new[] { "LoginRoot(Clone)/_currentChooseServer", GameFixture.Guest, GameFixture.Guest + "#2" },
                f.LoginButtons.Where(b => b.StartsWith("LoginRoot(Clone)/")).OrderBy(b => b, System.StringComparer.Ordinal));
            Assert.DoesNotContain(f.FirstHomeButtons, b => b.StartsWith("GlobalDialogPannel/"));
        }
    }
}
