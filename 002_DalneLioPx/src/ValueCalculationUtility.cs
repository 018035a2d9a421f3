/*
 * Computes a combat rating from an attribute set, scaled by the FactorTemplate that TemplateCenter
 * holds for the character type.
 */
namespace DalneLio.Px
{
	using System;
	using com.zenvovex.px.protocol.protobuf;

	public class ValueCalculationUtility
	{
		public static int GetCombatRating(AttributeData data, CharacterTypes type, int skillTotalLevel = 0)
		{
			FactorTemplate fac = SingletonBase<TemplateCenter>.Instance.FactorTemplateDic[type];

			// Crit rate, crit damage and damage bonus raise the attack term by 40% of their sum.
			// The matching reductions scale the HP term the same way, and speed counts 1.25 per
			// point.
			double damageHanding = (data.RAtk / fac.Atk) * (1 + (data.RCriRate + data.RCriHurt + data.RHurtAdd) * 0.4);
			double absoluteValue = data.RDef / fac.Def;
			double hp = (data.RHp / fac.Hp) * (1 + (data.RCriRateReduce + data.RCriHurtReduce + data.RHurtReduce) * 0.4);
			double spd = data.RSpd * 1.25;

			double combatRating = damageHanding + absoluteValue + hp + spd;
			//技能加成
			combatRating += skillTotalLevel * 5;
			// Example: a total of 1234.2 with skill level 10 adds 50 to give 1284.2, which rounds
			// up to 1285.
			return (int)Math.Ceiling(combatRating);
		}

	}
}
