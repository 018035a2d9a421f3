/*
 * Shows one reward of a guild task. InitRewardItem keeps the reward data, creates an item icon
 * over the RewardIcon placeholder and shows one button object chosen by claim status and reward
 * type; it also writes the month-card diamond price into both diamond labels. The claim button
 * asks GuildTaskModel to claim this reward for the task selected in the current GuildTaskView. Its
 * callback shows the rewards, marks the item claimed and rebuilds the task list. ClearIcon
 * despawns the icon and is called before each new InitRewardItem, as GuildTaskDetails does.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GuildRewardItem ")]
    public class GuildRewardItem : MonoBehaviour
    {
        [SerializeField]
        private UnityEngine.UI.Image RewardIcon = null;
        [SerializeField]
        private GameObject RecieveBtnGo = null;
        [SerializeField]
        private GameObject RecievedBtnGo = null;
        [SerializeField]
        private GameObject CantRecieveBtnGo ;
        [SerializeField]
        private GameObject DiamondBtnGo;
        [SerializeField]
        private GameObject CantDiamondBtnGo;
        [SerializeField]
        private UnityEngine.UI.Text DiamondNumText;
        [SerializeField]
        private UnityEngine.UI.Text CantDiamondNumText;

        private List<ItemModel> rewardList;
        private GuildTaskRewardData GuildTaskRewardData;
        private ItemIcon _itemIcon;


        public void InitRewardItem(GuildTaskRewardData rewardData)
        {
            this.GuildTaskRewardData = rewardData;
            this.rewardList = rewardData.RewardItems;
            GerenateItemIcon(this.GuildTaskRewardData.RewardIconItem);
            SetRecieveState(this.GuildTaskRewardData.GetStatus);
            SetDiamondNumText(SingletonBase<GuildTaskModel>.Instance.MonthCardDiamondPrice);
        }

        private void GerenateItemIcon(ItemModel itemModel)
        {
            _itemIcon = ItemIcon.CreateIcon(itemModel, transform);
            _itemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(154.0f, 154.0f);
            // Only UnableGet grays the icon and its child UI; GetAble and Gotten both get normal
            // colors.
            if (GuildTaskRewardData.GetStatus == GetStatus.UnableGet)
            {
                _itemIcon.gameObject.SetChildUIToGrayColor();
            }
            else
            {
                _itemIcon.gameObject.SetChildUIToNormalColor();
            }
            // Copies the placeholder's world position, so the icon sits where RewardIcon was laid
            // out while staying a child of this item.
            _itemIcon.transform.position = RewardIcon.transform.position;
        }

        private void SetRecieveState(GetStatus getStatus)
        {
            // All five objects are hidden first, so at most one is visible afterwards; an
            // unmatched status leaves them all hidden.
            RecieveBtnGo.SetActive(false);
            RecievedBtnGo.SetActive(false);
            CantRecieveBtnGo.SetActive(false);
            DiamondBtnGo.SetActive(false);
            CantDiamondBtnGo.SetActive(false);


            switch (getStatus)
            {
                case GetStatus.GetAble:
                    // Example: GetAble with MonthCardReward shows the diamond button, and GetAble
                    // with any other type shows the plain claim button. UnableGet splits the same
                    // way between the two disabled variants.
                    if (GuildTaskRewardData.RewardType == GuildTaskRewardEnum.MonthCardReward)
                    {
                        DiamondBtnGo.SetActive(true);
                    }
                    else
                    {
                        RecieveBtnGo.SetActive(true);
                    }
                    break;
                case GetStatus.Gotten:
                    RecievedBtnGo.SetActive(true);
                    break;
                case GetStatus.UnableGet:
                    if (GuildTaskRewardData.RewardType == GuildTaskRewardEnum.MonthCardReward)
                    {
                        CantDiamondBtnGo.SetActive(true);
                    }
                    else
                    {
                        CantRecieveBtnGo.SetActive(true);
                    }
                    break;
                default:
                    break;
            }
        }


        private void SetDiamondNumText(int num)
        {
            DiamondNumText.text = string.Empty + (num); 
            CantDiamondNumText.text = string.Empty + (num);
        }

        public void ClearIcon()
        {
            if(_itemIcon != null)
            {
                // Colors are reset before despawning so the icon is not handed back gray.
                _itemIcon.gameObject.SetChildUIToNormalColor();
                ItemIcon.Despawn(_itemIcon.transform);
            }
        }

        public void OnClickRecieveBtn()
        {
            Debug.LogError("点击领取");
            // The cast throws unless GuildTaskView is the current node view. The selected row
            // supplies the task id and this item supplies the reward type.
            GuildTaskView guildRootView = (GuildTaskView)Singleton<GeneralView>.Instance.GetCurrentNodeView();
            SingletonBase<GuildTaskModel>.Instance.GuildTaskGet(guildRootView.CurSelectItemView.GuildTaskData.Id, GuildTaskRewardData.RewardType, OnRecieveClickCallback);

        }

        public void OnRecieveClickCallback(ResponseInfo resInfo, List<ItemModel> list)
        {
            switch (resInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    // The window lists the rewards held locally in GuildTaskRewardData, not the
                    // list passed to this callback. The item is set to Gotten before the task list
                    // is rebuilt.
                    GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, GuildTaskRewardData.RewardItems.ToArray());
                    SetRecieveState(GetStatus.Gotten);
                    GuildTaskView.Instance.InitGuildTaskItems();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(resInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    GuildTaskView.Instance.OnBtClose();
                    break;

                default:
                    TipsUtility.WarningTips(resInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

    }
}
