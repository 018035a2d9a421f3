/*
 * Handles a tap on the enter button: if this object was tapped, it plays the button sound and asks
 * the linked option view to enter.
 */
using UnityEngine;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BuildingEnterButton ")]
    public class BuildingEnterButton : BuildingOptionButton
    {
        protected override void OnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                this.BuildingOptionView.OnClickEnter();
            }
        }
    }
}
