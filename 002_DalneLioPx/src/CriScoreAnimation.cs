/*
 * Pops a score label in from zero scale, then fades its CanvasGroup out over one second and calls
 * the stored callback. Play first runs a Spine intro animation and starts the pop-up only when
 * that animation completes. PlayAnim hides the Spine object and starts the pop-up at once.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class CriScoreAnimation : MonoBehaviour, IScoreAnimation
    {
        private const float DelayTime = 0.2f;
        private const float DisappearTime = 1f;
        private UnityAction m_EndCallback;

        [SerializeField]
        private int xTargetDistance;

        [SerializeField]
        private int yTargetDistance;



        private bool officive = true;
        public SkeletonAnimation _baoji;

        /// <summary>
        /// 分数动画
        /// </summary>
        /// <param name="offi"></param>
        /// <param name="callback"></param>
        public void Play(bool offi, UnityAction callback)
        {
            transform.gameObject.SetActive(true);
            m_EndCallback = callback;
            officive = offi;
            _baoji.transform.localScale = Vector3.one * 0.8f;
            // Track 0 and loop false, so Complete is raised once for this animation.
            _baoji.state.SetAnimation(0, "animation" ,false);
            // State_Complete removes this handler again. Each Play call therefore adds exactly one
            // subscription, which is used once.
            _baoji.state.Complete += State_Complete;
        }

        /// <summary>
        /// The pop-up animation is started and the Spine intro is then hidden, as in PlayAnim.
        /// </summary>
        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            Animation();
            _baoji.gameObject.SetActive(false);
            _baoji.state.Complete -= State_Complete;
        }

        /// <summary>
        /// 专门用于暴击显示分数的动画
        /// </summary>
        /// <param name="offi"></param>
        /// <param name="callback"></param>
        public void PlayAnim(bool offi, UnityAction callback)
        {
            transform.gameObject.SetActive(true);
            _baoji.gameObject.SetActive(false);
            m_EndCallback = callback;
            officive = offi;
            Animation();
        }

        private void Animation()
        {
            // Centres the label horizontally and keeps its current height.
            transform.localPosition = new Vector3(0, transform.localPosition.y, 0);
            gameObject.SetActive(true);

            // From() animates from zero up to the current scale. Ease.InElastic makes it wobble
            // before settling.
            transform.DOScale(Vector3.zero, 0.5f).SetEase(Ease.InElastic).From().OnComplete(() =>
            {
                // Needs a CanvasGroup on the same object.
                GetComponent<CanvasGroup>().DOFade(0, DisappearTime).SetEase(Ease.InCubic).OnComplete(() =>
                {
                    // The callback is invoked without a null check, so callers of Play and
                    // PlayAnim must pass one.
                    m_EndCallback();
                });
            });
        }
    }
}
