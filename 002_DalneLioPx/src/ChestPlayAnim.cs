/*
 * Rocks the object around its local z axis in an endless loop while it is enabled, and kills the
 * sequence on disable so no tween outlives the component.
 */
using UnityEngine;

using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChestPlayAnim ")]
    public class ChestPlayAnim : MonoBehaviour
    {
        private Sequence sequence;

        private void OnDisable()
        {
            sequence?.Kill();
            sequence = null;
        }

        private void OnEnable()
        {
            // One loop tilts to +20 degrees over 0.1s, swings to -20 from 0.1s to 0.3s, then
            // returns to 0 from 0.3s to 0.4s. SetDelay adds 0.3s before it starts.
            sequence = DOTween.Sequence().Append(transform.DOLocalRotate(new Vector3(0, 0, 20), 0.1f)).Insert(0.1f, transform.DOLocalRotate(new Vector3(0, 0, -20), 0.2f)).Insert(0.3f, transform.DOLocalRotate(new Vector3(0, 0, 0), 0.1f)).SetLoops(-1, LoopType.Restart).SetDelay(0.3f).Play();
        }
    }
}
