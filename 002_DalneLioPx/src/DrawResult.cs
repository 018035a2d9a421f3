/*
 * Builds display results for a draw from articles or items. Each article is cast to an item and
 * passed through TryConvertShard, which flags heroes the player already owns and turns a full
 * shard set into its hero. Spy-on results reuse GetDrawResult and add the type to show.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public struct DrawResult
    {
        public bool IsConvertShard;
        public ItemModel Item;
        public bool isShard;
        public int id;
        public int shardId;
        public int shardNum;
        public HeroData hero;
        public bool IsShowSpyOnType;
        public SpyOnInfoType SpyOnType;

        public static List<DrawResult> GetDrawResultByArticles(IList<Article> articles)
        {
            List<DrawResult> list = new List<DrawResult>();
            for (int i = 0; i < articles.Count; i++)
            {
                list.Add(articles[i]);
            }
            return list;
        }

        public static DrawResult GetDrawResult(ItemModel im)
        {
            DrawResult result = new DrawResult();
            result.Item = im;
            result.TryConvertShard();
            return result;
        }

        public static DrawResult GetHeroDrawResult(int roleId,int star = -1)
        {
            // Any negative star, including the default -1, means the template's default star
            // count; 0 or above is used as given. Hero results skip shard conversion, so
            // IsConvertShard stays false.
            star = star >= 0 ? star : SingletonBase<TemplateCenter>.Instance.GetHeroDefaultStarCount(roleId);
            DrawResult result = new DrawResult();
            result.Item = HeroItemModel.Create(roleId,star);
            return result;
        }

        public static DrawResult GetHeroDrawResult(HeroItemModel hero)
        {
            return GetHeroDrawResult(hero.Id,hero.Star);
        }

        public static DrawResult GetSpyOnDrawResult(SpyOnInfoType type, ItemModel reward)
        {
            DrawResult result = GetDrawResult(reward);
            result.IsShowSpyOnType = true;
            result.SpyOnType = type;
            return result;
        }

        private void TryConvertShard()
        {
            ItemType type = Item.Type;
            switch (type)
            {
                case ItemType.Hero:
                    // A drawn hero the player already has is flagged as converted, but the item
                    // itself is left unchanged.
                    if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Item.Id).HeroData != null)
                    {
                        IsConvertShard = true;
                    }
                    break;
                case ItemType.Shard:
                    // Only an amount exactly equal to ShardBreak becomes the hero at default
                    // stars; for example, with ShardBreak 50, 50 shards convert, while 49 or 51
                    // stay shards.
                    if (Item.Amount == SingletonBase<HeroManagerModel>.Instance.GetHeroTemplateById(this.Item.Id).ShardBreak)
                    {
                        IsConvertShard = true;
                        Item = HeroItemModel.Create(Item.Id
                            , SingletonBase<TemplateCenter>.Instance.GetHeroDefaultStarCount(Item.Id));
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Lets an Article be used directly as a DrawResult, as GetDrawResultByArticles does when
        /// it adds each one.
        /// </summary>
        public static implicit operator DrawResult(Article data)
        {
            ItemModel im = (ItemModel)data;
            DrawResult dr = GetDrawResult(im);
            return dr;
        }
    }
}
