/*
 * Reads gift reward rows into a list in table order, one entry per row, each with a gift id, a
 * single reward and localized info.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GiftStoreGiftRewardTemplate
    {
        public int GiftId;
        public Item.ItemModel Reward;
        public string Info;

        public static void InitGiftStoreGiftRewardTemplateList(out List<GiftStoreGiftRewardTemplate> GiftStoreGiftRewardTemplateList, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            // A list is used rather than a dictionary, so several rows may share a GiftId and all
            // of them are kept.
            GiftStoreGiftRewardTemplateList = new List<GiftStoreGiftRewardTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GiftStoreGiftRewardTemplate giftStoreGiftRewardTemplate = new GiftStoreGiftRewardTemplate();
                giftStoreGiftRewardTemplate.GiftId = configFile.GetValue<int>(i, "giftId");
                // The reward column is read straight into an ItemModel, unlike the store loaders,
                // which read an array of dictionaries and cast its elements.
                giftStoreGiftRewardTemplate.Reward = configFile.GetValue<Item.ItemModel>(i, "reward");
                giftStoreGiftRewardTemplate.Info = configFile.GetLocalizedString(i, "info");
                GiftStoreGiftRewardTemplateList.Add(giftStoreGiftRewardTemplate);
            }
        }
    }
}
