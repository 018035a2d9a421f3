/*
 * Plays a one-shot DOTween animation on a marker image, then destroys its own GameObject.
 * StartAni, called from Start, first kills any tweens still held and resets the image to scale 1.4
 * and alpha 0. It then runs two chains at the same time. The first is a 0.4 s fade-in followed by
 * a 0.8 s rotation to a random z angle. The second is a 0.8 s shrink to 0.9 followed by a 0.5 s
 * fade-out, at whose end the object is destroyed about 1.3 s after the start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TargetRoleFx ")]
    public class TargetRoleFx : MonoBehaviour
    {
        [SerializeField]
        private Transform _targetTransform;

        /// <summary>
        /// These are the start and end scales of the shrink tween.
        /// </summary>
        Vector3 OriScale = new Vector3(1.4f, 1.4f, 1.4f);
        Vector3 AfterScale = new Vector3(0.9f, 0.9f, 0.9f);

        private Tween _localScaleTween1;
        private Tween _alphaTween1;
        private Tween _alphaTween2;
        private Tween _rotateTween;

        void Start()
        {
            StartAni();
        }

        public void StartAni()
        {
            // Killing the earlier tweens lets StartAni run again without old tweens still writing
            // to the same scale and color.
            if(_localScaleTween1 != null)
            {
                _localScaleTween1.Kill();
                _localScaleTween1 = null;
            }

            if(_alphaTween1 != null)
            {
                _alphaTween1.Kill();
                _alphaTween1 = null;
            }

            if(_alphaTween2 != null)
            {
                _alphaTween2.Kill();
                _alphaTween2 = null;
            }

            _targetTransform.localScale = OriScale;
            // Alpha 0 makes the fade-in start from fully invisible.
            _targetTransform.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);

            _alphaTween1 = DOTween.To(
                 () => _targetTransform.GetComponent<Image>().color,

                 x => _targetTransform.GetComponent<Image>().color = x,

                 new Color(1f, 1f, 1f, 1f),
                 0.4f
             ).OnComplete(() =>
             {
                 // The rotation starts only after the fade-in completes, at about 0.4 s, and ends
                 // at about 1.2 s, before the fade-out finishes.
                 int angle = UnityEngine.Random.Range(-45, -135);
                 _rotateTween = DOTween.To(
                () => _targetTransform.localRotation,

                x => _targetTransform.localRotation = x,

                new Vector3(0, 0, angle),
                0.8f
            );

             });

            // This chain runs in parallel with the fade-in. Its fade-out begins at 0.8 s, while
            // the rotation is still in progress.
            _localScaleTween1 = DOTween.To(
                () => _targetTransform.localScale,

                x => _targetTransform.localScale = x,

                AfterScale,
                0.8f
            ).OnComplete(() =>
            {
                _alphaTween2 = DOTween.To(
                    () => _targetTransform.GetComponent<Image>().color,

                    x => _targetTransform.GetComponent<Image>().color = x,

                    new Color(1f, 1f, 1f, 0f),
                    0.5f
                ).OnComplete(() =>
                {
                    Destroy(this.gameObject);
                });
            });
        }
    }
}
