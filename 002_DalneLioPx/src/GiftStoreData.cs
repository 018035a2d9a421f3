/*
 * Turns goods and gift templates into runtime store entries. GoodsData copies a goods template
 * into an item model with a diamond cost and a level requirement, and can be turned into a
 * StoreItemData priced in diamonds. PayGiftData wraps a gift template, its matching pay template
 * and the server purchase history, and from these it answers sold-out, countdown and
 * purchase-limit questions. Template dates are day counts after 1970-01-01. They are compared with
 * TimeCenter's epoch-based now, and the differences come out in whole seconds.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
public class GoodsData
{
    public DalneLio.Px.Item.ItemModel Item { get; set; }
    public int Id;
    public int CostDiamond;
    public int ReqLevel;

    /// <summary>
    /// Builds the item model with a quantity of 1, after mapping the template's article type to an
    /// item type.
    /// </summary>
    public static GoodsData Create(GoodsTemplate gt)
    {
        GoodsData gd = new GoodsData();
        gd.Item = DalneLio.Px.Item.ItemModel.CreateItemModel(EnumConverter.ArticleType2ItemType(gt.GoodsType), gt.GoodsId, 1);
        gd.CostDiamond = gt.CostDiamond;
        gd.Id = gt.Id;
        gd.ReqLevel = gt.ReqLevel;
        return gd;
    }

    public StoreItemData ToStoreItemData()
    {
        StoreItemData storeItemData = new StoreItemData();
        // The price is itself an item model built from CostDiamond.
        storeItemData.Price = DiamondItemModel.Create(CostDiamond);
        storeItemData.Item = Item;
        return storeItemData;
    }
}

public class PayGiftData
{
    public int BoughtTimes;
    public List<GiftStoreGiftRewardTemplate> Rewards;
    private DateTime _useEndTime;
    private readonly GiftStoreGiftTemplate _template;
    private readonly PayTemplate _payTemplate;

    /// <summary>
    /// netDatas is this gift's purchase history and may be null. When it is null, BoughtTimes stays
    /// 0 and _useEndTime keeps its default value.
    /// </summary>
    public PayGiftData(GiftStoreGiftTemplate template,List<com.garratia.trash.TOGiftHistory> netDatas)
    {
        _template = template;
        // Picks the pay template whose ProductId matches. SKU reads from it, and Array.Find yields
        // null when no pay template matches.
        _payTemplate = Array.Find(SingletonBase<TemplateCenter>.Instance.PayTemplateList, data => data.ProductId == _template.ProductId);

        if (netDatas != null)
        {
            if(GiftTye ==com.garratia.trash.TOGiftTypes.MONTH_CARD_LIKE_GIFT)
            {
                BoughtTimes = 1;
                // Sorting by Day in ascending order puts the latest purchase last. For example,
                // days 19000 and 19010 with a Period of 30 give an end 19040 days after
                // 1970-01-01.
                netDatas.Sort(
                    delegate(com.garratia.trash.TOGiftHistory left,com.garratia.trash.TOGiftHistory right)
                    {
                        return left.Day - right.Day;
                    });

                int lastPeriodIndex = netDatas[netDatas.Count - 1].Day + _template.Period;
                _useEndTime = new DateTime(1970, 1, 1).AddDays(lastPeriodIndex);
            }
            else
            {
                // Every other gift type counts each history entry as one purchase.
                BoughtTimes = netDatas.Count;
            }
        }
    }

    public int Id { get { return _template.Id; } }

    public bool IsSellOut
    {
        get
        {
            if (GiftTye == com.garratia.trash.TOGiftTypes.NO_LIMIT_GIFT)
            {
                return false;
            }

            if (GiftTye == com.garratia.trash.TOGiftTypes.MONTH_CARD_LIKE_GIFT)
            {
                // A month-card-like gift counts as sold out while its period still has seconds
                // left.
                return UseLastTime > 0;
            }
            else
            {
                return BoughtTimes >= LimitBoughtMaxTimes;
            }
        }
    }

    public string SKU { get { return _payTemplate.SKU; } }
    public string Name { get { return _template.Name; } }
    public string Icon { get { return _template.Icon; }}
    public bool IsRecommend { get { return  _template.Recommend; } }
    public int LockTime
    {
        get
        {
            // Seconds until the Open day. The value turns negative once that day has passed.
            DateTime firstDay = new DateTime(1970, 1, 1).AddDays(_template.Open);
            DateTime now = SingletonBase<TimeCenter>.Instance.GetNowDateTimeWithEpoch();
            return (int)(firstDay - now).TotalSeconds;
        }
    }

    public int LimitLastTime
    {
        get
        {
            // Only time-limited gifts get a countdown to Close; all others report 0.
            if (_template.TimeLimit)
            {
                DateTime lastDay = new DateTime(1970, 1, 1).AddDays(_template.Close);
                DateTime now = SingletonBase<TimeCenter>.Instance.GetNowDateTimeWithEpoch();
                return (int)(lastDay - now).TotalSeconds;
            }
            else
            {
                return 0;
            }
        }
    }

    public com.garratia.trash.TOGiftTypes GiftTye { get { return _template.Type; } }

    public int LimitBoughtDay
    {
        get {
            // For gifts that are not month-card-like, this is the length of the window in days.
            // For example, Open 100 and Close 107 give 7.
            return GiftTye == com.garratia.trash.TOGiftTypes.MONTH_CARD_LIKE_GIFT ? _template.Period : (_template.Close - _template.Open); 
        }
    }

    public int LimitBoughtMaxTimes
    {
        get
        {
            if(GiftTye ==com.garratia.trash.TOGiftTypes.MONTH_CARD_LIKE_GIFT)
            {
                return 1;
            }

            return _template.BuyTimes;
        }
    }

    public int UseLastTime
    {
        get
        {
            return (int)(_useEndTime - SingletonBase<TimeCenter>.Instance.GetNowDateTimeWithEpoch()).TotalSeconds;
        }
    }

    /// <summary>
    /// Updates local state after a purchase. For month-card-like gifts, the end time is reset to
    /// Period days after the device's local now.
    /// </summary>
    public void BuyThis()
    {
        if(GiftTye == com.garratia.trash.TOGiftTypes.MONTH_CARD_LIKE_GIFT)
        {
            int periodDays = _template.Period;
            _useEndTime = DateTime.Now.AddDays(periodDays);
        }
        BoughtTimes++;
    }
}
}
