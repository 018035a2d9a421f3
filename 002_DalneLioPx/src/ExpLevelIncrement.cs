/*
 * Describes one experience gain as before/after experience, level and threshold, and computes it
 * from a per-level threshold table. Four entry points build the table and level cap for heroes,
 * the player, hollywood data and skill equips. They then share GetExpLevelIncrement, which carries
 * the pooled experience across thresholds. The rate properties turn experience into fill
 * fractions.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
	public class ExpLevelIncrement
	{
		public int TotalExpIncrement;//总共经验增加的量， 升级溢出的也统计
		public int NewExp;		//升级后的当前经验
		public int NewLevel;		//升级后的等级
		public int NewMaxExp;	//升级后的最大经验

		public int OldExp;		//升级前的经验
		public int OldLevel;		//升级前的等级
		public int OldMaxExp;	//升级前的最大经验

		public ExpLevelIncrement()
		{
		}
		
		#region ToGrowthExpData
		public static GrowthExpData ToGrowthExpData(ExpLevelIncrement target)
		{
			return new GrowthExpData(target);
		}
		public GrowthExpData ToGrowthExpData()
		{
			return new GrowthExpData(this);
		}
		#endregion

		#region Get rate
		public float NewExpRate
		{
			get{
				// This uses float division, so a NewMaxExp of 0 yields Infinity or NaN instead of
				// throwing.
				return NewExp/(NewMaxExp*1.0f);
			}
		}
		
		public float OldExpRate
		{
			get
			{
				return OldExp/(OldMaxExp*1.0f);
			}
		}
		
		//升级后的等级增加的量
		public int LevelIncrement
		{
			get
			{
				return NewLevel-OldLevel;
			}
		}
		#endregion
		
		#region 计算增加等级
		public static ExpLevelIncrement GetHeroExpLevelIncrement(int totalExp,HeroData hero)
		{
			var expToNextLevelsModified = new List<int>();
			// Each threshold is scaled by the hero's RareFactor and rounded up. For example, 101 ×
			// 1.5 = 151.5 becomes 152. The level cap is the player's level.
			var rarefactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(hero.Id).RareFactor;
			for (var i = 0; i < SingletonBase<HeroManagerModel>.Instance.ExpToNextList.Count; i++)
			{
				expToNextLevelsModified.Add((int)Mathf.Ceil((float)(SingletonBase<HeroManagerModel>.Instance.ExpToNextList[i] * rarefactor)));
			}
			return GetExpLevelIncrement(totalExp,
				hero.CurrentExp, 
				hero.Level,
				expToNextLevelsModified,
				SingletonBase<PlayerModel>.Instance.Level);
		}

		public static ExpLevelIncrement GetPlayerExpLevelIncrement(int totalExp)
		{
			PlayerModel user = SingletonBase<PlayerModel>.Instance;
			
			return GetExpLevelIncrement(totalExp,
				user.CurrentExp,
				user.Level,
				user.ExpToNextList,
				user.LevelMax);
		}
		
		public static ExpLevelIncrement GetHeroHollywoodIncrement(int totalExp, HeroHollywoodData data)
		{
			return GetExpLevelIncrement(totalExp,
				data.Exp,
				data.TruthLevel,
				SingletonBase<TemplateCenter>.Instance.HollywoodExpToNextList,
				SingletonBase<TemplateCenter>.Instance.HollywoodExpToNextList.Count);
		}

		public static ExpLevelIncrement GetSkillEquipIncrement(int totalExp, SkillEquipModel data)
		{
			// The leading 0 shifts the star table, so index level reads the star entry at level -
			// 1. The cap is the star table's length.
			List<int> ExpToNextLevels = new List<int> { 0 };
			ExpToNextLevels.AddRange(SingletonBase<TemplateCenter>.Instance.SkillEquipToNextExpsDic[data.Star]);
			return GetExpLevelIncrement(totalExp,
				data.Exp,
				data.Level,
				ExpToNextLevels,
				SingletonBase<TemplateCenter>.Instance.SkillEquipToNextExpsDic[data.Star].Count);
		}
		
		private static ExpLevelIncrement GetExpLevelIncrement(
			int totalExp,
			int oldExp,
			int oldLevel,
			List<int>expToNext,
			int maxLevel)
		{
			var r = new ExpLevelIncrement();
            r.OldExp = oldExp;
            r.OldLevel = oldLevel;
            // For a level past the end of the table, the last threshold is used.
            r.OldMaxExp = oldLevel >= expToNext.Count ? expToNext[expToNext.Count - 1] : expToNext[oldLevel];
            r.TotalExpIncrement = totalExp;
            var nextLevelCurExp = totalExp + oldExp;
            var newLevel = oldLevel;

            // While the pooled experience reaches the current level's threshold, it is consumed
            // and the level rises. With table [0,100,200], level 1, 50 exp and a gain of 300, the
            // pool of 350 becomes 250 at level 2 and 50 at level 3, where the loop stops.
            while (newLevel < expToNext.Count)
            {
                if (nextLevelCurExp < expToNext[newLevel])
                {
					break;
                }

                nextLevelCurExp -= expToNext[newLevel];
                newLevel++;
                // Passing the cap steps back one level and fills the experience to that level's
                // full threshold. With a cap of 2 in the example above, the result is level 2 with
                // 200 exp, a full bar.
                if (newLevel > maxLevel)
                {
	                newLevel -= 1;
	                nextLevelCurExp = expToNext[newLevel];
	                break;
                }
            }
            // A level at or beyond the end of the table shows 0 exp, and the last threshold serves
            // as its maximum.
            nextLevelCurExp = newLevel >= expToNext.Count ? 0 : nextLevelCurExp;
            r.NewLevel = newLevel;
            r.NewExp = nextLevelCurExp;
            r.NewMaxExp = newLevel >= expToNext.Count ? expToNext[expToNext.Count - 1] : expToNext[r.NewLevel];
            return r;
		}
		#endregion
	}
}
