/*
 * Shows a confirmation popup that names the floor to skip to. On OK, if the toggle is checked, it
 * stores today's date under a PlayerPrefs key, then hides itself and calls the callback given to
 * OpenWindow.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChallengeSkipView ")]
    public class ChallengeSkipView: MonoBehaviour
    {
        [SerializeField]
        private Text _contentText;
        [SerializeField]
        private Toggle _showOnceToggle;
        [SerializeField]
        private Button _okButton;

        private UnityEngine.Events.UnityAction _onConfirmThrough;

        void Start()
        {
            _okButton.onClick.AddListener(OnClickOkButton);
        }

        public void OpenWindow(UnityEngine.Events.UnityAction onConfirmThrough)
        {
            gameObject.SetActive(true);
            this._onConfirmThrough = onConfirmThrough;
            InitWindow();
        }

        private void InitWindow()
        {
            // The toggle is reset to checked each time the window opens, whatever the player chose
            // before.
            _showOnceToggle.isOn = true;
            _contentText.text = string.Format(TxtConst.Instance.ChallengeSkipContentFormatStr, ChallengeManagerModel.Instance.ThroughFloor);
        }

        private void OnClickOkButton()
        {
            if (_showOnceToggle.isOn)
            {
                // DateTime.Now.Date has its time set to midnight, so the stored string records
                // only the day.
                string str = DateTime.Now.Date.ToString("yyyy-MM-dd hh:mm:ss");
                PlayerPrefs.SetString("CHALLENGE_SKIP_PLAYERPREF", str);
            }
            gameObject.SetActive(false);

            // The callback runs after the window is hidden and the preference is saved.
            _onConfirmThrough.SafeInvoke();
        }

        private void GoToThroughFloor()
        {

        }
    }
}
