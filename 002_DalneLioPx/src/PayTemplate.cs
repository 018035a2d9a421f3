/*
 * Builds the pay product array from two tables. skuConfig is read first into a map from productId
 * to SKU. Each row of the main table is then read and joined to that map by productId. Finally the
 * array is sorted by productId, so its order does not follow row order.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class PayTemplate
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyMoney = "money";
        private const string JsonKeyType = "type";
        public string SKU;
        public int Diamond;
        public int GiftDiamond;
        public int Type;
        public string ProductId;
        //initialize data
        public static void InitPayTemplateList(out PayTemplate[] PayTemplateList, ConfigFile configFile, ConfigFile skuConfig)
        {
            var localSkuMap = new Dictionary<string, string>();
            for (int i = 0; i < skuConfig.GetRowCount(); i++)
            {
                string productId = skuConfig.GetValue<string>(i, "productId");
                string sku = skuConfig.GetValue<string>(i, "SKU");
                // A productId repeated in skuConfig makes Add throw.
                localSkuMap.Add(productId, sku);
            }
            PayTemplateList = new PayTemplate[configFile.GetRowCount()];
            for (var i = 0; i < PayTemplateList.Length; i++)
            {
                PayTemplateList[i] = new PayTemplate();
                PayTemplateList[i].ProductId = configFile.GetValue<string>(i, "productId");
                // Every productId in the main table must appear in skuConfig, or the indexer
                // throws KeyNotFoundException.
                PayTemplateList[i].SKU = localSkuMap[PayTemplateList[i].ProductId];
                PayTemplateList[i].Diamond = configFile.GetValue<int>(i, "diamond");
                PayTemplateList[i].GiftDiamond = configFile.GetValue<int>(i, "giftDiamond");
                PayTemplateList[i].Type = configFile.GetValue<int>(i, JsonKeyType);
            }

            // string.CompareTo compares using the current culture, so the order can differ from
            // plain ordinal order for some ids.
            Array.Sort(PayTemplateList, delegate (PayTemplate l, PayTemplate r)
            {
                return l.ProductId.CompareTo(r.ProductId);
            });
        }
    }
}
