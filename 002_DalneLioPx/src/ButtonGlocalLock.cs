/*
 * On each click of the required Button, plays the button sound and disables the current
 * EventSystem for LockTime seconds, so no UI anywhere takes input until a DOTween delayed call
 * turns it back on.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [RequireComponent(typeof(Button))]
    [AddComponentMenu("DalneLio/Px/ ButtonGlocalLock ")]
    public class ButtonGlocalLock : MonoBehaviour
    {
        public float LockTime = 1f;

        private Button button;

        private void Start()
        {
            button = GetComponent<Button>();
            button.onClick.AddListener(Clicked);
        }

        private void Clicked()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            EventSystem eventSystem = EventSystem.current;
            eventSystem.enabled = false;
            // The lambda re-enables the EventSystem captured at click time, and the Unity null
            // check skips it if that object was destroyed during the delay.
            DOVirtual.DelayedCall(LockTime, () => { if (eventSystem) { eventSystem.enabled = true; } });
        }
    }
}
