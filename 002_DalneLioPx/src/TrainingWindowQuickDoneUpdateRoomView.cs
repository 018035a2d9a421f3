/*
 * Popup whose confirm path runs a stored action and then closes through the cancel path. Closing
 * fades the mask and shrinks the panel to zero over 0.5 seconds, then deactivates both.
 */
namespace DalneLio.Px
{
    using DG.Tweening;
    using I2.Loc;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public class TrainingWindowQuickDoneUpdateRoomView : MonoBehaviour
    {
        [SerializeField]
        private Image _maskImage;
        [SerializeField]
        private Text _quickDoneCost;
        [SerializeField]
        private Button _buttonConfirm;
        [SerializeField]
        private Button _buttonCancel;
        [SerializeField]
        private Button _buttonClose;
        private Action _confirmAction;

        private void OnCancel()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            this._maskImage.DOFade(0f, 0.5f);
            // Deactivation waits for the scale tween; the 0.5-second mask fade runs alongside it.
            base.transform.DOScale(0f, 0.5f).OnComplete(delegate {
                this._maskImage.gameObject.SetActive(false);
                base.gameObject.SetActive(false);
            });
        }

        private void OnConfirm()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            this._confirmAction.Invoke();
            this.OnCancel();
        }
    }
}
