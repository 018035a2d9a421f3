/*
 * Shows the player's gold and experience gains on the reward screen. Init turns the gold counter
 * and experience slider on or off and starts them, then starts a one-second level count in Update.
 * That count uses the same GrowthExpData the slider plays.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RewardPlayerExpGoldPanelView ")]
    public class RewardPlayerExpGoldPanelView : MonoBehaviour
    {
        public RewardGold GodlText;
        public RewardExpSlider PlayerExpSlider;
        public Text LevelText;

        private float _timer;
        private bool _isPlay;
        private GrowthExpData _levelData;

        public void Update()
        {
            // _levelData is null when the panel is hidden or no experience was gained, so the
            // level text then stays unchanged.
            if (!_isPlay || _levelData == null)
            {
                return;
            }
            _timer += Time.deltaTime;
            // Truncated to a whole level, e.g. 3.25 to 5.5 at _timer 0.5 shows 4.
            var levelValue = (int)Mathf.Lerp(_levelData.OldLevel, _levelData.NewLevel, _timer);
            LevelText.text = string.Format("<size=28>{0}</size>" +"\n" +"{1}", "LV", levelValue);
            if (_timer > 1)
            {
                _isPlay = false;
            }
        }

        /// <summary>
        /// Returns null when the panel is hidden or the experience total is zero.
        /// </summary>
        public GrowthExpData GetLevelData()
        {
            return _levelData;
        }

        public void Init(bool isPlayerDisplay, PlayerGoldExpGrowthData data)
        {
            // When the panel is hidden, data is never read, so it may be null.
            gameObject.SetActive(isPlayerDisplay);
            if (!isPlayerDisplay)
            {
                _levelData = null;
                return;
            }
            // A zero experience total hides the slider, and zero gold below hides the counter;
            // each part is started only when shown.
            if (data.PlayerExpData.ExpTotal == 0)
            {
                PlayerExpSlider.gameObject.SetActive(false);
                _levelData = null;
            }
            else
            {
                PlayerExpSlider.gameObject.SetActive(true);
                _levelData = data.PlayerExpData;
                PlayerExpSlider.Init(data.PlayerExpData);
            }
            if (data.Gold == 0)
            {
                GodlText.gameObject.SetActive(false);
            }
            else
            {
                GodlText.gameObject.SetActive(true);
                GodlText.Init(data.Gold);
            }

            // _isPlay is set even when _levelData is null; Update's null check keeps that case
            // idle.
            _isPlay = true;
            _timer = 0;
        }
    }
}
