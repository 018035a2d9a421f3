/*
 * Represents one add slot in the guild field-work team editor. Clicking reports the slot's index
 * to a callback. UpdateState hides the add prompt and makes the background transparent when a role
 * fills the slot.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 表示军团区域活动的编辑队伍界面的加入按钮。
    /// </summary>
    public class GuildFieldWorkTeamAddRoleView : MonoBehaviour
    {
        /* Fields */
        [SerializeField]
        /// <summary> node 引用。 </summary>
        private GameObject node;
        [SerializeField]
        /// <summary> backGround 引用。 </summary>
        private Image backGround;
        [SerializeField]
        /// <summary> addButton 引用。 </summary>
        private Button addButton;

        /// <summary> isExistRole 字段。 </summary>
        private bool isExistRole;

        /// <summary> myIndex 字段。 </summary>
        private int myIndex;

        public void InitView(int index, UnityEngine.Events.UnityAction<int> addButtonClickAction)
        {
            myIndex = index;
            // The listener reads myIndex when clicked. Each InitView call adds one more listener,
            // so a second call would make one click run the action twice.
            addButton.onClick.AddListener(() =>
            {
                SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
                addButtonClickAction(myIndex);
            });
        }

        public void UpdateState(bool isExist) {
            isExistRole = isExist;
            // Only the alpha changes, 0 when filled and 1 when empty; the background's RGB color
            // is kept.
            if (isExistRole)
            {
                this.backGround.color = new Color(this.backGround.color.r, this.backGround.color.g, this.backGround.color.b, 0);
                this.node.SetActive(false);
            }
            else {
                this.backGround.color = new Color(this.backGround.color.r, this.backGround.color.g, this.backGround.color.b, 1);
                this.node.SetActive(true);
            }
        }
    }
}
