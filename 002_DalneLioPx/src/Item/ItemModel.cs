/*
 * Defines the shared base of all item kinds: Id, Amount and Type, abstract display and ownership
 * queries, and factories that build the right subclass from an ItemType, a loosely typed
 * dictionary or a protobuf Article. CreateItemModel is the central switch. Clone and the
 * dictionary conversion both go through it, and MergeItemModels relies on Clone to build a summed
 * list without touching its input. Items are matched for merging by Type and Id only, so entries
 * that differ just in Amount count as one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers.Descriptors;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 物品Model基类
    /// </summary>
    public abstract class ItemModel : ModelBase, ICloneable
    {
        /// <summary>
        /// Template or enum key whose meaning depends on Type; the Gold, Diamond and Popcorn
        /// factories are not given an id.
        /// </summary>
        public int Id;
        public int Amount;

        public abstract string Name { get; }
        public abstract string IconFile { get; }

        public abstract string Info { get; }

        public abstract int Quality { get; }
        public abstract bool CheckIsPlayerHaveThisItem();
        public abstract int PlayerHaveHowManyThisItem();

        public ItemType Type;


        protected ItemModel(int id, int amount, ItemType type)
        {
            Id = id;
            Amount = amount;
            Type = type;
        }

        /// <summary>
        /// Rejects any delta that would make Amount negative: it logs and leaves Amount unchanged.
        /// Example: with Amount 2, a delta of -3 is refused and Amount stays 2, while a delta of -2
        /// gives 0.
        /// </summary>
        public void ChangeAmount(int delta)
        {
            if (Amount + delta < 0)
            {
                Debug.ModelLogError("物品数量不能小于0");
                return;
            }
            Amount += delta;
        }

        public bool EqualsWithoutAmount(ItemModel other)
        {
            // Amount and any subclass data, such as a hero's Star, are ignored, so two heroes with
            // the same Id but different Star match.
            return Type == other.Type && Id == other.Id;
        }

        /// <summary>
        /// 使用ItemType和一个tag，创造一个对应的ItemModel，抽离后端协议获取过于频繁的问题
        /// </summary>
        /// <param name="type">ItemType</param>
        /// <param name="id"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static ItemModel CreateItemModel(ItemType type, int id, int count = 0)
        {
            // Any exception raised while building, for example a constructor whose template
            // dictionary lacks the id, is caught below and turned into a logged null, so callers
            // must handle null.
            try
            {
                switch (type)
                {
                    case ItemType.HollyWood:
                        return HollywoodItemModel.Create(id, count);
                    case ItemType.Material:
                        return MaterialModel.Create(id, count);
                    case ItemType.Shard:
                        return ShardModel.Create(id, count);
                    case ItemType.Misc:
                        // Misc ids are cast to the Items enum before creation.
                        return MiscModel.Create((Items)id, count);
                    case ItemType.Chest:
                        return ChestModel.Create(id, count);
                    case ItemType.RandomChest:
                        return RandomChestModel.Create(id, count);
                    case ItemType.Hero:
                        return HeroItemModel.Create(id, count);
                    case ItemType.Gold:
                        // Gold, Diamond and Popcorn take only the count; id is not passed on.
                        return GoldItemModel.CreateGold(count);
                    case ItemType.Diamond:
                        return DiamondItemModel.Create(count);
                    case ItemType.Popcorn:
                        return PopcornItemModel.Create(count);
                    case ItemType.SkillEquipChets:
                        return SkillEquipChestModel.Create(id, count);           
                    case ItemType.Jewel:
                        return new GemItemModel(id, count);
                    case ItemType.Equip:
                    case ItemType.SkillEquip:
                    // These kinds are recognised but have no model here, so they return null just
                    // as unknown types do.
                    case ItemType.FakeItem:
                        Debug.LogError("无法处理的ItemType" + type);
                        return null;
                    default:
                        Debug.LogError("未处理的ItemType类型" + type);
                        return null;
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                Debug.LogError("物品错误,类型为" + type + " id为" + id);
                return null;
            }
        }

        public static List<ItemModel> MergeItemModels(List<ItemModel> items)
        {
            // The output keeps the order in which each Type and Id pair first appears, and later
            // matches are added into that first entry. Example: Gold 5, Material 3 x2 and Gold 7
            // give Gold 12 and Material 3 x2. An empty input gives an empty result.
            List<ItemModel> result = new List<ItemModel>();
            for (int i = 0; i < items.Count; i++)
            {

                ItemModel item = items[i];
                bool isMerged = false;
                for (int j = 0; j < result.Count; j++)
                {
                    // Each item scans the whole result list, so the merge is quadratic in the
                    // number of distinct items.
                    if (item.EqualsWithoutAmount(result[j]))
                    {
                        isMerged = true;
                        result[j].Amount += item.Amount;
                        break;
                    }
                }
                if (!isMerged)
                {
                    // Copies through Clone so later += on the result does not change the
                    // input item. A type that cannot be copied is logged and left out of the result.
                    ItemModel copy = (ItemModel)items[i].Clone();
                    if (copy != null)
                    {
                        result.Add(copy);
                    }
                }
            }
            return result;
        }

        //IClonable接口
        public object Clone()
        {
            // Heroes are rebuilt through HeroItemModel.Create so the copy carries the source's
            // Star. Amount is set afterwards because that factory always starts at 1.
            if (Type == ItemType.Hero)
            {
                HeroItemModel temp = (HeroItemModel)this;
                HeroItemModel result = HeroItemModel.Create(temp.Id, temp.Star);
                result.Amount = temp.Amount;
                return result;
            }
            else
            {
                // Every other kind goes through CreateItemModel, so the copy can be null if
                // creation fails, which MergeItemModels checks for.
                return CreateItemModel(Type, Id, Amount);
            }
        }

        public override string ToString()
        {
            return Name;
        }

        public static implicit operator ItemModel(Dictionary<string, object> dic)
        {
            // The type key is required and must hold a boxed int; it is read as an Articles value
            // and mapped to an ItemType. A missing type key throws here, outside CreateItemModel's
            // catch.
            ItemType type = EnumConverter.ArticleType2ItemType((Articles)((int)dic["type"]));
            // A missing count defaults to 0 and a missing id to -1.
            int count = 0;
            int id = -1;
            if (dic.ContainsKey("count"))
            {
                count = (int)dic["count"];
            }
            if (dic.ContainsKey("id"))
            {
                id = (int)dic["id"];
            }

            return CreateItemModel(type, id, count);
        }

        public static implicit operator ItemModel(Article data)
        {
            // Each Article kind carries its payload in its own protobuf extension, which is read
            // here and passed to the matching factory. There is no try block, so a failing factory
            // throws to the caller instead of returning null.
            switch (data.Type)
            {
                case Articles.DIAMOND:
                    return DiamondItemModel.Create(data.GetExtension(Diamond.Atc).Diamond);
                case Articles.GOLD:
                    return GoldItemModel.CreateGold(data.GetExtension(Gold.Atc).Gold);
                case Articles.HERO_ARTICLE:
                    // Hero articles supply a star, which the ItemType path does not.
                    return HeroItemModel.Create(data.GetExtension(HeroArticle.Atc).Id,data.GetExtension(HeroArticle.Atc).Star);
                case Articles.POPCORN:
                    return PopcornItemModel.Create(data.GetExtension(Popcorn.Atc).Popcorn);
                case Articles.HERO_SHARD:
                    {
                        IdCountPair pair = data.GetExtension(HeroShard.Atc).Shard;
                        return ShardModel.Create(pair.Id, pair.Count);
                    }
                case Articles.ITEM:
                    {
                        com.garratia.trash.TOItem item = data.GetExtension(ItemArticle.Atc).Item;
                        return MiscModel.Create(item.Id, item.Count);
                    }
                case Articles.MATERIAL:
                    {
                        IdCountPair pair = data.GetExtension(MaterialArticle.Atc).Material;
                        return MaterialModel.Create(pair.Id, pair.Count);
                    }
                case Articles.HOLLYWOOD_ITEM:
                    return HollywoodItemModel.Create(data.GetExtension(HollywoodItemArticle.Atc).Item.Id, data.GetExtension(HollywoodItemArticle.Atc).Item.Count);
                case Articles.CHEST:
                    {
                        ChestArticle chestArticle = data.GetExtension(ChestArticle.Atc);
                        return ChestModel.Create(chestArticle.Item.Id, chestArticle.Item.Count);
                    }
                case Articles.RANDOM_CHEST:
                    {
                        RandomChestArticle chestArticle = data.GetExtension(RandomChestArticle.Atc);
                        return RandomChestModel.Create(chestArticle.Item.Id, chestArticle.Item.Count);
                    }
                case Articles.TECH_EQUIP_CHEST:
                    {
                        TechEquipChestArticle equipChestArticle = data.GetExtension(TechEquipChestArticle.Atc);
                        return SkillEquipChestModel.Create(equipChestArticle.Item.Id, equipChestArticle.Item.Count);
                    }
                case Articles.GEM:
                    {
                        GemArticle gemArticle = data.GetExtension(GemArticle.Atc);
                        return new GemItemModel(gemArticle.Gem.Id, gemArticle.Gem.Count);
                    }
                default :
                    // Unhandled Article kinds log and return null.
                    Debug.LogError("尚未处理的Article类型");
                    return null;
            }
        }
    }
}
