/*
 * Holds the experience-gain data for a reward screen and a component that animates one gain.
 * GrowthExpData packs a level and its rate into one float for the old and new states, plus the
 * total experience gained. HeroGrowthExpData pairs that data with a hero id, and
 * PlayerGoldExpGrowthData pairs it with a gold amount. RewardExpSlider.Init stores one
 * GrowthExpData and starts a one-second animation. Update then moves the slider through the
 * wrapped level value and counts the experience text up from zero. Passing null to Init hides the
 * text and stops the animation.
 */
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px
{
    /// <summary>
    /// 奖励界面的经验值数据定义
    /// </summary>
    public class GrowthExpData
    {
        /// <summary>
        /// 升级之前的数值
        /// </summary>
        public float OldLevel;

        /// <summary>
        /// 升级之后的数值
        /// </summary>
        public float NewLevel;
        
        /// <summary>
        /// 经验总数
        /// </summary>
        public int ExpTotal;

        public GrowthExpData(ExpLevelIncrement expLevelIncrement)
        {
            // Level and rate are summed into one float, e.g. level 3 with rate 0.25 gives 3.25;
            // Update later takes only the part after the whole number for the slider.
            OldLevel = expLevelIncrement.OldLevel + expLevelIncrement.OldExpRate;
            NewLevel = expLevelIncrement.NewLevel + expLevelIncrement.NewExpRate;
            ExpTotal = expLevelIncrement.TotalExpIncrement;
        }

        public GrowthExpData(float lastLevelValue, float curLevelValue, int growthValue)
        {
            OldLevel = lastLevelValue;
            NewLevel = curLevelValue;
            ExpTotal = growthValue;
        }
    }

    /// <summary>
    /// 奖励页面必须带有的角色经验增长界面
    /// </summary>
    public class HeroGrowthExpData
    {
        public int HeroId;
        public GrowthExpData GrowthExp;

        public HeroGrowthExpData(int heroId, GrowthExpData growthExpdata)
        {
            this.HeroId = heroId;
            GrowthExp = growthExpdata;
        }

        public HeroGrowthExpData(int heroId, ExpLevelIncrement expLevelIncrement)
        {
            this.HeroId = heroId;
            GrowthExp = expLevelIncrement.ToGrowthExpData();
        }

        public HeroGrowthExpData(int heroId, float lastLevelValue, float curLevlValue, int growthValue)
        {
            this.HeroId = heroId;
            GrowthExp = new GrowthExpData(lastLevelValue, curLevlValue, growthValue);
        }

        public void SetExpLevelIncrement(ExpLevelIncrement value)
        {
            GrowthExp = new GrowthExpData(value);
        }
    }

    public class PlayerGoldExpGrowthData
    {
        public int Gold;
        public GrowthExpData PlayerExpData;

        public PlayerGoldExpGrowthData(int gold, GrowthExpData playerExpData)
        {
            Gold = gold;
            PlayerExpData = playerExpData;
        }

        public PlayerGoldExpGrowthData(int gold, ExpLevelIncrement expLevelIncrement)
        {
            this.Gold = gold;
            PlayerExpData = new GrowthExpData(expLevelIncrement);
        }
    }

    /// <summary>
    /// 奖励界面的经验值
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ RewardExpSlider ")]
    public class RewardExpSlider : MonoBehaviour
    {
        public Text ExpValueText;
        public Slider ExpSlider;

        private GrowthExpData _data;
        private float _timer;
        private bool _isPlay;

        public void Update()
        {
            if (!_isPlay)
            {
                return;
            }
            _timer += Time.deltaTime;
            // Mathf.Lerp clamps _timer to 0..1, so the value stops at NewLevel after one second.
            // Mathf.Repeat keeps only the fraction, so the slider wraps once for each level
            // crossed. E.g. 3.25 to 5.5 at _timer 0.5 gives 4.375, which shows as 0.375.
            var levelValue = Mathf.Repeat(Mathf.Lerp(_data.OldLevel, _data.NewLevel, _timer), 1);
            // The cast truncates, so the counter reads 0 on the first frames and reaches ExpTotal
            // only once _timer is clamped at 1.
            var expValue = (int)Mathf.Lerp(0, _data.ExpTotal, _timer);
            ExpSlider.value = levelValue;
            ExpValueText.text = "+" + expValue.ToString("N0");

            // The stop check comes after drawing, so the frame where _timer passes 1 still writes
            // the clamped end values.
            if (_timer > 1)
            {
                _isPlay = false;
            }
        }

        public void Init(GrowthExpData data)
        {
            // Null hides only the text; the slider keeps whatever value it last showed.
            if (data == null)
            {
                ExpValueText.gameObject.SetActive(false);
                _isPlay = false;
                return;
            }
            ExpValueText.gameObject.SetActive(true);
            _data = data;
            _timer = 0;
            _isPlay = true;

        }
    }
}
