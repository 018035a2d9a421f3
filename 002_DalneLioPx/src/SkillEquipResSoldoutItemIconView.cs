/*
 * Holds the per-equip selection state and the scroll views that show it in the sell dialog. Each
 * row view fills its icons from one row of the dialog's static list and hides icons it has no
 * entry for. An icon click flips the shared selection flag, then asks the dialog to recompute its
 * sell button before redrawing its own highlight.
 */
using UnityEngine;
using System;
using UnityEngine.Events;
using DalneLio.Px.Item;
using UnityEngine.UI;
using UnityEngine.Serialization;

namespace DalneLio.Px
{
    /// <summary>
    /// Pairs an equip with its selected flag. The icon views edit this same object, so a change is
    /// seen by the dialog's scans.
    /// </summary>
    public class SkillEquipViewModel
    {
        public SkillEquipModel _SkillEquipModel;
        public bool _isSelect;

        public void Init(SkillEquipModel skillEquipModel, bool isSelect)
        {
            _SkillEquipModel = skillEquipModel;
            _isSelect = isSelect;
        }

        public void SetSelectState(bool needSelect)
        {
            _isSelect = needSelect;
        }

        /// <summary>
        /// Gives the model only while it is selected; the sell and total scans skip the null
        /// results.
        /// </summary>
        public SkillEquipModel GetSelectModel()
        {
            if (_isSelect)
            {
                return _SkillEquipModel;
            }
            else
            {
                return null;
            }
        }


    }

    public class SkillEquipResSoldoutLoopItemView : MonoBehaviour
    {
        public SkillEquipResSoldoutItemIconView[] _loopItemIconViews;


        private void ScrollCellIndex(int idx)
        {

            // Receives the row index this cell now shows, fills its icons, and names the cell from
            // that index; for example, 3 gives "Item_3".
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = itemName;

        }



        private void InitItemView(int idx)
        {
            var items = SkillEquipResSoldoutDialog.GetItemDataByIndex(idx);

            for (int i = 0; i < _loopItemIconViews.Length; i++)
            {
                // A row holds up to seven entries, so in the last, short row the surplus icons are
                // hidden.
                if (i < items.Count)
                {
                    _loopItemIconViews[i].InitView(items[i]);
                    _loopItemIconViews[i].gameObject.SetActive(true);
                }
                else
                {
                    _loopItemIconViews[i].gameObject.SetActive(false);
                }
            }
        }
    }


    public class SkillEquipResSoldoutItemIconView : MonoBehaviour
    {
        public ItemIcon _ItemIcon;
        public GameObject _SelectObj;
        public LongPress _MyBtn;
        public Text _LevelText;
        public Image _LabelIcon;


        private SkillEquipViewModel _itemModel;


        public Sprite labelSpriteNew;
        public Sprite labelSpriteEuiped;


        void Start()
        {
            _MyBtn.onClick.AddListener(MyBtn_Click);
            _MyBtn.onLongPress.AddListener(MyBtn_LongPress);
        }

        void MyBtn_LongPress(GameObject arg0)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            SkillEquipResSoldoutDialog.Instance.LongPressItemIcon_Action(_itemModel._SkillEquipModel);
        }

        public void UpdateSelectState()
        {
            _SelectObj.SetActive(_itemModel._isSelect);
        }

        void MyBtn_Click(GameObject obj)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The flag is flipped on the shared view model first, so UpdateButtonSate already
            // counts this click when it totals the experience.
            _itemModel._isSelect = !_itemModel._isSelect;
            SkillEquipResSoldoutDialog.Instance.UpdateButtonSate();
            UpdateSelectState();
        }


        public void InitView(SkillEquipViewModel itemModel)
        {
            _itemModel = itemModel;
            _ItemIcon.Init(_itemModel._SkillEquipModel);
            _LevelText.text = _itemModel._SkillEquipModel.Level.ToString() + "";
            _LabelIcon.gameObject.SetActive(true);

            // The new label takes priority over the equipped label. An equip that is neither new
            // nor worn shows no label.
            if (_itemModel._SkillEquipModel.IsNew)
            {
                _LabelIcon.sprite = labelSpriteNew;
            }
            else if (_itemModel._SkillEquipModel.IsWear)
            {
                _LabelIcon.sprite = labelSpriteEuiped;
            }
            else
            {
                _LabelIcon.gameObject.SetActive(false);

            }
            // The highlight is set from the model's flag, so a recycled cell shows the selection
            // of the row it now displays.
            UpdateSelectState();
        }
    }
}
