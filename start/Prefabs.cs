// The start's prefab table: for each prefab the client loads, the components on its root and the parts, values and listeners
// saved in it (Unity's part; the client's own code finds and wires the rest).
using System;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Guild;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using DalneLio.Px.Login;
using DalneLio.Px.Office;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        // The scene roots, the NodeView roots GeneralView opens by prefab name, and the other prefabs the client loads, with the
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
            // The prefabs every area shows: the tip window (with its own canvas: a view may lift it to the error layer), the reward
            // window with its close button's label, a reward's icon, and an item's details window with its icon.
            UnityLoop.RegisterPrefab("CommonPrefab/noticeWindow", typeof(NoticeTextView), typeof(Image), typeof(Canvas));
            UnityLoop.RegisterPrefab("RewardWindow", typeof(RewardWindowView), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(RewardWindowView), "CloseButton/Text", typeof(Text));
            UnityLoop.RegisterPrefab("RewardIcon", typeof(RewardIcon));
            UnityLoop.RegisterPrefab(Const.RewardItemInfoWindow, typeof(ItemInfoWindow), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(ItemInfoWindow), "_rewatdIcon", typeof(ItemIcon), typeof(LongPress));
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
                ("BattleArrayRoot", typeof(BattleArrayRootView)),
                ("LegendaryChallengeRoot", typeof(LegendaryChallengeRootView)), ("LegendaryChallengeLevels", typeof(LegendaryChallengeLevelsView)),
                (Const.ChallengeRootName, typeof(ChallengeView)), ("ArtifactRoot", typeof(ArtifactRootView)), ("StarCraftSelectSenceRoot", typeof(StarcraftSelectSenceView)),
                ("StarCraftSelectHeroRoot", typeof(StarcraftSelectHeroView)), ("GemSynthesisRoot", typeof(GemSynthesisRootView)),
                ("SuperWeaponSelectRoot", typeof(SuperWeaponSelectView)), ("SuperWeaponRoot", typeof(SuperWeaponView)) })
                UnityLoop.RegisterPrefab(name, view);
        }

        static void RegisterParts()
        {
            UnityLoop.RegisterPart(typeof(LoginView), "_currentChooseServer", typeof(ServerButtonView));
            // A server button is its own button.
            UnityLoop.RegisterRef(typeof(ServerButtonView), "button", ".");
            // The login methods' layout is in their group, saved hidden (shown for the choice); the method button's template is
            // saved hidden (its clones in the layout are shown).
            UnityLoop.RegisterRef(typeof(LoginView), "_loginMethondButtonLayout", "_loginMethondButtonGroup/_loginMethondButtonLayout");
            UnityLoop.RegisterPart(typeof(LoginView), "_loginMethondButtonGO", typeof(LoginMethondButton), typeof(Button));
            // The mobile data dialog's text and buttons are in it, saved hidden (shown before a download on mobile data); the
            // announcements saved hidden (shown when there are some); the server button prefab out of sight.
            foreach (string p in new[] { "_downloadConfirmInfoText", "NetWorkCheckDialogConfirmButton", "NetWorkCheckDialogCancelButton" })
                UnityLoop.RegisterRef(typeof(LoginView), p, "NetWorkCheckDialog/" + p);
            UnityLoop.RegisterInactive(typeof(LoginView), "_loginMethondButtonGroup", "_loginMethondButtonGO", "_serverButtonPrefab", "NetWorkCheckDialog", "_announcement");
            // The start button is in the login buttons' group, saved hidden (shown once a login method is chosen).
            UnityLoop.RegisterRef(typeof(LoginView), "_startGameButton", "_loginButtonGroup/_startGameButton");
            UnityLoop.RegisterInactive(typeof(LoginView), "_loginButtonGroup");
            // The dialog's texts and buttons are on its panel, saved hidden (a Show shows it, a click hides it).
            UnityLoop.RegisterRef(typeof(GlobalDialogPannel), "_tipText", "_panel/_tipText");
            foreach (string b in new[] { "_confirm", "_cancel" })
            {
                UnityLoop.RegisterRef(typeof(GlobalDialogPannel), b + "Btn", "_panel/" + b + "Btn");
                UnityLoop.RegisterRef(typeof(GlobalDialogPannel), b + "Text", "_panel/" + b + "Btn/" + b + "Text");
            }
            UnityLoop.RegisterInactive(typeof(GlobalDialogPannel), "_panel");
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
            RegisterHome();
            RegisterHeroes();
            RegisterShops();
            RegisterFights();
            RegisterDungeons();
            RegisterPvp();
            RegisterGuilds();
            RegisterActivities();
            RegisterSocial();
        }

        // Each area's prefab data, in a file of its own (Prefabs.<Area>.cs).
        static partial void RegisterHeroes();
        static partial void RegisterShops();
        static partial void RegisterFights();
        static partial void RegisterDungeons();
        static partial void RegisterPvp();
        static partial void RegisterGuilds();
        static partial void RegisterActivities();
        static partial void RegisterSocial();

        // Home: a tile (HomeNewItemView) for each view Home offers, the planet's buildings and their option panel, the debug console.
        // Not the views that open only from another view, with its parameter or after its choice (their OnOpen reads it unchecked),
        // nor FieldWorkTeam (the client has no view for it).
        static readonly NodeViewEnum[] HomeTiles = Enum.GetValues<NodeViewEnum>().Except(new[] { NodeViewEnum.None, NodeViewEnum.Home, NodeViewEnum.SelectTeam,
            NodeViewEnum.CharacterDetails, NodeViewEnum.DungeonAct, NodeViewEnum.Theater, NodeViewEnum.BattleArray, NodeViewEnum.GuildHall,
            NodeViewEnum.SkillEquipBag, NodeViewEnum.CloneBattleRoom, NodeViewEnum.StarcraftHero, NodeViewEnum.FieldWorkTeam }).ToArray();
        static readonly Buildings[] PlanetBuildings = Enum.GetValues<Buildings>().Where(b => b != Buildings.DOCKYARD).ToArray();

        static void RegisterHome()
        {
            UnityLoop.RegisterRef(typeof(HomeView), "_newItems", HomeTiles.Select(v => "UIRoot_new/" + v).ToArray());
            foreach (var v in HomeTiles)
            {
                UnityLoop.RegisterPart(typeof(HomeView), "UIRoot_new/" + v, typeof(HomeNewItemView), typeof(Image), typeof(Button));
                UnityLoop.RegisterPart(typeof(HomeView), "UIRoot_new/" + v + "/red_dot");
                UnityLoop.RegisterValue(typeof(HomeView), "UIRoot_new/" + v, typeof(HomeNewItemView), "_nodeView", v);
            }
            UnityLoop.RegisterRef(typeof(HomeView), "_newTips", "UIRoot_new/NewTip");
            // The buildings: named after their type, the tapped object is the building itself.
            foreach (var b in PlanetBuildings)
            {
                UnityLoop.RegisterValue(typeof(PlanetView), b.ToString(), typeof(BuildingView), "buildingType", b);
                UnityLoop.RegisterValue(typeof(PlanetView), b.ToString(), typeof(BuildingView), "currentBuildingObj", ".");
            }
            // The option panel's icon holder keeps the icon it replaces; its enter button is wired to OnClickEnter.
            UnityLoop.RegisterPart(typeof(BuildingOptionView), "IconParent/Icon");
            UnityLoop.RegisterPart(typeof(BuildingOptionView), "enterButton/Text", typeof(Text));
            UnityLoop.RegisterListener(typeof(BuildingOptionView), "enterButton", nameof(BuildingOptionView.OnClickEnter));
            // The top bar's windows open on its buttons; the gold/popcorn purchase shows its success tip.
            UnityLoop.RegisterInactive(typeof(TopUIView), "_chaInfoAndSettingWindow", "purchaseCoinPopcornView");
            // The clock has a holder of its own (Update hides the clock text's parent away from Home, not the whole bar).
            UnityLoop.RegisterRef(typeof(TopUIView), "_timeText", "timeNode/_timeText");
            UnityLoop.RegisterPart(typeof(PurchaseCoinPopcornView), "SuccessTipsView", typeof(PurchaseCoinPopcornSuccessTips));
            // The price and the amount are in the item row, hidden at the day's limit.
            UnityLoop.RegisterRef(typeof(PurchaseCoinPopcornView), "costNumText", "ItemBG/costNumText");
            UnityLoop.RegisterRef(typeof(PurchaseCoinPopcornView), "itemNumText", "ItemBG/itemNumText");
            // The info window's tabs (character info, settings, gift bag) switch it by their index.
            for (int i = 0; i < 3; i++) UnityLoop.RegisterListener(typeof(ChaInfoAndSettingWindowView), "NormalTab" + i, nameof(ChaInfoAndSettingWindowView.ChangeShowType), i);
            // The settings' music on and off: two toggles in one group (on the settings' object).
            foreach (string music in new[] { "_musicOn", "_musicOff" }) UnityLoop.RegisterValue(typeof(SettingView), music, typeof(Toggle), "m_Group", "..");
            // The team's order: six places to drag a hero's card between, the cards placed on them.
            UnityLoop.RegisterRef(typeof(BattleArrayRootView), "ItemViewViewsItemsView", Enumerable.Range(0, 6).Select(i => "Pos" + i).ToArray());
            UnityLoop.RegisterRef(typeof(BattleArrayRootView), "itemViews", Enumerable.Range(0, 6).Select(i => "Card" + i).ToArray());
            // The portrait picker: one item (a button with the portrait) a hero, from its item prefab.
            UnityLoop.RegisterInactive(typeof(CharacterInfoView), "_choosePortraitView");
            UnityLoop.RegisterPrefab("Home/ChoosePortraitItem", typeof(ChoosePortraitItemView), typeof(Button));
            UnityLoop.RegisterValue(typeof(ChoosePortraitView), ".", typeof(ChoosePortraitView), "_chooseItemPref", UnityLoop.Asset("Home/ChoosePortraitItem"));
        }
    }
}
