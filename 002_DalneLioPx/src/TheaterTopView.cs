/*
 * Shows the current team's rating from TheaterView in the CombatRating text, once on Awake and
 * again on each side-bar refresh; the other text fields are not written here.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 武神殿阵容属性动态显示
    /// </summary>
    public class TheaterTopView : MonoBehaviour
    {
        public Text Fight;
        public Text Gun;
        public Text Perception;
        public Text Sneak;
        public Text Wisdom;
        public Text CombatRating;

        private void Awake()
        {
            RefreshInfo();
        }

        public void RefreshInfo()
        {
            if (TheaterView.Instance.CurrentGeneralData != null)
            {
                CombatRating.text = TheaterView.Instance.CurrentGeneralData.Team.Rating.ToString();
            }
        }
    }
}
