/*
 * Represents a miscellaneous item whose id is an Items enum value. Unlike most kinds, its template
 * comes from BagModel.MiscTemplateDic instead of TemplateCenter. Ownership and cost use the bag
 * count, and loot sources come only from OtherLootData. When granted, one id raises the VIP level
 * instead of filling the bag.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 杂物Model
    /// </summary>
    public class MiscModel : ItemModel, IGotoable, IPlayerCostableItem, IPlayerGetableItem
    {
        private MiscModel(int id, int amount)
            : base(id, amount, ItemType.Misc)
        {
        }

        private MiscTemplate Template
        {
            // Read on every access, so a missing id throws when a property is read.
            get { return BagModel.Instance.MiscTemplateDic[Id]; }
        }

        public override string Name
        {
            get { return Template.Name; }
        }

        public override string IconFile
        {
            get { return Template.IconFile; }
        }

        public override string Info
        {
            get { return Template.Info; }
        }

        public override int Quality
        {
            get { return Template.Quality; }
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            // True only when the bag count reaches this item's Amount.
            return BagModel.Instance.GetItem(Id, ItemType.Misc).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.Misc).Amount;
        }

        public string Goto
        {
            get { return Template.Goto; }
        }

        /// <summary>
        /// The enum value is stored as the integer Id.
        /// </summary>
        public static MiscModel Create(Items type, int count)
        {
            return new MiscModel((int)type, count);
        }

        public List<BaseLootSourceData> FindMiscSource()
        {
            List<BaseLootSourceData> result = new List<BaseLootSourceData>();
            // A null result from FindLoot yields an empty list rather than null.
            List<OtherLootData> otherLootDatas = OtherLootData.FindLoot(Type, Id);
            if (otherLootDatas != null)
            {
                for (int i = 0; i < otherLootDatas.Count; i++)
                {
                    result.Add(otherLootDatas[i]);
                }
            }
            return result;
        }

        public void PlayerGetThisItem()
        {
            // Id 30 adds Amount to VipModel's Level instead of the bag; for example, Amount 1
            // raises the level by one. PlayerCostThisItem has no such branch and always goes to
            // the bag.
            if (Id == 30)
            {
                VipModel.Instance.Level += Amount;
            }
            else
            {
                BagModel.Instance.ChangeItemAmount(ItemType.Misc, Id, Amount);
            }
        }

        public void PlayerCostThisItem()
        {
            BagModel.Instance.ChangeItemAmount(ItemType.Misc, Id, -Amount);
        }
    }
}
