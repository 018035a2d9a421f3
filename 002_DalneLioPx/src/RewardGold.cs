/*
 * Counts a gold reward up from zero to the value given to Init over one second, redrawing the "+N"
 * text each frame in Update.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 奖励界面的金币组件
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ RewardGold ")]
    public class RewardGold : MonoBehaviour
    {
        public Text GoldText;

        private float _timer;
        private int _oldValue;
        private int _newValue;
        private bool isPaly;

       /// <summary>
       /// 数字增加效果
       /// </summary>
        public void Update()
        {
            if (!isPaly)
            {
                return;
            }
            _timer += Time.deltaTime;
            // Lerp clamps _timer to 0..1, so the text settles on _newValue. E.g. 200 gold at
            // _timer 0.25 shows "+50".
            var value = Mathf.Lerp(_oldValue, _newValue, _timer);
            GoldText.text = "+" + value.ToString("N0");

            if (_timer > 1)
            {
                isPaly = false;
            }
        }

        /// <summary>
        /// 初始化数字值
        /// </summary>
        /// <param name="value"></param>
        public void Init(int value)
        {
            // Each call restarts the count from zero, even while a previous count is still
            // running.
            isPaly = true;
            _oldValue = 0 ;
            _newValue = value;
            _timer = 0;
        }
    }

}
