/*
 * Pops up a warning message with DOTween. It scales in with an elastic ease, stays, then drifts up
 * 120 units while its Image fades to transparent, and finally deactivates itself. The GameObject's
 * active state serves as a busy flag, so WarningTips drops new messages while one is showing.
 * Every tween uses SetUpdate(true), so the animation runs on unscaled time even when
 * Time.timeScale is 0.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
/// <summary>
    /// 用于适合 ugui 系统的 tween 动画显示
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ GlobalWarningTip ")]
    public class GlobalWarningTip : MonoBehaviour
    {
        #region 成员变量

        private const float scaleTime = 0.5f; // 缩放动画持续时间
        private const float stayTime = 1f; // 停留动画持续时间
        private const float fadeOutTime = 0.5f; // 隐藏动画持续时间
        private const float moveTime = 0.5f; // 移动动画持续时间

        /// <summary>
        /// Local position used by the single-argument InitNoticeWindow.
        /// </summary>
        static readonly Vector3 defaultPosition = new Vector3(0f, -0.7f, 0f);
        static readonly Ease scaleEaseType = Ease.OutElastic;
        static readonly Ease fadeOutEaseType = Ease.InQuart;
        static readonly Ease moveEaseType = Ease.Linear;

        #endregion

        #region 逻辑

        public Text MessageLabel;

        void Awake()
        {
            // 初始化为只有中心点 且无缩放 不显示
            transform.localScale = Vector3.zero;
        }

        /// <summary>
        /// A message arriving while the tip is active is discarded, not queued.
        /// </summary>
        public void WarningTips(string tipString)
        {
            if (gameObject.activeSelf)
            {
                return;
            }
            gameObject.SetActive(true);

            InitNoticeWindow(tipString);
        }

        public void InitNoticeWindow(string message)
        {
            this.InitNoticeWindow(message, defaultPosition);
        }

        /// <summary>
        /// Sets the position on every call, so the 120-unit upward drift from a previous show does
        /// not accumulate.
        /// </summary>
        public void InitNoticeWindow(string message, Vector3 position)
        {
            MessageLabel.text = message;
            transform.localPosition = position;

            this.Show();
        }

        private void Show()
        {
            // 显示动画：从小到大 -> 停留后上移并渐变到透明 -> 隐藏
            // 从小到大
            transform.localScale = Vector3.zero;
            // Timeline: 0.5 s scale-in, then the move and the fade both wait 1 s and run 0.5 s,
            // about 2 s in all.
            transform.DOScale(Vector3.one, scaleTime).SetEase(scaleEaseType).SetUpdate(true).OnComplete(() =>
            {
                // 飘来飘去
                var nextPosition = transform.localPosition;
                var position = new Vector3(nextPosition.x, nextPosition.y + 120, nextPosition.z);
                transform.DOLocalMove(position, moveTime, false).SetDelay(stayTime).SetEase(moveEaseType).SetUpdate(true);
                // Restores full alpha before fading, so every fade starts from opaque.
                gameObject.GetComponent<Image>().color = Color.white;

                // 淡出
                gameObject.GetComponent<Image>().DOFade(0f, fadeOutTime).SetDelay(stayTime).SetUpdate(true).OnComplete(() =>
                {
                    // Restores the colour for the next show, then deactivation clears the busy
                    // flag checked by WarningTips.
                    gameObject.GetComponent<Image>().color = Color.white;

                    DOTween.Kill(gameObject);
                    gameObject.SetActive(false);
                });
            });
        }
        #endregion
    }
}
