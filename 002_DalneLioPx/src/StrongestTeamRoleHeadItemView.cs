/*
 * Shows one slot of the strongest-team lineup in one of three states: locked with a tip, empty
 * with an add button, or filled with a hero head. Pressing add plays a sound and passes the stored
 * slot index to StrongestTeamRootView.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class StrongestTeamRoleHeadItemView : MonoBehaviour
    {
        [SerializeField]
        private Button AddButton;

        [SerializeField]
        private GameObject AddObj;

        [SerializeField]
        private RoleHeadItemView roleHeadItem;

        public Text LockText;

        public Button LockButton;
        //队伍index
        private int teamIndex;

        private void Awake()
        {
            AddButton.onClick.AddListener(OnAddButton_Click);
        }

        public void InitItemView(HeroModel heroModel, int index, MessageEvent<int> ClickEvent)
        {
            teamIndex = index;

            // All three parts are switched on first, and each branch below hides what it does not
            // need, so no state carries over from an earlier call.
            EnableAll();

            string lockTips;
            // In the locked state only the lock button and its tip text stay visible.
            if (!StrongestTeamRootView.IsUnLockSlots(index, out lockTips))
            {
                LockText.text = lockTips;
                AddObj.gameObject.SetActive(false);
                roleHeadItem.gameObject.SetActive(false);
                return;
            }
            // In the unlocked but empty state only the add object stays visible.
            if (heroModel == null)//可以添加英雄
            {
                roleHeadItem.gameObject.SetActive(false);
                LockButton.gameObject.SetActive(false);
                return;
            }
            // The click event goes to the head item; the slot's own add handler is not involved
            // here.
            this.roleHeadItem.InitItem(heroModel, clickEvent: ClickEvent);
            AddObj.gameObject.SetActive(false);

            LockButton.gameObject.SetActive(false);
        }

        private void EnableAll()
        {
            AddObj.gameObject.SetActive(true);
            roleHeadItem.gameObject.SetActive(true);
            LockButton.gameObject.SetActive(true);
        }

        private void OnAddButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            StrongestTeamRootView.Instance.ChangeButtonClickHandle(teamIndex);
        }
    }
}
