/*
 * One selectable reward slot in the chest-open dialog. A short click plays a sound and reports
 * this slot's index and item to the dialog's callback, a long press opens an item info window, and
 * ChangeSelect shows the highlight when this slot holds the chosen reward.
 */
using System;
using DalneLio.Px.Item;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
    public class BagChessItemUseDialogRewardItemView : MonoBehaviour
    {
        public GameObject _selectObj;
        public ItemIcon _itemIcon;
        public LongPress _myBtn;
        private ItemModel _myModel;

        private UnityEngine.Events.UnityAction<int, ItemModel> _ClickSelectAction;

        private int _myIndex;

        #region Unity Meg

        /// <summary>
        /// Fills the references when the component is added or reset in the editor. It takes the
        /// first child named SelectObj, which must exist or the index will throw.
        /// </summary>
        void Reset()
        {
            _selectObj = this.gameObject.GetChildrenWithName("SelectObj")[0].gameObject;
            _itemIcon = this.gameObject.GetComponentInChildren<ItemIcon>();
            _myBtn = this.GetComponent<LongPress>();
        }

        void Start()
        {
            _myBtn.onClick.AddListener(obj =>
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                _ClickSelectAction.SafeInvoke(_myIndex, _myModel);
            });

            _myBtn.onLongPress.AddListener(obj =>
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                // The info window is attached under the first Canvas found below the scene root.
                // If there is none, only the sound plays.
                Canvas root = this.transform.root.GetComponentInChildren<Canvas>();
                if(root)
                {
                    Transform transformPararm = root.transform;
                    ItemInfoWindow.Craete(_myModel, transformPararm);
                }
            });
        }
        #endregion Unity Meg

        /// <summary>
        /// Must run before any click, because the click handler passes the stored index and model
        /// to the stored callback.
        /// </summary>
        public void InitView(int index, ItemModel model, UnityEngine.Events.UnityAction<int, ItemModel> ClickSelectAction)
        {
            _myIndex = index;
            _itemIcon.Init(model);
            _myModel = model;

            _ClickSelectAction = ClickSelectAction;
        }

        public void ChangeSelect(ItemModel select)
        {
            // Matching uses both Type and Id, so an item with the same Id but a different Type is
            // not highlighted.
            if (_myModel.Type == select.Type && _myModel.Id == select.Id)
            {
                _selectObj.SetActive(true);
            }
            else
            {
                _selectObj.SetActive(false);
            }
        }
    }
}
