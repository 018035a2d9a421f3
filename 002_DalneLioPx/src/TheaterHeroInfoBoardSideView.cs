/*
 * Runs a side panel whose info window grows while a long tap on this object is held and shrinks
 * when the tap ends. The EasyTouch long-tap subscriptions are added on enable and removed on
 * disable. Each handler acts only when the picked object is this one.
 */
using DG.Tweening;
using DG.Tweening.Core.Surrogates;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TheaterHeroInfoBoardSideView : MonoBehaviour
    {
        public GameObject InfoWindow;
        public Text Info;
        public Image[] KillPoints;

        public void Init(string info)
        {
            Info.text = info;
        }

        void OnEnable()
        {
            EasyTouch.On_LongTapStart += On_LongTapStart;
            EasyTouch.On_LongTapEnd += On_LongTapEnd;
        }

        void OnDisable()
        {
            EasyTouch.On_LongTapStart -= On_LongTapStart;
            EasyTouch.On_LongTapEnd -= On_LongTapEnd;
        }

        void On_LongTapStart(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                // Tweens the window from its current scale to full size over 0.5 seconds with an
                // elastic overshoot.
                DOTween.To(() =>
                {
                    Vector3Wrapper temp = InfoWindow.transform.localScale; 
                    return temp;
                }, x =>{ 
                
                    InfoWindow.transform.localScale = x; }, new Vector3(1, 1, 1), 0.5f).SetEase(Ease.OutElastic);
            }
        }

        void On_LongTapEnd(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                // Shrinks the window to zero scale over 0.5 seconds, hiding it.
                DOTween.To(() => { return (Vector3Wrapper)InfoWindow.transform.localScale; }, x => { InfoWindow.transform.localScale = x; }, new Vector3(0, 0, 0), 0.5f).SetEase(Ease.OutElastic);
            }

        }
    }
}
