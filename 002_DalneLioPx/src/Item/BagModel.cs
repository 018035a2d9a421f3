/*
 * Holds the player's inventory as per-ItemType lists of ItemModel, plus the item and reward-type
 * config tables. Init must run first: it creates the bag dictionary, loads both config files, then
 * replays the server's Bag message through ChangeItemAmount, the same method later gains and costs
 * use. Lookups never return null. A missing type yields an empty list and a missing item a
 * zero-amount model, and neither is stored in the bag.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using UnityEngine.Events;

namespace DalneLio.Px.Item
{
    public class BagModel : SingletonModelBase<BagModel>
    {
#region Templates

        public Dictionary<int, MiscTemplate> MiscTemplateDic;
        private RewardTypeTemplate[] _rewardTypeTemplates;

#endregion
        private Dictionary<ItemType, List<ItemModel>> _bagDic;

        public BagModel()
        {
        }

        /// <summary>
        /// The dictionary is recreated on each call, so running Init again drops earlier contents
        /// before the server data is replayed.
        /// </summary>
        public void Init(Bag bagData)
        {
            _bagDic = new Dictionary<ItemType, List<ItemModel>>();

            InitTemplates();
            InitData(bagData);
        }

        private void InitTemplates()
        {
            InitItemTemplates(ConfigFileReader.Instance.GetConfigFile("item"));
            InitRewardTypeTemplates(ConfigFileReader.Instance.GetConfigFile("reward_type"));
        }

        private void InitItemTemplates(ConfigFileManager.ConfigFile configFile)
        {
            MiscTemplateDic = new Dictionary<int, MiscTemplate>();
            for (var i = 0; i < configFile.GetRowCount(); i++)
            {
                var template = new MiscTemplate(i, configFile);
                MiscTemplateDic.AddIfNotExists(template.Id, template);
            }
        }

        private void InitRewardTypeTemplates(ConfigFileManager.ConfigFile configFile)
        {
            _rewardTypeTemplates = new RewardTypeTemplate[configFile.GetRowCount()];
            for (var i = 0; i < _rewardTypeTemplates.Length; i++)
            {
                _rewardTypeTemplates[i] = new RewardTypeTemplate(i, configFile);
            }
        }

        private void InitData(Bag bagData)
        {
            InitItemsWithIdCountPair(ItemType.Material, bagData.MaterialsList);
            InitItemsWithIdCountPair(ItemType.Shard, bagData.ShardsList);
            InitItemsWithIdCountPair(ItemType.HollyWood, bagData.HwItemsList);
            InitItemsWithIdCountPair(ItemType.Chest, bagData.ChestsList);
            InitItemsWithIdCountPair(ItemType.RandomChest, bagData.RandomChestsList);
            InitItemsWithIdCountPair(ItemType.SkillEquipChets, bagData.TechEquipChestsList);
            InitItemsWithIdCountPair(ItemType.Jewel, bagData.GemsList);
            // Generic items arrive in a different message shape. Each is rebuilt as an
            // IdCountPair, with its Id cast to int, so Misc goes through the same path as the
            // typed lists.
            IList<IdCountPair> miscList = new List<IdCountPair>();
            for (int i = 0; i < bagData.ItemsCount; i++)
            {
                miscList.Add(IdCountPair.CreateBuilder().SetId((int)bagData.GetItems(i).Id).SetCount(bagData.GetItems(i).Count).Build());
            }
            InitItemsWithIdCountPair(ItemType.Misc, miscList);
        }

        private void InitItemsWithIdCountPair(ItemType type, IList<IdCountPair> netData)
        {
            for (int i = 0; i < netData.Count; i++)
            {
                ChangeItemAmount(type, netData[i].Id, netData[i].Count);
            }
        }

        /// <summary>
        /// Applies a signed delta to one item, creating the type list and a zero-amount model on
        /// first use. Example: if id 7 holds 3, a delta of -3 brings the amount to 0 and removes
        /// the model; a delta of +2 on an absent id creates it with 2.
        /// </summary>
        public void ChangeItemAmount(ItemType itemType, int id, int count)
        {
            if (!_bagDic.ContainsKey(itemType))
            {
                _bagDic.Add(itemType, new List<ItemModel>());
            }
            var list = _bagDic[itemType];
            var model = _bagDic[itemType].Find(data => data.Id == id);
            bool isFirst = model == null;
            if (isFirst)
            {
                model = ItemModel.CreateItemModel(itemType, id, 0);
                list.Add(model);
            }

            // If ChangeAmount throws, a model created by this call is removed again, so no empty
            // placeholder stays in the bag; the error is logged, not rethrown.
            try
            {
                model.ChangeAmount(count);
                if (model.Amount == 0)
                {
                    list.Remove(model);
                }
            }
            catch (Exception e)
            {
                if (isFirst)
                {
                    list.Remove(model);
                }
                Debug.LogError("Can`t Find Id:" + id + "Error Info:" + e.Message);
            }
        }

        /// <summary>
        /// Returns the stored list itself when present, so a caller that changes it changes the
        /// bag. The empty list for an absent type is new and not stored.
        /// </summary>
        public List<ItemModel> GetItems(ItemType itemType)
        {
            return !_bagDic.ContainsKey(itemType) ? new List<ItemModel>() : _bagDic[itemType];
        }

        public ItemModel GetItem(int id, ItemType itemType)
        {
            var list = GetItems(itemType);
            if (list != null)
            {
                var model = list.Find(item => item.Id == id);
                if (model == null)
                {
                    return ItemModel.CreateItemModel(itemType, id, 0);
                }
                return model;
            }
            else
            {
                return ItemModel.CreateItemModel(itemType, id, 0);
            }
        }

        /// <summary>
        /// The enum's integer value is used as the array index, so enum order must match the
        /// reward_type rows; a value outside them throws IndexOutOfRangeException.
        /// </summary>
        public RewardTypeTemplate GetRewardTypeTemplate(RewardType rewardType)
        {
            return _rewardTypeTemplates[(int)rewardType];
        }
    }
}
