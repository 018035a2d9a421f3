// The start's prefab table, pvp's part: arena, troops (clone battle), starcraft, rankings and the strongest team.
using System;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        // Tabs (toggles) in the toggle group of the object they are under.
        static void Tabs(Type owner, string toggles, string normals, string under, int count)
        {
            string[] tabs = Enumerable.Range(0, count).Select(i => under + "Tab" + i).ToArray();
            UnityLoop.RegisterRef(owner, toggles, tabs);
            if (normals != null) UnityLoop.RegisterRef(owner, normals, tabs.Select(t => t + "/Normal").ToArray());
            foreach (string t in tabs)
            {
                UnityLoop.RegisterPart(owner, t + "/Checkmark", typeof(Image));
                UnityLoop.RegisterValue(owner, t, typeof(Toggle), "graphic", "Checkmark");
                UnityLoop.RegisterValue(owner, t, typeof(Toggle), "m_Group", "..");
            }
        }

        static string[] Paths(string prefix, int count) => Enumerable.Range(0, count).Select(i => prefix + i).ToArray();

        static partial void RegisterPvp()
        {
            // The arena: the opponents' cards in a horizontal list, the sub-windows (top ranking, rewards, battle report) as prefabs
            // it instantiates, each with its own list of rows.
            UnityLoop.RegisterPrefab("PVPRoot", typeof(PVPView), typeof(Canvas));
            UnityLoop.RegisterValue(typeof(PVPView), "_loopScrollRect", typeof(LoopHorizontalScrollRect), "prefabSource",
                new LoopScrollPrefabSource { prefabName = "Arena/PVPOtherTeamItem" });
            UnityLoop.RegisterPrefab("Arena/PVPOtherTeamItem", typeof(PVPOtherTeamItem));
            // The cool-down's cost and remaining time are on its button, hidden with it when the cool-down ends.
            // The same for the refresh's label: its free text and diamond price are in it, hidden with it while cooling and at the limit.
            foreach (var (node, field) in new[] { ("resettingCoolingButton", "resettingCoolingCostText"), ("resettingCoolingButton", "remainTimeText"),
                ("refreshLabelNode", "freeRefreshText"), ("refreshLabelNode", "diamondNode"), ("refreshLabelNode/diamondNode", "diamondRefreshText") })
                UnityLoop.RegisterRef(typeof(PVPView), field, node + "/" + field);
            foreach (var (field, path, view) in new[] { ("TopRankingWinPrefab", "Arena/PVPTopRankingWindow", typeof(PVPTopRankingWindow)),
                ("RewardWinPrefab", "Arena/PVPRewardWindow", typeof(PVPRewardWindow)), ("BattleReportPrefab", "Arena/PVPBattleReport", typeof(PVPBattleReportView)) })
            {
                UnityLoop.RegisterPrefab(path, view);
                UnityLoop.RegisterValue(typeof(PVPView), ".", typeof(PVPView), field, UnityLoop.Asset(path));
            }
            foreach (var (owner, item) in new[] { (typeof(PVPTopRankingWindow), typeof(PVPRankingItem)), (typeof(PVPRewardWindow), typeof(PVPRewardItem)),
                (typeof(PVPBattleReportView), typeof(PVPBattleReportItemView)) })
            {
                UnityLoop.RegisterPrefab("Arena/" + item.Name, item);
                UnityLoop.RegisterValue(owner, "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "Arena/" + item.Name });
            }
            UnityLoop.RegisterPart(typeof(PVPBattleReportItemView), "_isUpRankingObj", typeof(Image));
            UnityLoop.RegisterInactive(typeof(PVPBattleReportView), "_NetWaitObj", "_nullObj");
            // Troops (the clone battle): the join view's three bosses, each with its create and quick-join buttons in its act container;
            // the room's four seats, its labelled buttons and the two reward roots holding reward icons.
            UnityLoop.RegisterPrefab("CloneBattleJoinRoot", typeof(CloneBattleJoinView), typeof(Canvas));
            foreach (string boss in Paths("_window/Boss", 3))
                UnityLoop.RegisterPart(typeof(CloneBattleJoinView), boss, typeof(CloneBattleJoinItemView));
            foreach (string b in new[] { "_creatRoomButton", "_quickJoinButton" })
            {
                UnityLoop.RegisterRef(typeof(CloneBattleJoinItemView), b, "_actContainerGO/" + b);
                UnityLoop.RegisterPart(typeof(CloneBattleJoinItemView), "_actContainerGO/" + b + "/Text", typeof(Text));
            }
            UnityLoop.RegisterPrefab("CloneBattleRoomRoot", typeof(CloneBattleRoomView), typeof(Canvas));
            foreach (string seat in Paths("_playerListContainer/Seat", 4))
                UnityLoop.RegisterPart(typeof(CloneBattleRoomView), seat, typeof(CloneBattleRoomPlayerItemView));
            UnityLoop.RegisterPart(typeof(CloneBattleRoomPlayerItemView), "_noPlayerStateTextGO/Text", typeof(Text));
            foreach (string t in new[] { "_playerNameText", "_palyerProgressText" })
                UnityLoop.RegisterRef(typeof(CloneBattleRoomPlayerItemView), t, "_playerStateGO/" + t);
            foreach (string b in new[] { "_worldInvitationButton", "_guildInvitationButton", "_startChallengeButton", "_qickJoinAllowToggle", "_challengeCompleteTextGo" })
                UnityLoop.RegisterPart(typeof(CloneBattleRoomView), b + "/Text", typeof(Text));
            UnityLoop.RegisterRef(typeof(CloneBattleRoomView), "_rewardsRoot", Paths("rewards/Reward", 2));
            UnityLoop.RegisterValue(typeof(CloneBattleRoomView), ".", typeof(CloneBattleRoomView), "_rewardItemPrefab", UnityLoop.Asset("RewardIcon"));

            // The summary after a won clone fight (three chests, the first free, each with its price tag and opening effect, and a root
            // for each chest's reward); the arena's summaries are the fights' (Prefabs.Fights).
            UnityLoop.RegisterPrefab(Const.CloneBattleWinRoot, typeof(CloneBattleWinSummaryView));
            UnityLoop.RegisterPart(typeof(CloneBattleWinSummaryView), "canvas", typeof(Canvas));
            foreach (string chest in Paths("_rewardButtonContainer/Chest", 3))
            {
                UnityLoop.RegisterPart(typeof(CloneBattleWinSummaryView), chest, typeof(Image), typeof(Button));
                UnityLoop.RegisterPart(typeof(CloneBattleWinSummaryView), chest + "/NORENAME_Diamond_Image/Text", typeof(Text));
                UnityLoop.RegisterPart(typeof(CloneBattleWinSummaryView), chest + "/NORENAME_Chest_FX");
            }
            foreach (string root in Paths("_rewardsRootParentRT/Root", 3)) UnityLoop.RegisterPart(typeof(CloneBattleWinSummaryView), root);
            UnityLoop.RegisterValue(typeof(CloneBattleWinSummaryView), ".", typeof(CloneBattleWinSummaryView), "_rewardItemPrefab", UnityLoop.Asset("RewardIcon"));

            // Starcraft: the scene list and the team's slots (each from its item prefab), the hero selection (a slot of its own for each
            // of star_craft_team_slots, its head item in it beside the item's refresh button); the field (StarcraftRoot):
            // its pooled chests, the hero figure it spawns for each role, and its panels, whose buttons call them (inspector listeners).
            UnityLoop.RegisterValue(typeof(StarcraftSelectSenceView), ".", typeof(StarcraftSelectSenceView), "_oriStarcraftSenceItemGo", UnityLoop.Asset("Starcraft/SenceItem"));
            UnityLoop.RegisterPrefab("Starcraft/SenceItem", typeof(StarcraftSenceItemView), typeof(LayoutElement));
            UnityLoop.RegisterValue(typeof(StarcraftSelectSenceView), ".", typeof(StarcraftSelectSenceView), "_oriStarcraftHeroItemGo", UnityLoop.Asset("Starcraft/TeamItem"));
            UnityLoop.RegisterPrefab("Starcraft/TeamItem", typeof(StarcraftTeamRoleHeadItemView), typeof(LayoutElement));
            foreach (string slot in Paths("_rightBattleContent/Slot", 3))
            {
                UnityLoop.RegisterPart(typeof(StarcraftSelectHeroView), slot + "/RoleItem", typeof(StarcraftTeamRoleHeadItemView));
                UnityLoop.RegisterPart(typeof(StarcraftSelectHeroView), slot + "/RoleItem/refresh", typeof(Button), typeof(Image));
            }
            UnityLoop.RegisterPart(typeof(StarcraftSelectSenceView), "_heroScrollRect", typeof(ScrollRect), typeof(ScrollRectItemVisableChecker));
            UnityLoop.RegisterPrefab("StarcraftRoot", typeof(StarcraftView));
            UnityLoop.RegisterPart(typeof(StarcraftView), "GlobalWarningTipPanel", typeof(GlobalWarningTipPanel));
            UnityLoop.RegisterPart(typeof(GlobalWarningTipPanel), "Tip", typeof(GlobalWarningTip), typeof(Image));
            UnityLoop.RegisterInactive(typeof(GlobalWarningTipPanel), "Tip");
            UnityLoop.RegisterRef(typeof(StarcraftView), "ChestList", Paths("World/ChestNode/Chest", 6));
            foreach (string chest in Paths("World/ChestNode/Chest", 6)) UnityLoop.RegisterPart(typeof(StarcraftView), chest, typeof(StarcraftChest), typeof(BoxCollider));
            UnityLoop.RegisterRef(typeof(StarcraftView), "ChestNode", "World/ChestNode");
            // The field's world is a canvas scaled down to the scene (UGUIScale); its ground a collider over the field, from the revive
            // point (0, 0) rightwards and down (the rookie chest's place, 3674, -342, lies on it): a press on the field hits it there.
            UnityLoop.RegisterValue(typeof(StarcraftView), "World", typeof(RectTransform), "localScale", new Vector3(.01f, .01f, 1));
            UnityLoop.RegisterRef(typeof(StarcraftView), "GroundBg", "World/GroundBg");
            UnityLoop.RegisterValue(typeof(StarcraftView), "World/GroundBg", typeof(BoxCollider), "size", new Vector3(4000, 1200, 1));
            UnityLoop.RegisterValue(typeof(StarcraftView), "World/GroundBg", typeof(BoxCollider), "center", new Vector3(2000, -600, 0));
            UnityLoop.RegisterRef(typeof(StarcraftView), "MyheroNode", "World/MyheroNode");
            UnityLoop.RegisterRef(typeof(StarcraftView), "OtherHerosNode", "World/OtherHerosNode");
            UnityLoop.RegisterValue(typeof(StarcraftView), ".", typeof(StarcraftView), "_oriHeroGameObject", UnityLoop.Asset("Starcraft/Hero"));
            UnityLoop.RegisterPrefab("Starcraft/Hero", typeof(StarcraftHero), typeof(BoxCollider));
            UnityLoop.RegisterRef(typeof(StarcraftHero), "UpNodeCanvas", "_upNode");
            UnityLoop.RegisterPart(typeof(StarcraftHero), "_upNode", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(StarcraftHero), "Animation", typeof(Spine.Unity.SkeletonAnimation), typeof(MeshRenderer));
            foreach (string b in new[] { "OnClickAddStrengthBtn", "OnClickSpeedUpBtn", "OnClickHealUpBtn", "OnClickReportBtn", "OnClickStoreBtn" })
                UnityLoop.RegisterListener(typeof(StarcraftSurfaceUI), b.Substring(7), b);
            UnityLoop.RegisterListener(typeof(StarcraftView), "CloseBtn", nameof(StarcraftView.OnClickCloseBtn));
            UnityLoop.RegisterListener(typeof(StarcraftSwitchStore), "SwitchBtn", nameof(StarcraftSwitchStore.OnClickSwitchBtn));
            UnityLoop.RegisterListener(typeof(StarcraftBuyStrength), "BuyBtn", nameof(StarcraftBuyStrength.OnClickBuyBtn));
            UnityLoop.RegisterListener(typeof(StarcraftBuyStrength), "CloseBtn", nameof(StarcraftBuyStrength.OnClickCloseBtn));
            // The field's combat report: the entry's images (faded at its end), the players' heads, a row for each hero (its item prefabs).
            foreach (string image in new[] { "_redBg", "_blueBg" }) UnityLoop.RegisterRef(typeof(StarcraftCombatReport), image, "_entryNode/" + image);
            foreach (string image in new[] { "_entryNode/_redBg", "_entryNode/_blueBg", "_headLeft", "_headRight" }) UnityLoop.RegisterPart(typeof(StarcraftCombatReport), image, typeof(Image));
            foreach (string side in new[] { "Left", "Right" })
            {
                UnityLoop.RegisterValue(typeof(StarcraftCombatReport), ".", typeof(StarcraftCombatReport), "Ori" + side + "HeroItem", UnityLoop.Asset("Starcraft/" + side + "HeroItem"));
                UnityLoop.RegisterPrefab("Starcraft/" + side + "HeroItem", typeof(ReportHeroItem));
            }
            UnityLoop.RegisterListener(typeof(RebornPanel), "RebornBtn", nameof(RebornPanel.OnClickRebornBtn));
            UnityLoop.RegisterListener(typeof(HistoryReport), "CloseBtn", nameof(HistoryReport.OnClickCloseBtn));
            UnityLoop.RegisterValue(typeof(HistoryReport), ".", typeof(HistoryReport), "OriHistoryReportItem", UnityLoop.Asset("Starcraft/HistoryReportItem"));
            UnityLoop.RegisterPrefab("Starcraft/HistoryReportItem", typeof(HistoryReportItem));
            UnityLoop.RegisterInactive(typeof(StarcraftView), "CombatReport", "RebornPanel", "HistoryReport", "SwitchStore", "BuyStrengthDialog", "_starcraftChooseEnemyPanel");

            // The knockout's banner in the combat scene (both sides cast knockouts in an arena fight).
            UnityLoop.RegisterPrefab("Combat/CombatKnockOutHint", typeof(CombatKnockOutHintView));
            foreach (string image in new[] { "Image_Bg", "Image_Font", "Image_Font_2" })
                UnityLoop.RegisterPart(typeof(CombatKnockOutHintView), image, typeof(Image));

            // The strongest team: six team slots, the shown hero's six stars (Spine fires), its four equips with their red dots and
            // awakening effects, and the right panel's four attributes (rating, attack, hp, defence) and three karma names.
            UnityLoop.RegisterPrefab("StrongestTeamRoot", typeof(StrongestTeamRootView), typeof(Canvas));
            UnityLoop.RegisterRef(typeof(StrongestTeamRootView), "RoleHeadItemViews", Paths("team/Slot", 6));
            // A slot: its add button on the add mark, its lock tip on the lock button.
            UnityLoop.RegisterRef(typeof(StrongestTeamRoleHeadItemView), "AddButton", "AddObj/AddButton");
            UnityLoop.RegisterRef(typeof(StrongestTeamRoleHeadItemView), "LockText", "LockButton/LockText");
            UnityLoop.RegisterRef(typeof(StrongestTeamRootView), "Stars", Paths("stars/Star", 6));
            foreach (string star in Paths("stars/Star", 6)) UnityLoop.RegisterPart(typeof(StrongestTeamRootView), star, typeof(Spine.Unity.SkeletonAnimation));
            UnityLoop.RegisterRef(typeof(StrongestTeamRootView), "EquipItems", Paths("equips/Equip", 4));
            UnityLoop.RegisterRef(typeof(StrongestTeamRootView), "EquipRedPoints", Paths("equips/Equip", 4).Select(e => e + "/red_dot").ToArray());
            UnityLoop.RegisterRef(typeof(StrongestTeamRootView), "activityFxObj", Paths("equips/Equip", 4).Select(e => e + "/fx").ToArray());
            // An item icon (shared): five quality gems and five awakening stars.
            UnityLoop.RegisterRef(typeof(ItemIcon), "_goGems", Paths("gems/Gem", 5));
            foreach (string gem in Paths("gems/Gem", 5)) UnityLoop.RegisterPart(typeof(ItemIcon), gem, typeof(Image));
            UnityLoop.RegisterRef(typeof(ItemIcon), "_stars", Paths("stars/Star", 5));
            UnityLoop.RegisterRef(typeof(StrongestTeamRightPanel), "propertyItem", Paths("properties/Property", 4));
            UnityLoop.RegisterRef(typeof(StrongestTeamRightPanel), "karmaNamesText", Paths("karmas/Karma", 3));

            // Rankings: five tabs in the order of TORankingLists (team level, team rating, hero rating, heroes, diamonds charged);
            // the list's cells and the own row are ranking items (a button opening the role's details).
            Tabs(typeof(RankingRootView), "rankingToggles", "rankingToggleNormals", "rankingToggleGroup/", 5);
            UnityLoop.RegisterPart(typeof(RankingRootView), "myRankingItem", typeof(RankingCommonItemView), typeof(Button));
            UnityLoop.RegisterValue(typeof(RankingRootView), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource",
                new LoopScrollPrefabSource { prefabName = "Ranking/RankingItem" });
            UnityLoop.RegisterPrefab("Ranking/RankingItem", typeof(RankingCommonItemView), typeof(Button));
            UnityLoop.RegisterInactive(typeof(RankingRootView), "_NetWaitObj", "_nullObj");
            // A role's details (from a ranking row): its strongest team's six heads.
            UnityLoop.RegisterPrefab(Const.PlayerDetailsDialogPath, typeof(PlayerDetailsDialog));
            UnityLoop.RegisterRef(typeof(PlayerDetailsDialog), "strongestTeamIcons", Enumerable.Range(0, 6).Select(i => "team/Hero" + i).ToArray());
            // The rank is in the ranking's row, hidden where no rank is given.
            UnityLoop.RegisterRef(typeof(PlayerDetailsDialog), "RankingText", "rankingObj/RankingText");
        }
    }
}
