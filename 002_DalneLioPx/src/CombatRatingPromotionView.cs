/*
 * Shows an animated rating-change popup that pops in, counts the displayed rating from its old
 * value to its new one, then fades out and returns itself to the pool. Init sets the starting
 * state and calls FadeIn. Each later step is started from the previous tween's OnComplete, so the
 * count-up begins only after the pop-in has finished, and the fade-out begins only after the
 * count-up has finished.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatRatingPromotionView ")]
    public class CombatRatingPromotionView : MonoBehaviour
    {
        #region 字段&属性
        [SerializeField]
        private Text _heroRatingText;
        [SerializeField]
        private Text _heroUpRatingText;
        [SerializeField]
        private Transform _contentTransform;
        [SerializeField]
        private Transform _upIcon;
        #endregion

        #region 方法

        /// <summary>
        /// Takes the new rating and its change. The text shows the old rating, which is the new
        /// rating minus the change; for example, 1200 and 50 show 1150. The icon is turned 180°
        /// about X for a drop.
        /// </summary>
        public void Init(int afterRatint, int deltaRating)
        {
            this.gameObject.SetActive(true);
            if (deltaRating >= 0)
                _upIcon.transform.localEulerAngles = new Vector3(0, 0, 0);
            else
                _upIcon.transform.localEulerAngles = new Vector3(180, 0, 0);

            _heroRatingText.text = afterRatint - deltaRating + string.Empty;
            // Left blank until the pop-in finishes, when CombatRatingPromotion fills it in.
            _heroUpRatingText.text = string.Empty;

            FadeIn(afterRatint, deltaRating);
        }

        private void FadeIn(int afterRatint, int deltaRating)
        {
            // Starting from zero scale lets the 0.2 s tween grow the panel to full size before the
            // count-up.
            _contentTransform.localScale = Vector3.zero;
            DOTween.To(() => _contentTransform.localScale, x => _contentTransform.localScale = x, Vector3.one, 0.2f)
                .OnComplete(() => { CombatRatingPromotion(afterRatint, deltaRating); });
        }

        private void CombatRatingPromotion(int afterRatint, int deltaRating)
        {
            if (deltaRating >= 0)
            {
                // A zero change also takes this branch and shows "+0".
                _heroUpRatingText.text = "+" + deltaRating;
                _heroUpRatingText.color = new Color(255 / 255f, 254 / 255f, 5 / 255f);
            }
            else
            {
                _heroUpRatingText.text = string.Empty + deltaRating;
                _heroUpRatingText.color = Color.red;
            }


            // The text is shifted down 70 units and tweened back to its saved position over 0.1 s,
            // so it slides up into place.
            var pos = _heroUpRatingText.transform.localPosition;
            _heroUpRatingText.transform.localPosition += new Vector3(0, -70f, 0);
            DOTween.To(
                () => _heroUpRatingText.transform.localPosition,
                x => _heroUpRatingText.transform.localPosition = x,
                pos, 0.1f);

            // The tweened float is cast to int, which drops the fraction. For 1150→1200 the text
            // ticks through whole values for 0.6 s.
            DOTween.To(x => _heroRatingText.text = (int) x + string.Empty, afterRatint - deltaRating, afterRatint, 0.6f)
                .OnComplete(FadeOut);
        }


        private void FadeOut()
        {
            // The panel waits 0.2 s, shrinks over 0.2 s, and only then goes back to the pool.
            DOTween.To(() => _contentTransform.localScale, x => _contentTransform.localScale = x, Vector3.zero, 0.2f)
                .OnComplete(() => { PoolController.Despawn(this.transform, 0f); })
                .SetDelay(0.2f);


            var texts = _contentTransform.GetComponentsInChildren<Text>();
            var images = _contentTransform.GetComponentsInChildren<Image>();
            for (int i = 0; i < texts.Length; i++)
            {
                // The loop index is copied so each closure keeps its own element, not the shared
                // loop variable.
                int i1 = i;
                var color = texts[i1].color;
                // Alpha fades over the same delayed 0.2 s as the shrink. OnComplete restores the
                // original colour, so a pooled instance is opaque the next time it is shown.
                DOTween.To(() => texts[i1].color, x => texts[i1].color = x, new Color(color.r, color.g, color.b, 0),
                        0.2f)
                    .OnComplete(() => { texts[i1].color = color; })
                    .SetDelay(0.2f);
            }

            for (int i = 0; i < images.Length; i++)
            {
                int i1 = i;
                var color = images[i1].color;
                DOTween.To(() => images[i1].color, x => images[i1].color = x, new Color(color.r, color.g, color.b, 0),
                        0.2f)
                    .OnComplete(() => { images[i1].color = color; })
                    .SetDelay(0.2f);
            }
        }

        #endregion
    }
}
