/*
 * Animates a floating score text. After DelayTime it shows the object on the main UI sorting layer
 * at order 100. It then drops it from yTargetDistance above with a bounce while sliding it
 * xTargetDistance toward -x, and calls the end callback once when the first of the two moves
 * finishes.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ScoreAnimation : MonoBehaviour, IScoreAnimation
    {

        //Text 是 Canvas  RenderModle 可以直接指定层级  注意：Text UI 层级低于 任何UI中渲染的 Sprite

        const float DisplayTime = 0.2f;
        /// <summary>
        /// DelayTime is the wait before the text appears; DisappearTime is the length of both
        /// moves.
        /// </summary>
        const float DelayTime = 0.2f;
        const float DisappearTime = 1f;

        /// <summary>
        /// Set to null once invoked, so the second finishing move finds nothing to call.
        /// </summary>
        UnityAction m_EndCallback;

        bool officive = true;

        [SerializeField]
        int xTargetDistance;
        [SerializeField]
        int yTargetDistance;
        /// <summary>
        /// Holds only the delayed start, so OnDestroy can stop it if the object is destroyed before
        /// the text appears.
        /// </summary>
        Tween tween;

        public void Play(bool offi, UnityAction callback)
        {
            m_EndCallback = callback;
            officive = offi;
            Animation();
        }

        void Animation()
        {
            tween = DOVirtual.DelayedCall(DelayTime, () =>
            {
                gameObject.SetActive(true);

                Canvas canvas = GetComponent<Canvas>();
                canvas.overrideSorting = true;
                canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
                canvas.sortingOrder = 100;

                // From() starts Y yTargetDistance higher and moves it back to the current value.
                transform.DOLocalMoveY(transform.localPosition.y + yTargetDistance, DisappearTime).From().SetEase(Ease.OutBounce).OnComplete(() =>
                    {
                        // Both movement tweens complete, but the callback runs only once per
                        // animation.
                        InvokeEndCallback();
                    });
                transform.DOLocalMoveX(transform.localPosition.x - xTargetDistance, DisappearTime).SetEase(Ease.OutCubic).OnComplete(() => {
                    InvokeEndCallback();
                });
            });
        }
        void InvokeEndCallback()
        {
            if (m_EndCallback == null)
            {
                return;
            }
            UnityAction callback = m_EndCallback;
            m_EndCallback = null;
            callback();
        }
        void OnDestroy()
        {
            if (tween != null)
            {
                tween.Kill();
            }
        }
    }
}
