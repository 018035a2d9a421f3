// The heroes area's jobs (7-15), played from Home in the shared boot: the office, a hero's panels, and what the server keeps.
using System.Linq;
using com.garratia.trash;
using DalneLio.Px;
using DalneLio.Px.Item;
using Xunit;

namespace Px.Tests
{
    [Collection("Game")]
    public class HeroJobTests
    {
        const string Team = "GeneralRoot(Clone)/SelectTeamRoot(Clone)/", Window = Team + "CharacterAttributeWindow(Clone)/", Panels = Window + "rightLayerPanelParent/";
        readonly GameFixture f;
        public HeroJobTests(GameFixture fixture) { f = fixture; }

        TOHero Hero(int id) => f.Account.Role.Heros.HerosList.First(h => h.Id == id).GetExtension(TOHero.Character);
        int Items(TOItems id) => f.Account.Role.Bag.ItemsList.Where(i => i.Id == id).Sum(i => i.Count);
        bool Shown(string line) => f.Game.Output.Contains(line);

        /// <summary>A second hero, drawn for its diamonds, when the role has only one.</summary>
        void SecondHero()
        {
            if (f.Account.Role.Heros.HerosCount >= 2) return;
            f.Cheat("item diamond 2520");
            f.Cheat("draw 1");
        }

        /// <summary>Home's office tile, then a hero's card: its attribute window.</summary>
        void OpenHero(int id)
        {
            f.Shown(() => f.Click(GameFixture.Tiles + "Office"), o => o.Contains("view: " + Team.TrimEnd('/') + " (SelectTeamRootView)"));
            f.Shown(() => f.Click(Team + "charactersView/Character" + id + "/itemButton"), o => o.Contains("view: " + Window.TrimEnd('/') + " (CharacterAttributeView)"));
        }

        // The office lists the heroes; a hero's level-up panel buys an exp potion with diamonds (too many are refused with the
        // tip), uses it, and the server keeps the hero's new exp and level as the panel shows them when the window closes; the hero's
        // details window.
        [Fact]
        public void OfficeHeroLevelsUpWithABoughtPotionAndTooManyPotionsAreRefused()
        {
            try
            {
                f.Cheat("item diamond 300");
                OpenHero(1);
                Assert.Contains(f.Game.Buttons(), b => b.StartsWith(Team + "charactersView/Character2/"));
                Assert.Contains("Rookie", f.Texts(Window + "name"));
                // The hero's details window (as a hero not owned shows it): a skill's tips, where its shards come from.
                int mark = f.Mark;
                string details = "GeneralRoot(Clone)/CharacterDetailsWindow(Clone)";
                f.Shown(() => f.Click(Panels + "Details(Clone)/seeDetailButton", 0), o => o.Contains("view: " + details + " (CharacterDetailsWindow)"));
                f.Shown(() => f.Click(details + "/_rightPanel/skillsNode/Knockout/itemButton", 0), o => o.Contains("view: " + details + "/_rightPanel/skillTipsWindow (RoleAttributeSkilTipsWindow)"));
                f.Shown(() => f.Click(details + "/shardGetButton", 0), o => o.Contains("view: " + details + "/GettingResourcePanel(Clone) (GettingMaterialResourceView)"));
                f.Click(details + "/closeButton", 2);
                f.NoExceptionSince(mark);
                f.Click(Window + "foreGround/tabs/Upgrade");
                Assert.False(f.On(Window + "foreGround/tabs/Details"));
                string potion = Panels + "Upgrade(Clone)/potions/potion3", dialog = Window + "PurchaseMiscDialog(Clone)/";
                TOHero before = Hero(1);
                int diamonds = f.Account.Role.Diamond, price = 140;
                f.Shown(() => f.Click(potion + "/addImage"), o => o.Contains("view: " + dialog.TrimEnd('/') + " (StorePurchaseMiscWindow)"));
                int more = diamonds / price;
                for (int i = 0; i < more; i++) f.Click(dialog + "addButton", 0);
                f.Shown(() => f.Click(dialog + "ConfirmButton"), o => o.Any(l => l.StartsWith("text: ") && l.EndsWith(ErrorConst.DiamondNotEnough)));
                Assert.Equal(diamonds, f.Account.Role.Diamond);
                for (int i = 0; i < more; i++) f.Click(dialog + "subtractButton", 0);
                f.Click(dialog + "ConfirmButton", 2);
                Assert.Equal((diamonds - price, 1), (f.Account.Role.Diamond, Items(TOItems.EXP_IV)));
                Assert.Equal("1", f.Texts(potion + "/numText"));

                Assert.True(f.Game.Click(potion));
                f.Game.Wait(2);
                HeroData shown = HeroManagerModel.Instance.GetHeroModelById(1).HeroData;
                // The bar shows exp/max, or the level-max text once the exp is full at the player's level.
                Assert.Equal(shown.CurrentExp >= shown.MaxExp - 1 ? "" : shown.CurrentExp + "/" + shown.MaxExp, f.Texts(Panels + "Upgrade(Clone)/expText"));
                f.Click(Window + "closeButton", 2);
                TOHero after = Hero(1);
                Assert.Equal((shown.Level, shown.CurrentExp, 0), (after.Level, after.Exp, Items(TOItems.EXP_IV)));
                Assert.True(after.Level * 100000 + after.Exp > before.Level * 100000 + before.Exp);
                f.Click(Team + "returnButton", 2);
            }
            finally { f.BackHome(); }
        }
    

        // A hero's equipment panel levels the jacket to its cap and raises its quality (the result window), levels the
        // trousers; the next quality's materials are missing and refused with the tip. The server keeps levels, quality and gold.
        [Fact]
        public void EquipmentLevelsAndQualityUpAndMissingMaterialsAreRefused()
        {
            try
            {
                if (f.Account.Role.Level < 5) f.Cheat("levelup 5");
                f.Cheat("item gold 20000");
                OpenHero(1);
                f.Click(Window + "foreGround/tabs/Equip");
                string panel = Panels + "Equip(Clone)/";
                f.Click(panel + "equips/equip1");
                TOEquip jacket = Hero(1).Top;
                long gold = f.Account.Role.Gold.Gold;
                if (jacket.Level < jacket.Quality * 5) f.Click(panel + "onceUpgradeButton", 2);
                Assert.Equal(jacket.Quality * 5, Hero(1).Top.Level);
                Assert.Contains(jacket.Quality * 5 + "/" + jacket.Quality * 5, f.Texts(panel + "equipLevelText"));
                long levels = Enumerable.Range(jacket.Level + 1, jacket.Quality * 5 - jacket.Level).Sum(l => 100L * l);
                Assert.Equal(gold - levels, f.Account.Role.Gold.Gold);
                if (jacket.Quality < 2)
                {
                    f.Shown(() => f.Click(panel + "enhanceRankButton"), o => o.Any(l => l.EndsWith("(RoleEquipQualityResultWindow)")));
                    Assert.Equal((2, gold - levels - 1000), (Hero(1).Top.Quality, f.Account.Role.Gold.Gold));
                    f.Game.Wait(1.5f);
                    f.Click(Window + "RoleEquipQualityResultWindow(Clone)/closeButton");
                    f.Click(panel + "onceUpgradeButton", 2);
                    Assert.Equal(10, Hero(1).Top.Level);
                }
                f.Shown(() => f.Click(panel + "enhanceRankButton"), o => o.Any(l => l.StartsWith("text: NoticeTextView: ") && l.Contains("Material")));
                Assert.Equal(2, Hero(1).Top.Quality);
                int trousers = Hero(1).Bottom.Level;
                f.Click(panel + "equips/equip2");
                f.Click(panel + "upgradeButton", 2);
                Assert.Equal(trousers + 1, Hero(1).Bottom.Level);
                f.Click(Window + "closeButton", 2);
                f.Click(Team + "returnButton", 2);
            }
            finally { f.BackHome(); }
        }
    

        // The store sells hero shards and universal shards for diamonds; in the office the Rookie levels a skill, rises a
        // quality and a star with its shards (a universal shard exchange is refused while the shards are enough), exchanges universal
        // shards one and ten at a time (the ten capped at those held, none left is refused); the Veteran is fused from its shards. The server keeps each.
        [Fact]
        public void OfficeRaisesSkillQualityAndStarExchangesShardsAndFusesAHero()
        {
            string star = Panels + "UpStar(Clone)/", exchange = star + "universalShardWindow/";
            int mark = f.Mark;
            try
            {
                while (Hero(1).Level < 5) f.Cheat("levelup 1");
                f.Cheat("item gold 30000");
                Buy((ItemType.Shard, 1), (ItemType.Misc, (int)TOItems.UNIVERSAL_HERO_SHARD), (ItemType.Shard, 4));
                OpenHero(1);
                TOHero hero = Hero(1);
                long gold = f.Account.Role.Gold.Gold;
                f.Click(Window + "foreGround/tabs/Skill");
                f.Shown(() => f.Click(Panels + "Skill(Clone)/skills/Knockout/itemButton", 0), o => o.Contains("view: " + Panels + "Skill(Clone)/skilTipsWindow (RoleAttributeSkilTipsWindow)"));
                f.Click(Panels + "Skill(Clone)/skilTipsWindow");
                f.Click(Panels + "Skill(Clone)/skills/Knockout/upgradeButton", 2);
                Assert.Equal((hero.SkillLevelList[0] + 1, gold - 100L * (hero.SkillLevelList[0] + 1)), (Hero(1).SkillLevelList[0], f.Account.Role.Gold.Gold));
                if (hero.Quality == 1)
                {
                    f.Click(Window + "foreGround/tabs/UpQuality");
                    f.Shown(() => f.Click(Panels + "UpQuality(Clone)/costButton"), o => o.Any(l => l.EndsWith("(CommonResultWindow)")));
                    Assert.Equal(2, Hero(1).Quality);
                    f.Click(Window + "CommonResultWindow(Clone)/closeButton", 2);
                }
                f.Click(Window + "foreGround/tabs/UpStar");
                int shards = Shards(1), universal = Items(TOItems.UNIVERSAL_HERO_SHARD);
                f.Shown(() => f.Click(star + "universalShardButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.universalShardClickTip));
                gold = f.Account.Role.Gold.Gold;
                f.Shown(() => f.Click(star + "costButton"), o => o.Any(l => l.EndsWith("(CommonResultWindow)")));
                Assert.Equal((hero.Star + 1, shards - 20, gold - 2000), (Hero(1).Star, Shards(1), f.Account.Role.Gold.Gold));
                f.Click(Window + "CommonResultWindow(Clone)/closeButton", 2);
                Assert.StartsWith(Shards(1) + "/30", f.Texts(star + "shardText"));
                f.Click(star + "universalShardButton");
                f.Click(exchange + "oneTimesButton");
                Assert.Equal((shards - 19, universal - 1), (Shards(1), Items(TOItems.UNIVERSAL_HERO_SHARD)));
                Assert.Equal(Shards(1) + "/30", f.Texts(exchange + "shardNumText"));
                f.Click(exchange + "mutilButton");
                Assert.Equal((shards - 20 + universal, 0), (Shards(1), Items(TOItems.UNIVERSAL_HERO_SHARD)));
                f.Shown(() => f.Click(exchange + "mutilButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.UniversalShardNull));
                f.Click(exchange + "closeButton");
                f.Click(Window + "closeButton", 2);

                int veteran = Shards(4);
                f.Shown(() => f.Click(Team + "charactersView/Character4/getRoleButton"), o => o.Any(l => l.EndsWith("(PhoneBoothResultDrawRoleCardShowView)")));
                Assert.Contains(f.Account.Role.Heros.HerosList, h => h.Id == 4);
                Assert.Equal(veteran - 20, Shards(4));
                // The drawn hero's card, then the bond it completes with the Rookie, then the result's close.
                const string Result = "GeneralRoot(Clone)/PhoneBoothResult(Clone)/";
                f.Must(() =>
                {
                    f.Game.Click(Result + "PhoneBoothResultDrawRoleCardShow(Clone)/_closeButton");
                    f.Game.Click("GeneralRoot(Clone)/FateActiveWindow(Clone)/closeButton");
                    return f.Game.Buttons().Contains(Result + "resultView/SingleNoBuyCloseButton");
                }, 20);
                Assert.Contains(f.Game.Output, l => l.EndsWith("(FateActivePromptWindow)"));
                f.Click(Result + "resultView/SingleNoBuyCloseButton");
                Assert.Contains(Team + "charactersView/Character4/itemButton", f.Game.Buttons());
                f.Click(Team + "returnButton", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        int Shards(int hero) => f.Account.Role.Bag.ShardsList.Where(s => s.Id == hero).Sum(s => s.Count);

        /// <summary>Buys each of these items on the store's first shelf (diamonds topped up to pay for them), refreshing the shelf
        /// where one was bought already, and closes the store.</summary>
        void Buy(params (ItemType type, int id)[] items)
        {
            const string Store = "GeneralRoot(Clone)/StoreRoot(Clone)/", Shelf = Store + "NormalNode/ItemDetailList";
            f.Cheat("item diamond 2000");
            f.Click(GameFixture.Tiles + "Store", 2);
            foreach (var (type, id) in items)
            {
                string name = ItemModel.CreateItemModel(type, id, 0).Name;
                int index = f.Game.Texts(Shelf).Where(t => t.path.EndsWith("/_itemIcon/_infoName")).Select(t => t.text).ToList().IndexOf(name);
                if (f.Account.Role.Store.StoresList[0].Shelf.ItemsList[index].Bought) f.Click(Store + "NormalNode/RefreshButton", 2);
                string item = f.Game.Texts(Shelf).First(t => t.text == name && t.path.EndsWith("/_itemIcon/_infoName")).path.Replace("/_itemIcon/_infoName", "");
                f.Click(item);
                f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.StorePurchaseSuccessTip));
                f.Game.Wait(2.5f);
            }
            f.Click(Store + "closeButton", 2);
        }

        // Home's reset tile opens the reset view on the first hero at the normal price; the hero's level (normal: its share
        // of the exp back as potions) and its equipment (advanced: its extra diamonds, all the gold back) are reset and what came
        // back is shown in the reward window; a hero already at level 1 is refused with the tip; another hero picked in the team list
        // is the one the view names.
        [Fact]
        public void ResetGivesBackWhatTheHeroCostAndLowersIt()
        {
            const string Reset = "GeneralRoot(Clone)/ResetHeroRoot(Clone)/", Reward = "GeneralRoot(Clone)/RewardWindow(Clone)/";
            int mark = f.Mark;
            try
            {
                if (f.Account.Role.Level < 10) f.Cheat("levelup 10");
                f.Cheat("levelup 1");
                f.Cheat("item gold 20000");
                f.Cheat("item diamond 100");
                SecondHero();
                OpenHero(1);
                f.Click(Window + "foreGround/tabs/Equip");
                f.Click(Panels + "Equip(Clone)/equips/equip0");
                f.Click(Panels + "Equip(Clone)/upgradeButton", 2);
                f.Click(Window + "closeButton", 2);
                f.Click(Team + "returnButton", 2);
                TOHero hero = Hero(1);
                Assert.True(hero.Level > 1 && hero.Weapon.Level > 1);

                f.Shown(() => f.Click(GameFixture.Tiles + "ResetHero"), o => o.Contains("view: " + Reset.TrimEnd('/') + " (ResetHeroRootView)"));
                Assert.Equal("Rookie", f.Texts(Reset + "_heroNameText"));
                long gold = f.Account.Role.Gold.Gold;
                int diamonds = f.Account.Role.Diamond, potions = PotionExp();
                int spent = hero.Exp + Enumerable.Range(2, hero.Level - 1).Sum(l => Level(l));
                f.Shown(() => f.Click(Reset + "_levelResetButton"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((1, 0, gold - 1000), (Hero(1).Level, Hero(1).Exp, f.Account.Role.Gold.Gold));
                Assert.InRange(PotionExp() - potions, spent * 8 / 10 - 99, spent * 8 / 10);
                Assert.Equal(TxtConst.Instance.LeaveResetSesucceed, f.Texts(Reward + "TitlePanel/title"));
                f.Click(Reward + "CloseButton");

                f.Click(Reset + "_advancedToggle");
                Assert.EndsWith(" 50", f.Texts(Reset + "_costText"));
                gold = f.Account.Role.Gold.Gold;
                // All the gold the four equips' levels (100 a level step) and qualities (equip_quality) took comes back.
                TOHero now = Hero(1);
                long back = new[] { now.Weapon, now.Top, now.Bottom, now.Jewelry }.Sum(e => Enumerable.Range(2, e.Level - 1).Sum(l => 100L * l)
                    + Enumerable.Range(2, e.Quality - 1).Sum(q => GameServer.State.Int(f.State.Rows("equip_quality").First(r => GameServer.State.Int(r, "quality") == q), "cost")));
                f.Shown(() => f.Click(Reset + "_equipResetButton"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Equal((1, 1, gold - 1000 + back, diamonds - 50), (Hero(1).Weapon.Level, Hero(1).Weapon.Quality, f.Account.Role.Gold.Gold, f.Account.Role.Diamond));
                f.Click(Reward + "CloseButton");
                f.Shown(() => f.Click(Reset + "_levelResetButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.LeaveCanNotReset));
                int other = f.Account.Role.Heros.HerosList.First(h => h.Id != 1).Id;
                f.Click(Reset + "_selectHeroButton");
                f.Click(Team + "charactersView/Character" + other + "/itemButton", 2);
                Assert.Equal(HeroManagerModel.Instance.GetHeroModelById(other).HeroTemplate.Name, f.Texts(Reset + "_heroNameText"));
                f.Click(Reset + "_closeButton", 2);
                Assert.Equal(NodeViewEnum.Home, GeneralView.Instance.GetCurrentNodeView().ViewEnum);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Team strengthening (Home's tile): an unlocked row shows no unlock level; a row's join button opens its view.
        [Fact]
        public void TeamStrRowOpensItsView()
        {
            const string Root = "GeneralRoot(Clone)/TeamStrRoot(Clone)";
            int mark = f.Mark;
            try
            {
                f.Shown(() => f.Click(GameFixture.Tiles + "TeamStr"), o => o.Contains("view: " + Root + " (TeamStrRootView)"));
                Assert.DoesNotContain(f.Game.Texts(Root), t => t.path.EndsWith("_unlockLevelText"));
                f.Shown(() => f.Click(Root + "/_techItem/_joinButton"), o => o.Any(l => l.EndsWith("(TechnologyRootView)")));
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // The tech tree (Home's tile): a tech up without tech points is refused with the tip; with tech points bought in the
        // store the first tech rises to its max level (no level up offered then) and the second once (points and gold from
        // hero_tech_level), then the reset (its diamonds) gives the points and half the gold back and empties the tree.
        [Fact]
        public void TechTreeRisesForPointsAndGoldAndTheResetGivesThemBack()
        {
            const string Tech = "GeneralRoot(Clone)/TechnologyRoot(Clone)/", Slot = Tech + "_SecondaryParent/TechnologySlotWindow(Clone)/";
            int mark = f.Mark;
            int Level(int tech) => f.Account.Role.Tech.TechList.Where(t => t.One == tech).Sum(t => t.Two);
            void Up(int slot, int times)
            {
                f.Click(Tech + "slots/slot" + slot);
                for (int i = 0, before = Level(slot + 1); i < times; i++)
                {
                    f.Click(Slot + "_NormalNode/_UpgradeBtn", 0);
                    f.Must(() => Level(slot + 1) == before + i + 1 && HeroTechModel.Instance.AllTechDataDic[slot + 1].Level == before + i + 1, 5);
                }
                // The level up is offered below the tech's max level only.
                var tech = HeroTechModel.Instance.AllTechDataDic[slot + 1];
                Assert.Equal(tech.Level < tech.MaxLevel, f.Game.Buttons().Contains(Slot + "_NormalNode/_UpgradeBtn"));
                f.Click(Slot + "_CloseButton");
            }
            try
            {
                f.Cheat("item gold 10000");
                f.Click(GameFixture.Tiles + "Technology", 2);
                if (Items(TOItems.TECH_POINT) == 0)
                {
                    f.Click(Tech + "slots/slot0");
                    f.Shown(() => f.Click(Slot + "_NormalNode/_UpgradeBtn"), o => o.Contains("text: NoticeTextView: " + ErrorConst.NotEnoughTechPoint));
                    f.Click(Slot + "_CloseButton");
                }
                f.Click(Tech + "_CloseButton", 2);
                Buy((ItemType.Misc, (int)TOItems.TECH_POINT));
                int points = Items(TOItems.TECH_POINT), diamonds = f.Account.Role.Diamond;
                long gold = f.Account.Role.Gold.Gold;
                f.Click(GameFixture.Tiles + "Technology", 2);
                Up(0, 3);
                Up(1, 1);
                Assert.Equal(new[] { (1, 3), (2, 1) }, f.Account.Role.Tech.TechList.OrderBy(t => t.One).Select(t => (t.One, t.Two)));
                Assert.Equal((points - 7, gold - 7000), (Items(TOItems.TECH_POINT), f.Account.Role.Gold.Gold));
                Assert.Equal(((points - 7).ToString(), "3/3"), (f.Texts(Tech + "_TotalNumText"), f.Texts(Tech + "slots/slot0/NumText")));
                f.Click(Tech + "_resetBtn");
                f.Shown(() => f.Click(Tech + "_SecondaryParent/TechnologyResetWindow(Clone)/_confirmBtn"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.TechResetSuccessTip));
                Assert.Equal((0, points, gold - 3500, diamonds - 50), (f.Account.Role.Tech.TechCount, Items(TOItems.TECH_POINT), f.Account.Role.Gold.Gold, f.Account.Role.Diamond));
                Assert.Equal(points.ToString(), f.Texts(Tech + "_TotalNumText"));
                f.Click(Tech + "_CloseButton", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Gems (Home's tile): the day's free gold buy and a gold buy of several (gem config prices), three gems fused into one
        // of the next level for its gold (a level 1 gem's bonus reads a few percent; a gem held fewer than three times is refused
        // with the tip), a gem reformed for diamonds (gone up a level, or the failure tip); the server keeps the gems, gold and diamonds.
        [Fact]
        public void GemsAreBoughtFusedAndReformed()
        {
            const string Gems = "GeneralRoot(Clone)/GemSynthesisRoot(Clone)/", Right = Gems + "_rightP/", Result = "GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView/buttonNode/CloseButton";
            int Gem(int id) => f.Account.Role.Bag.GemsList.Where(g => g.Id == id).Sum(g => g.Count);
            int AllGems() => f.Account.Role.Bag.GemsList.Sum(g => g.Count);
            // A gem of the list on the left (the client's order of GemManagerModel.Gems).
            string Listed(int id)
            {
                int i = GemManagerModel.Instance.Gems.FindIndex(g => g.Id == id);
                return Right + "gems/_gemItemsParent/_gemItemPre(Clone)" + (i == 0 ? "" : "#" + (i + 1)) + "/_clickBtn";
            }
            int mark = f.Mark;
            try
            {
                f.Cheat("item gold 120000");
                f.Cheat("item diamond 100");
                f.Click(GameFixture.Tiles + "GemSynthesis", 2);
                TOGemData day = f.Account.Role.GemData;
                int gems = AllGems();
                long gold = f.Account.Role.Gold.Gold;
                f.Click(Right + "BUY_GEM/_oneGoldBuyBtn");
                f.Click(Result);
                int times = GemManagerModel.Instance.GoldMultiTimes;
                f.Click(Right + "BUY_GEM/_tenGoldBuyBtn");
                f.Click(Result);
                Assert.Equal((gems + 1 + times, day.GoldBuyTimes + 1 + times), (AllGems(), f.Account.Role.GemData.GoldBuyTimes));
                Assert.Equal(gold - 10000L * (1 + times - System.Math.Max(0, 1 - day.GoldBuyTimes)), f.Account.Role.Gold.Gold);

                f.Click(Gems + "tabs/FIX_GEM/closed", 2);
                int three = f.Account.Role.Bag.GemsList.First(g => g.Id % 1000 == 1 && g.Count >= 3).Id;
                f.Click(Listed(three));
                Assert.Matches(@"\+\d\.\d\d%$", f.Texts(Right + "FIX_GEM/_haveGemInfo"));
                gold = f.Account.Role.Gold.Gold;
                int held = Gem(three), next = Gem(three + 1);
                f.Shown(() => f.Click(Right + "FIX_GEM/_fixBtn"), o => o.Any(l => l.StartsWith("text: NoticeTextView: " + TxtConst.Instance.getLable)));
                Assert.Equal((held - 3, next + 1, gold - 2000), (Gem(three), Gem(three + 1), f.Account.Role.Gold.Gold));
                f.Game.Wait(2.5f);
                int fewer = f.Account.Role.Bag.GemsList.First(g => g.Count > 0 && g.Count < 3).Id;
                f.Click(Listed(fewer));
                f.Shown(() => f.Click(Right + "FIX_GEM/_fixBtn"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.JewelFixJewelNotEnoughText));
                f.Game.Wait(2.5f);

                f.Click(Gems + "tabs/REFORM_GEM/closed", 2);
                int reform = f.Account.Role.Bag.GemsList.First(g => g.Id % 1000 == 1 && g.Count > 0).Id, diamonds = f.Account.Role.Diamond;
                held = Gem(reform);
                next = Gem(reform + 1);
                f.Click(Listed(reform));
                var shown = f.Shown(() => f.Click(Right + "REFORM_GEM/_reformBtn"), o => o.Any(l => l.StartsWith("text: NoticeTextView: ")));
                Assert.Equal(diamonds - 50, f.Account.Role.Diamond);
                if (shown.Contains("text: NoticeTextView: " + TxtConst.Instance.JewelReformFailText)) Assert.Equal((held, next), (Gem(reform), Gem(reform + 1)));
                else Assert.Equal((held - 1, next + 1), (Gem(reform), Gem(reform + 1)));
                f.Click(Gems + "_closeBtn", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Hollywood (Home's tile): the Rookie's entry without hollywood items is refused with the tip; with the two items
        // bought in the store, one is used by a touch and the rest at once: the entry rises (hollywood_level) to the next rank, whose
        // result window shows its reward (hollywood_quality), and the global bonus grows. The server keeps the level, exp and items.
        [Fact]
        public void HollywoodEntryRisesWithItemsToTheNextRank()
        {
            const string Root = "GeneralRoot(Clone)/HollywoodRoot(Clone)/", Info = Root + "HollywoodHeroInfoWindow(Clone)/";
            int HwItems() => f.Account.Role.Bag.HwItemsList.Sum(i => i.Count);
            int mark = f.Mark;
            try
            {
                f.Click(GameFixture.Tiles + "Hollywood", 2);
                string bonus = f.Texts(Root + "_window/bonus/atk");
                if (HwItems() == 0)
                {
                    f.Click(Root + "_window/groups/group0/head0");
                    f.Shown(() => f.Click(Info + "_oneKeyUseBtn"), o => o.Contains("text: NoticeTextView: " + ErrorConst.HollywoodNotEnoughItem));
                    f.Click(Info + "BtClose");
                }
                f.Click(Root + "BtClose", 2);
                Buy((ItemType.HollyWood, 1), (ItemType.HollyWood, 2));
                TOHero hero = Hero(1);
                long gold = f.Account.Role.Gold.Gold;
                int quality = HeroManagerModel.Instance.GetHeroModelById(1).HollywoodData.Quality;
                f.Click(GameFixture.Tiles + "Hollywood", 2);
                f.Click(Root + "_window/groups/group0/head0");
                Assert.True(f.Game.Click(Info + "_HandleView/items/item0"));
                f.Shown(() => f.Click(Info + "_oneKeyUseBtn"), o => o.Any(l => l.EndsWith("(HollywoodUpRankResultWindow)")));
                var rank = TemplateCenter.Instance.HollywoodQualityTemplates;
                Assert.Equal(rank[quality + 1].Name, f.Texts(Info + "HollywoodUpRankResultWindow(Clone)/_newRankText"));
                f.Click(Info + "HollywoodUpRankResultWindow(Clone)/closeButton");
                f.Click(Info + "BtClose", 2);
                HeroHollywoodData shown = HeroManagerModel.Instance.GetHeroModelById(1).HollywoodData;
                Assert.Equal((shown.TruthLevel, shown.Exp, 0), (Hero(1).HwLevel, Hero(1).HwExp, HwItems()));
                Assert.True(Hero(1).HwLevel > hero.HwLevel);
                Assert.Equal(gold + 2000, f.Account.Role.Gold.Gold);
                Assert.NotEqual(bonus, f.Texts(Root + "_window/bonus/atk"));
                f.Click(Root + "BtClose", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Artifacts (Home's tile): the first artifact unlocks once the story's stars, two heroes (a draw's hero when the role
        // holds one) and level 10 are reached; a strengthen without artifact chips is refused with the tip; with chips bought in the
        // store one strengthen's changes are dropped and ten strengthens' changes are kept, each within the attribute's max.
        [Fact]
        public void ArtifactUnlocksAndStrengthensForChipsKeepingOrDroppingTheResult()
        {
            const string Root = "GeneralRoot(Clone)/ArtifactRoot(Clone)/", Buttons = Root + "_attributeNode/";
            TOArtifact Artifact() => f.Account.Role.ArtifactData.ArtifactsList.FirstOrDefault(a => a.Id == 1);
            int mark = f.Mark;
            try
            {
                if (f.Account.Role.Level < 10) f.Cheat("levelup 10");
                SecondHero();
                f.Click(GameFixture.Tiles + "Artifact", 2);
                if (Artifact() == null)
                {
                    f.Click(Root + "_unlockNode/_unlockBtn", 2);
                    Assert.Equal(new double[4], Artifact().PropertiesList);
                }
                if (Items(TOItems.ARTIFACT_CHIP) == 0)
                    f.Shown(() => f.Click(Buttons + "_strengthenBtns/_onceBtn"), o => o.Contains("text: NoticeTextView: " + ErrorConst.StnNotEnough));
                f.Click(Root + "_closeBtn", 2);
                Buy((ItemType.Misc, (int)TOItems.ARTIFACT_CHIP));
                f.Click(GameFixture.Tiles + "Artifact", 2);
                int chips = Items(TOItems.ARTIFACT_CHIP);
                var before = Artifact().PropertiesList.ToArray();
                f.Click(Buttons + "_strengthenBtns/_onceBtn");
                Assert.Equal((chips - 2, 4), (Items(TOItems.ARTIFACT_CHIP), Artifact().PropertiesChangeCount));
                f.Click(Buttons + "_saveCancelBtns/_cancelBtn");
                Assert.Equal(before, Artifact().PropertiesList);
                Assert.Equal(0, Artifact().PropertiesChangeCount);
                chips = Items(TOItems.ARTIFACT_CHIP);
                f.Click(Buttons + "_strengthenBtns/_tenthBtn");
                var change = Artifact().PropertiesChangeList.Select(p => p.D).ToArray();
                Assert.Equal(chips - 2 * System.Math.Min(10, chips / 2), Items(TOItems.ARTIFACT_CHIP));
                f.Click(Buttons + "_saveCancelBtns/_saveBtn");
                var after = Artifact().PropertiesList.ToArray();
                Assert.Equal(before.Zip(change, (b, d) => b + d), after);
                var shown = ArtifactModel.Instance.Artifacts[0].Attributes;
                Assert.All(shown.Zip(after), x => Assert.True(System.Math.Abs(x.First.RCurrentValue - x.Second) < 1e-9 && x.Second <= x.First.MaxValue + 1e-9));
                f.Click(Root + "_closeBtn", 2);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        // Super weapons (Home's tile): the second weapon, without its parts, shows no build button; the first is built for
        // railgun parts bought in the store, offers no star up before its attributes are at 80% of their max, is strengthened for
        // gold bars (a result dropped, then results of ten kept) until they are, raised a star for gold and parts (the result
        // window; the parts left shown as the server holds them), and a gem is set at one touch and taken out again; the server
        // keeps the weapon, parts, bars, gold and gems.
        [Fact]
        public void SuperWeaponIsBuiltStrengthenedRaisedAStarAndTakesGems()
        {
            const string Select = "GeneralRoot(Clone)/SuperWeaponSelectRoot(Clone)/", Card = Select + "_content/weapon(Clone)/", Root = "GeneralRoot(Clone)/SuperWeaponRoot(Clone)/",
                Strength = Root + "StrengthNode/", Up = Root + "QualityNode/_conditionNode/QualityUpBtn", Jewel = Root + "JewelNode/";
            TOSuperWeapon Weapon() => f.Account.Role.SuperWeapons.WeaponsList.FirstOrDefault(w => w.Id == 0);
            int Gems() => f.Account.Role.Bag.GemsList.Sum(g => g.Count);
            int Bars() => Items(TOItems.GOLD_ITEM);
            void Step(string button, System.Func<bool> done) { f.Click(button, 0); f.Must(done, 5); }
            int mark = f.Mark;
            try
            {
                f.Cheat("item gold 10000");
                if (Gems() == 0)
                {
                    f.Click(GameFixture.Tiles + "GemSynthesis", 2);
                    f.Click("GeneralRoot(Clone)/GemSynthesisRoot(Clone)/_rightP/BUY_GEM/_oneGoldBuyBtn");
                    f.Click("GeneralRoot(Clone)/PhoneBoothResult(Clone)/resultView/buttonNode/CloseButton");
                    f.Click("GeneralRoot(Clone)/GemSynthesisRoot(Clone)/_closeBtn", 2);
                }
                Buy((ItemType.Misc, (int)TOItems.WEAPON_SHARD_12), (ItemType.Misc, (int)TOItems.GOLD_ITEM));
                f.Shown(() => f.Click(GameFixture.Tiles + "SuperWeaponSelect", 0), o => o.Contains("view: " + Select.TrimEnd('/') + " (SuperWeaponSelectView)"));
                Assert.Equal("0/30", f.Texts(Select + "_content/weapon(Clone)#2/_lockNode/_processText"));
                Assert.DoesNotContain(Select + "_content/weapon(Clone)#2/_lockNode/_compoundBtn", f.Game.Buttons());
                int parts = Items(TOItems.WEAPON_SHARD_12);
                if (Weapon() == null)
                {
                    Step(Card + "_lockNode/_compoundBtn", () => Weapon() != null);
                    Assert.Equal((parts - 30, 0), (Items(TOItems.WEAPON_SHARD_12), Weapon().Star));
                    parts -= 30;
                }
                f.Shown(() => f.Click(Card + "_normalNode/strengthButton", 0), o => o.Contains("view: " + Root.TrimEnd('/') + " (SuperWeaponView)"));
                SuperWeaponModel model = SuperWeaponManagerModel.Instance.SuperWeapons[0];
                if (!model.CanUpgrade)
                {
                    f.Click(Root + "_qualityBtn");
                    Assert.DoesNotContain(Up, f.Game.Buttons());
                    f.Click(Root + "_strengthBtn");
                }
                TOSuperWeapon before = Weapon();
                int bars = Bars();
                Step(Strength + "_strengthBtns/once", () => Weapon().PropertyChangesCount == 3);
                Assert.Equal(bars - 1, Bars());
                Step(Strength + "_saveCancelBtns/cancel", () => Weapon().PropertyChangesCount == 0 && !model.HasWaitValue);
                Assert.Equal(before.PropertiesList, Weapon().PropertiesList);
                for (int i = 0; i < 6 && !model.Attributes.All(a => a.IsReachTarget); i++)
                {
                    var kept = Weapon().PropertiesList.ToArray();
                    Step(Strength + "_strengthBtns/ten", () => Weapon().PropertyChangesCount == 3);
                    var change = Weapon().PropertyChangesList.Select(p => p.D).ToArray();
                    Step(Strength + "_saveCancelBtns/save", () => Weapon().PropertyChangesCount == 0 && !model.HasWaitValue);
                    Assert.Equal(kept.Zip(change, (b, d) => b + d), Weapon().PropertiesList);
                }
                Assert.All(model.Attributes.Zip(Weapon().PropertiesList), x => Assert.True(x.First.IsReachTarget && System.Math.Abs(x.First.RCurrentValue - x.Second) < 1e-9));

                long gold = f.Account.Role.Gold.Gold;
                f.Click(Root + "_qualityBtn");
                Step(Up, () => Weapon().Star == before.Star + 1);
                Assert.Equal((parts - 10, gold - 5000), (Items(TOItems.WEAPON_SHARD_12), f.Account.Role.Gold.Gold));
                f.Click(Root + "QualityNode/ResultWindow/closeButton", 0.5f);
                Assert.Equal(TxtConst.Instance.SuperWeaponConditionReach + Items(TOItems.WEAPON_SHARD_12) + "/" + model.UpgradeNeedShardNum, f.Texts(Root + "QualityNode/_shadReachText"));

                f.Click(Root + "_jewelBtn");
                int gems = Gems(), set = Weapon().GemsList.Count(g => g >= 0);
                Step(Jewel + "oneKeyMountButton", () => Weapon().GemsList.Count(g => g >= 0) > set);
                int slot = Weapon().GemsList.ToList().FindIndex(g => g >= 0), now = Weapon().GemsList.Count(g => g >= 0);
                Assert.Equal(gems - (now - set), Gems());
                f.Click(Jewel + "slots/slot" + slot, 0.2f);
                Step(Jewel + "_demountBtn", () => Weapon().GemsList[slot] == -1);
                Assert.Equal(gems - (now - set) + 1, Gems());
                f.Click(Root + "_closeBtn");
                f.Click(Select + "_closeBtn");
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }

        /// <summary>The exp of the role's exp potions (exp_item).</summary>
        int PotionExp() => f.State.Rows("exp_item").Sum(r => GameServer.State.Int(r, "exp") * Items((TOItems)GameServer.State.Int(r, "itemId")));

        /// <summary>The exp a level up to that level takes (hero_level).</summary>
        int Level(int level) => GameServer.State.Int(f.State.Rows("hero_level").First(r => GameServer.State.Int(r, "level") == level), "exp");

        // The client's cost rules the hero jobs rest on, on the tables: a quality up's materials are scaled by the rarity factor
        // (B: 1.5) and rounded up, the material of the hero's type (a defender's third) tripled; a star up takes the shards of
        // the hero's rarity; a skill level costs its level's gold times the factor.
        [Fact]
        public void QualityStarAndSkillCostsFollowRarityAndType()
        {
            var guard = new HeroModel(3, 1, 3, 5);
            Assert.Equal(new[] { 2, 3, 14, 6 }, guard.QulityUpReqMaterial.Select(m => m.Amount));
            Assert.Equal((40, 2000), (guard.StarUpReqShard, guard.StarUpCost));
            Assert.Equal((int)(200 * 1.5) + (int)(300 * 1.5), guard.HeroData.SkillList[0].LevelUpCost(3));
            var rookie = new HeroModel(1, 1, 1, 1);
            Assert.Equal((20, 1000), (rookie.StarUpReqShard, rookie.QualityUpCost));
        }

        // A skill gear chest bought on the mystical shelf opens into the skill gear bag (two pieces); one piece is sold for gear
        // exp, the other put on the second hero (picked by its head), levelled up, raised a quality for gold, levelled again and taken off; with no gear exp
        // left a level up is refused with the tip; the bag's new marks are cleared when it closes.
        [Fact]
        public void SkillEquipmentFromAChestIsSoldWornLevelledRaisedAndTakenOff()
        {
            const string G = "GeneralRoot(Clone)/", Store = G + "StoreRoot(Clone)/", Bag = G + "BagRoot(Clone)/", Root = G + "SkillEquipRoot(Clone)/", SBag = G + "SkillEquipBagRoot(Clone)/",
                Sell = G + "SkillEquipResSoldoutDialog(Clone)/", Panel = SBag + "_panelParen/", Strengthen = Panel + "strengthenPanel(Clone)/";
            string Holding(string under, string text, string child) =>
                f.Game.Texts(under).Where(t => t.text == text && t.path.EndsWith("/" + child)).Select(t => t.path.Substring(0, t.path.Length - child.Length - 1)).FirstOrDefault();
            TOTechEquip Worn(int hero, int pos) => Hero(hero).TechEquipsList.FirstOrDefault(e => e.Pos == pos);
            int mark = f.Mark;
            try
            {
                SecondHero();
                if (f.Account.Role.Diamond < 120) f.Cheat("item diamond 120");
                f.Cheat("item gold 3000");
                f.Click(GameFixture.Tiles + "Store");
                string item = null;
                f.Must(() => (item = Holding(Store + "NormalNode/ItemDetailList", "Skill gear chest", "_itemIcon/_infoName")) != null, 10);
                if (f.Account.Role.Store.StoresList[0].Shelf.ItemsList.Last(i => i.Item.Item.Type == TOArticles.TECH_EQUIP_CHEST).Bought) f.Click(Store + "NormalNode/RefreshButton", 2);
                f.Click(item);
                f.Shown(() => f.Click(Store + "purchaseParent/PurchaseNoMiscWindow(Clone)/confirmButton"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.StorePurchaseSuccessTip));
                f.Click(Store + "closeButton", 2);
                int pieces = f.Account.Role.Bag.TechEquipsCount;
                f.Shown(() => f.Click(GameFixture.Home + "/ChestBagObj"), o => o.Any(l => l.StartsWith("view: " + Bag.TrimEnd('/'))));
                f.Click(Holding(Bag + "_LoppScrollRect/content", "Skill gear chest", "_ItemIcon/_infoName") + "/_MyBtn");
                f.Click(Bag + "_useItemIconBtn");
                f.Shown(() => f.Click(Bag + "_secondNodeParent/BagRandomChessItemUseDialog(Clone)/_useBtn"), o => o.Any(l => l.EndsWith("(RewardWindowView)")));
                Assert.Contains("Legend's Vest", f.Texts(G + "RewardWindow(Clone)/ItemList"));
                Assert.Equal(pieces + 2, f.Account.Role.Bag.TechEquipsCount);
                f.Click(G + "RewardWindow(Clone)/CloseButton");
                f.Click(Bag + "closeButton", 2);

                // Sold: the vest (its star's sellExp in gear exp).
                f.Shown(() => f.Click(GameFixture.Tiles + "SkillEquip"), o => o.Contains("view: " + Root.TrimEnd('/') + " (SkillEquipRootView)"));
                f.Click(Root + "EquipSoldButton");
                f.Must(() => Holding(Sell + "_LoppScrollRect/content", "Legend's Vest", "_ItemIcon/_infoName") != null, 10);
                Assert.True(f.Game.Click(Holding(Sell + "_LoppScrollRect/content", "Legend's Vest", "_ItemIcon/_infoName") + "/_MyBtn"));
                f.Shown(() => f.Click(Sell + "_SoldoutBtn"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.SKillEquipSoldoutSuccessTips));
                Assert.Equal(200, Items(TOItems.TECH_EQUIP_EXP));
                Assert.Equal(pieces + 1, f.Account.Role.Bag.TechEquipsCount);
                f.Click(Sell + "_CloseBtn");

                // Worn: the visor on the second hero's first slot (its head picked in the list of the heroes' heads in view; the bag
                // opened on that slot's tab).
                Assert.Equal(System.Math.Min(RoleHeadItemListView.GetHeroModelList().Count, 6), f.Game.Texts(Root + "roleHeadItemListView/content").Count(t => t.path.EndsWith("/levelText")));
                f.Click(Root + "roleHeadItemListView/content/roleHeadItem(Clone)#2");
                int hero = RoleHeadItemListView.GetHeroModelList()[1].Id;
                Assert.Null(Worn(hero, 0));
                f.Shown(() => f.Click(Root + "ReplacePanelParent/replacePanel(Clone)/slots/0/MyButton"), o => o.Contains("view: " + SBag.TrimEnd('/') + " (SkillEquipBagView)"));
                Assert.Equal("Legend's Visor", f.Texts(SBag + "_LoppScrollRect/content/Item_0/icons/0/_ItemIcon/_infoName"));
                // With the bag's "hide used" on, the visor leaves the list once it is worn.
                int Listed() => f.Game.Find(SBag + "_normalNode") != null ? f.Game.Texts(SBag + "_LoppScrollRect/content").Count(t => t.path.EndsWith("/_ItemIcon/_infoName")) : 0;
                f.Click(SBag + "_isHideUsedIcon");
                int listed = Listed();
                f.Click(Holding(SBag + "_LoppScrollRect/content", "Legend's Visor", "_ItemIcon/_infoName") + "/_MyBtn");
                f.Click(SBag + "SkillEquipItemInfoDialog(Clone)/DoEquipBtn");
                f.Must(() => Worn(hero, 0) != null && HeroManagerModel.Instance.GetHeroModelById(hero).HeroData.SkillEquipSlotsManager.Slots[0] != null, 10);
                Assert.Equal(pieces, f.Account.Role.Bag.TechEquipsCount);
                Assert.Equal(listed - 1, Listed());
                f.Click(SBag + "_isHideUsedIcon");

                // Levelled to its quality's top (level 2), raised a quality for 3000 gold, levelled on with the last 100 gear exp.
                f.Click(Panel + "replacePanel(Clone)/slots/0/MyButton");
                f.Click(Panel + "replacePanel(Clone)/SkillEquipInfoDialogParent/SkillEquipItemInfoDialog(Clone)/UpQualityBtn");
                f.Click(Strengthen + "_upOneLevelBtn");
                f.Must(() => Worn(hero, 0).Level == 2 && Items(TOItems.TECH_EQUIP_EXP) == 100, 10);
                Assert.Equal(26, Worn(hero, 0).PropertiesList[0].D);
                long gold = f.Account.Role.Gold.Gold;
                f.Click(Strengthen + "_UpQualityButton");
                f.Must(() => Worn(hero, 0).Quality == 2, 10);
                Assert.Equal(gold - 3000, f.Account.Role.Gold.Gold);
                f.Click(SBag + "SKillEquipQualityResultWindow(Clone)/closeButton");
                f.Click(Strengthen + "_upOneLevelBtn");
                f.Must(() => (Worn(hero, 0).Level, Worn(hero, 0).Exp, Items(TOItems.TECH_EQUIP_EXP)) == (2, 100, 0), 10);
                // The mistake: no gear exp left.
                f.Shown(() => f.Click(Strengthen + "_upOneLevelBtn"), o => o.Contains("text: NoticeTextView: " + TxtConst.Instance.SkillEquipLevelUpResourceNotEnough));

                // Closing the bag marks the pieces seen; taken off from the root's slot, back into the bag.
                f.Click(SBag + "_closeButton", 2);
                f.Must(() => f.Account.Role.Bag.TechEquipsList.All(e => !e.NewMark), 10);
                Assert.Equal("2", f.Texts(Root + "ReplacePanelParent/replacePanel(Clone)/slots/0/MyLevelText"));
                f.Click(Root + "ReplacePanelParent/replacePanel(Clone)/slots/0/MyButton");
                f.Click(Root + "ReplacePanelParent/replacePanel(Clone)/SkillEquipInfoDialogParent/SkillEquipItemInfoDialog(Clone)/UnDoEquipBtn");
                f.Must(() => Worn(hero, 0) == null && f.Account.Role.Bag.TechEquipsCount == pieces + 1, 10);
                Assert.Equal((2, 2), (f.Account.Role.Bag.TechEquipsList.Last().Equip.Level, f.Account.Role.Bag.TechEquipsList.Last().Equip.Quality));
                f.Shown(() => f.Click(Root + "CloseButton"), o => GeneralView.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home);
                f.NoExceptionSince(mark);
            }
            finally { f.BackHome(); }
        }
    }
}
