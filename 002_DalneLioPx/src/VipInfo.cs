/*
 * Builds display data for one VIP level from a VipTemplate, together with whether its gift has
 * already been taken. Status combines that flag with VipModel's current level, and
 * GiveGiftToPlayer charges GiftPrice in diamonds through PlayerModel, grants Gift and marks the
 * gift as taken.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using DalneLio.Px.Item;
using Google.ProtocolBuffers.Collections;

namespace DalneLio.Px
{
    /// <summary>
    /// Vip
    /// </summary>
    public class VipInfo
    {
        public int Level;
        public List<ItemModel> Gift;
        public int GiftOrginPrice;
        public int GiftPrice;
        public string[] Info;

        public int NeedProgress;
        bool _gotten;

        public VipInfo(VipTemplate template, bool gotten)
        {
            Level = template.Level;
            Gift = template.Gift;
            GiftOrginPrice = template.GiftOrginPrice;
            GiftPrice = template.GiftPrice;
            // Each line of the template text becomes one entry.
            Info = template.Info.Split('\n');
            // NeedProgress comes from the template's Diamond value.
            NeedProgress = template.Diamond;
            _gotten = gotten;
        }

        public GetStatus Status
        {
            get
            {
                // A taken gift stays Gotten whatever the level; otherwise a level-3 entry, for
                // example, reads GetAble once VipModel's level is 3 or more and UnableGet below
                // that.
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                else if (VipModel.Instance.Level >= Level)
                {
                    return GetStatus.GetAble;
                }
                else
                {
                    return GetStatus.UnableGet;
                }
            }
        }

        public void GiveGiftToPlayer()
        {
            // Status is not consulted here; the cost is charged first, then the gift is granted,
            // and the flag is set last.
            PlayerModel.Instance.ArticleCost(DiamondItemModel.Create(GiftPrice), "Vip礼包");
            PlayerModel.Instance.ArticleGet(Gift, "Vip礼包");
            _gotten = true;
        }
    }
}
