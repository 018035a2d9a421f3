// The heroes area's prefab data (Unity's part): the office's hero list and a hero's attribute window with its panels,
// the hero reset, equipment, tech tree, skill equipment, gems, super weapon, artifact and hollywood views.
using System;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Home;
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterHeroes()
        {

            // The office's hero list: the grid of hero cards, each card's shard bar; the type filter's button prefab (an asset, out of sight).
            // Set when a hero is opened (null in the prefab).
            UnityLoop.RegisterRef(typeof(SelectTeamRootView), "characterAttributeView");
            UnityLoop.RegisterPart(typeof(SelectTeamRootView), "charactersView", typeof(CharactersView), typeof(GridLayoutGroup));
            UnityLoop.RegisterPrefab(Const.CharacterElementPrefabName, typeof(CharacterItemView));
            UnityLoop.RegisterPart(typeof(CharacterItemView), "progress/bar", typeof(Image));
            UnityLoop.RegisterPart(typeof(CharacterTypeView), "typeItemButtonPrefab", typeof(TypeItemButton), typeof(Button), typeof(LayoutElement));
            UnityLoop.RegisterInactive(typeof(CharacterTypeView), "typeItemButtonPrefab");
            // A hero's details window (a hero not owned opens it from its card): its stars, the right panel (the fate rows copied from
            // the first one in the fate list, a slot per skill in SkillIndexEuum order, the skill tips a slot opens, saved closed, its
            // own button closing it) and the mini panel (saved closed; the backstory's texts or the ten attributes).
            UnityLoop.RegisterRef(typeof(CharacterDetailsWindow), "stars", Enumerable.Range(0, 5).Select(i => "stars/star" + i).ToArray());
            UnityLoop.RegisterRef(typeof(CharacterDetailsWindowRightPanel), "FateItemObj", "karmaObj/FateItemObj");
            UnityLoop.RegisterPart(typeof(CharacterDetailsWindowRightPanel), "karmaObj/FateItemObj", typeof(DetailsInfoFateItem));
            UnityLoop.RegisterRef(typeof(CharacterDetailsWindowRightPanel), "SkilItems", Enum.GetNames<SkillIndexEuum>().Select(s => "skillsNode/" + s).ToArray());
            UnityLoop.RegisterPart(typeof(CharacterDetailsWindowRightPanel), "skillTipsWindow", typeof(RoleAttributeSkilTipsWindow), typeof(Button));
            UnityLoop.RegisterInactive(typeof(CharacterDetailsWindowRightPanel), "skillTipsWindow");
            UnityLoop.RegisterInactive(typeof(CharacterDetailsWindow), "_miniPanbel");
            foreach (string text in new[] { "jianjieText", "TaiciText", "NameText" }) UnityLoop.RegisterRef(typeof(CharacterDetailsWindowMiniPanel), text, "_backStoryNode/" + text);
            UnityLoop.RegisterRef(typeof(CharacterDetailsWindowMiniPanel), "detailsInfoPropertyItems", Enumerable.Range(0, 10).Select(i => "_propertyNode/property" + i).ToArray());

            // A hero's attribute window: the four shown attributes, the six tabs (CharFuncEnum order), each a toggle, and the six panels
            // they show (prefabs the window instantiates), the list of the other heroes on the left.
            UnityLoop.RegisterPrefab(Const.CharacterAttributePrefab, typeof(CharacterAttributeView));
            string[] attributes = { "rating", "atk", "hp", "def" };
            UnityLoop.RegisterRef(typeof(CharacterAttributeView), "propertyItems", attributes.Select(a => "propertyParent/" + a).ToArray());
            foreach (string a in attributes)
                foreach (string t in new[] { "titleText", "numImage" }) UnityLoop.RegisterPart(typeof(CharacterAttributeView), "propertyParent/" + a + "/" + t, typeof(Text));
            var panels = new (CharFuncEnum tab, Type panel)[] { (CharFuncEnum.Details, typeof(DetailsInfoLayerPanel)), (CharFuncEnum.Upgrade, typeof(UpgradeLayerPanel)),
                (CharFuncEnum.UpQuality, typeof(EnhanceQualityLayerPanel)), (CharFuncEnum.UpStar, typeof(EnhanceStarLayerPanel)), (CharFuncEnum.Skill, typeof(SkillLayerPanel)),
                (CharFuncEnum.Equip, typeof(EquipLayerPanel)) };
            // The tabs are on the foreground (hidden before a close turns the open tab off), in the tab toggle group.
            UnityLoop.RegisterRef(typeof(CharacterAttributeView), "TabToggles", panels.Select(p => "foreGround/tabs/" + p.tab).ToArray());
            UnityLoop.RegisterRef(typeof(CharacterAttributeView), "TabToggleGroup", "foreGround/tabs");
            UnityLoop.RegisterRef(typeof(CharacterAttributeView), "rightLayerPanelPrefabs", panels.Select(p => "panelPrefabs/" + p.tab).ToArray());
            foreach (var (tab, panel) in panels)
            {
                UnityLoop.RegisterPart(typeof(CharacterAttributeView), "foreGround/tabs/" + tab, typeof(RoleAttributeToggleButton), typeof(Toggle));
                UnityLoop.RegisterValue(typeof(CharacterAttributeView), "foreGround/tabs/" + tab, typeof(RoleAttributeToggleButton), "toggleComponent", ".");
                UnityLoop.RegisterValue(typeof(CharacterAttributeView), "foreGround/tabs/" + tab, typeof(Toggle), "m_Group", "..");
                UnityLoop.RegisterPart(typeof(CharacterAttributeView), "panelPrefabs/" + tab, panel, typeof(CanvasGroup));
            }
            UnityLoop.RegisterInactive(typeof(CharacterAttributeView), "panelPrefabs");
            UnityLoop.RegisterPart(typeof(CharacterAttributeView), "roleHeadItemListView", typeof(RoleHeadItemListView), typeof(ScrollRect), typeof(ScrollRectItemVisableChecker));
            UnityLoop.RegisterPrefab("roleHeadItem", typeof(RoleHeadItemView), typeof(Image), typeof(Button));
            // A head is its own button and quality frame (RoleHeadItemView.Reset).
            foreach (string field in new[] { "button", "qualityImage" }) UnityLoop.RegisterRef(typeof(RoleHeadItemView), field, ".");
            UnityLoop.RegisterPrefab("CombatRatingPromotionCanvas", typeof(CombatRatingPromotionView));

            // The panels. A cost button is its own Button (CommonCostButton.CostButton), with its price and red dot.
            foreach (var (owner, button) in new[] { (typeof(EnhanceQualityLayerPanel), "costButton"), (typeof(EnhanceStarLayerPanel), "costButton"),
                (typeof(EquipLayerPanel), "upgradeButton"), (typeof(EquipLayerPanel), "enhanceRankButton") })
            {
                UnityLoop.RegisterPart(owner, button, typeof(CommonCostButton), typeof(Button));
                UnityLoop.RegisterValue(owner, button, typeof(CommonCostButton), "CostButton", ".");
            }
            // Level up: one slot per exp potion (EXP_I, EXP_II, ...), a touch uses one, the add button buys more.
            string[] potions = Enumerable.Range(0, 4).Select(i => "potions/potion" + i).ToArray();
            UnityLoop.RegisterRef(typeof(UpgradeLayerPanel), "upgradeExpPotionItems", potions);
            foreach (string p in potions)
            {
                UnityLoop.RegisterPart(typeof(UpgradeLayerPanel), p, typeof(UpgradeExpPotionItem), typeof(LongPress));
                UnityLoop.RegisterPart(typeof(UpgradeLayerPanel), p + "/addImage", typeof(Image), typeof(Button));
            }
            UnityLoop.RegisterPrefab("Office/PurchaseMiscDialog", typeof(StorePurchaseMiscWindow));
            // Quality up: the four materials it needs, the quality medals.
            string[] materials = Enumerable.Range(0, 4).Select(i => "materailItemsObj/material" + i).ToArray();
            UnityLoop.RegisterRef(typeof(EnhanceQualityLayerPanel), "_attributeNeedsMaterailButtons", materials);
            UnityLoop.RegisterRef(typeof(EnhanceQualityLayerPanel), "medalImages", Enumerable.Range(0, 6).Select(i => "medals/medal" + i).ToArray());
            UnityLoop.RegisterPrefab("Office/CommonResultWindow", typeof(CommonResultWindow));
            UnityLoop.RegisterRef(typeof(CommonResultWindow), "commonResultItems", "before", "after");
            UnityLoop.RegisterRef(typeof(CommonResultItemWindow), "propertyItem", attributes.Select(a => "properties/" + a).ToArray());
            // Star up: a star per star level.
            UnityLoop.RegisterRef(typeof(EnhanceStarLayerPanel), "starItem", Enumerable.Range(0, 5).Select(i => "stars/star" + i).ToArray());
            // The universal shard exchange, a popup of the star panel.
            UnityLoop.RegisterPart(typeof(EnhanceStarLayerPanel), "universalShardWindow", typeof(UniversalShardWindow));
            UnityLoop.RegisterInactive(typeof(EnhanceStarLayerPanel), "universalShardWindow");
            foreach (string icon in new[] { "ItemIconLeft", "ItemIconRight" }) UnityLoop.RegisterPart(typeof(UniversalShardWindow), icon, typeof(ItemIcon));
            // The item icon every list spawns (one registration for all areas): its image, and the long press its clicks come through.
            UnityLoop.RegisterPrefab("ItemIcon", typeof(ItemIcon), typeof(Image), typeof(LongPress));
            foreach (Type owner in new[] { typeof(RoleAttributeEquipItemButton), typeof(RoleAttributeNeedsMaterailButton) })
                UnityLoop.RegisterPart(owner, "itemIconComponent", typeof(ItemIcon));
            // The "where to get it" panel (pooled; a touch on it closes it): the item's icon, name and count, a row per source from the
            // row prefab (a story act: its name, the remaining times under their holder, its rewards, the lock; or another view: its
            // info; the go button is the go object), and the tip when there is none.
            UnityLoop.RegisterPrefab(Const.GettingResourcePanelPrefab, typeof(GettingMaterialResourceView), typeof(Button));
            UnityLoop.RegisterRef(typeof(GettingMaterialResourceView), "closeButton", ".");
            UnityLoop.RegisterPart(typeof(GettingMaterialResourceView), "itemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPrefab("GettingResourceItem", typeof(GettingMaterialResourceItem));
            UnityLoop.RegisterValue(typeof(GettingMaterialResourceView), ".", typeof(GettingMaterialResourceView), "GettingResourceItemPrefab", UnityLoop.Asset("GettingResourceItem"));
            foreach (var (node, field) in new[] { ("zhuxianNode", "zhuxianNameText"), ("zhuxianNode/times", "zhuxianRemainTimesText"), ("zhuxianNode", "rewardParent"), ("otherNode", "otherInfoText") })
                UnityLoop.RegisterRef(typeof(GettingMaterialResourceItem), field, node + "/" + field);
            UnityLoop.RegisterRef(typeof(GettingMaterialResourceItem), "gotoObj", "gotoButton");
            // Equipment: the hero's four equips (TOEquips order), each its own button; the materials of a quality up; the level-up and
            // wake-up tabs (their labels), the wake-up view.
            string[] equips = Enumerable.Range(0, 4).Select(i => "equips/equip" + i).ToArray();
            UnityLoop.RegisterRef(typeof(EquipLayerPanel), "quipItems", equips);
            foreach (string e in equips)
            {
                UnityLoop.RegisterPart(typeof(EquipLayerPanel), e, typeof(RoleAttributeEquipItemButton), typeof(Button));
                UnityLoop.RegisterValue(typeof(EquipLayerPanel), e, typeof(RoleAttributeEquipItemButton), "itemButton", ".");
            }
            UnityLoop.RegisterRef(typeof(EquipLayerPanel), "_attributeNeedsMaterailButtons", materials);
            UnityLoop.RegisterRef(typeof(EquipLayerPanel), "_openLabels", "labels/upgradeOpen", "labels/wakeupOpen");
            UnityLoop.RegisterRef(typeof(EquipLayerPanel), "_closeLabels", "labels/upgradeClosed", "labels/wakeupClosed");
            UnityLoop.RegisterRef(typeof(EquipLayerPanel), "_redImageObj", "labels/upgradeRedDot", "labels/wakeupRedDot");
            UnityLoop.RegisterPart(typeof(EquipLayerPanel), "_equipWakeupView", typeof(EquipWakeupView));
            UnityLoop.RegisterRef(typeof(EquipWakeupView), "_needMiscItemViews", materials);
            // An equip's quality-up result: before and after, each with its raised attribute.
            UnityLoop.RegisterPrefab(Const.RoleItemUpgradeResultWindow, typeof(RoleEquipQualityResultWindow));
            UnityLoop.RegisterRef(typeof(RoleEquipQualityResultWindow), "resultItems", "before", "after");
            UnityLoop.RegisterRef(typeof(RoleEquipQualityResultItemWindow), "propertyItem", "property");
            UnityLoop.RegisterPart(typeof(RoleEquipQualityResultItemWindow), "EquipItemIcon", typeof(ItemIcon));
            // Skills: one item per skill (SkillIndexEuum order), its cost under a price holder; the skill tips (saved closed; its own button closes it).
            string[] skills = Enum.GetNames<SkillIndexEuum>().Select(s => "skills/" + s).ToArray();
            UnityLoop.RegisterRef(typeof(SkillLayerPanel), "roleAttributeSkilItems", skills);
            UnityLoop.RegisterRef(typeof(RoleAttributeSkilItem), "costNumText", "cost/costNumText");
            UnityLoop.RegisterPart(typeof(RoleAttributeSkilItem), "lockTips", typeof(Text));
            foreach (string b in new[] { "upgradeButton", "oneKeyUpgradeButton" }) UnityLoop.RegisterPart(typeof(RoleAttributeSkilItem), b, typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(RoleAttributeSkilItem), "circle/lock");
            UnityLoop.RegisterPart(typeof(SkillLayerPanel), "skilTipsWindow", typeof(RoleAttributeSkilTipsWindow), typeof(Button));
            UnityLoop.RegisterInactive(typeof(SkillLayerPanel), "skilTipsWindow");

            // The hero reset (the client's missing reset view): a hero's name and the button that picks another, the advanced
            // option, the price, the three resets, close.
            UnityLoop.RegisterPrefab("ResetHeroRoot", typeof(ResetHeroRootView));

            // Team strengthening (Home's tile): its background fits the screen's ratio; a row per view, whose join button is the
            // view's button; a row's unlock level is under its lock mask.
            UnityLoop.RegisterPart(typeof(TeamStrRootView), "_bg", typeof(AspectRatioFitter));
            foreach (var (button, item) in new[] { ("_technologyJoinButton", "_techItem"), ("_hollywoodButton", "_hollywoodItem"), ("_skillEquipButton", "_skillEquipItem"),
                ("_artifactButton", "_artifactItem"), ("_resetHeroButton", "_resetHeroItem"), ("_superWeaponButton", "_superWeaponItem"), ("_jewelButton", "_jewelItem") })
                UnityLoop.RegisterRef(typeof(TeamStrRootView), button, item + "/_joinButton");
            UnityLoop.RegisterRef(typeof(TeamStrItemView), "_unlockLevelText", "_lockMask/_unlockLevelText");

            // The tech tree: a tab per tree (hero_tech_tree; its button calls ChangeShowType with the tree's index, its highlight marks
            // the chosen one), a slot per tech of the tree, each its own button; the tech's window and the reset window.
            string[] trees = { "tabs/tree0", "tabs/tree1" };
            UnityLoop.RegisterRef(typeof(TechnologyRootView), "NormalSpritesBts", trees);
            UnityLoop.RegisterRef(typeof(TechnologyRootView), "SelectSpritesBts", trees.Select(t => t + "/selected").ToArray());
            for (int i = 0; i < trees.Length; i++) UnityLoop.RegisterListener(typeof(TechnologyRootView), trees[i], nameof(TechnologyRootView.ChangeShowType), i);
            string[] slots = Enumerable.Range(0, 3).Select(i => "slots/slot" + i).ToArray();
            UnityLoop.RegisterRef(typeof(TechnologyRootView), "_SlotViews", slots);
            foreach (string slot in slots)
            {
                UnityLoop.RegisterPart(typeof(TechnologyRootView), slot, typeof(TechnologySlotView), typeof(Button), typeof(Image));
                UnityLoop.RegisterValue(typeof(TechnologyRootView), slot, typeof(TechnologySlotView), "_Button", ".");
            }
            UnityLoop.RegisterPart(typeof(TechnologySlotView), "NormalNumFrame", typeof(Image));
            UnityLoop.RegisterPrefab("Technology/TechnologySlotWindow", typeof(TechnologySlotWindowView));
            // The tech's window: the level-up button and its costs under the node shown below the max level, the conditions under the locked node.
            foreach (var (node, field) in new[] { ("_NormalNode", "_UpgradeBtn"), ("_NormalNode", "_DiamondNumText"), ("_NormalNode", "_CoinNumText"), ("_LockNode", "_Condition1Text"), ("_LockNode", "_Condition2Text") })
                UnityLoop.RegisterRef(typeof(TechnologySlotWindowView), field, node + "/" + field);
            UnityLoop.RegisterPrefab("Technology/TechnologyResetWindow", typeof(TechnologyResetWindowView));

            // Gems: the three tabs (JewelFuntionType: buy, fuse, reform), each with its chosen and its clickable look; the three
            // panels and the gem list are templates the view instantiates on its right side. A button the view greys has its label
            // with an outline; a gem's icon holds an ItemIcon.
            string[] gemTabs = Enum.GetNames<JewelFuntionType>();
            UnityLoop.RegisterRef(typeof(GemSynthesisRootView), "_gemSyssOpenBtn", gemTabs.Select(t => "tabs/" + t + "/open").ToArray());
            UnityLoop.RegisterRef(typeof(GemSynthesisRootView), "_gemSyssCloseBtn", gemTabs.Select(t => "tabs/" + t + "/closed").ToArray());
            UnityLoop.RegisterRef(typeof(GemSynthesisRootView), "_gemItemsPrefab", gemTabs.Select(t => "Templates/" + t).ToArray());
            foreach (var (tab, panel) in new[] { ("BUY_GEM", typeof(GemBuyPanelView)), ("FIX_GEM", typeof(GemFixPanelView)), ("REFORM_GEM", typeof(GemReformPanelView)) })
                UnityLoop.RegisterPart(typeof(GemSynthesisRootView), "Templates/" + tab, panel);
            UnityLoop.RegisterRef(typeof(GemSynthesisRootView), "_gemItemPrefab", "Templates/gems");
            UnityLoop.RegisterPart(typeof(GemSynthesisRootView), "Templates/gems", typeof(GemItemsPanelView));
            UnityLoop.RegisterInactive(typeof(GemSynthesisRootView), "Templates");
            foreach (var (owner, button) in new[] { (typeof(GemBuyPanelView), "_oneGoldBuyBtn"), (typeof(GemBuyPanelView), "_tenGoldBuyBtn"), (typeof(GemFixPanelView), "_fixBtn"),
                (typeof(GemFixPanelView), "_fixAllBtn"), (typeof(GemReformPanelView), "_reformBtn") })
                UnityLoop.RegisterPart(owner, button + "/Text", typeof(Text), typeof(Outline));
            foreach (var (owner, icon) in new[] { (typeof(GemFixPanelView), "_haveGemIcon"), (typeof(GemFixPanelView), "_toGemIcon"), (typeof(GemReformPanelView), "_haveGemIcon"),
                (typeof(GemItemsLoopItemIconView), "_ItemIcon") })
                UnityLoop.RegisterPart(owner, icon, typeof(ItemIcon));
            UnityLoop.RegisterPart(typeof(GemItemsPanelView), "_scrollViewObj", typeof(RectTransform));
            UnityLoop.RegisterPart(typeof(GemItemsPanelView), "_scrollContentObj", typeof(RectTransform), typeof(GridLayoutGroup), typeof(ContentSizeFitter));
            UnityLoop.RegisterPart(typeof(GemItemsPanelView), "_gemItemPre", typeof(GemItemsLoopItemIconView));
            UnityLoop.RegisterInactive(typeof(GemItemsPanelView), "_gemItemPre");

            // Hollywood: the global bonus (attack, defence, HP), a group of heads per hollywood group (hollywood_group), a head (its
            // button) per hero; the hero's window (a prefab) with its rank marks, its attribute list, an item per hollywood item of its
            // group (a touch uses one), the rank-up result window.
            UnityLoop.RegisterRef(typeof(HollywoodRootView), "_UpAttribuTexts", new[] { "atk", "def", "hp" }.Select(a => "_window/bonus/" + a).ToArray());
            UnityLoop.RegisterRef(typeof(HollywoodRootView), "_HeadGroupViews", "_window/groups/group0");
            string[] heads = Enumerable.Range(0, 4).Select(i => "head" + i).ToArray();
            UnityLoop.RegisterRef(typeof(HpllywoodHeadGroupView), "_headItems", heads);
            foreach (string head in heads) UnityLoop.RegisterPart(typeof(HpllywoodHeadGroupView), head, typeof(HollywoodHeadItemView), typeof(Button));
            UnityLoop.RegisterPrefab("Hollywood/HollywoodHeroInfoWindow", typeof(HollywoodHeroInfoWindow));
            string[] ranks = Enumerable.Range(0, 3).Select(i => "ranks/rank" + i).ToArray();
            UnityLoop.RegisterRef(typeof(HollywoodAttributeHandleView), "_goldenManObjs", ranks);
            string[] hwItems = { "items/item0", "items/item1" };
            UnityLoop.RegisterRef(typeof(HollywoodAttributeHandleView), "miscItemViews", hwItems);
            foreach (string item in hwItems)
            {
                UnityLoop.RegisterPart(typeof(HollywoodAttributeHandleView), item, typeof(HollywoodMiscItemView), typeof(LongPress));
                UnityLoop.RegisterValue(typeof(HollywoodAttributeHandleView), item, typeof(HollywoodMiscItemView), "longPressButton", ".");
            }
            UnityLoop.RegisterPart(typeof(HollywoodMiscItemView), "_itemIcon", typeof(ItemIcon), typeof(LongPress));
            UnityLoop.RegisterRef(typeof(HollywoodAttributeAddInfoView), "_AttributeAddTexts", Enumerable.Range(0, 7).Select(i => "attributes/attribute" + i).ToArray());
            UnityLoop.RegisterInactive(typeof(HollywoodHeroInfoWindow), "_AddInfoView");
            UnityLoop.RegisterPrefab("Hollywood/HollywoodUpRankResultWindow", typeof(HollywoodUpRankResultWindow));
            UnityLoop.RegisterRef(typeof(HollywoodUpRankResultWindow), "_goldenManObjs", ranks);

            // Artifacts: a button per artifact on the left (its icon is its sprite by artifact id), the unlock conditions or the
            // attributes on the right (items the view instantiates from templates), the strengthen buttons with their labels.
            foreach (var (field, item) in new[] { ("_oriArtifactSelfItemGo", typeof(ArtifactSelfItem)), ("_oriArtifactUnlockItemGo", typeof(ArtifactUnlockItem)),
                ("_oriArtifactAttributeItemGo", typeof(ArtifactAttributeItem)) })
            {
                UnityLoop.RegisterRef(typeof(ArtifactRootView), field, "Templates/" + field);
                UnityLoop.RegisterPart(typeof(ArtifactRootView), "Templates/" + field, item);
            }
            UnityLoop.RegisterInactive(typeof(ArtifactRootView), "Templates");
            UnityLoop.RegisterValue(typeof(ArtifactRootView), "Templates/_oriArtifactSelfItemGo", typeof(ArtifactSelfItem), "_artifactSprites",
                Enumerable.Range(0, 3).Select(i => Resources.Load<Sprite>("Artifact/artifact_" + i)).ToList());
            UnityLoop.RegisterListener(typeof(ArtifactSelfItem), "button", nameof(ArtifactSelfItem.OnClick));
            foreach (var (field, path) in new[] { ("_unlockBtn", "_unlockNode/_unlockBtn"), ("_rightNodeUnlockContent", "_unlockNode/_rightNodeUnlockContent"),
                ("_infoText", "_attributeNode/_infoText"), ("_rightNodeAttributeContent", "_attributeNode/_rightNodeAttributeContent"),
                ("_saveCancelBtns", "_attributeNode/_saveCancelBtns"), ("_saveBtn", "_attributeNode/_saveCancelBtns/_saveBtn"), ("_cancelBtn", "_attributeNode/_saveCancelBtns/_cancelBtn"),
                ("_strengthenBtns", "_attributeNode/_strengthenBtns"), ("_tenthBtn", "_attributeNode/_strengthenBtns/_tenthBtn"), ("_onceBtn", "_attributeNode/_strengthenBtns/_onceBtn") })
                UnityLoop.RegisterRef(typeof(ArtifactRootView), field, path);
            UnityLoop.RegisterPart(typeof(ArtifactRootView), "_unlockNode/_unlockBtn", typeof(Button), typeof(Image));
            foreach (string button in new[] { "_tenthBtn", "_onceBtn" }) UnityLoop.RegisterPart(typeof(ArtifactRootView), "_attributeNode/_strengthenBtns/" + button + "/Text", typeof(Text));

            // Super weapons: a card per weapon (a template), locked (its parts, the build button, the parts' source) or built (its
            // hero, stars, gem slots, the way in); the weapon's view with its three nodes: strengthen (the attribute rows, the
            // strengthen and keep-or-drop buttons), upgrade (stars, rows, conditions, the result window), gems (the slots, the bag's
            // gems, mount and unmount).
            UnityLoop.RegisterRef(typeof(SuperWeaponSelectView), "_oriSuperWeaponSelectItemGo", "Templates/weapon");
            UnityLoop.RegisterPart(typeof(SuperWeaponSelectView), "Templates/weapon", typeof(SuperWeaponSelectItem));
            UnityLoop.RegisterInactive(typeof(SuperWeaponSelectView), "Templates");
            string[] threeStars = Enumerable.Range(0, 3).Select(i => "star" + i).ToArray(), threeSlots = Enumerable.Range(0, 3).Select(i => "slot" + i).ToArray();
            foreach (var (field, path) in new[] { ("_compoundBtn", "_lockNode/_compoundBtn"), ("_fragItemIcon", "_lockNode/_fragItemIcon"), ("_processText", "_lockNode/_processText"),
                ("_heroHeadIcon", "_normalNode/_heroHeadIcon"), ("_starsContent", "_normalNode/_starsContent"), ("_slotContent", "_normalNode/_slotContent") })
                UnityLoop.RegisterRef(typeof(SuperWeaponSelectItem), field, path);
            foreach (string part in threeStars.Select(x => "_normalNode/_starsContent/" + x).Concat(threeSlots.Select(x => "_normalNode/_slotContent/" + x)))
                UnityLoop.RegisterPart(typeof(SuperWeaponSelectItem), part);
            UnityLoop.RegisterPart(typeof(SuperWeaponSelectItem), "_lockNode/_fragItemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPart(typeof(SuperWeaponSelectItem), "_oriJewelIconGo", typeof(Image));
            UnityLoop.RegisterInactive(typeof(SuperWeaponSelectItem), "_oriJewelIconGo");
            foreach (var (path, method) in new[] { ("_lockNode/_compoundBtn", nameof(SuperWeaponSelectItem.OnClickCompoundBtn)), ("_lockNode/addButton", nameof(SuperWeaponSelectItem.OnClickAddFragBtn)),
                ("_normalNode/_heroHeadIcon", nameof(SuperWeaponSelectItem.OnClickChangeHeroBtn)), ("_normalNode/strengthButton", nameof(SuperWeaponSelectItem.OnClickStrengthBtn)) })
                UnityLoop.RegisterListener(typeof(SuperWeaponSelectItem), path, method);
            foreach (var (node, type) in new[] { ("StrengthNode", typeof(SuperWeaponStrengthNode)), ("QualityNode", typeof(SuperWeaponQualityNode)), ("JewelNode", typeof(SuperWeaponJewelNode)) })
                UnityLoop.RegisterPart(typeof(SuperWeaponView), node, type);
            foreach (Type owner in new[] { typeof(SuperWeaponStrengthNode), typeof(SuperWeaponQualityNode) })
            {
                UnityLoop.RegisterRef(owner, "_oriAttributeItemGo", "Templates/attribute");
                UnityLoop.RegisterPart(owner, "Templates/attribute", typeof(AttributeItemView));
                UnityLoop.RegisterInactive(owner, "Templates");
            }
            foreach (var (path, method) in new[] { ("_strengthBtns/once", nameof(SuperWeaponStrengthNode.OnClickStrengthOnceBtn)), ("_strengthBtns/ten", nameof(SuperWeaponStrengthNode.OnClickStrengthTenthBtn)),
                ("_saveCancelBtns/save", nameof(SuperWeaponStrengthNode.OnClickSaveBtn)), ("_saveCancelBtns/cancel", nameof(SuperWeaponStrengthNode.OnClickCancelbtn)) })
                UnityLoop.RegisterListener(typeof(SuperWeaponStrengthNode), path, method);
            foreach (string stars in new[] { "_leftStars", "_currentStars", "_resultStars" })
                foreach (string star in threeStars) UnityLoop.RegisterPart(typeof(SuperWeaponQualityNode), stars + "/" + star);
            UnityLoop.RegisterRef(typeof(SuperWeaponQualityNode), "QualityUpBtn", "_conditionNode/QualityUpBtn");
            UnityLoop.RegisterListener(typeof(SuperWeaponQualityNode), "_conditionNode/QualityUpBtn", nameof(SuperWeaponQualityNode.OnClickQualityBtn));
            UnityLoop.RegisterInactive(typeof(SuperWeaponQualityNode), "ResultWindow");
            foreach (string list in new[] { "NameTextList", "CurrentTextList", "LimitTextList" })
                UnityLoop.RegisterRef(typeof(SuperWeaponQualityUpResultWindow), list, Enumerable.Range(0, 3).Select(i => "rows/row" + i + "/" + list).ToArray());
            UnityLoop.RegisterListener(typeof(SuperWeaponQualityUpResultWindow), "closeButton", nameof(SuperWeaponQualityUpResultWindow.OnClickCloseBtn));
            UnityLoop.RegisterRef(typeof(SuperWeaponJewelNode), "_slotTransforms", threeSlots.Select(x => "slots/" + x).ToArray());
            for (int i = 0; i < 3; i++) UnityLoop.RegisterListener(typeof(SuperWeaponJewelNode), "slots/slot" + i, nameof(SuperWeaponJewelNode.OnClickSlot), i);
            UnityLoop.RegisterPart(typeof(SuperWeaponJewelNode), "_selectedItemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPart(typeof(SuperWeaponJewelNode), "_oriTextItem", typeof(Text));
            UnityLoop.RegisterInactive(typeof(SuperWeaponJewelNode), "_oriTextItem");
            foreach (var (path, method) in new[] { ("mountButton", nameof(SuperWeaponJewelNode.OnClickMountBtn)), ("_demountBtn", nameof(SuperWeaponJewelNode.OnClickDemountBtn)),
                ("oneKeyMountButton", nameof(SuperWeaponJewelNode.OnClickOnekeyMountBtn)) })
                UnityLoop.RegisterListener(typeof(SuperWeaponJewelNode), path, method);

            // Skill equipment: the root (the heroes' heads, the replace panel from its prefab), the replace panel (six slots, the totals
            // of eight attributes, two suits), the bag (its rows of four pieces, the replace and strengthen panels from their prefabs), a
            // piece's info dialog, the strengthen panel (level up, quality up), the quality-up result, the sell dialog (rows of seven).
            UnityLoop.RegisterPart(typeof(SkillEquipRootView), "roleHeadItemListView", typeof(SkillEquipRootHeroHeadListView), typeof(ScrollRect), typeof(ScrollRectItemVisableChecker));
            // The heads' list scrolls its content; it is a head wide (200) and four and a half heads high (200 each, 19 apart).
            UnityLoop.RegisterValue(typeof(SkillEquipRootView), "roleHeadItemListView", typeof(ScrollRect), "m_Content", "content");
            UnityLoop.RegisterValue(typeof(SkillEquipRootView), "roleHeadItemListView", typeof(RectTransform), "sizeDelta", new Vector2(200, 985));
            UnityLoop.RegisterRef(typeof(SkillEquipRootView), "ReplacePanelPrefab", "prefabs/replacePanel");
            UnityLoop.RegisterPart(typeof(SkillEquipRootView), "prefabs/replacePanel", typeof(SkillEquipReplacePanelView));
            UnityLoop.RegisterInactive(typeof(SkillEquipRootView), "prefabs");
            UnityLoop.RegisterPrefab(Const.SkillEquipBagPrefabName, typeof(SkillEquipBagView), typeof(Canvas));
            UnityLoop.RegisterRef(typeof(SkillEquipBagView), "_replacePanelViewPrefab", "prefabs/replacePanel");
            UnityLoop.RegisterPart(typeof(SkillEquipBagView), "prefabs/replacePanel", typeof(SkillEquipReplacePanelView));
            UnityLoop.RegisterRef(typeof(SkillEquipBagView), "_strengthenPanelViewPrefab", "prefabs/strengthenPanel");
            UnityLoop.RegisterPart(typeof(SkillEquipBagView), "prefabs/strengthenPanel", typeof(SkillEquipStrengthenPanelView));
            UnityLoop.RegisterInactive(typeof(SkillEquipBagView), "prefabs");
            UnityLoop.RegisterPart(typeof(SkillEquipBagView), "_LoppScrollRect", typeof(LoopVerticalScrollRect));
            UnityLoop.RegisterValue(typeof(SkillEquipBagView), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "SkillEquip/SkillEquipBagItemsRow" });
            UnityLoop.RegisterPrefab("SkillEquip/SkillEquipBagItemsRow", typeof(SkillEquipBagItemsLoopItemView));
            UnityLoop.RegisterRef(typeof(SkillEquipBagItemsLoopItemView), "_loopItemIconViews", Enumerable.Range(0, 4).Select(i => "icons/" + i).ToArray());
            for (int i = 0; i < 4; i++) UnityLoop.RegisterPart(typeof(SkillEquipBagItemsLoopItemView), "icons/" + i, typeof(SkillEquipBagItemsLoopItemIconView));
            UnityLoop.RegisterPart(typeof(SkillEquipReplacePanelView), "_RoleHeadItemView", typeof(RoleHeadItemView), typeof(Image), typeof(Button));
            foreach (var (field, prefix, count, type) in new[] { ("OpenLabelBts", "labels/open", 2, typeof(Button)), ("CloseLabelBts", "labels/close", 2, typeof(Button)),
                ("PositionItemIconViews", "slots/", 6, typeof(SkillEquipReplacePanelPositionItemIconView)), ("AttributeItemViews", "attributes/", 8, typeof(SkillEquipAttributeItemView)),
                ("SleevedItemViews", "suits/", 2, typeof(SkillEquipReplacePanelSleevedItemView)) })
            {
                UnityLoop.RegisterRef(typeof(SkillEquipReplacePanelView), field, Enumerable.Range(0, count).Select(i => prefix + i).ToArray());
                for (int i = 0; i < count; i++) UnityLoop.RegisterPart(typeof(SkillEquipReplacePanelView), prefix + i, type, typeof(Image));
            }
            for (int i = 0; i < 2; i++) UnityLoop.RegisterListener(typeof(SkillEquipReplacePanelView), "labels/close" + i, nameof(SkillEquipReplacePanelView.ChangeShowType), i);
            // A slot's piece is shown in its worn node (hidden while the slot is empty).
            UnityLoop.RegisterRef(typeof(SkillEquipReplacePanelPositionItemIconView), "_MyItemIcon", "NormalNode/_MyItemIcon");
            foreach (var (owner, icon) in new[] { (typeof(SkillEquipReplacePanelPositionItemIconView), "NormalNode/_MyItemIcon"), (typeof(SkillEquipBagItemsLoopItemIconView), "_ItemIcon"),
                (typeof(SkillEquipItemInfoDialog), "_rewatdIcon"), (typeof(SkillEquipStrengthenPanelView), "_currentSkillEquipIcon"), (typeof(SkillEquipStrengthenPanelView), "_UpQualityNeedResItemIcon"),
                (typeof(SkillEquipResSoldoutItemIconView), "_ItemIcon"), (typeof(SkillEquipReplacePanelSleevedItemView), "SleevedItemIcon"), (typeof(SKillEquipQualityResultWindow), "leftEquipItemIcon"), (typeof(SKillEquipQualityResultWindow), "rightEquipItemIcon") })
                UnityLoop.RegisterPart(owner, icon, typeof(ItemIcon), typeof(Image), typeof(LongPress));
            UnityLoop.RegisterPrefab(Const.SkillEquipItemInfoDialogPath, typeof(SkillEquipItemInfoDialog), typeof(Canvas));
            UnityLoop.RegisterRef(typeof(SkillEquipItemInfoDialog), "AttributeItemViews", Enumerable.Range(0, 3).Select(i => "attributes/" + i).ToArray());
            for (int i = 0; i < 3; i++) UnityLoop.RegisterPart(typeof(SkillEquipItemInfoDialog), "attributes/" + i, typeof(SkillEquipAttributeItemView));
            UnityLoop.RegisterPart(typeof(SkillEquipStrengthenPanelView), "_UpQualityButton", typeof(CommonCostButton), typeof(Button));
            UnityLoop.RegisterValue(typeof(SkillEquipStrengthenPanelView), "_UpQualityButton", typeof(CommonCostButton), "CostButton", ".");
            UnityLoop.RegisterRef(typeof(SkillEquipStrengthenPanelView), "AttributeItemViews", Enumerable.Range(0, 3).Select(i => "attributes/" + i).ToArray());
            for (int i = 0; i < 3; i++) UnityLoop.RegisterPart(typeof(SkillEquipStrengthenPanelView), "attributes/" + i, typeof(SkillEquipStrengthenPanelAttributeItemView));
            UnityLoop.RegisterPrefab(Const.SkillEquipUpQualityResultWindow, typeof(SKillEquipQualityResultWindow));
            UnityLoop.RegisterPrefab(Const.SkillEquipResSoldoutDialogPath, typeof(SkillEquipResSoldoutDialog), typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
            UnityLoop.RegisterPart(typeof(SkillEquipResSoldoutDialog), "TipsText", typeof(Text), typeof(Canvas));
            UnityLoop.RegisterPart(typeof(SkillEquipResSoldoutDialog), "_waitTipObj", typeof(Canvas));
            UnityLoop.RegisterPart(typeof(SkillEquipResSoldoutDialog), "NullNode", typeof(Image));
            UnityLoop.RegisterPart(typeof(SkillEquipResSoldoutDialog), "_LoppScrollRect", typeof(LoopVerticalScrollRect));
            UnityLoop.RegisterValue(typeof(SkillEquipResSoldoutDialog), "_LoppScrollRect", typeof(LoopVerticalScrollRect), "prefabSource", new LoopScrollPrefabSource { prefabName = "SkillEquip/SkillEquipResSoldoutRow" });
            UnityLoop.RegisterPrefab("SkillEquip/SkillEquipResSoldoutRow", typeof(SkillEquipResSoldoutLoopItemView));
            UnityLoop.RegisterRef(typeof(SkillEquipResSoldoutLoopItemView), "_loopItemIconViews", Enumerable.Range(0, 7).Select(i => "icons/" + i).ToArray());
            for (int i = 0; i < 7; i++) UnityLoop.RegisterPart(typeof(SkillEquipResSoldoutLoopItemView), "icons/" + i, typeof(SkillEquipResSoldoutItemIconView));
        }
    }
}
