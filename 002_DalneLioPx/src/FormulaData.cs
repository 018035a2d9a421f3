/*
 * A conversion recipe: the first source material is the key item, the rest are other materials,
 * and there is one product. DoThisFormulaForData charges the key and the materials and grants the
 * product in local player state. Clone copies every item, and the * operator scales all amounts to
 * run the recipe several times.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
    public class FormulaData
    {
        public int Index;

        public ItemModel KeyItem;
        public List<ItemModel> AllSourceMat;
        public ItemModel Product;

        /// <summary>
        /// Used only by Clone, which fills the fields directly.
        /// </summary>
        private FormulaData() { }

        public FormulaData(int index, NewActivity_3_Formula netData)
            : this(index, DataConvertUtility.ArticlesToItemModels(netData.FromList), netData.GetTo(0))
        {
        }

        public FormulaData(int index, List<ItemModel> sourceMats, ItemModel reward)
        {
            Index = index;
            AllSourceMat = sourceMats;
            // This changes the caller's list. For example, [A, B, C] becomes key A with materials
            // [B, C], and the list must hold at least one item.
            KeyItem = AllSourceMat[0];
            AllSourceMat.RemoveAt(0);
            Product = reward;
        }

        public virtual void DoThisFormulaForData()
        {
            var player = SingletonBase<PlayerModel>.Instance;
            player.ArticleCost(new List<ItemModel> { KeyItem }, "配方转化/分解消耗");
            player.ArticleCost(AllSourceMat, "配方转化/分解消耗");
            player.ArticleGet(Product, "配方转化/分解获得");
        }

        public FormulaData Clone()
        {
            var bag = SingletonBase<BagModel>.Instance;
            bag.GetItem(KeyItem.Id, KeyItem.Type);
            // Index is not copied, so the clone's Index is 0.
            FormulaData data = new FormulaData();
            data.KeyItem = (ItemModel)KeyItem.Clone();
            data.AllSourceMat = new List<ItemModel>();
            for (int i = 0; i < AllSourceMat.Count; i++)
            {
                data.AllSourceMat.Add((ItemModel)AllSourceMat[i].Clone());
            }
            data.Product = (ItemModel)Product.Clone();
            return data;
        }

        /// <summary>
        /// Works on a clone, so the left operand keeps its amounts. For example, key 2, material 3
        /// and product 1 times 4 give 8, 12 and 4.
        /// </summary>
        public static FormulaData operator *(FormulaData left, int right)
        {
            FormulaData data = left.Clone();
            data.KeyItem.Amount = data.KeyItem.Amount * right;
            for (int i = 0; i < data.AllSourceMat.Count; i++)
            {
                data.AllSourceMat[i].Amount = data.AllSourceMat[i].Amount * right;
            }
            data.Product.Amount = data.Product.Amount * right;
            return data;
        }

    }
}
