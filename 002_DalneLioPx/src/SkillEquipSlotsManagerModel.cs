/*
 * Holds one hero's fixed array of skill equipment slots and keeps two derived views current, the
 * count of worn pieces per suit and the total attribute bonus. Wearing or removing a piece calls
 * both refreshes, suits first, because the attribute total reads the suit list it builds.
 * Equipment models reach the slots through their own PlayerGetThisItem.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;
    using Google.ProtocolBuffers.Collections;
    using com.zenvovex.px.protocol.protobuf;

    public class SkillEquipSlotsManagerModel
    {
        /// <summary>
        /// Indexed by each piece's SlotsIndex, with null for an empty slot.
        /// </summary>
        public SkillEquipModel[] Slots = new SkillEquipModel[Const.MaxSkillEquipSlotsNum];
        private HeroData _hero;
        private AttributeData _totalAttributeAdditional;

        /// <summary>
        /// Suit id mapped to the number of worn pieces of that suit, rebuilt by RefreshSuitsStatus.
        /// </summary>
        public Dictionary<int, int> SuitsStatusForData = new Dictionary<int, int>();
        public List<FakeItemModel> Suits = new List<FakeItemModel>();

        public SkillEquipSlotsManagerModel(HeroData hero, IList<TechEquip> skillEquips)
        {
            _hero = hero;
            if (skillEquips != null)
            {
                for (int i = 0; i < skillEquips.Count; i++)
                {

                    // Passing this marks each piece as worn, so PlayerGetThisItem puts it into
                    // Slots rather than the bag. _hero must already be set because that path
                    // refreshes attributes from Hero.BaseAttributeData.
                    var tSkillEquipModel = new SkillEquipModel(skillEquips[i], this);
                    tSkillEquipModel.PlayerGetThisItem();
                }
                RefreshSuitsStatus();
            }
        }

        public HeroData Hero { get { return _hero; } }

        public void WearEquipForData(SkillEquipModel data)
        {
            // The slot comes from the piece itself, and any piece already there is overwritten
            // without being moved.
            Slots[data.SlotsIndex] = data;
            RefreshSuitsStatus();
            RefreshAttribute();
        }

        public void TakeOffEquipForData(int index)
        {
            Slots[index] = null;
            RefreshSuitsStatus();
            RefreshAttribute();
        }

        public AttributeData TotalAttributeAdditional
        {
            get
            {
                // Recomputed on every read, so the value always reflects the current slots.
                RefreshAttribute();
                return _totalAttributeAdditional;
            }
        }

        public SuitEfftActiveStatus CheckSuitStatus(int suitId)
        {
            if (!SuitsStatusForData.ContainsKey(suitId)) return SuitEfftActiveStatus.None;
            int num = SuitsStatusForData[suitId];
            // One piece gives no effect, two or three give the 2-piece effect, and four or more
            // give the 4-piece effect.
            if (num <= 1) return SuitEfftActiveStatus.None;
            if (num >= 4) return SuitEfftActiveStatus.Eff4;
            return SuitEfftActiveStatus.Eff2;
        }


        private void RefreshSuitsStatus()
        {
            SuitsStatusForData.Clear();
            Suits.Clear();
            for (int i = 0; i < Slots.Length; i++)
            {
                if (Slots[i] != null)
                {
                    // Counts pieces per suit. Suits then gets one entry for each distinct worn
                    // suit, including suits with only one piece.
                    SuitsStatusForData.AddIfNotExists(Slots[i].SuitId, 0);
                    ++SuitsStatusForData[Slots[i].SuitId];
                }
            }
            foreach (var item in SuitsStatusForData.Keys)
            {
                Suits.Add(FakeItemModel.CreateSkillEquipSuitModel(item));
            }
        }

        public void RefreshAttribute()
        {
            // Replaced rather than cleared, so a previously returned AttributeData keeps its old
            // totals.
            _totalAttributeAdditional = new AttributeData();

            for (int i = 0; i < Slots.Length; i++)
            {
                if (Slots[i] != null)
                {
                    var effList = Slots[i].Attributes;
                    for (int j = 0; j < effList.Count; j++)
                    {
                        // 若当前这个装备都没有解锁 则跳出 不能修改 _totalAttributeAdditional
                        if (!effList[j].IsUnLock) break;
                        _totalAttributeAdditional.RefreshValueByEffsVale(effList[j].AttributeType, effList[j].RValue, Hero.BaseAttributeData);
                    }
                }
            }

            for (int i = 0; i < Suits.Count; i++)
            {
                SuitEfftActiveStatus statu = CheckSuitStatus(Suits[i].Id);
                var extensionData = Suits[i].GetFakeItemExtension<SkillEquipSuitFIE>();
                switch (statu)
                {
                    case SuitEfftActiveStatus.None:
                        break;
                    case SuitEfftActiveStatus.Eff2:
                        HandlerTotalAttributeBySuitValue(extensionData.Eff2Type, extensionData.Eff2Value);
                        break;
                    case SuitEfftActiveStatus.Eff4:
                        // The 4-piece status applies both the 2-piece and the 4-piece bonuses.
                        HandlerTotalAttributeBySuitValue(extensionData.Eff2Type, extensionData.Eff2Value);
                        HandlerTotalAttributeBySuitValue(extensionData.Eff4Type, extensionData.Eff4Value);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// 套装的属性
        /// </summary>
        private void HandlerTotalAttributeBySuitValue(int effType, double effValue)
        {
            // A negative effect type means the suit has no bonus at that tier, and it is skipped.
            if (effType >= 0) _totalAttributeAdditional.RefreshValueByEffsVale((com.garratia.trash.TOEffs)effType, effValue, Hero.BaseAttributeData);
        }
    }
}
