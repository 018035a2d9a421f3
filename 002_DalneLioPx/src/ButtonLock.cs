/*
 * On click, plays the button sound and disables only this Button component for LockTime seconds; a
 * DOTween delayed call then re-enables it while other UI stays usable.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [RequireComponent(typeof(Button))]
    [AddComponentMenu("DalneLio/Px/ ButtonLock ")]
    public class ButtonLock : MonoBehaviour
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
            button.enabled = false;
            // The Unity null check skips re-enabling if the button was destroyed before the delay
            // ran out.
            DOVirtual.DelayedCall(LockTime, () => { if (button) { button.enabled = true; } });
        }
    }
}
