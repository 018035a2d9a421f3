/*
 * Fills one row of the gift bag purchase dialog from a reward template with the reward's icon, its
 * name and amount tinted by quality, and the template's info text.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;

namespace DalneLio.Px
{
    /// <summary>
    /// Each gift bag buy content item.
    /// </summary>
    public class GiftBagBuyDialogContainItemView : MonoBehaviour
    {
        public ItemIcon _itemIcon;
        public Text _nameNumText;
        public Text _typeText;

        /// <summary>
        /// Inits the view.
        /// </summary>
        /// <param name="template">Template.</param>
        public void InitView(GiftStoreGiftRewardTemplate template)
        {
            var reward = template.Reward;
            _itemIcon.Init(reward);
            string nameAndNum = string.Format("{0} x{1}", reward.Name, reward.Amount);
            // Quality is reduced by one before the cast, so Quality 1 maps to QualityType value 0.
            // A reward named "Gem" with Amount 5 reads "Gem x5".
            _nameNumText.text = nameAndNum.SetStringColor(((QualityType)(reward.Quality - 1)).QualityToColor());

            _typeText.text = template.Info;
        }
    }
}
