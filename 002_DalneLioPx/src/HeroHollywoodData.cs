/*
 * Tracks one hero's hollywood level and exp. TruthLevel is a 1-based index into the shared
 * HollywoodLevelTemplates list, and quality and displayed level are read from that entry. Exp
 * gains arrive as an ExpLevelIncrement; applying it sets level and exp, rebuilds the bonus layers
 * when the level moved, and grants rewards when quality changed. AlreadyAdditonal is the layer
 * HeroData adds into its totals.
 */
using System.Collections.Generic;

namespace DalneLio.Px {
    public class HeroHollywoodData {
        public int HeroId;
        public AttributeData AlreadyAdditonal;
        public AttributeData NextLevelAdditonal;
        HeroHollywoodTemplate _heroTemplate;
        public int TruthLevel;
        public int Exp;

        public HeroHollywoodData (int heroId, int level , int exp) {
            TruthLevel = level;
            Exp = exp;
            HeroId = heroId;

            _heroTemplate = TemplateCenter.Instance.HeroHollywoodTemplateDic[heroId];
			RefreshAttribute ();
		}

        private HollywoodLevelTemplate CurrentLevelTemplate {
			// TruthLevel 1 reads entry 0, so TruthLevel must stay between 1 and the list count.
			get { return TemplateCenter.Instance.HollywoodLevelTemplates[TruthLevel - 1];}
        }

        private HollywoodLevelTemplate NextLevelTemplate {
            get {
                int maxLevel = TemplateCenter.Instance.HollywoodLevelTemplates.Count - 1;
                // Reads the entry after the current one and holds at the last entry at the cap:
                // with 40 entries, TruthLevel 39 and TruthLevel 40 both read index 39.
                return TruthLevel <= maxLevel ? TemplateCenter.Instance.HollywoodLevelTemplates [TruthLevel] : TemplateCenter.Instance.HollywoodLevelTemplates [maxLevel];
            }
        }

        public int Quality
        {
            get { return CurrentLevelTemplate.Quality; }
        }

        public int Level
        {
            get { return CurrentLevelTemplate.QualityLevel; }
        }

        public int MaxLevel
        {
            // Keyed by quality, so this is the top level inside the current quality band.
            get { return TemplateCenter.Instance.HollywoodQualityMaxLevels[Quality]; }
        }

        public int MaxExp
        {
            get { return NextLevelTemplate.Exp; }
        }

        public DalneLio.Px.Item.HollywoodItemModel[] RequiredItemModels {
            get {
                return _heroTemplate.RequiredExpItem;
            }
        }

		public ExpLevelIncrement AddExp(int value){
			// The increment is computed from this object's current state, then applied, and
			// returned so the caller sees the change.
			ExpLevelIncrement increment = ExpLevelIncrement.GetHeroHollywoodIncrement (value, this);
			AddExp (increment );
			return increment;
		}

		public void AddExp(ExpLevelIncrement increment){
            //记录当前品质级数
            int Qua = Quality;
			// Captured before TruthLevel changes; the bonus layers are recomputed only when the
			// level actually moves, not for exp alone.
			bool levelUpTemp = TruthLevel != increment.NewLevel;
			TruthLevel = increment.NewLevel;
			Exp = increment.NewExp;

			if (levelUpTemp) {
				RefreshAttribute ();	
			}

            //判断品质级数是否有变化
            if (Qua != Quality) {
                //当品质级数有变化
                List<Item.ItemModel> qualityIncrease = SingletonBase<HollywoodModel>.Instance.QueryHollywoodQualityUpReward(Qua, Quality);
                // The rewards between the old and new quality are fetched in one call and granted
                // at once, even if several quality steps were crossed.
                SingletonBase<PlayerModel>.Instance.ArticleGet(qualityIncrease, "暂不准确");
            }
        }

		public ExpLevelIncrement UseExpItem(int itemId, out bool isQualityUp,out int combatRatingChanged){
			int costItemExp = SingletonBase<TemplateCenter>.Instance.HollyItemTemplateDic [itemId].Exp;

            int beforeQuality = Quality;
            // The rating is read before and after through CombatRating, which recomputes each
            // time, so combatRatingChanged is the real difference: 5200 before and 5350 after
            // gives 150.
            int beforeCombatRating = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HeroId).HeroData.CombatRating;
            ExpLevelIncrement increment = AddExp(costItemExp);
			// One item of itemId is spent after its exp has been applied.
			SingletonBase<PlayerModel>.Instance.ArticleCost (Item.HollywoodItemModel.Create (itemId, 1),"暂不准确");
            isQualityUp = beforeQuality != Quality;
            combatRatingChanged = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HeroId).HeroData.CombatRating - beforeCombatRating;
			SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyHollyWoodLevelUp, increment.LevelIncrement);
            return increment;
		}

		/// <summary>
		/// Gets the exp number to max level.
		/// </summary>
		/// <returns>The exp number to max level.</returns>
		public int GetExpNumToMaxLevel(){
			int num = 0;
			// At the cap, no exp remains.
			if (TruthLevel == TemplateCenter.Instance.HollywoodLevelTemplates.Count) {
				return 0;
			}
			// With 5 templates and TruthLevel 3, entries 3 and 4 are summed; exp values 10 and 20
			// with 4 already held return 26.
			for (int i = TruthLevel; i < TemplateCenter.Instance.HollywoodLevelTemplates.Count; i ++) {
				num += TemplateCenter.Instance.HollywoodLevelTemplates [i].Exp;
			}
			// Sums the exp of every template after the current level's and subtracts the exp already held
			// at the current level.
			return num - Exp;
		}

		/// <summary>
		/// Both layers are rebuilt from empty on each call. NextLevelAdditonal holds only the
		/// single step the next level would add: step 3 at TruthLevel 10.
		/// </summary>
		private void RefreshAttribute(){
			AlreadyAdditonal = new AttributeData ();
			NextLevelAdditonal = new AttributeData ();
			//计算现在已身属性
			int levelUpCount = TruthLevel - 1;
			// Applies one step per level already gained, feeding each the running total, with the
			// step number cycling 1 to 7. TruthLevel 10 gives nine steps: 1 to 7, then 1 and 2.
			for (int i = 0; i < levelUpCount; i++) {
				//属性升级按7次一轮循环
				int currentLevelUpTimes = (i % 7) + 1;
				AlreadyAdditonal = _heroTemplate.HandlerAttributeWithLevelUpTimes (currentLevelUpTimes, AlreadyAdditonal);
			}
			//计算武将升级后的属性
			NextLevelAdditonal = _heroTemplate.HandlerAttributeWithLevelUpTimes ((levelUpCount) % 7 + 1, NextLevelAdditonal);
		}
	}
}
