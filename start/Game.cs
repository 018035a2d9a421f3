// The start: does Unity's part for the client (the boot scene, the prefab table, frames, the player's input) and starts the server stand-in.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Guild;
using DalneLio.Px.Home;
using DalneLio.Px.Login;
using DalneLio.Px.Office;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Object = UnityEngine.Object;

namespace Px.Start
{
    public class Game
    {
        public static readonly string RepoRoot = typeof(Game).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "RepoRoot").Value;
        static readonly Regex ViewName = new Regex("(View|Dialog|Window|Panel|Pannel|Root)$"), TipName = new Regex("^Global|Notice|Tip|Dialog");

        public readonly List<string> Output = new List<string>();
        public Action<string> Printed;
        public GameServer.GameServers Server;
        readonly Assembly client = typeof(MainView).Assembly;
        readonly Stopwatch clock = new Stopwatch();
        HashSet<GameObject> views = new HashSet<GameObject>();
        Dictionary<Text, string> texts = new Dictionary<Text, string>();
        GameScene? scene;
        double frameClock;

        // serverState: the file the server stand-in keeps its accounts in between runs (null: in memory only).
        public void Boot(string deviceId, string dataDir, string serverState)
        {
            Server = new GameServer.GameServers(Path.Combine(RepoRoot, "002_DalneLioPx", "res"), serverState);
            Server.Start();
            Environment.SetEnvironmentVariable("PX_HOSTS", "serverlist.example=127.0.0.1:" + Server.HttpPort);
            dataDir ??= Path.Combine(Path.GetTempPath(), "px-start", deviceId);
            Directory.CreateDirectory(dataDir);
            UnityLoop.SetPersistentDataPath(dataDir);
            UnityLoop.SetResourcesRoot(Path.Combine(RepoRoot, "002_DalneLioPx", "Resources"));
            UnityLoop.SetDeviceId(deviceId);
            RegisterPrefabs();
            // A hero's figure: Home sets the level panel above its collider.
            foreach (var hero in Server.State.Rows("hero")) UnityLoop.RegisterPrefab(Const.CharacterPrefab + hero.GetProperty("prefab").GetString(), typeof(BoxCollider));
            RegisterParts();

            UnityLoop.Build("MainCamera", typeof(Camera), typeof(AudioListener), typeof(CameraEffect), typeof(CreaseShading), typeof(Blur)).tag = "MainCamera";
            UnityLoop.Build("EventSystem", typeof(EventSystem));
            foreach (var t in new[] { typeof(GameEventCenter), typeof(PoolController), typeof(CoroutineUtil), typeof(AssetBundleLoader),
                typeof(GlobalDialogPannel), typeof(GlobalNetStateTipPanel), typeof(GlobalLevelUpPanel), typeof(GlobalTimer),
                typeof(GlobalLoadingDelayPannel), typeof(CommonLoadingView), typeof(UIEventCoverMask), typeof(SoundManager),
                typeof(MusicManager), typeof(MusicMnager), typeof(CameraManager), typeof(SpinesLayerManager), typeof(AndroidManager), typeof(GameAnalytics) })
                UnityLoop.Build(t.Name, t == typeof(GameEventCenter) ? new[] { t, typeof(Canvas) } : new[] { t });
            UnityLoop.Build(nameof(MainView), typeof(MainView));
            views = Views().ToHashSet();
            clock.Start();
            Scan();
        }

        // The scene roots, the NodeView roots GeneralView opens by prefab name, and the other prefabs the job loads, with the
        // component types on their root (what the code that loads them, and their own Awake, take from it).
        static void RegisterPrefabs()
        {
            UnityLoop.RegisterPrefab("Logo/LogoRoot2", typeof(LogoView2));
            UnityLoop.RegisterPrefab("Login/LoginRoot", typeof(LoginView), typeof(Canvas));
            UnityLoop.RegisterPrefab("Login/CreatePlayerRoot", typeof(CreatePlayerView), typeof(Canvas));
            UnityLoop.RegisterPrefab("Common/GeneralRoot", typeof(GeneralView));
            UnityLoop.RegisterPrefab("Transition/Transition", typeof(TransitionView), typeof(Canvas));
            UnityLoop.RegisterPrefab("Combat/CombatRoot", typeof(CombatView));
            UnityLoop.RegisterPrefab("Common/ExploreRoot", typeof(ExploreView));
            UnityLoop.RegisterPrefab("CommonPrefab/noticeWindow", typeof(NoticeTextView), typeof(Image));
            UnityLoop.RegisterPrefab("ChatCanvas", typeof(ChatView), typeof(Canvas));
            UnityLoop.RegisterPrefab("Home/BuildOption", typeof(BuildingOptionView));
            foreach (var (name, view) in new (string, Type)[] {
                (Const.HomeRootName, typeof(HomeView)), (Const.BagRootName, typeof(BagRootView)), (Const.PhoneBoothRootName, typeof(PhoneBoothRootView)),
                (Const.OfficeRootName, typeof(OfficeView)), ("StoryMainCanvas", typeof(StoryMainView)), (Const.MissionRootName, typeof(MissionView)),
                ("DungeonRoot", typeof(DungeonView)), (Const.TrainingRoomRootName, typeof(GuildTrainingView)), (Const.TheaterRootName, typeof(TheaterView)),
                ("PVPRoot", typeof(PVPView)), ("SelectTeamRoot", typeof(SelectTeamRootView)), ("StoreRoot", typeof(StoreRootView)),
                ("ChargeRoot", typeof(ChargeView)), ("ActivityRoot", typeof(ActivityView)), ("CarnivalRoot", typeof(CarnivalView)),
                ("DungeonActCanvas", typeof(DungeonActView)), ("DailyTaskRoot", typeof(DailyTaskView)), ("GuildRoot", typeof(GuildNodeView)),
                ("MailRoot", typeof(MailView)), ("ChallengeBattleJoinRoot", typeof(ChallengeBattleJoinView)), ("CloneBattleJoinRoot", typeof(CloneBattleJoinView)),
                ("CloneBattleRoomRoot", typeof(CloneBattleRoomView)), ("GuildSlotsRoot", typeof(GuildSlotsRootView)),
                ("GuildFieldWorkTeam", typeof(GuildFieldWorkTeamRootView)), ("GuildResearch", typeof(GuildResearchRootView)), ("GuildGift", typeof(GuildGiftRootView)),
                ("GuildHall", typeof(GuildHallRootView)), ("GuildMatch", typeof(GuildMatchRootView)), ("StrongestTeamRoot", typeof(StrongestTeamRootView)),
                ("CharacterDetailsWindow", typeof(CharacterDetailsWindow)), ("RankingRoot", typeof(RankingRootView)), ("TechnologyRoot", typeof(TechnologyRootView)),
                ("TeamStrRoot", typeof(TeamStrRootView)), ("HollywoodRoot", typeof(HollywoodRootView)), ("PrivateChatRoot", typeof(PrivateChatRootView)),
                ("GiftBagRoot", typeof(GiftBagRootView)), ("GuildTaskView", typeof(GuildTaskView)), ("SkillEquipRoot", typeof(SkillEquipRootView)),
                ("SkillEquipBagRoot", typeof(SkillEquipBagView)), ("BattleArrayRoot", typeof(BattleArrayRootView)),
                ("LegendaryChallengeRoot", typeof(LegendaryChallengeRootView)), ("LegendaryChallengeLevels", typeof(LegendaryChallengeLevelsView)),
                (Const.ChallengeRootName, typeof(ChallengeView)), ("ArtifactRoot", typeof(ArtifactRootView)), ("StarCraftSelectSenceRoot", typeof(StarcraftSelectSenceView)),
                ("StarCraftSelectHeroRoot", typeof(StarcraftSelectHeroView)), ("GemSynthesisRoot", typeof(GemSynthesisRootView)),
                ("SuperWeaponSelectRoot", typeof(SuperWeaponSelectView)), ("SuperWeaponRoot", typeof(SuperWeaponView)) })
                UnityLoop.RegisterPrefab(name, view);
        }

        static void RegisterParts()
        {
            UnityLoop.RegisterPart(typeof(LoginView), "_currentChooseServer", typeof(ServerButtonView));
            UnityLoop.RegisterPart(typeof(LoginView), "_loginMethondButtonGO", typeof(LoginMethondButton), typeof(Button));
            UnityLoop.RegisterPart(typeof(GeneralView), "topUiView", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(HomeView), "UIRoot", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(HomeView), "ChestBagObj", typeof(Button));
            UnityLoop.RegisterPart(typeof(TopUIView), "_chaInfoAndSettingWindow", typeof(Image), typeof(Button));
            UnityLoop.RegisterRef(typeof(TopUIView), "titles", "title0");
            // Tabs 0 character info, 1 settings, 2 gift bag (dropped at Awake while its activity is closed).
            UnityLoop.RegisterRef(typeof(ChaInfoAndSettingWindowView), "NormalTabs", "NormalTab0", "NormalTab1", "NormalTab2");
            UnityLoop.RegisterRef(typeof(ChaInfoAndSettingWindowView), "SelectTabs", "SelectTab0", "SelectTab1", "SelectTab2");
            UnityLoop.RegisterRef(typeof(ChaInfoAndSettingWindowView), "Containers", "characterInfo", "setting");
            UnityLoop.RegisterPart(typeof(CharacterInfoView), "_choosePortraitView");
            // Set when a building is clicked; the planet's buildings are its BuildingView children.
            UnityLoop.RegisterRef(typeof(PlanetView), "currentBuildingView");
            UnityLoop.RegisterPart(typeof(ChatView), "WorldMiniWindowPanel/enterChatBtn");
            UnityLoop.RegisterPart(typeof(ScrollViewRefresher), "containerRT", typeof(VerticalLayoutGroup));
            UnityLoop.RegisterPart(typeof(ChatFullView), "disabledInputGO", typeof(InputField));
            foreach (var b in new[] { "systemChannelButton", "worldChannelButton", "organizationChannelButton", "teamChannelButton", "sendMessageButton" })
                UnityLoop.RegisterPart(typeof(ChatFullView), b + "/Text", typeof(Text));
            // Home finds these by path: the talk button and six team slots.
            UnityLoop.RegisterPart(typeof(HomeView), "UIRoot_new/LeftBottomLine1/FuncItem54");
            UnityLoop.RegisterRef(typeof(HomeView), "m_TeamMemberRoot", "UIRoot_new/TeamMemberRoot");
            for (int i = 1; i <= 6; i++)
            {
                string m = "UIRoot_new/TeamMemberRoot/Member" + i + "/";
                UnityLoop.RegisterPart(typeof(HomeView), m + "Model");
                UnityLoop.RegisterPart(typeof(HomeView), m + "Text_Name", typeof(Text));
                UnityLoop.RegisterPart(typeof(HomeView), m + "Image_nameBg", typeof(Image));
                UnityLoop.RegisterPart(typeof(HomeView), m + "Image_levelBg", typeof(Image));
                UnityLoop.RegisterPart(typeof(HomeView), m + "Image_levelBg/Text_Lv", typeof(Text));
                UnityLoop.RegisterPart(typeof(HomeView), m + "Image_levelBg/Image_Type", typeof(Image));
                for (int j = 1; j <= 6; j++) UnityLoop.RegisterPart(typeof(HomeView), m + "Image_levelBg/star/star" + j);
            }
        }

        void Print(string line)
        {
            Output.Add(line);
            Printed?.Invoke(line);
        }

        // One frame, kept to the pace of real time so the network's time-outs mean what they say.
        public void Frame()
        {
            UnityLoop.RunFrame();
            frameClock += UnityLoop.FrameTime;
            int ahead = (int)((frameClock - clock.Elapsed.TotalSeconds) * 1000);
            if (ahead > 0) Thread.Sleep(ahead);
            Scan();
        }

        public void Wait(float seconds)
        {
            for (float t = 0; t < seconds; t += UnityLoop.FrameTime) Frame();
        }

        public bool WaitFor(Func<bool> condition, float maxSeconds)
        {
            for (float t = 0; !condition(); t += UnityLoop.FrameTime)
            {
                if (t >= maxSeconds) return false;
                Frame();
            }
            return true;
        }

        public GameScene Scene => GameSceneController.Instance.CurrentScene;

        IEnumerable<GameObject> Views() => Object.FindObjectsOfType<MonoBehaviour>()
            .Where(c => c.GetType().Assembly == client && ViewName.IsMatch(c.GetType().Name)).Select(c => c.gameObject).Distinct();

        // The names from the root down; a child after others of the same name gets #2, #3, ...
        static string PathOf(Transform t)
        {
            string name = t.name;
            int n = 1;
            for (int i = 0; t.parent != null && t.parent.GetChild(i) != t; i++) if (t.parent.GetChild(i).name == name) n++;
            if (n > 1) name += "#" + n;
            return t.parent == null ? name : PathOf(t.parent) + "/" + name;
        }

        Component Owner(Transform t)
        {
            for (; t != null; t = t.parent)
            {
                var c = t.GetComponents<MonoBehaviour>().FirstOrDefault(m => m.GetType().Assembly == client);
                if (c != null) return c;
            }
            return null;
        }

        // Prints what the client shows: the scene, the views that became active, and the texts of dialogs and tips.
        void Scan()
        {
            if (scene != Scene) Print("scene: " + (scene = Scene));
            var now = Views().ToHashSet();
            foreach (var g in now.Where(g => !views.Contains(g)))
            {
                bool under = false;
                for (var p = g.transform.parent; p != null && !under; p = p.parent) under = now.Contains(p.gameObject) && !views.Contains(p.gameObject);
                if (!under) Print("view: " + PathOf(g.transform) + " (" + g.GetComponents<MonoBehaviour>().First(c => c.GetType().Assembly == client && ViewName.IsMatch(c.GetType().Name)).GetType().Name + ")");
            }
            views = now;
            var shown = new Dictionary<Text, string>();
            foreach (var t in Object.FindObjectsOfType<Text>())
            {
                shown[t] = t.text;
                if (texts.TryGetValue(t, out var old) && old == t.text) continue;
                var owner = Owner(t.transform);
                if (t.text != "" && owner != null && TipName.IsMatch(owner.GetType().Name))
                    Print("text: " + owner.GetType().Name + ": " + t.text.Replace("\n", "\\n"));
            }
            texts = shown;
        }

        GameObject Find(string path) => Object.FindObjectsOfType<Transform>().Where(t => PathOf(t) == path).Select(t => t.gameObject).FirstOrDefault();

        IEnumerable<Selectable> Selectables() => Object.FindObjectsOfType<Selectable>().Where(s => (s is Button || s is Toggle || s is InputField) && s.IsActive() && s.IsInteractable());

        public List<string> Buttons() => Selectables().Where(s => !(s is InputField)).Select(s => PathOf(s.transform)).Distinct().ToList();

        // A touch on the object: its click handlers get the pointer click, as the event system would send it.
        public bool Click(string path)
        {
            var handlers = Find(path)?.GetComponents<IPointerClickHandler>() ?? new IPointerClickHandler[0];
            foreach (var h in handlers) Catch(() => h.OnPointerClick(new PointerEventData(EventSystem.current)));
            return handlers.Length > 0;
        }

        public bool Type(string path, string text)
        {
            var field = Find(path)?.GetComponent<InputField>();
            if (field == null) return false;
            Catch(() => field.text = text);
            return true;
        }

        // As in Unity, an exception in an event handler is logged and the frame goes on.
        static void Catch(Action a)
        {
            try { a(); }
            catch (Exception e) { UnityEngine.Debug.LogException(e); }
        }

        // One typed line; false when the run should end.
        public bool Command(string line)
        {
            string[] p = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length == 0) return true;
            string arg = p.Length > 1 ? p[1].Trim() : "";
            switch (p[0])
            {
                case "quit": return false;
                case "buttons":
                    foreach (var b in Selectables())
                    {
                        string label = b is InputField f ? f.text : b.GetComponentsInChildren<Text>().Select(t => t.text).FirstOrDefault(t => t != "");
                        string kind = b is InputField ? "input: " : b is Toggle tg ? (tg.isOn ? "toggle (on): " : "toggle (off): ") : "button: ";
                        Print(kind + PathOf(b.transform) + (label != null ? " \"" + label.Replace("\n", "\\n") + "\"" : ""));
                    }
                    break;
                case "click":
                    if (!Click(arg)) Print("no button at " + arg);
                    break;
                case "type":
                    string[] a = arg.Split(' ', 2);
                    if (!Type(a[0], a.Length > 1 ? a[1] : "")) Print("no input field at " + a[0]);
                    break;
                case "wait":
                    if (float.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float s)) Wait(s);
                    else Print("wait SECONDS");
                    break;
                default:
                    Print("commands: buttons | click PATH | type PATH TEXT | wait SECONDS | quit");
                    break;
            }
            return true;
        }
    }
}
