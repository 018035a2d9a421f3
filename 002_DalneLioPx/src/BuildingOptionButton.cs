/*
 * Base for the building option buttons. Each instance listens to global EasyTouch gestures and
 * ignores any not picked on its own object. It scales itself up on press and back down on release,
 * and leaves the tap action to subclasses.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BuildingOptionButton ")]
  public  abstract class BuildingOptionButton : MonoBehaviour
    {
        public DalneLio.Px.Home.BuildingOptionView BuildingOptionView;
        public Text NameText;

        private void Start()
        {
            EasyTouch.On_SimpleTap += OnSimpleTap;
            EasyTouch.On_TouchStart += OnTouchStart;
            EasyTouch.On_TouchUp += OnTouchUp;
        }

        /// <summary>
        /// Unsubscribing matters because the EasyTouch events are static and would keep calling
        /// this component after it is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap-= OnSimpleTap;
            EasyTouch.On_TouchStart -= OnTouchStart;
            EasyTouch.On_TouchUp -= OnTouchUp;
        }

        private void OnTouchStart(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                transform.DOScale(1.1f, 0.4f).SetEase(Ease.OutElastic);
            }
        }

        private void OnTouchUp(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                transform.DOScale(1f, 0.4f).SetEase(Ease.Linear);
            }
        }

        protected abstract void OnSimpleTap(Gesture gesture);
    }
}
