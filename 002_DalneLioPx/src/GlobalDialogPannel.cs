/*
 * Runs one shared modal panel with a confirm button and an optional cancel button. Each Show call
 * overwrites the texts and the stored actions, so only the latest request's actions run. Button
 * listeners are attached once in Start and hide the panel before running the stored action.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {

    [AddComponentMenu("DalneLio/Px/ GlobalModelDialogPannel ")]
    public class GlobalDialogPannel : Singleton<GlobalDialogPannel> {

        [SerializeField]
        private Button _confirmBtn;

        [SerializeField]
        private Button _cancelBtn;

        [SerializeField]
        private Text _confirmText;

        [SerializeField]
        private Text _cancelText;

        [SerializeField]
        private Text _tipText;

        [SerializeField]
        private GameObject _panel;

        private UnityEngine.Events.UnityAction _confirmAction;
        private UnityEngine.Events.UnityAction _cancelAction;

        /// <summary>
        /// Both buttons become visible, and both actions are replaced, including with null.
        /// </summary>
        public void Show2Button(string tips, string confirmText, string cancelText, UnityEngine.Events.UnityAction confirmAction, UnityEngine.Events.UnityAction cancelAction) {
            _confirmBtn.gameObject.SetActive(true);
            _cancelBtn.gameObject.SetActive(true);
            _tipText.text = tips;
            _confirmText.text = confirmText;
            _cancelText.text = cancelText;
            _confirmAction = confirmAction;
            _cancelAction = cancelAction;
            _panel.SetActive(true);
        }

        /// <summary>
        /// The cancel button is hidden. _cancelAction keeps whatever an earlier Show2Button stored,
        /// but it cannot be clicked while the button is hidden.
        /// </summary>
        public void Show1Button(string tips, string btnText, UnityEngine.Events.UnityAction btnAction) {
            _confirmBtn.gameObject.SetActive(true);
            _cancelBtn.gameObject.SetActive(false);
            _tipText.text = tips;
            _confirmText.text = btnText;
            _confirmAction = btnAction;
            _panel.SetActive(true);
        }

        public void ShowTips(string error) {
            // No action is passed, so a click just hides the panel.
            Show1Button(error, TxtConst.Instance.GlobalErrorBtnLabel, null);
        }

        public void ShowRetry(string tips, UnityEngine.Events.UnityAction action) {
            Show1Button(tips, TxtConst.Instance.GlobalRetryBtnLabel, action);
        }

        /// <summary>
        /// Listeners are added once here; later Show calls only swap the stored actions these
        /// handlers read.
        /// </summary>
        void Start() {
            _confirmBtn.onClick.AddListener(OnClickConfirmBtn);
            _cancelBtn.onClick.AddListener(OnClickCancelBtn);
        }

        /// <summary>
        /// The panel hides before the action runs, so an action that calls Show again stays shown.
        /// </summary>
        private void OnClickConfirmBtn() {
            _panel.SetActive(false);
            _confirmAction.SafeInvoke();
        }

        private void OnClickCancelBtn() {
            _panel.SetActive(false);
            _cancelAction.SafeInvoke();
        }
    }
}
