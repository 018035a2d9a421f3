/*
 * One entry card on the team strengthening screen. InitItem maps a NodeViewEnum to its option
 * template, stores the title, description and node type, and shows the text.
 * RefreshLockAndRedDotState reads the stored node type, so InitItem must run first; it toggles the
 * red dot and lock mask, sets whether the join button is interactable, and writes the unlock-level
 * text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    public class TeamStrItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _tittleText;
        [SerializeField]
        private Text _descriptionText;
        [SerializeField]
        private GameObject _lockMask;
        [SerializeField]
        private Text _unlockLevelText;
        [SerializeField]
        private Button _joinButton;

        [SerializeField]
        private GameObject _redDotGo;//小红点

        private string _tittle;
        private string _description;

        /// <summary>
        /// Holds the enum's default value until InitItem sets it.
        /// </summary>
        private NodeViewEnum _curNodeType;

        void Awake()
        {

        }

        public void InitItem(NodeViewEnum typeMode)
        {
            // The node type is converted to the option type that keys the template dictionary.
            OptionInfoType optionInfoType = EnumConverter.NodeView2OptionInfoType(typeMode);
            OptionViewInfoTemplate optionInfoTe = TemplateCenter.Instance.OptionViewInfoDic[optionInfoType];

            _tittle = optionInfoTe.Name;
            _description = optionInfoTe.Info;
            _curNodeType = typeMode;
            DisplayItemInfo();
        }

        public void RefreshLockAndRedDotState()
        {
            bool isShowReddot = RedDotManager.GetReddotByNodeViewEnum(_curNodeType);

            _redDotGo.SetActive(isShowReddot);

            // Every status except Hidden counts as unlocked.
            bool isUnLock = UnlockManager.Instance.GetUnlockStatus(_curNodeType) != NodeViewUnlockStatus.Hidden;
            _lockMask.gameObject.SetActive(!isUnLock);
            // Reads the mask's state just set above, so a locked card always has a
            // non-interactable join button.
            _joinButton.interactable = !_lockMask.activeSelf;

            //设置解锁等级
            int unLockLever = UnlockManager.Instance.GetNodeViewUnlockLevel(_curNodeType);
            _unlockLevelText.text = string.Format(TxtConst.Instance.ChallengeBattleJoinUnlockLevelFormatStr, unLockLever);
        }

        private void DisplayItemInfo()
        {
            _tittleText.text = _tittle;
            _descriptionText.text = _description;
        }
    }
}
