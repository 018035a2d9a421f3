/*
 * A tab button in the activity menu. Three public initialisers, for a general activity template, a
 * new-activity template and a carnival entry, all pass through Init with a red-dot predicate and a
 * button kind. Init sets the id, labels, lock state and click listener, clears the selection and
 * evaluates the dot. A click plays a sound and broadcasts EnterActivity with the kind and raw id.
 * It then calls the click callback with GetBtnId and the prefab id, but only when the button is
 * not already selected. SetSelected and Reset toggle the select image and a sibling named "Bg".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{

    public  class ActivityGroupBt : MonoBehaviour
    {
        // 选项按钮
        [SerializeField]
        Text _buttonText;

        //选中的时候出现的文字
        [SerializeField]
        Text _buttonSelectText;

        [SerializeField]
        Image _isNewActivityObj;

        [SerializeField]
        Image _imagePoint;

        [SerializeField]
        Image _imageLock;
        
        [SerializeField]
        Image _imageSelect;

        [SerializeField]
        Button _button;

        [SerializeField]
        Action<int,int> _onClickAction;

        private int _id;
        private int _prefabId;
        public int PrefabId { get { return _prefabId; } }
        public ActivityGroupBtType BtnType;
        BoolGetter _redDot;

        /// <summary>
        /// General and carnival ids pass through unchanged, while new-activity ids are offset by
        /// 1000, e.g. 5 becomes 1005. Any other kind throws.
        /// </summary>
        public int GetBtnId()
        {
            switch (BtnType)
            {
                case ActivityGroupBtType.Carnival:
                case ActivityGroupBtType.General:
                    return _id;
                case ActivityGroupBtType.New:
                    return _id + 1000;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public int GetDataId()
        {
            return _id;
        }

        private void Init(int id, bool isNew,BoolGetter redDot, string name, bool isLock,int prefabId,  Action<int, int> onClickAction,ActivityGroupBtType type)
        {
            _id = id;

            if (_isNewActivityObj != null)
            {
                _isNewActivityObj.gameObject.SetActive(isNew);
            }

            _redDot = redDot;

           
            if (!StringExtensions.IsNullOrEmpty(name))
            {
                _buttonText.text = name;
                _buttonSelectText.text = name;
            }
            if (!StringExtensions.IsNullOrEmpty(name))
            {
                _buttonText.text = name;
                _buttonSelectText.text = name;
            }

            // Locking uses the Button on this GameObject, which can differ from _button.
            GetComponent<Button>().interactable = !isLock;
            if (_imageLock != null)
            {
                _imageLock.gameObject.SetActive(isLock);
            }


            _prefabId = prefabId;
            _onClickAction = onClickAction;
            // Clearing the listeners first stops OnBtClick from being registered twice when a
            // reused button is initialised again.
            _button.onClick.RemoveAllListeners();
            _button.onClick.AddListener(OnBtClick);

            // Every Init clears the selection, so the caller must call SetSelected afterwards for
            // the active tab.
            _imageSelect.gameObject.SetActive(false);
            BtnType = type;
            RefreshDot();
        }

        public void InitWithTypeInfo(ActivityTypeInfoTemplate info, bool isLock, Action<int, int> onClickAction)
        {
            Init(info.TypeId, info.IsNew, () => SingletonBase<ActivityModel>.Instance.GetRedDot(info.TypeId), info.Name, isLock,
                info.PrefabId, onClickAction, ActivityGroupBtType.General);
        }

        public void InitWithNewActivityTypeInfo(NewActivityTypeInfoTemplate info,Action<int, int> onClickAction)
        {
            // The dot is looked up once, here; if the type has no entry, the predicate always
            // returns false.
            IDot dot =null;
            if (SingletonBase<ActivityManagerModel>.Instance.ActivityDot.ContainsKey((com.garratia.trash.TONewActivitys)info.TypeId))
            {
                dot = SingletonBase<ActivityManagerModel>.Instance.ActivityDot[(com.garratia.trash.TONewActivitys)info.TypeId];
            }

            Init(info.TypeId, info.IsNew, () => { return dot != null&&dot.HasDot; }, info.Name, false,
                info.PrefabId, onClickAction, ActivityGroupBtType.New);
        }

        public void InitWithCarnivalView(int id, int typeId, bool isLock,
         Action<int, int> onClickAction)
        {
            // A null name leaves the existing label text untouched, and the prefab id is -1. The
            // red dot is keyed by typeId, while the stored id is the one passed in.
            Init(id, false, () => SingletonBase<ActivityModel>.Instance.GetRedDot(typeId), null,
                isLock, -1, onClickAction, ActivityGroupBtType.Carnival);
        }

        public void RefreshDot()
        {
            // Does nothing when there is no dot image or no predicate; otherwise it re-evaluates
            // the predicate on every call.
            if (_imagePoint != null && _redDot != null)
            {
                _imagePoint.gameObject.SetActive(_redDot());
            }
        }

        public void Reset()
        {
            _imageSelect.gameObject.SetActive(false);
            // Requires the select image's parent to have a child named "Bg"; Find returns null
            // otherwise and the call throws.
            _imageSelect.transform.parent.Find("Bg").gameObject.SetActive(true);
        }

        public void SetSelected()
        {
            _imageSelect.gameObject.SetActive(true);
            _imageSelect.transform.parent.Find("Bg").gameObject.SetActive(false);
        }

        void OnBtClick()
        {
            //点击音效
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Broadcast before the selection check, so it also fires when the already-selected tab
            // is clicked again.
            SingletonBase<GlobalMessage>.Instance.EnterActivity.Invoke(BtnType, _id);
            //活动界面子视图更改
            if (_onClickAction != null && !_imageSelect.gameObject.activeSelf)
            {
                _onClickAction(GetBtnId(), _prefabId);
            }
        }
    }
}
