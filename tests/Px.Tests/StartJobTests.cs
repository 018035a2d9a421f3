using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using DalneLio.Px;
using Px.Start;
using Xunit;

namespace Px.Tests
{
    // The first job through start/'s boot and the server stand-in. The engine stand-in has one scene per process: one boot.
    public class StartJobTests
    {
        const string Guest = "LoginRoot(Clone)/_loginMethondButtonLayout/_loginMethondButtonGO(Clone)", Confirm = "GlobalDialogPannel/_confirmBtn";
        const string Login = "LoginRoot(Clone)/_startGameButton", Name = "CreatePlayerRoot(Clone)/playerNameInputField", Create = "CreatePlayerRoot(Clone)/createPlayerButton";

        [Fact]
        public async Task NewDeviceCreatesPlayerAndReachesHomeAndTakenNameIsRefused()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 6), taken = "Tk" + id, free = "Fr" + id, dir = Path.Combine(Path.GetTempPath(), "px-test-" + id);
            var game = new Game();
            game.Boot("device-" + id, dir, null);
            try
            {
                // Another device takes a name through the account server.
                using (var http = new HttpClient())
                {
                    var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["platform"] = "guest", ["account"] = "", ["deviceId"] = "other-" + id, ["rolename"] = taken });
                    var res = await http.PostAsync("http://127.0.0.1:" + game.Server.HttpPort + "/createrole", form);
                    string answer = await res.Content.ReadAsStringAsync();
                    Assert.Equal(0, JsonDocument.Parse(answer).RootElement.GetProperty("status").GetInt32());
                }

                // Login: the guest sign-in, confirmed, then start.
                Assert.True(game.WaitFor(() => game.Buttons().Contains(Guest), 60), string.Join("\n", game.Output));
                Assert.Equal(GameScene.Login, game.Scene);
                Assert.True(game.Click(Guest));
                Assert.True(game.WaitFor(() => game.Output.Contains("text: GlobalDialogPannel: " + TxtConst.Instance.GuestLoginTips), 5), string.Join("\n", game.Output));
                Assert.True(game.Click(Confirm));
                game.Wait(1);
                Assert.True(game.Click(Login));
                Assert.True(game.WaitFor(() => game.Scene == GameScene.CreatePlayerName && game.Buttons().Contains(Create), 30), string.Join("\n", game.Output));

                Assert.True(game.Type(Name, taken));
                Assert.True(game.Click(Create));
                Assert.True(game.WaitFor(() => game.Output.Contains("text: NoticeTextView: " + TxtConst.Instance.RoleNameExits), 10), string.Join("\n", game.Output));
                game.Wait(3);
                Assert.Equal(GameScene.CreatePlayerName, game.Scene);

                Assert.True(game.Type(Name, free));
                Assert.True(game.Click(Create));
                Assert.True(game.WaitFor(() => game.Scene == GameScene.Main && game.Output.Any(l => l.StartsWith("view: ") && l.EndsWith("(HomeView)")), 30), string.Join("\n", game.Output));
                Assert.NotNull(game.Server.State.ByName(free));
            }
            finally
            {
                game.Server.Stop();
                Directory.Delete(dir, true);
            }
        }
    }
}
