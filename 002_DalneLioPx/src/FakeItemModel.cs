/*
 * Presents entries that are not bag items, such as a skill-equip suit or a relic buff, as
 * ItemModel instances so that item views can show them. Instances come only from the two factory
 * methods. Each factory sets a subtype and an extension object, and every display property reads
 * from that extension. The ownership checks always report that the player holds none.
 */
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class FakeItemModel : ItemModel
    {
        /// <summary>
        /// The constructor is private, so _extensionData can only be set by the factories below,
        /// and the display properties rely on it being set. Amount is always 1.
        /// </summary>
        private FakeItemModel(int id, int amount,FakeItemSubType type) : base(id, amount, ItemType.FakeItem)
        {
            SubType = type;
        }

        /// <summary>
        /// Name, IconFile, Info, Quality and IconFloder all dereference this object.
        /// </summary>
        IFakeItemExtension _extensionData;

        public FakeItemSubType SubType;

        public static FakeItemModel CreateSkillEquipSuitModel(int id)
        {
            FakeItemModel fim = new FakeItemModel(id, 1, FakeItemSubType.SkillEquipSuit);
            fim._extensionData = new SkillEquipSuitFIE(id);
            return fim;
        }

        public static FakeItemModel CreateReliqueBuff(ReliqueBuffType eventType)
        {
            // The item id is the integer value of the buff enum, so each buff type gets a distinct
            // id within this subtype.
            FakeItemModel fim = new FakeItemModel((int)eventType, 1, FakeItemSubType.ReliqueBuff);
            fim._extensionData = new ReliqueBuffFIE(eventType);
            return fim;
        }

        /// <summary>
        /// Returns the extension cast to T, or null when it is not a T.
        /// </summary>
        public T GetFakeItemExtension<T>() where T : class
        {
            if (this._extensionData is T)
            {
                return this._extensionData as T;
            }
            return null;
        }

        public override string Name
        {
            get { return _extensionData.Name; }
        }

        public override string IconFile
        {
            get { return _extensionData.IconFile; }
        }

        public override string Info
        {
            get { return _extensionData.Info; }
        }

        public override int Quality
        {
            get { return _extensionData.Quality; }
        }

        public string IconFloder
        {
            get
            {
                return _extensionData.IconFloder;
            }
        }

        /// <summary>
        /// These entries are never stored in the bag, so they count as not owned and have a count
        /// of 0.
        /// </summary>
        public override bool CheckIsPlayerHaveThisItem()
        {
            return false;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return 0;
        }
    }
}
