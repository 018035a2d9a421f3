/*
 * Describes one attribute slot of a skill equipment: its effect type, raw value and the equipment
 * level that unlocks it. The display name comes from the attribute template looked up by type.
 * Lock state compares the owning equipment's level with the unlock level.
 */
namespace DalneLio.Px
{
	using System;
	using com.zenvovex.px.protocol.protobuf;

	public class SkillEquipAttributeData
	{
		private Effs _attributeType;
		private SkillEquipAttributeTemplate _attributeTemplate;
		private SkillEquipModel _rootModel;
		public int Index;
		public double RValue;

		public SkillEquipAttributeData(SkillEquipModel rootModel, int index, Effs type, double rValue)
		{
			_attributeType = type;
			_rootModel = rootModel;

			_attributeTemplate = SingletonBase<TemplateCenter>.Instance.SkillEquipAttributeDic[_attributeType];

			// Slot 0 is open from level 1. Slot n uses the OpenLevel of SkillEquipAttributeSlots[n
			// - 1], so for example slot 2 reads entry 1.
			if (index == 0)
				UnlockNeedEquipLevel = 1;
			else
				UnlockNeedEquipLevel = SingletonBase<TemplateCenter>.Instance.SkillEquipAttributeSlots[index - 1].OpenLevel;

			Index = index;
			RValue = rValue;
		}
        public string Name
        {
            get { return _attributeTemplate.Name; }
        }
		
		public double Value
		{
			get 
			{
				// Flat values round up, so 12.1 is shown as 13. Percent values keep their
				// fraction.
				return !IsPercent ? Math.Ceiling (RValue) : RValue;
			}
			set 
			{
				RValue = value;
			}
		}
		
		public bool IsPercent
		{
			get
			{
				switch (AttributeType)
				{
					case Effs.EFF_ATK:
					case Effs.EFF_DEF:
					case Effs.EFF_HP:
					case Effs.EFF_SPD:
						return false;
					case Effs.EFF_ATK_PERCENT:
					case Effs.EFF_DEF_PERCENT:
					case Effs.EFF_CRI_RATE:
					case Effs.EFF_CRI_HURT:
					case Effs.EFF_COMBAT_POWER_ADD:
					case Effs.EFF_DODGE_RATE_PERCENT:
					case Effs.EFF_ACCURACY:
					case Effs.EFF_CRI_RATE_PERCENT:
						return true;
					default:
						// Any effect type not listed throws, so Value throws for such a type as
						// well.
						throw new ArgumentOutOfRangeException();
				}
			}
		}
		
		public bool IsUnLock
		{
			get { return _rootModel.Level >= UnlockNeedEquipLevel; }
		}
		
		public int UnlockNeedEquipLevel { get; set; }

		public Effs AttributeType
		{
			get { return _attributeType; }
		}
	}
}
