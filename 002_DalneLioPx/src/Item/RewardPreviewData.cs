/*
 * Holds one reward preview entry, built either from a concrete item or from a reward type whose
 * template is fetched from BagModel; the fields of the other form keep their defaults.
 */
using Google.ProtocolBuffers;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 奖励预览
    /// </summary>
    public class RewardPreviewData
    {
        public ItemModel Item;
        public RewardType RewardType;
        public RewardTypeTemplate RewardTypeTemplate;
        public RewardPreviewData(ItemModel item)
        {
            this.Item = item;
        }
        public RewardPreviewData(RewardType rewardType)
        {
            RewardType = rewardType;
            RewardTypeTemplate = BagModel.Instance.GetRewardTypeTemplate(rewardType);
        }
    }
}
