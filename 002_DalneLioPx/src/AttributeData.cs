/*
 * Combines a NormalAttributeData (Atk, Def, Hp, Spd) and an AdvancedAttributeData into one stat
 * block. The block is built from raw numbers, from hero templates or from equipment templates,
 * with the templates looked up through TemplateCenter and HeroManagerModel singletons. The
 * R-prefixed properties read and write the exact double values. Atk/Def/Hp/Spd round up to int and
 * the crit/hurt properties narrow to float for display. SetValue, GetRealValue and AddValue
 * dispatch on TOPropertyType, and HandlerIncrement and RefreshValueByEffsVale build on them.
 * Blocks combine with + and -.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
public class AttributeData
{
	/// <summary>
	/// Only set from outside this class. Clone, + and - leave it at 0, and only
	/// GetAttributeInCeates reports it.
	/// </summary>
	public int CombatRating;
	public NormalAttributeData NormalData = new NormalAttributeData();
	public AdvancedAttributeData AdvancedData = new AdvancedAttributeData();

	public AttributeData()
	{
		NormalData = new NormalAttributeData();
		AdvancedData = new AdvancedAttributeData();
	}

	/// <summary>
	/// Stores the caller's NormalAttributeData reference itself, so later changes through RAtk and
	/// the other setters also change the caller's object. Advanced stats start at zero.
	/// </summary>
	public AttributeData(NormalAttributeData bad)
	{
		CombatRating = 0;
		AdvancedData = new AdvancedAttributeData();
		NormalData = bad;
	}

	public AttributeData(int atk, int def, int hp, int spd)
	{
		var bad = new NormalAttributeData(atk, def, hp, spd);
		CombatRating = 0;
		AdvancedData = new AdvancedAttributeData();
		NormalData = bad;
	}

	/// <summary>
	/// For Atk, Def and Hp: level value × rarity × star growth × hero factor + quality value ×
	/// rarity × hero factor. Star growth scales only the level part. Example: level Atk 100, rarity
	/// 1.2, star 1.5, factor 1, quality Atk 50 gives 180 + 60 = 240. Spd is copied unscaled from
	/// the quality template. A quality, level or star missing from its dictionary throws
	/// KeyNotFoundException.
	/// </summary>
	public AttributeData(HeroTemplate ht, int quality, int level, int star)
	{
		double rareFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(ht.Id).RareFactor;
		double atkFactor = ht.FactorAtk;
		double defFactor = ht.FactorDef;
		double hpFactor = ht.FactorHp;
		double growStarFactor = SingletonBase<TemplateCenter>.Instance.HeroStarTemplateDic[star].Factor;
		HeroAttributeTemplate HAT = SingletonBase<TemplateCenter>.Instance.HeroAttributeDic[quality];
		HeroLevelTemplate HLT = SingletonBase<TemplateCenter>.Instance.HeroLevelDic[level];

		NormalData.Atk = HLT.Atk * rareFactor * growStarFactor * atkFactor + HAT.Atk * rareFactor * atkFactor;
        NormalData.Def = HLT.Def * rareFactor * growStarFactor * defFactor + HAT.Def * rareFactor * defFactor;
        NormalData.Hp = HLT.Hp * rareFactor * growStarFactor * hpFactor + HAT.Hp * rareFactor * hpFactor;
		NormalData.Spd = HAT.Spd;
	}

	/// <summary>
	/// Sets only the one stat that the slot type provides and leaves the rest at zero. The star
	/// template value is added without rarity or hero factors. For a weapon, the whole sum is then
	/// scaled by 1 + karma. Example: level 40, quality 20, factors 1, star 10, karma 0.1 gives (40
	/// + 20 + 10) × 1.1 = 77. All template lookups run before the switch, so a missing key throws
	/// before an unknown type does.
	/// </summary>
	public AttributeData(HeroTemplate ht, com.garratia.trash.TOEquips type, int quality, int level, int star)
	{
		double rareFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(ht.Id).RareFactor;
		double atkFactor = ht.FactorAtk;
		double defFactor = ht.FactorDef;
		double hpFactor = ht.FactorHp;
		EquipLevelTemplate ELT = SingletonBase<TemplateCenter>.Instance.EquipLevelTemplateDic[level];
		EquipQualityTemplate EQT = SingletonBase<TemplateCenter>.Instance.EquipQualityTemplateDic[quality];
		EquipStarTemplate EST = SingletonBase<TemplateCenter>.Instance.EquipStarsDic[ht.Id][star];

		switch (type)
		{
			case com.garratia.trash.TOEquips.WEAPON:
				NormalData.Atk = (ELT.Atk * atkFactor * rareFactor + EQT.Atk * atkFactor * rareFactor + EST.Atk) * (1d + SingletonBase<TemplateCenter>.Instance.GetWeaponKarma(ht.Id, star));
				break;
			case com.garratia.trash.TOEquips.CLOTHES:
				NormalData.Hp = ELT.HpClothes * hpFactor * rareFactor + EQT.HpClothes * hpFactor * rareFactor + EST.HpClothes;
				break;
			case com.garratia.trash.TOEquips.TROUSERS:
				NormalData.Hp = ELT.HpTrousers * hpFactor * rareFactor + EQT.HpTrousers * hpFactor * rareFactor + EST.HpTrousers;
				break;
			case com.garratia.trash.TOEquips.SHOES:
				NormalData.Def = ELT.Def * defFactor * rareFactor + EQT.Def * defFactor * rareFactor + EST.Def;
				break;
			default:
				throw new ArgumentOutOfRangeException("type", type, null);
		}
	}

	/// <summary>
	/// Rounds up, so 10.2 gives 11 and 10.0 stays 10. Use RAtk when fractions matter.
	/// </summary>
	public int Atk
	{
		get { return (int)Math.Ceiling(NormalData.Atk); }
	}

	public int Def
	{
		get { return (int)Math.Ceiling(NormalData.Def); }
	}

	public int Hp
	{
		get { return (int)Math.Ceiling(NormalData.Hp); }
	}

	public int Spd
	{
		get { return (int)Math.Ceiling(NormalData.Spd); }
	}

	/// <summary>
	/// Narrows the stored double to float, which can drop precision.
	/// </summary>
	public float CriRate
	{
		get { return (float)AdvancedData.CriRate; }
	}

	public float CriHurt
	{
		get { return (float)AdvancedData.CriHurt; }
	}

	public float CriHurtReduce
	{
		get { return (float)AdvancedData.CriHurtReduce; }
	}

	public float CriRateReduce
	{
		get { return (float)AdvancedData.CriRateReduce; }
	}

	public float HurtAdd
	{
		get { return (float)AdvancedData.HurtAdd; }
	}

	public float HurtReduce
	{
		get { return (float)AdvancedData.HurtReduce; }
	}

	/// <summary>
	/// The four basic stats come back rounded up, while the advanced ones come back unrounded. Any
	/// type not listed returns 0.
	/// </summary>
	public float GetValue(com.garratia.trash.TOPropertyType attrType)
	{
		switch (attrType)
		{
			case com.garratia.trash.TOPropertyType.ATK:
				return Atk;
			case com.garratia.trash.TOPropertyType.DEF:
				return Def;
			case com.garratia.trash.TOPropertyType.HP:
				return Hp;
			case com.garratia.trash.TOPropertyType.SPD:
				return Spd;
			case com.garratia.trash.TOPropertyType.CRI_RATE:
				return (float)AdvancedData.CriRate;
			case com.garratia.trash.TOPropertyType.CRI_RATE_REDUCE:
				return (float)AdvancedData.CriRateReduce;
			case com.garratia.trash.TOPropertyType.CRI_HURT:
				return (float)AdvancedData.CriHurt;
			case com.garratia.trash.TOPropertyType.CRI_HURT_REDUCE:
				return (float)AdvancedData.CriHurtReduce;
			case com.garratia.trash.TOPropertyType.HURT_ADD:
				return (float)AdvancedData.HurtAdd;
			case com.garratia.trash.TOPropertyType.HURT_REDUCE:
				return (float)AdvancedData.HurtReduce;
		}

		return 0;
	}

	/// <summary>
	/// Exact double access to the underlying parts. SetValue, AddValue, Clone and the effect code
	/// all go through these properties.
	/// </summary>
	public double RAtk
	{
		get { return NormalData.Atk; }
		set { NormalData.Atk = value; }
	}

	public double RDef
	{
		get { return NormalData.Def; }
		set { NormalData.Def = value; }
	}

	public double RHp
	{
		get { return NormalData.Hp; }

		set { NormalData.Hp = value; }
	}

	public double RSpd
	{
		get { return NormalData.Spd; }

		set { NormalData.Spd = value; }
	}

	public double RCriRate
	{
		get { return AdvancedData.CriRate; }

		set { AdvancedData.CriRate = value; }
	}

	public double RCriRateReduce
	{
		get { return AdvancedData.CriRateReduce; }

		set { AdvancedData.CriRateReduce = value; }
	}

	public double RCriHurt
	{
		get { return AdvancedData.CriHurt; }

		set { AdvancedData.CriHurt = value; }
	}

	public double RCriHurtReduce
	{
		get { return AdvancedData.CriHurtReduce; }

		set { AdvancedData.CriHurtReduce = value; }
	}

	public double RHurtAdd
	{
		get { return AdvancedData.HurtAdd; }

		set { AdvancedData.HurtAdd = value; }
	}

	public double RHurtReduce
	{
		get { return AdvancedData.HurtReduce; }

		set { AdvancedData.HurtReduce = value; }
	}

	/// <summary>
	/// Returns a fixed order: Atk, Def, Hp, Spd, CriRate, CriHurt, CriHurtReduce, HurtAdd,
	/// HurtReduce, CriRateReduce, CombatRating. The array has no keys, so reordering changes what
	/// each index means.
	/// </summary>
	public float[] GetAttributeInCeates()
	{
		return new float[]{Atk,Def,Hp,Spd,CriRate,CriHurt,CriHurtReduce,HurtAdd,HurtReduce,CriRateReduce,CombatRating};
	}

	/// <summary>
	/// Includes eight stats. HurtAdd and HurtReduce are not included. Each key is added once, so
	/// Add never meets a duplicate here.
	/// </summary>
	public Dictionary<com.garratia.trash.TOPropertyType, float> GetSkillEquipAttributeInCeates()
	{
	    Dictionary<com.garratia.trash.TOPropertyType, float> dictionary = new Dictionary<com.garratia.trash.TOPropertyType, float>();
		dictionary.Add(com.garratia.trash.TOPropertyType.ATK, Atk);
		dictionary.Add(com.garratia.trash.TOPropertyType.HP, Hp);
		dictionary.Add(com.garratia.trash.TOPropertyType.DEF, Def);
		dictionary.Add(com.garratia.trash.TOPropertyType.SPD, Spd);
		dictionary.Add(com.garratia.trash.TOPropertyType.CRI_RATE, CriRate);
		dictionary.Add(com.garratia.trash.TOPropertyType.CRI_HURT, CriHurt);
		dictionary.Add(com.garratia.trash.TOPropertyType.CRI_HURT_REDUCE, CriHurtReduce);
		dictionary.Add(com.garratia.trash.TOPropertyType.CRI_RATE_REDUCE, CriRateReduce);
		return dictionary;
	}

	/// <summary>
	/// Returns a new block holding only the listed stats and leaves this one unchanged. Keys are
	/// visited in dictionary enumeration order. The loop stops at the first key not below the
	/// enum's name count, so any keys after it are ignored. With isPercent, each value is this
	/// block's stat times the ratio: RAtk 200 with ratio 0.1 puts 20 in ATK. Otherwise the value is
	/// copied as is.
	/// </summary>
	public AttributeData HandlerIncrement(Dictionary<int, double> additonals, bool isPercent)
	{
		var increment = new AttributeData();
		var propertyCount = Enum.GetNames(typeof(com.garratia.trash.TOPropertyType)).Length;
		var keys = new List<int>(additonals.Keys);
		if (isPercent)
		{
			for (var i = 0; i < keys.Count && keys[i] < propertyCount; i++)
			{
				var attrType = (com.garratia.trash.TOPropertyType)keys[i];
				increment.SetValue(attrType, GetRealValue(attrType) * additonals[keys[i]]);
			}
		}
		else
		{
			for (var i = 0; i < keys.Count && keys[i] < propertyCount; i++)
			{
				var attrType = (com.garratia.trash.TOPropertyType)keys[i];
				increment.SetValue(attrType, additonals[keys[i]]);
			}
		}
		return increment;
	}

	/// <summary>
	/// Overwrites one stat. Types not in the switch are ignored without notice.
	/// </summary>
	public void SetValue(com.garratia.trash.TOPropertyType attrType, double value)
	{
		switch (attrType)
		{
			case com.garratia.trash.TOPropertyType.ATK:
				RAtk = value;
				break;
			case com.garratia.trash.TOPropertyType.DEF:
				RDef = value;
				break;
			case com.garratia.trash.TOPropertyType.HP:
				RHp = value;
				break;
			case com.garratia.trash.TOPropertyType.SPD:
				RSpd = value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_RATE:
				RCriRate = value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_RATE_REDUCE:
				RCriRateReduce = value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_HURT:
				RCriHurt = value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_HURT_REDUCE:
				RCriHurtReduce = value;
				break;
			case com.garratia.trash.TOPropertyType.HURT_ADD:
				RHurtAdd = value;
				break;
			case com.garratia.trash.TOPropertyType.HURT_REDUCE:
				RHurtReduce = value;
				break;
		}
	}

	/// <summary>
	/// Unrounded counterpart of GetValue. Unlisted types return 0.
	/// </summary>
	public double GetRealValue(com.garratia.trash.TOPropertyType attrType)
	{
		switch (attrType)
		{
			case com.garratia.trash.TOPropertyType.ATK:
				return RAtk;
			case com.garratia.trash.TOPropertyType.DEF:
				return RDef;
			case com.garratia.trash.TOPropertyType.HP:
				return RHp;
			case com.garratia.trash.TOPropertyType.SPD:
				return RSpd;
			case com.garratia.trash.TOPropertyType.CRI_RATE:
				return RCriRate;
			case com.garratia.trash.TOPropertyType.CRI_RATE_REDUCE:
				return RCriRateReduce;
			case com.garratia.trash.TOPropertyType.CRI_HURT:
				return RCriHurt;
			case com.garratia.trash.TOPropertyType.CRI_HURT_REDUCE:
				return RCriHurtReduce;
			case com.garratia.trash.TOPropertyType.HURT_ADD:
				return RHurtAdd;
			case com.garratia.trash.TOPropertyType.HURT_REDUCE:
				return RHurtReduce;
		}

		return 0;
	}

	/// <summary>
	/// Adds to the current value. An unlisted type only logs a warning and changes nothing.
	/// </summary>
	public void AddValue(com.garratia.trash.TOPropertyType attrType, double value)
	{
		switch (attrType)
		{
			case com.garratia.trash.TOPropertyType.ATK:
				this.RAtk += value;
				break;
			case com.garratia.trash.TOPropertyType.DEF:
				this.RDef += value;
				break;
			case com.garratia.trash.TOPropertyType.HP:
				this.RHp += value;
				break;
			case com.garratia.trash.TOPropertyType.SPD:
				this.RSpd += value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_RATE:
				this.RCriRate += value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_HURT:
				this.RCriHurt += value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_HURT_REDUCE:
				this.RCriHurtReduce += value;
				break;
			case com.garratia.trash.TOPropertyType.HURT_ADD:
				this.RHurtAdd += value;
				break;
			case com.garratia.trash.TOPropertyType.HURT_REDUCE:
				this.RHurtReduce += value;
				break;
			case com.garratia.trash.TOPropertyType.CRI_RATE_REDUCE:
				this.RCriRateReduce += value;
				break;
			default:
				Debug.LogWarning("Not Handler Attribute");
				break;
		}
	}

	/// <summary>
	/// Flat effects add value directly. Percent effects add orginValue's stat × value, so
	/// percentages are based on the block passed in rather than on the current total. Example:
	/// origin RAtk 200, this RAtk 260, EFF_ATK_PERCENT 0.1 gives 280. Passing this as orginValue
	/// compounds instead. Any effect not listed throws ArgumentOutOfRangeException.
	/// </summary>
	public void RefreshValueByEffsVale(com.garratia.trash.TOEffs eff, double value, AttributeData orginValue)
	{
		switch (eff)
		{
			case com.garratia.trash.TOEffs.EFF_ATK:
				this.RAtk += value;
				break;
			case com.garratia.trash.TOEffs.EFF_ATK_PERCENT:
				this.RAtk += orginValue.RAtk * value;
				break;
			case com.garratia.trash.TOEffs.EFF_DEF:
				this.RDef += value;
				break;
			case com.garratia.trash.TOEffs.EFF_DEF_PERCENT:
				this.RDef += orginValue.RDef * value;
				break;
			case com.garratia.trash.TOEffs.EFF_HP:
				this.RHp += value;
				break;
			case com.garratia.trash.TOEffs.EFF_HP_PERCENT:
				this.RHp += orginValue.RHp * value;
				break;
			case com.garratia.trash.TOEffs.EFF_CRI_RATE:
				this.RCriRate += value;
				break;
			case com.garratia.trash.TOEffs.EFF_CRI_HURT:
				this.RCriHurt += value;
				break;
			case com.garratia.trash.TOEffs.EFF_CRI_HURT_REDUCE:
				this.RCriHurtReduce += value;
				break;
			case com.garratia.trash.TOEffs.EFF_SPD:
				this.RSpd += value;
				break;
			case com.garratia.trash.TOEffs.EFF_SPD_PERCENT:
				this.RSpd += orginValue.RSpd * value;
				break;
			case com.garratia.trash.TOEffs.EFF_HURT_REDUCE:
				this.RHurtReduce += value;
				break;
			default:
				throw new ArgumentOutOfRangeException("eff", eff, null);
		}
	}

	/// <summary>
	/// Copies the ten stats into freshly created parts, so the clone shares no NormalData or
	/// AdvancedData with the source. CombatRating is not copied and stays 0.
	/// </summary>
	public AttributeData Clone()
	{
		var ad = new AttributeData();
		ad.RAtk = RAtk;
		ad.RDef = RDef;
		ad.RHp = RHp;
		ad.RSpd = RSpd;
		ad.RCriRate = RCriRate;
		ad.RCriRateReduce = RCriRateReduce;
		ad.RCriHurt = RCriHurt;
		ad.RCriHurtReduce = RCriHurtReduce;
		ad.RHurtAdd = RHurtAdd;
		ad.RHurtReduce = RHurtReduce;
		return ad;
	}

	/// <summary>
	/// Builds a result with new parts through the part operators. CombatRating is not carried over
	/// and stays 0.
	/// </summary>
	public static AttributeData operator +(AttributeData left, AttributeData right)
	{
		AttributeData data = new AttributeData();
		data.NormalData = left.NormalData + right.NormalData;
		data.AdvancedData = left.AdvancedData + right.AdvancedData;
		return data;
	}

	public static AttributeData operator -(AttributeData left, AttributeData right)
	{
		AttributeData data = new AttributeData();
		data.NormalData = left.NormalData - right.NormalData;
		data.AdvancedData = left.AdvancedData - right.AdvancedData;
		return data;
	}

}
}
