/*
 * Plays a timed warning banner with DOTween each time the object is enabled. The mask fades to
 * half alpha, the image shrinks in from double scale and pulses, and the text blinks. The border
 * and side lights then fade, the image slides to local Y 0, grows and fades out, and the object
 * turns itself off. Disabling runs callBack and puts scale, colours and the image's Y back.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatWaringView ")]
    public class CombatWaringView : MonoBehaviour
    {
        public Transform WaringText;
        public Transform WaringImage;
        public Transform border;
        public Transform leftLight;
        public Transform rightLight;
        public Transform mask;

        /// <summary>
        /// World Y of the image, recorded after the intro pulse. OnDisable restores it. If the
        /// object is disabled before that pulse ends, this still holds the previous value, or 0 on
        /// the first run.
        /// </summary>
        private float orgionPosY;
        [HideInInspector]
        public UnityAction callBack;

        private void OnEnable()
        {
            mask.GetComponent<Image>().DOFade(0.5f, 0.2f);

            // From() makes the image start at scale 2 and shrink to its current scale over 0.3 s.
            WaringImage.DOScale(2, 0.3f).From().OnComplete(() =>
            {
                WaringImage.DOScale(1.1f, 0.1f).SetLoops(2, LoopType.Yoyo).OnComplete(()=> 
                {
                    orgionPosY = WaringImage.position.y;
                });
            });

            // Seven yoyo loops of 0.3 s take 2.1 s. An odd loop count leaves the text at alpha 0
            // when the rest of the sequence starts.
            WaringText.GetComponent<Image>().DOFade(0, 0.3f).SetLoops(7, LoopType.Yoyo).OnComplete(() =>
            {
                border.GetComponent<Image>().DOFade(0, 0.3f);
                leftLight.GetComponent<Image>().DOFade(0, 0.3f);
                rightLight.GetComponent<Image>().DOFade(0, 0.3f);

                WaringImage.DOLocalMoveY(0, 0.3f).OnComplete(() => {

                    WaringImage.DOScale(2, 0.5f);
                    WaringImage.GetComponent<Image>().DOFade(0, 0.5f).OnComplete(() =>
                    {
                        gameObject.SetActive(false);
                    });
                });
            });
        }

        private void OnDisable()
        {
            if (callBack!=null)
            {
                callBack();
            }
            // Undoes the DOLocalMoveY(0) slide so the next enable starts from the recorded height.
            WaringImage.position = new Vector3(WaringImage.position.x, orgionPosY, WaringImage.position.z);
            WaringImage.localScale = Vector3.one;
            // Vector4.one converts to opaque white, which undoes every fade to 0 in the sequence.
            WaringImage.GetComponent<Image>().color = Vector4.one;
            leftLight.GetComponent<Image>().color = Vector4.one;
            rightLight.GetComponent<Image>().color = Vector4.one;
            border.GetComponent<Image>().color = Vector4.one;
            WaringText.GetComponent<Image>().color = Vector4.one;
        }
    }
}
