/*
 * Represents a film item kept in the bag under ItemType.HollyWood. Name, icon, info, quality, Goto
 * target and experience value are looked up in TemplateCenter by Id on every read. Getting or
 * spending the item moves its Amount into or out of the bag.
 */
using DalneLio;
using Debug = DalneLio.Debug;


namespace DalneLio.Px.Item
{
    /// <summary>
    /// 好莱坞电影
    /// </summary>
    public class HollywoodItemModel : ItemModel, IGotoable, IPlayerCostableItem, IPlayerGetableItem
    {
        private HollywoodItemModel(int id, int amount)
            : base(id, amount, ItemType.HollyWood)
        {
        }

        private HollywoodItemTemplate Template
        {
            // The template is not cached, so an id without a template only throws when a property
            // is read, not when the item is created.
            get { return TemplateCenter.Instance.HollyItemTemplateDic[Id]; }
        }

        public override string Name
        {
            get { return Template.Name; }
        }

        public override string IconFile
        {
            get { return Template.Icon; }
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
            // True only when the bag holds at least this item's Amount.
            return BagModel.Instance.GetItem(Id, ItemType.HollyWood).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.HollyWood).Amount;
        }

        public string Goto
        {
            get { return Template.Goto; }
        }

        /// <summary>
        /// Experience value taken straight from the template.
        /// </summary>
        public int ExpIncrement { get { return Template.Exp; } }


        /// <summary>
        /// The type argument is stored as the item Id.
        /// </summary>
        public static HollywoodItemModel Create(int type, int count)
        {
            return new HollywoodItemModel(type, count);
        }

        public void PlayerGetThisItem()
        {
            BagModel.Instance.ChangeItemAmount(ItemType.HollyWood, Id, Amount);
        }

        public void PlayerCostThisItem()
        {
            // Passes the negated Amount so the bag count drops by that much.
            BagModel.Instance.ChangeItemAmount(ItemType.HollyWood, Id, -Amount);
        }


    
    }
}
