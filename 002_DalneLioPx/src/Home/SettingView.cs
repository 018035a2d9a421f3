/*
 * Settings tab. On the first Display it sets the music toggles from the saved sound state, wires
 * the music, logout and exit controls to MainView, and shows the data version. DisposeInit from
 * the window clears the flag, so the next Display redoes all of this.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ SettingView ")]
    public class SettingView : MonoBehaviour
    {
        [SerializeField]
        private Toggle _musicOn;
        [SerializeField]
        private Toggle _musicOff;
        [SerializeField]
        private Text _versionTxt;
        [SerializeField]
        private Button _logOutButton;
        [SerializeField]
        private Button _exitButton;

        private bool _isInited;

        public void Display()
        {
            InitIfNeed();
            transform.SetAsLastSibling();
        }

        public void InitIfNeed()
        {
            if (_isInited)
            {
                return;
            }

            InitToggleState();
            // Listeners are cleared before adding so repeated inits don't stack handlers. On the
            // first init the toggle is set before any listener exists, so restoring the saved
            // value doesn't call SetAudioState.
            _musicOn.onValueChanged.RemoveAllListeners();
            _musicOn.onValueChanged.AddListener((bool on) =>
            {
                ToggleMusic(on);
            });
            _versionTxt.text = string.Format("{0} {1}", TxtConst.Instance.VersionStr, Datas.GetDataVersion().Version);
            _logOutButton.onClick.RemoveAllListeners();
            _logOutButton.onClick.AddListener(LogOut);
            _exitButton.onClick.RemoveAllListeners();
            _exitButton.onClick.AddListener(ExitGame);

            _isInited = true;
        }

        public void DisposeInit()
        {
            _isInited = false;
        }

        private void InitToggleState()
        {
            if (PlayerModel.Instance.GetUserSoundState())
            {
                _musicOn.isOn = true;
            }
            else
            {
                // Only _musicOn carries a listener, and its value is what ToggleMusic receives.
                _musicOff.isOn = true;
            }
        }

        private void ToggleMusic(bool on)
        {
            MainView.Instance.SetAudioState(on);
        }

        private void LogOut()
        {
            MainView.Instance.Logout();
        }

        private void ExitGame()
        {

            MainView.Instance.ShowExitWindow();
        }
    }
}
