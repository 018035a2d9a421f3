// The heroes area's prefab data (Unity's part): the office's hero list and a hero's attribute window with its panels,
// the hero reset, equipment, tech tree, skill equipment, gems, super weapon, artifact and hollywood views.
using System;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Office;
using DalneLio.Px.PhoneBoothView;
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
            UnityLoop.RegisterRef(typeof(CharacterAttributeView), "TabToggles", panels.Select(p => "tabs/" + p.tab).ToArray());
            UnityLoop.RegisterRef(typeof(CharacterAttributeView), "rightLayerPanelPrefabs", panels.Select(p => "panelPrefabs/" + p.tab).ToArray());
            foreach (var (tab, panel) in panels)
            {
                UnityLoop.RegisterPart(typeof(CharacterAttributeView), "tabs/" + tab, typeof(RoleAttributeToggleButton), typeof(Toggle));
                UnityLoop.RegisterValue(typeof(CharacterAttributeView), "tabs/" + tab, typeof(RoleAttributeToggleButton), "toggleComponent", ".");
                UnityLoop.RegisterPart(typeof(CharacterAttributeView), "panelPrefabs/" + tab, panel, typeof(CanvasGroup));
            }
            UnityLoop.RegisterInactive(typeof(CharacterAttributeView), "panelPrefabs");
            UnityLoop.RegisterPart(typeof(CharacterAttributeView), "roleHeadItemListView", typeof(RoleHeadItemListView), typeof(ScrollRect), typeof(ScrollRectItemVisableChecker));
            UnityLoop.RegisterPrefab("roleHeadItem", typeof(RoleHeadItemView), typeof(Image), typeof(Button));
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
            UnityLoop.RegisterPrefab("ItemIcon", typeof(ItemIcon), typeof(LongPress));
            foreach (Type owner in new[] { typeof(RoleAttributeEquipItemButton), typeof(RoleAttributeNeedsMaterailButton) })
                UnityLoop.RegisterPart(owner, "itemIconComponent", typeof(ItemIcon));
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
            // Skills: one item per skill (SkillIndexEuum order), its cost under a price holder.
            string[] skills = Enum.GetNames<SkillIndexEuum>().Select(s => "skills/" + s).ToArray();
            UnityLoop.RegisterRef(typeof(SkillLayerPanel), "roleAttributeSkilItems", skills);
            UnityLoop.RegisterRef(typeof(RoleAttributeSkilItem), "costNumText", "cost/costNumText");
            UnityLoop.RegisterPart(typeof(RoleAttributeSkilItem), "lockTips", typeof(Text));
            foreach (string b in new[] { "upgradeButton", "oneKeyUpgradeButton" }) UnityLoop.RegisterPart(typeof(RoleAttributeSkilItem), b, typeof(Button), typeof(Image));
            UnityLoop.RegisterPart(typeof(RoleAttributeSkilItem), "circle/lock");
            UnityLoop.RegisterInactive(typeof(SkillLayerPanel), "skilTipsWindow");

            // The hero reset (the client's missing reset view): a hero's name and the button that picks another, the advanced
            // option, the price, the three resets, close.
            UnityLoop.RegisterPrefab("ResetHeroRoot", typeof(ResetHeroRootView));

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
            // The bought gems show in the draw result, whose do-again label sits on its button (the gem buy's handler greys the
            // button it finds as the label's parent).
            UnityLoop.RegisterRef(typeof(PhoneBoothResultedView), "doAgainButtonText", "buttonNode/DoAgainButton/doAgainButtonText");
            UnityLoop.RegisterPart(typeof(PhoneBoothResultedView), "buttonNode/DoAgainButton/doAgainButtonText/outline", typeof(Outline));
        }
    }
}
