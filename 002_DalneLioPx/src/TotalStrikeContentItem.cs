/*
 * Shows one task of a global attack task group: its text, progress, claim state and reward icons.
 * The claim button calls the task's reward request. On success or expiry, it has the owning
 * TotalStrikeActivityView refresh its data.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TotalStrikeContentItem ")]
    public class TotalStrikeContentItem : MonoBehaviour
    {
        public Text TaskNameText;
        public Text ProcessText;

        public Image ButtonImage;
        public ButtonSpriteGroup ButtonSprites;
        public GameObject GottonIconGo;
        public List<Transform> RewardPosTrans = new List<Transform>();
        public GlobalAttackTaskData GlobalAttackTaskData;
        public TotalStrikeActivityView TotalStrikeActivityView;


        
        public void InitItem(GlobalAttackTaskData globalAttackTaskData,TotalStrikeActivityView totalStrikeActivityView)
        {
            GlobalAttackTaskData = globalAttackTaskData;
            TotalStrikeActivityView = totalStrikeActivityView;
            TaskNameText.text = GlobalAttackTaskData.Info;
            // Progress reads as current over needed, for example 3/10.
            ProcessText.text = GlobalAttackTaskData.Progress + "/" + GlobalAttackTaskData.NeedProgress;

            // Claimable and not-yet-claimable both show the button, with the enabled or disabled
            // sprite; gotten hides it and shows the gotten mark. Any other status leaves both as
            // they were.
            switch (GlobalAttackTaskData.GetStatus)
            {
                case GetStatus.GetAble:
                    GottonIconGo.SetActive(false);
                    ButtonImage.gameObject.SetActive(true);
                    ButtonImage.sprite = ButtonSprites.EnabledSprite;
                    break;
                case GetStatus.UnableGet:
                    GottonIconGo.SetActive(false);
                    ButtonImage.gameObject.SetActive(true);
                    ButtonImage.sprite = ButtonSprites.DisabledSprite;
                    break;
                case GetStatus.Gotten:
                    GottonIconGo.SetActive(true);
                    ButtonImage.gameObject.SetActive(false);
                    break;
            
                default:
                    break;
            }
            // All slots are hidden first, then one is shown per reward, so RewardPosTrans needs at
            // least as many entries as there are rewards; icons are forced to 115 by 115.
            foreach (var trans in RewardPosTrans)
            {
                trans.gameObject.SetActive(false);
            }
            
            for (var i = 0; i < GlobalAttackTaskData.Rewards.Count; i++)
            {
                RewardPosTrans[i].gameObject.SetActive(true);
                var icon = ItemIcon.CreateIcon(GlobalAttackTaskData.Rewards[i], RewardPosTrans[i]);
                icon.GetComponent<RectTransform>().sizeDelta = new Vector2(115, 115);
            }

        }
        
        public void OnClickGetBtn()
        {
            // Only a claimable task sends a request; a not-claimable one shows a warning, and a
            // gotten one does nothing.
            switch (GlobalAttackTaskData.GetStatus)
            {
                case GetStatus.GetAble:
                    GlobalAttackTaskData.GetTaskReward(OnClickGetBtnCallback);
                    break;
                case GetStatus.UnableGet:
                    TipsUtility.WarningTips("无法领取");
                    break;
                case GetStatus.Gotten:
                    break;

                default:
                    break;
            }
        }

        private void OnClickGetBtnCallback(ResponseInfo info, List<Item.ItemModel> itemModels)
        {
            // The gotten state is shown at once here, in addition to the parent refresh.
            if (info.IsSuccess)
            {
                TotalStrikeActivityView.RefreshData();
                GottonIconGo.SetActive(true);
                ButtonImage.gameObject.SetActive(false);
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }

            // An EXPIRED status also refreshes the parent, whatever IsSuccess reported.
            if (info.Status == RequestStatus.EXPIRED)
            {
                TotalStrikeActivityView.RefreshData();
            }
        }
    }
}
