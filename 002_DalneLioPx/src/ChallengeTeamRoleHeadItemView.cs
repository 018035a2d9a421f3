/*
 * Drives one team slot in the challenge view, showing one of three states. A locked slot shows its
 * lock text, an empty slot shows the add control, and an occupied slot shows the hero head.
 * Clicking the add button or the hero head calls ChallengeView.ChangeTeamButtonClickHandle with
 * this slot's index.
 */
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf.problem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战玩法---队伍中角色显示
    /// </summary>
    public class ChallengeTeamRoleHeadItemView : MonoBehaviour
    {
        [SerializeField]
        private Button AddButton;
        [SerializeField]
        private GameObject AddObj;
        [SerializeField]
        private RoleHeadItemView roleHeadItem;

        public Text LockText;
        public Button LockButton;

        /// <summary>
        /// Slot index saved by InitItemView and passed to ChallengeView on click.
        /// </summary>
        private int teamIndex;

        private MessageEvent<int> ClickChangeRoleItemEvent = new MessageEvent<int>();

        private void Awake()
        {
            AddButton.onClick.AddListener(OnAddButton_Click);
        }

        public void InitItemView(HeroModel heroModel, int index)
        {
            this.teamIndex = index;
            // Each state starts from both AddObj and the head shown, then its branch hides what it
            // does not use. This lets a reused slot switch between states.
            EnableAll();
            string str;
            // 空位锁定判断
            if (!StrongestTeamRootView.IsUnLockSlots(index, out str))
            {
                LockText.text = str;
                AddObj.gameObject.SetActive(false);
                roleHeadItem.gameObject.SetActive(false);
            }
            else if (heroModel == null)
            {
                roleHeadItem.gameObject.SetActive(false);
                LockButton.gameObject.SetActive(false);
            }
            else
            {
                // Clearing listeners first means re-initialising an occupied slot does not
                // register OnChange a second time, which would fire the handler twice per click.
                ClickChangeRoleItemEvent.RemoveAllListeners();
                ClickChangeRoleItemEvent.AddListener(OnChange);
                roleHeadItem.InitItem(heroModel, ClickChangeRoleItemEvent, false);
                AddObj.gameObject.SetActive(false);
                LockButton.gameObject.SetActive(false);
            }
        }

        private void OnChange(int roleID)
        {
            // The role ID is ignored. The slot index stored at init identifies the slot.
            ChallengeView.Instance.ChangeTeamButtonClickHandle(teamIndex);
        }

        /// <summary>
        /// 开启所有的隐藏的，这样做是为了避免Destory时候gameObject被删掉重新创建带来的资源页面。
        /// </summary>
        private void EnableAll()
        {
            AddObj.gameObject.SetActive(true);
            roleHeadItem.gameObject.SetActive(true);
        }

        private void OnAddButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            ChallengeView.Instance.ChangeTeamButtonClickHandle(teamIndex);
        }
    }
}
