/*
 * Shows and hides a loading tip panel with a message. Instance is set in Awake, so the most
 * recently awakened component is the one reached statically, and IsShowing reports the tip panel's
 * own active flag.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ GlobalLoadingDelayPannel ")]
    public class GlobalLoadingDelayPannel : MonoBehaviour{

        [SerializeField]
        private GameObject _tipPanel;
        [SerializeField]
        private Text _showText;
        public static GlobalLoadingDelayPannel Instance;

        private void Awake() {
            Instance = this;
        }

        public void Show(string showText) {
            _showText.text = showText;
            _tipPanel.SetActive(true);
        }
        public bool IsShowing() {
            return _tipPanel.activeSelf;
        }
        public void Close() {
            _tipPanel.SetActive(false);
        }
    }
}
