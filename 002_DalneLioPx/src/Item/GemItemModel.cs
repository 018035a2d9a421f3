/*
 * Models a gem whose id encodes its type and level: id / 1000 gives the type and id % 1000 gives
 * the level. The constructor loads display data and the value from template tables, builds a short
 * summary of the stat bonus, and reads fusion data for the next level. Ownership and counts go
 * through BagModel under the Jewel item type. Sorting puts higher levels first, then orders by
 * type.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using System;

namespace DalneLio.Px.Item
{
    public class GemItemModel : ItemModel, IPlayerCostableItem, IPlayerGetableItem, IComparable<GemItemModel>
    {
        private string _name;

        private string _iconFile;

        private string _info;

        private int _quality;

        public int Level;

        public JewelType TypeForJewel;//圣痕类型

        public PropertyType PropertyTypeForJewel;//需要强化的属性类型

        /// <summary>
        /// 附加值
        /// </summary>
        public double AddtionalVale;

        /// <summary>
        /// 圣痕附加值简述
        /// </summary>
        public string GemInfo;

        public int FuseCostGold;

        public int ReformRate;

        public GemItemModel(int id, int amount) : base(id, amount, ItemType.Jewel)
        {
            // For example, id 3005 decodes to type 3, level 5.
            this.Level = id % 1000;
            this.TypeForJewel = (JewelType)(id / 1000);
            // The stat the gem raises comes from the template for its gem type.
            this.PropertyTypeForJewel = (PropertyType)TemplateCenter.Instance.GemTypeTemplateDic[TypeForJewel].AttributeType;
            GemTemplate gt = TemplateCenter.Instance.GemTemplateDic[id];
            this._name = gt.Name;
            this._iconFile = gt.Icon;
            this._info = gt.Info;
            this._quality = gt.Quality;
            this.AddtionalVale = gt.Value;
            // The upgrade template is keyed by the next level. When that key is missing,
            // FuseCostGold and ReformRate are set to 0 below.
            GemUpgradeTemplate gut = TemplateCenter.Instance.GemUpgradeTemplateDic.ContainsKey(this.Level + 1) ? TemplateCenter.Instance.GemUpgradeTemplateDic[this.Level + 1] : null;
            string valueStr;
            // Percentage stats are shown as the value times 100 with a percent sign, so 0.05
            // displays as 5.00%. Other stats are truncated to an int, so 120.7 displays as 120.
            if(EnumConverter.IsPercentWithPropertyType(PropertyTypeForJewel))
                valueStr = $"{(AddtionalVale*100f):F}%";
            else
                valueStr = ((int)AddtionalVale).ToString();
            GemInfo = EnumConverter.PropertyType2Name(PropertyTypeForJewel) + "+"+valueStr;
            if (gut != null)
            {
                this.FuseCostGold = gut.ComposeToCurrentNeedGold;
                this.ReformRate = gut.RateToCurrent;            
            }
            else
            {
                this.FuseCostGold = 0;
                this.ReformRate = 0;
            }
        }

        public override string Name
        {
            get
            {
                return this._name;
            }
        }

        public override string IconFile
        {
            get
            {
                return this._iconFile;
            }
        }

        public override string Info
        {
            get
            {
                return this._info;
            }
        }

        public override int Quality
        {
            get
            {
                return this._quality;
            }
        }

        /// <summary>
        /// 合成结果,最大为null
        /// </summary>
        public GemItemModel FuseResult
        {
            get
            {
                // The fusion result is id + 1, which is the same type one level higher. It returns
                // null when no template exists for that id.
                if (!(TemplateCenter.Instance.GemTemplateDic.ContainsKey(this.Id + 1)))
                    return null;
                return new GemItemModel(this.Id + 1, 1);
            }
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            // Compares the bag count for this id with this model's Amount.
            return (BagModel.Instance.GetItem(this.Id, this.Type).Amount >= this.Amount);
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(this.Id, this.Type).Amount;
        }

        /// <summary>
        /// Cost and gain change the bag's jewel count by minus Amount and by plus Amount.
        /// </summary>
        public void PlayerCostThisItem()
        {
            BagModel.Instance.ChangeItemAmount(ItemType.Jewel, this.Id, -this.Amount);
        }

        public void PlayerGetThisItem()
        {
            BagModel.Instance.ChangeItemAmount(ItemType.Jewel, this.Id, this.Amount);
        }

        /// <summary>
        /// Sorts by descending level, then by ascending type. For example, a level 5 gem sorts
        /// before a level 3 gem.
        /// </summary>
        public int CompareTo(GemItemModel other)
        {
            if(this.Level!=other.Level)
                return other.Level - this.Level;
            else
            {
                return (int)this.TypeForJewel - (int)other.TypeForJewel;
            }
        }
    }
}
