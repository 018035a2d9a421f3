/*
 * Shows progress toward three star-reward chests on a 30-star scale. Init fills the slider and the
 * "n/30" label, then for each chest sets whether its button can be pressed and whether its star
 * count or its claimed tag is visible.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StoryRewardChest ")]
    public class StoryRewardChest : MonoBehaviour
    {

        public Slider StarSlider;
        public Button[] ChestButtons;
        //星数
        public RectTransform[] StarNumTransforms;
        //领取
        public RectTransform[] TagTransforms;

        public Text StarNumText;

        /// <summary>
        /// Chest k (0 to 2) unlocks at 10, 20 or 30 stars. For example, starNum 15 with isGets
        /// {true,false,false} shows the tag only on chest 0 and leaves no button interactable.
        /// Every array, isGets included, needs at least three entries.
        /// </summary>
        public void Init(int starNum, bool[] isGets)
        {
            StarSlider.value = starNum / 30f;
            StarNumText.text = string.Format("{0}/30",starNum);

            ChestButtons[0].interactable = starNum >= 10 && isGets[0] == false ? true : false;
            StarNumTransforms[0].gameObject.SetActive(isGets[0] == false);
            TagTransforms[0].gameObject.SetActive(isGets[0]);

            ChestButtons[1].interactable = starNum >= 20 && isGets[1] == false ? true : false;
            StarNumTransforms[1].gameObject.SetActive(isGets[1] == false);
            TagTransforms[1].gameObject.SetActive(isGets[1]);

            ChestButtons[2].interactable = starNum >= 30 && isGets[2] == false ? true : false;
            StarNumTransforms[2].gameObject.SetActive(isGets[2] == false);
            TagTransforms[2].gameObject.SetActive(isGets[2]);
        }
    }
}
