/*
 * Represents one super weapon gem slot: its index, its optional socketed gem, and the gem types
 * its template allows.
 */
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px
{
    public class SuperWeaponGemSlotsData
    {
        public int Index;
        public GemItemModel Gem;
        public JewelType[] AllowGemTyps;

        private SuperWeaponGemSlotsTemplate _template;

        public SuperWeaponGemSlotsData(int index,int gemId)
        {
            Index = index;
            AllowGemTyps = SingletonBase<TemplateCenter>.Instance.SuperWeaponGemSlotsTemplateDic[index].AllowGemTypes;
            // A negative gemId leaves the slot empty, with Gem null.
            if (gemId >= 0)
                Gem = new GemItemModel(gemId, 1);
        }
    }
}
