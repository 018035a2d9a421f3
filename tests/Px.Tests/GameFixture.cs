// The job tests' one boot: the engine stand-in holds one scene per process, so they share a Game, its role and its server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using com.garratia.trash;
using DalneLio.Px;
using Account = GameServer.Account;
using Px.Start;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Px.Tests
{
    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture> { }

    /// <summary>Boots start/'s Game on a new device and plays the first job to Home: another device takes a name over the
    /// account HTTP, the guest login tries that name (refused) and then a free one. The job tests go on from Home.</summary>
    public sealed class GameFixture : IDisposable
    {
        public const string Guest = "LoginRoot(Clone)/_loginMethondButtonGroup/_loginMethondButtonLayout/_loginMethondButtonGO(Clone)", Confirm = "GlobalDialogPannel/_panel/_confirmBtn";
        public const string Login = "LoginRoot(Clone)/_loginButtonGroup/_startGameButton";
        const string NameField = "CreatePlayerRoot(Clone)/playerNameInputField", Create = "CreatePlayerRoot(Clone)/createPlayerButton";
        public const string Home = "GeneralRoot(Clone)/HomeRoot(Clone)", Tiles = Home + "/UIRoot_new/", Planet = Home + "/planetView/",
            Option = Home + "/UIRoot/BuildOption(Clone)/", Console = "DebugView/";

        public readonly Game Game = new Game();
        public readonly string Id = Guid.NewGuid().ToString("N").Substring(0, 6), Taken, Name;
        readonly string dir;
        /// <summary>What the first job showed: the scene after the taken name, and the output up to Home.</summary>
        public readonly GameScene SceneAfterTakenName;
        public readonly List<string> FirstJobOutput;
        /// <summary>The new role's first Home, before any job raises its level: the arena building's option panel (its texts, and
        /// whether it offers the way in), the buttons Home offered.</summary>
        public readonly List<(string path, string text)> FirstArenaOption;
        public readonly bool FirstArenaEnter;
        public readonly List<string> FirstHomeButtons;
        /// <summary>The buttons the login screen offered before a login method was chosen.</summary>
        public readonly List<string> LoginButtons;

        public GameFixture()
        {
            Taken = "Tk" + Id;
            Name = "Fr" + Id;
            dir = Path.Combine(Path.GetTempPath(), "px-test-" + Id);
            Game.Boot("device-" + Id, dir, null);
            NewRole("other-" + Id, Taken);

            Must(() => Game.Buttons().Contains(Guest), 60);
            LoginButtons = Game.Buttons();
            Must(() => Game.Click(Guest), 0);
            Must(() => Game.Output.Contains("text: GlobalDialogPannel: " + TxtConst.Instance.GuestLoginTips), 5);
            Must(() => Game.Click(Confirm), 0);
            Game.Wait(1);
            Must(() => Game.Click(Login), 0);
            Must(() => Game.Scene == GameScene.CreatePlayerName && Game.Buttons().Contains(Create), 30);
            Game.Type(NameField, Taken);
            Game.Click(Create);
            Must(() => Game.Output.Contains("text: NoticeTextView: " + TxtConst.Instance.RoleNameExits), 10);
            Game.Wait(3);
            SceneAfterTakenName = Game.Scene;
            Game.Type(NameField, Name);
            Game.Click(Create);
            Must(() => Game.Scene == GameScene.Main && Game.Output.Any(l => l.StartsWith("view: ") && l.EndsWith("(HomeView)")), 30);
            Game.Wait(2);
            FirstJobOutput = Game.Output.ToList();
            FirstHomeButtons = Game.Buttons();
            Must(() => Game.Tap(Planet + "ARENA"), 5);
            Game.Wait(1);
            FirstArenaOption = Game.Texts(Option.TrimEnd('/'));
            FirstArenaEnter = Game.Buttons().Contains(Option + "enterButton");
        }

        public GameServer.State State => Game.Server.State;
        public Account Account => State.ByName(Name);

        /// <summary>Another role, made as another device makes it (the account server's createrole); its account.</summary>
        public Account NewRole(string device, string name)
        {
            using var http = new HttpClient();
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["platform"] = "guest", ["account"] = "", ["deviceId"] = device, ["rolename"] = name });
            string answer = http.PostAsync("http://127.0.0.1:" + Game.Server.HttpPort + "/createrole", form).Result.Content.ReadAsStringAsync().Result;
            Assert.Equal(0, JsonDocument.Parse(answer).RootElement.GetProperty("status").GetInt32());
            return State.ByName(name);
        }

        public void Must(Func<bool> condition, float seconds)
        {
            if (!Game.WaitFor(condition, seconds)) throw new Xunit.Sdk.XunitException("not reached; the output:\n" + string.Join("\n", Game.Output.TakeLast(60)));
        }

        /// <summary>Clicks the button at path (it must be there, active and interactable).</summary>
        public void Click(string path, float wait = 1)
        {
            Must(() => Game.Buttons().Contains(path), 10);
            Assert.True(Game.Click(path));
            Game.Wait(wait);
        }

        /// <summary>The output printed from now while the action runs, until the condition holds on it.</summary>
        public List<string> Shown(Action action, Func<List<string>, bool> until, float seconds = 10)
        {
            int from = Game.Output.Count;
            action();
            Must(() => until(Game.Output.Skip(from).ToList()), seconds);
            return Game.Output.Skip(from).ToList();
        }

        /// <summary>The toggle at path is on.</summary>
        public bool On(string path) => Game.Find(path).GetComponent<UnityEngine.UI.Toggle>().isOn;

        /// <summary>The texts under path, joined one a line.</summary>
        public string Texts(string path) => string.Join("\n", Game.Texts(path).Select(t => t.text));

        /// <summary>A line on the debug console, submitted; the console's answer.</summary>
        public string Cheat(string command, float seconds = 30)
        {
            var info = UnityEngine.Object.FindObjectOfType<DebugView>().CommandInfo;
            info.text = "";
            Assert.True(Game.Type(Console + "CommandLine", command));
            Assert.True(Game.Click(Console + "Submmit"));
            Must(() => info.text != "" && info.text != "进行中……", seconds);
            return info.text;
        }

        /// <summary>A total strike counter as the client counts it (its DataLogType) and as the server keeps it.</summary>
        public (int client, int server) Strike(DataLogType type, Func<NewActivity_4_Data, int> kept)
        {
            lock (State.Sync)
            {
                var data = Account.Lists.TryGetValue("NewActivities", out var list) ? list.Cast<TONewActivityData>().FirstOrDefault(d => d.Type == TONewActivitys.NEW_ACT_4) : null;
                return (ActivityGlobalAttackModel.Instance.DataLogDic[type], data == null ? 0 : kept(data.GetExtension(NewActivity_4_Data.Data)));
            }
        }

        /// <summary>How many exceptions the client has logged so far (a mark for NoExceptionSince).</summary>
        public int Mark => UnityLoop.Exceptions.Count;

        /// <summary>The client logged no exception since the mark (JOBS.md: none along a job's way).</summary>
        public void NoExceptionSince(int mark) => Assert.True(UnityLoop.Exceptions.Count == mark, string.Join("\n\n", UnityLoop.Exceptions.Skip(mark)));

        /// <summary>Back to Home through GeneralView's stack, as each view's close does it, and the stray windows gone.</summary>
        public void BackHome()
        {
            // A view whose opening failed never runs; it is closed all the same.
            Game.WaitFor(() => GeneralView.Instance.GetCurrentNodeView().CurrentState == NodeView.State.Running, 5);
            GeneralView.Instance.CloseViewsToHome(null);
            Must(() => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home && GeneralView.Instance.GetCurrentNodeView().CurrentState == NodeView.State.Running, 10);
            Game.Wait(1);
        }

        public void Dispose()
        {
            Game.Server.Stop();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
