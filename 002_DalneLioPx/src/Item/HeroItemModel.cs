/*
 * Represents a hero as an item. Name, portrait, info and rarity come from the hero template cached
 * at construction, and ownership is read from HeroManagerModel rather than from the bag. Granting
 * the item unlocks the hero if it has no HeroData yet, and turns every remaining copy into hero
 * shards through PlayerModel.ArticleGet.
 */
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using System;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 影星
    /// </summary>
    public class HeroItemModel : ItemModel, IPlayerGetableItem
    {
        //此影星星级
        public int Star;

        //Info
        private HeroTemplate _heroTemplate;

        private HeroItemModel(int id, int amount, int star)
            : base(id, amount, ItemType.Hero)
        {
            // Throws when the id has no hero template, so creation fails before the object exists;
            // CreateItemModel turns that failure into null.
            _heroTemplate = TemplateCenter.Instance.HeroTemplateDic[id];
            Star = star;
        }
        public override string Name
        {
            get { return _heroTemplate.Name; }
        }

        public override string IconFile
        {
            get { return _heroTemplate.Portrait; }
        }

        public override string Info
        {
            get { return _heroTemplate.Info; }
        }

        public override int Quality
        {
            // S-rare heroes show quality 5 and all others show 4, the same rule ShardModel uses.
            get { return Rare == HeroRare.S ? 5 : 4; }
        }

        
        public override bool CheckIsPlayerHaveThisItem()
        {
            // Ownership is a yes/no unlock check that ignores Amount, so the count below is only
            // ever 0 or 1.
            return HeroManagerModel.Instance.GetHeroModelById(Id).UnlockStatus == GeneralUnlockStatus.Unlocked;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return HeroManagerModel.Instance.GetHeroModelById(Id).UnlockStatus == GeneralUnlockStatus.Unlocked?1:0;
        }


        public HeroRare Rare
        {
            get { return _heroTemplate.Rare; }
        }

        public CharacterTypes HeroType
        {
            get { return (CharacterTypes)_heroTemplate.Type; }
        }

        /// <summary>
        /// Amount is always 1 here, and star defaults to 1.
        /// </summary>
        public static HeroItemModel Create(int id, int star = 1)
        {
            return new HeroItemModel(id, 1, star);
        }

        public void PlayerGetThisItem()
        {
            HeroModel model = HeroManagerModel.Instance.GetHeroModelById(Id);
            bool getOwnedData = false;
            // Null HeroData means the hero is not owned yet, so the first copy unlocks it at this
            // item's Star.
            if (model.HeroData == null)
            {
                getOwnedData = true;
                HeroManagerModel.Instance.UnlockHero(Id, new HeroData(Id, Star), false);
            }

            int convertIntoShard = Amount;
            if (getOwnedData)
            {
                convertIntoShard--;
            }

            // Example: with Amount 3 and ShardBreak 10 for a hero not yet owned, one copy unlocks
            // the hero and the other 2 give 20 shards; if the hero is already owned, all 3 give 30
            // shards. A single copy that unlocks the hero still sends a shard grant of 0.
            PlayerModel.Instance.ArticleGet(ShardModel.Create(model.Id, model.HeroTemplate.ShardBreak * convertIntoShard), "暂不准确");
        }
    }
}
