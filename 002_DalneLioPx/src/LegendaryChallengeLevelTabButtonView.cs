/*
 * A single tab in the level list: Init binds it to an act and a click callback and draws it locked
 * or unlocked, and ChangeTab shows the selected or normal look by comparing indices. A click
 * either raises the callback with the tab's index or, while the tab is locked, shows a tip with
 * the act's unlock level.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class LegendaryChallengeLevelTabButtonView : MonoBehaviour
    {
        [SerializeField]
        private Button _myButton;
        [SerializeField]
        private GameObject _normalTab;
        [SerializeField]
        private GameObject _selectTab;
        [SerializeField]
        private GameObject _lockNode;
        [SerializeField]
        private Text _normalTabText;
        [SerializeField]
        private Text _selectTabText;
        [SerializeField]
        private Text _lockText;
        private UnityAction<int> _clickUnityAction;
        private int _index;
        private LengendActData _actData;
        private bool _isLock;
        private string _lockTip;

        private void Awake()
        {
            this._myButton.onClick.AddListener(new UnityAction(this.MyButton_Click));
        }

        private void MyButton_Click()
        {
            if (_isLock)
            {
                // The lock tip is formatted from the act's unlock level; the callback is not
                // called while the tab is locked.
                string advice = string.Format(TxtConst.Instance.LegendChallengeLevelLock, _actData.UnlockLevel);
                TipsUtility.WarningTips(advice, null);
            }
            else
            {
                this._clickUnityAction.SafeInvoke<int>(this._index);
            }
        }

        public void Init(int index, UnityAction<int> clickUnityAction, LengendActData actData)
        {
            _actData = actData;
            this._index = index;
            this._clickUnityAction = clickUnityAction;
            _selectTabText.text = _actData.Name;
            // Lock state is worked out only in Init, so a tab reflects a newly unlocked act only
            // after Init runs again, as the levels view does on a difficulty switch.
            _isLock = !_actData.IsUnlock(out _lockTip);
            if (_isLock)
            {
                _lockNode.SetActive(true);
                _lockText.color = Color.white;
                _lockText.text = string.Format(TxtConst.Instance.LegendChallengeLockLabel, _actData.UnlockLevel);
                _normalTabText.gameObject.SetActive(false);
                // A locked tab gives the parent Image the gray material, and the unlocked branch
                // clears it, so a tab re-initialized after unlocking loses its gray look.
                _lockNode.transform.parent.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                _lockNode.SetActive(false);
                _normalTabText.text = _actData.Name;
                _normalTabText.gameObject.SetActive(true);
                _lockNode.transform.parent.GetComponentInParent<Image>().material = null;
            }
        }

        /// <summary>
        /// Exactly one of the normal and selected objects is active: the tab whose index equals the
        /// argument is shown as selected.
        /// </summary>
        public void ChangeTab(int index)
        {
            if (index == this._index)
            {
                this._normalTab.SetActive(false);
                this._selectTab.SetActive(true);
            }
            else
            {
                this._normalTab.SetActive(true);
                this._selectTab.SetActive(false);
            }
        }
    }
}
