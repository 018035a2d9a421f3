/*
 * Displays one selectable gem cell. Clicking broadcasts the cell's model through the static
 * GemSynthesisRootView._changeItemEvent. Every cell listens to that same event and shows its
 * selection frame only when the broadcast gem has its own type and level, so one click updates the
 * frames of all live cells.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class GemItemsLoopItemIconView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _ItemIcon;
        [SerializeField]
        private GameObject _SelectObj;
        [SerializeField]
        private GameObject _backImgObj;
        [SerializeField]
        public Button _clickBtn;

        private GemItemModel _itemModel;

        void Start()
        {
            _clickBtn.onClick.AddListener(MyBtnClick);
            // Subscribed in Start and removed in OnDestroy, so destroyed cells stop reacting to
            // the shared static event.
            GemSynthesisRootView._changeItemEvent.AddListener(ChangeItemAction);
        }

        void OnDestroy()
        {
            GemSynthesisRootView._changeItemEvent.RemoveListener(ChangeItemAction);
        }



        void MyBtnClick()
        {
            Debug.Log("dianji");
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            GemSynthesisRootView._changeItemEvent.Invoke(_itemModel);
        }

        public void InitView(GemItemModel itemModel)
        {
            _itemModel = itemModel;
            _ItemIcon.GetComponent<ItemIcon>().Init(_itemModel, true, null);
            // Syncs the frame with the root's current selection right away, since no broadcast may
            // follow a re-initialisation.
            ChangeItemAction(GemSynthesisRootView.Instance._currentModel);
        }

        private void ChangeItemAction(GemItemModel itemModel)
        {
            if (itemModel == null)
            {
                _SelectObj.SetActive(false);
                return;
            }
            // Matches on TypeForJewel and Level rather than on reference, so a newly built model
            // for the same gem still counts as selected.
            bool isShow = itemModel.TypeForJewel == _itemModel.TypeForJewel && itemModel.Level == _itemModel.Level;
            _SelectObj.SetActive(isShow);
        }
    }
}
