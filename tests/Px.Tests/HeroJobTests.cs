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

        /// <summary>Home's office tile, then a hero's card: its attribute window.</summary>
        void OpenHero(int id)
        {
            f.Shown(() => f.Click(GameFixture.Tiles + "Office"), o => o.Contains("view: " + Team.TrimEnd('/') + " (SelectTeamRootView)"));
            f.Shown(() => f.Click(Team + "charactersView/Character" + id + "/itemButton"), o => o.Contains("view: " + Window.TrimEnd('/') + " (CharacterAttributeView)"));
        }

        // Job 7: the office lists the heroes; a hero's level-up panel buys an exp potion with diamonds (too many are refused with the
        // tip), uses it, and the server keeps the hero's new exp and level as the panel shows them when the window closes.
        [Fact]
        public void OfficeHeroLevelsUpWithABoughtPotionAndTooManyPotionsAreRefused()
        {
            try
            {
                f.Cheat("item diamond 300");
                OpenHero(1);
                Assert.Contains(f.Game.Buttons(), b => b.StartsWith(Team + "charactersView/Character2/"));
                Assert.Contains("Rookie", f.Texts(Window + "name"));
                f.Click(Window + "tabs/Upgrade");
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
    

        // Job 9: a hero's equipment panel levels the jacket to its cap and raises its quality (the result window), levels the
        // trousers; the next quality's materials are missing and refused with the tip. The server keeps levels, quality and gold.
        [Fact]
        public void EquipmentLevelsAndQualityUpAndMissingMaterialsAreRefused()
        {
            try
            {
                if (f.Account.Role.Level < 5) f.Cheat("levelup 5");
                f.Cheat("item gold 20000");
                OpenHero(1);
                f.Click(Window + "tabs/Equip");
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
    

        // Job 7: the store sells hero shards and universal shards for diamonds; in the office the Rookie levels a skill, rises a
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
                f.Click(Window + "tabs/Skill");
                f.Click(Panels + "Skill(Clone)/skills/Knockout/upgradeButton", 2);
                Assert.Equal((hero.SkillLevelList[0] + 1, gold - 100L * (hero.SkillLevelList[0] + 1)), (Hero(1).SkillLevelList[0], f.Account.Role.Gold.Gold));
                if (hero.Quality == 1)
                {
                    f.Click(Window + "tabs/UpQuality");
                    f.Shown(() => f.Click(Panels + "UpQuality(Clone)/costButton"), o => o.Any(l => l.EndsWith("(CommonResultWindow)")));
                    Assert.Equal(2, Hero(1).Quality);
                    f.Click(Window + "CommonResultWindow(Clone)/closeButton", 2);
                }
                f.Click(Window + "tabs/UpStar");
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

        // Job 8: Home's reset tile opens the reset view on the first hero at the normal price; the hero's level (normal: its share
        // of the exp back as potions) and its equipment (advanced: its extra diamonds, all the gold back) are reset and what came
        // back is shown in the reward window; a hero already at level 1 is refused with the tip.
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
                OpenHero(1);
                f.Click(Window + "tabs/Equip");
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
                f.Click(Reset + "_closeButton", 2);
                Assert.Equal(NodeViewEnum.Home, GeneralView.Instance.GetCurrentNodeView().ViewEnum);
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
    }
}
