/*
 * Displays one equipment slot of the replace panel: an empty or filled state, a lock overlay when
 * the player's level is below the slot's unlock level, the item's level, and a brief suit
 * activation effect. InitItem stores the index, item and click callback, and the button forwards
 * them after re-checking the lock.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipReplacePanelPositionItemIconView : MonoBehaviour
    {
        public GameObject NullNode;
        public GameObject NormalNode;
        public ItemIcon _MyItemIcon;
        public Button MyButton;
        public Text MyLevelText;
        public GameObject LockObj;
        public GameObject SuitActivityEffcts;

        UnityEngine.Events.UnityAction<int, SkillEquipModel> _clickAction;
        SkillEquipModel _itemModel;
        int _index;

        Tween _tween;

        // Use this for initialization
        void Awake()
        {
            MyButton.onClick.AddListener(MyButton_Click);
            SuitActivityEffcts.SetActive(false);
            _MyItemIcon.GetComponent<LongPress>().enabled = false;
        }

        public void InitItem(int index, SkillEquipModel itemModel, UnityEngine.Events.UnityAction<int, SkillEquipModel> clickAction)
        {
            bool _isNullState = (itemModel == null);

            _clickAction = clickAction;
            _itemModel = itemModel;
            _index = index;

            NullNode.SetActive(_isNullState);
            NormalNode.SetActive(!_isNullState);

            // When locked, the lock object shows and the parent's Image is disabled; when
            // unlocked, the reverse.
            int unLockNeedLv = SingletonBase<UnlockManager>.Instance.GetSkillEquipSlotsUnlockLevel(_index);
            bool lv = unLockNeedLv > SingletonBase<PlayerModel>.Instance.Level;
            LockObj.SetActive(lv);
            Image hotImg = LockObj.transform.parent.GetComponent<Image>();
            hotImg.enabled = !lv;

            if (!_isNullState)
            {
                _MyItemIcon.Init(itemModel);
                MyLevelText.gameObject.SetActive(true);
                MyLevelText.text = _itemModel.Level.ToString();
            }
            else
            {
                MyLevelText.gameObject.SetActive(false);
            }
        }

        public void ShowSuitActivityEffect(int suitID)
        {
            // Empty slots and items of another suit ignore the call; a matching suit shows the
            // effect for 1.5 seconds.
            if (_itemModel == null)
            {
                return;
            }
            if (_itemModel.SuitId == suitID)
            {
                SuitActivityEffcts.SetActive(true);
                _tween = DOVirtual.DelayedCall(1.5f, () =>
                {
                    SuitActivityEffcts.SetActive(false);
                });
            }
        }

        void OnDestroy()
        {
            // Killing the delayed call stops it from touching SuitActivityEffcts after
            // destruction.
            _tween.Kill();
        }

        void MyButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            int unLockNeedLv = SingletonBase<UnlockManager>.Instance.GetSkillEquipSlotsUnlockLevel(_index);
            // The lock is checked again at click time, so a locked slot shows a warning with the
            // required level and skips the callback. _itemModel may be null for an empty slot.
            if (unLockNeedLv > SingletonBase<PlayerModel>.Instance.Level)
            {
                TipsUtility.WarningTips(string.Format(TxtConst.Instance.BuildOptionLevelLock, unLockNeedLv));
                return;
            }

            _clickAction.SafeInvoke(_index, _itemModel);
        }
    }
}
