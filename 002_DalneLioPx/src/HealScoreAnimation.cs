/*
 * Shows a heal number: it pops in from zero scale, then rises by yTargetDistance over 1.5 s and
 * calls the stored callback.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class HealScoreAnimation : MonoBehaviour, IScoreAnimation
    {
        private const float DisappearTime = 1.5f;
        private UnityAction m_EndCallback;

        [SerializeField]
        private int xTargetDistance;

        [SerializeField]
        private int yTargetDistance;


        private bool officive = true;

        /// <summary>
        /// 分数动画
        /// </summary>
        /// <param name="offi"></param>
        /// <param name="callback"></param>
        public void Play(bool offi, UnityAction callback)
        {
            m_EndCallback = callback;
            officive = offi;

            Animation();
        }

        private void Animation()
        {
            // Resets X to 0 but keeps Y. The rise below is measured from that Y.
            transform.localPosition = new Vector3(0, transform.localPosition.y, 0);
            gameObject.SetActive(true);
            transform.DOScale(Vector3.zero, 0.5f).SetEase(Ease.InElastic).From().OnComplete(() =>
            {
                // The target is read when the pop-in ends. For example, with y 40 and
                // yTargetDistance 60, the label ends at 100.
                transform.DOLocalMove(new Vector3(0, transform.localPosition.y + yTargetDistance, 0), DisappearTime).SetEase(Ease.InCubic).OnComplete(() =>
                {
                    // Called without a null check, so Play needs a non-null callback.
                    m_EndCallback();
                });
            });
        }
    }
}
