/*
 * Shows one goal row, with a gold icon and an orange text colour when the goal is complete, or a
 * silver icon and a grey colour otherwise.
 */
using UnityEngine;

using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ WinAchieveTargetItem ")]
    public class WinAchieveTargetItem : MonoBehaviour
    {
        [SerializeField]
        private GameObject goldImage;

        [SerializeField]
        private GameObject silverImage;

        [SerializeField]
        private Text targetText;

        public void InitTargetItem(bool isComplate, string textTip)
        {
            string colorStr = "#FDA205FF";
            if (!isComplate)
            {
                colorStr = "#7B7C7BFF";
                goldImage.SetActive(false);
                silverImage.SetActive(true);
            }
            else
            {
                goldImage.SetActive(true);
                silverImage.SetActive(false);
            }
            // Wraps the tip in a rich-text colour tag, for example "<color=#7B7C7BFF>Win in 3
            // turns</color>" for an incomplete goal.
            targetText.text = string.Format("<color={0}>{1}</color>", colorStr, textTip);
        }
    }
}
