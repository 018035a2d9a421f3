/*
 * Reads the VIP table into a list in row order, one entry per row, with its level, diamond value,
 * gift items, gift prices and localized info text. Nothing is keyed here, so callers find a
 * level's entry by position or by scanning Level.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class VipTemplate
    {
        private const string JsonKeyLevel = "level";
        private const string JsonKeyGift = "gift";
        private const string JsonKeyGiftPrice = "giftPrice";
        private const string JsonKeyGiftOrginPrice = "giftOrginPrice";
        private const string JsonKeyInfo = "info";

        public int Level;
        public int Diamond;
        public List<ItemModel> Gift;
        public int GiftPrice;
        public int GiftOrginPrice;
        public string Info;

        /// <summary>
        /// The result is a list despite the parameter name, so duplicate levels are all kept.
        /// </summary>
        public static void InitVipTemplateList(out List<VipTemplate> VipTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            VipTemplateDic = new List<VipTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                VipTemplate vipTemplate = new VipTemplate();
                vipTemplate.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                vipTemplate.Diamond = configFile.GetValue<int>(i, "diamond");
                Dictionary<string, object>[] items = configFile.GetValue<Dictionary<string, object>[]>(i, JsonKeyGift);
                vipTemplate.Gift = new List<ItemModel>();
                // Each gift map becomes an ItemModel through the implicit conversion that the
                // list's Add requires.
                for (int j = 0; j < items.Length; j++)
                {
                    vipTemplate.Gift.Add(items[j]);
                }
                vipTemplate.GiftPrice = configFile.GetValue<int>(i, JsonKeyGiftPrice);
                vipTemplate.GiftOrginPrice = configFile.GetValue<int>(i, JsonKeyGiftOrginPrice);
                // Info goes through the localized-string lookup, like the talk dialog text.
                vipTemplate.Info = configFile.GetLocalizedString(i, JsonKeyInfo);
                VipTemplateDic.Add(vipTemplate);
            }
        }
    }
}
