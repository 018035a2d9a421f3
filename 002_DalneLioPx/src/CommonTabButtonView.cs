/*
 * Drives one tab button. Init gives it an index, a click callback and a lock state. A click then
 * either shows the lock tip or passes that index to the callback. ChangeTab picks the normal or
 * selected visual by comparing the passed index with the stored one, so each tab needs that call
 * whenever the selection moves.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{

	public class CommonTabButtonView : MonoBehaviour
    {
        [SerializeField]
        private Button _myButton;
        [SerializeField]
        private GameObject _lockObj;
        [SerializeField]
        private GameObject _normalObj;
        [SerializeField]
        private GameObject _selectObj;

        private int _index;
        private UnityAction<int> _clickUnityAction;
        private bool _isLock;
        private string _lockTips;
        private void Awake()
        {
            _myButton.onClick.AddListener(MyButton_Click);
        }
        public void Init(int index, UnityAction<int> clickUnityAction,bool isLook,string lockTips)
        {
            _index = index;
            _clickUnityAction = clickUnityAction;
            _isLock = isLook;
            _lockTips = lockTips;
            // The lock overlay is optional; without it the lock still blocks clicks in
            // MyButton_Click.
            if (_lockObj)
            {
                if (_isLock)
                    _lockObj.SetActive(true);
                else
                    _lockObj.SetActive(false);
            }


        }
        private void MyButton_Click()
        {
            if (_isLock)
            {
                TipsUtility.WarningTips(_lockTips);
            }
            else
            {
                _clickUnityAction.SafeInvoke(_index);
            }

        }

        public void ChangeTab(int index)
        {
            if (_index == index)
            {
                _normalObj.SetActive(false);
                _selectObj.SetActive(true);
            }
            else
            {
                _normalObj.SetActive(true);
                _selectObj.SetActive(false);
            }
        }
    }
}
