/*
 * Shows one equipment icon cell in the bag. Clicking broadcasts this cell's model through the
 * static SkillEquipBagView._changeItemEvent. Every cell listens and shows its selection frame only
 * when the broadcast model equals its own. The listener is added in Start and removed in
 * OnDestroy. The label shows "new" in preference to "equipped" and is hidden when neither applies.
 */
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    //装备的 ItemIcon
    public class SkillEquipBagItemsLoopItemIconView : MonoBehaviour {
        public ItemIcon _ItemIcon;
        public GameObject _SelectObj;
        public Button _MyBtn;
        public Text _LevelText;
        public Image _LabelIcon;
        public Sprite labelSpriteNew;
        public Sprite labelSpriteEuiped;

        SkillEquipModel _itemModel;

        // Use this for initialization
        void Start () {
            _MyBtn.onClick.AddListener(MyBtn_Click);
            // The event is static, so a destroyed cell would still be called unless OnDestroy
            // removes the listener.
            SkillEquipBagView._changeItemEvent.AddListener(ChangeItemAction);
        }

        void OnDestroy() {
            SkillEquipBagView._changeItemEvent.RemoveListener(ChangeItemAction);
        }

        void MyBtn_Click() {
                Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
            SkillEquipBagView._changeItemEvent.Invoke(_itemModel);
        }

        public void InitView(SkillEquipModel itemModel) {
            _itemModel = itemModel;
            UpdateUI();
        }

        public void UpdateUI() {
            _ItemIcon.Init(_itemModel);
            _LevelText.text = _itemModel.Level.ToString();

            _LabelIcon.gameObject.SetActive(true);
            // IsNew is checked first, so a new item that is also worn shows the new label.
            if (_itemModel.IsNew)
            {
                _LabelIcon.sprite = labelSpriteNew;
            }
            else if (_itemModel.IsWear)
            {
                _LabelIcon.sprite = labelSpriteEuiped;
            }
            else {
                _LabelIcon.gameObject.SetActive(false);
            }
            // Syncs the selection frame with the bag's current model, so a reused cell reflects
            // the current selection.
            ChangeItemAction(SkillEquipBagView._currentModel);
        }

        void ChangeItemAction(ItemModel itemModel) {
            bool isTrue = itemModel == _itemModel;
            _SelectObj.SetActive(isTrue) ;
        }
    }
}
