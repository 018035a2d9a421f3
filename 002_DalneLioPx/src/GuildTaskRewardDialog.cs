/*
 * Shows one guild task reward tier as a dialog: Create loads and instantiates the prefab under a
 * parent and passes the data to InitRewardDialog, which sets the tier title, picks which claim
 * button is visible and adds one content row per reward item. Pressing claim sends a claim request
 * for the task selected in the current GuildTaskView and sets a busy flag that blocks closing
 * until OnRecieveClickCallback runs. On success the callback opens the shared reward window and
 * switches the buttons to the claimed state. DestroyDialog returns the row icons before destroying
 * the dialog object.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GuildTaskRewardDialog ")]
    public class GuildTaskRewardDialog : MonoBehaviour
    {
        /// <summary>
        /// 奖励名字Text
        /// </summary>
        [SerializeField]
        private Text RewardNameText;


        /// <summary>
        /// 显示领取按钮的节点go
        /// </summary>
        [SerializeField]
        private GameObject RecieveBtnGo;

        /// <summary>
        /// 显示领取完按钮的节点go
        /// </summary>
        [SerializeField]
        private GameObject RecievedBtnGo;

        /// <summary>
        /// 显示无法领取按钮的节点go
        /// </summary>
        [SerializeField]
        private GameObject CantRecieveBtnGo;

        /// <summary>
        /// 显示钻石购买按钮的节点go
        /// </summary>
        [SerializeField]
        private GameObject DiamondBtnGo;

        /// <summary>
        /// 显示无法购买钻石购买按钮的节点go
        /// </summary>
        [SerializeField]
        private GameObject CantDiamondBtnGo;

        /// <summary>
        /// 显示content的内容的节点go
        /// ConsortiaDarkBg
        /// </summary>
        [SerializeField]
        private GameObject Content;

        /// <summary>
        /// 内存项sample图标
        /// </summary>
        [SerializeField]
        private GameObject GuildTaskRewardDialogContentItemSampleGo;


       





        /// <summary>
        /// Set by InitRewardDialog and read by SetRecieveState and the claim callback, so
        /// InitRewardDialog has to run before either of them.
        /// </summary>
        public GuildTaskRewardData GuildTaskRewardData;

        /// <summary>
        /// True from sending a claim request until its callback arrives; while it is set,
        /// OnClickCloseBtn ignores the close so the dialog still exists when the callback runs.
        /// </summary>
        bool IsGettingReward = false;
        /// <summary>
        /// 创建一个GuildTaskRewardDialog
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="data"></param>
        public static void Create(Transform parent, GuildTaskRewardData data)
        {
            // The prefab must sit at Guild/GuildTaskRewardDialog under a Resources folder and
            // carry this component for the GetComponent call below to find it.
            var originalPrefab = Resources.Load<GameObject>("Guild/GuildTaskRewardDialog");
            var go = GameObject.Instantiate(originalPrefab) as GameObject;
            // Passing false keeps the prefab's local layout relative to the new parent instead of
            // keeping its world position.
            go.transform.SetParent(parent, false);
            var ctr = go.GetComponent<GuildTaskRewardDialog>();
            ctr.InitRewardDialog(data);
        }
        #region 设置状态的相关UI
        /// <summary>
        /// 设置名字Text值
        /// </summary>
        /// <param name="str"></param>
        private void SetNameText(string str)
        {
            RewardNameText.text = str;
        }


        /// <summary>
        /// 设置领取状况
        /// </summary>
        private void SetRecieveState(GetStatus getStatus)
        {
            // All five button nodes are hidden first, so after the switch exactly one is shown for
            // the three known statuses and none for any other status.
            RecieveBtnGo.SetActive(false);
            RecievedBtnGo.SetActive(false);
            CantRecieveBtnGo.SetActive(false);
            DiamondBtnGo.SetActive(false);
            CantDiamondBtnGo.SetActive(false);
            switch (getStatus)
            {
                case GetStatus.GetAble:
                    {
                        // Month card tiers use the diamond button pair instead of the plain claim
                        // pair; for example, a claimable month card tier shows DiamondBtnGo, while
                        // a claimable base tier shows RecieveBtnGo.
                        if (GuildTaskRewardData.RewardType==GuildTaskRewardEnum.MonthCardReward)
                        {
                            DiamondBtnGo.SetActive(true);
                        }else
                        {
                            RecieveBtnGo.SetActive(true);
                        }
                       
                        break;
                    }
                case GetStatus.Gotten:
                    {
                        RecievedBtnGo.SetActive(true);
                        break;
                    }
                case GetStatus.UnableGet:
                    {
                        if (GuildTaskRewardData.RewardType == GuildTaskRewardEnum.MonthCardReward)
                        {
                            CantDiamondBtnGo.SetActive(true);
                        }
                        else
                        {
                            CantRecieveBtnGo.SetActive(true);
                        }
						break;
                    }
                default:
                    break;
            }

        }


        #endregion

        private void GerenateContentItems()
        {
            // One row per reward entry; an empty RewardItems list adds no rows and leaves Content
            // with the children it already has, such as the sample.
            for (var i = 0; i < GuildTaskRewardData.RewardItems.Count; i++)
            {
                // The sample object is the template for each new child of Content, which is why
                // DestroyDialog skips the sample when clearing icons.
                var ItemGo = Utils.AddChild(Content.gameObject, GuildTaskRewardDialogContentItemSampleGo);
                var cptGTRDCI = ItemGo.GetComponent<GuildTaskRewardDialogContentItem>();
                cptGTRDCI.InitItem(GuildTaskRewardData.RewardItems[i]);
            }
        }


        public void InitRewardDialog(GuildTaskRewardData guildTaskRewardData)
        {
            GuildTaskRewardData = guildTaskRewardData;

            // Reward types other than these three leave the name text as the prefab set it.
            switch (GuildTaskRewardData.RewardType)
            {
                case GuildTaskRewardEnum.BaseReward:
                    SetNameText(TxtConst.Instance.GuildTaskRewardName_Base);
                    break;
                case GuildTaskRewardEnum.LeaderReward:
                    SetNameText(TxtConst.Instance.GuildTaskRewardName_Leader);
                    break;
                case GuildTaskRewardEnum.MonthCardReward:
                    SetNameText(TxtConst.Instance.GuildTaskRewardName_MonthCard);
                    break;
            }

            // This must come after the field assignment above, because SetRecieveState reads
            // RewardType from GuildTaskRewardData.
            SetRecieveState(GuildTaskRewardData.GetStatus);

            GerenateContentItems();
        }

        public void OnClickRecieveBtn()
        {
            Debug.LogError("点击领取");
            // The cast assumes the current node view is a GuildTaskView; its selected row supplies
            // the task id sent with the claim.
            var curView = (GuildTaskView)(Singleton<GeneralView>.Instance.GetCurrentNodeView());
            // Set before the request so that a close click during the round trip is ignored.
            IsGettingReward = true;
            SingletonBase<GuildTaskModel>.Instance.GuildTaskGet(curView.CurSelectItemView.GuildTaskData.Id,GuildTaskRewardData.RewardType, OnRecieveClickCallback);
        }

        public void OnClickCloseBtn()
        {
            if (IsGettingReward)
            {
                return;
            }
            DestroyDialog();
        }

        public void DestroyDialog()
        {
            // This loop clears the icons created in InitItem on the content items already built.
            foreach (Transform child in Content.transform)
            {
                if (child.gameObject == GuildTaskRewardDialogContentItemSampleGo) continue;
                var cptGTRDCI = child.GetComponent<GuildTaskRewardDialogContentItem>();
                if (cptGTRDCI != null) cptGTRDCI.ClearIcon();
            }

            Destroy(gameObject);
        }


        #region  领取回调

        public void OnRecieveClickCallback(ResponseInfo resInfo,List<ItemModel> list)
        {
            // Cleared first so the dialog can be closed again whatever status came back.
            IsGettingReward = false;
            switch (resInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    var openWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, GuildTaskRewardData.RewardItems.ToArray());
                    var go = openWindow.gameObject;

                    // Only a successful claim switches the buttons to the claimed state; every
                    // other status leaves the buttons unchanged and only shows a tip.
                    SetRecieveState(GetStatus.Gotten);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(resInfo.Msg, null);
                    break;
                // Leaving the guild closes the whole task view through its scene instance, not
                // just this dialog.
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips, null);
                    GuildTaskView.Instance.OnBtClose();
                    break;
                default:
                    TipsUtility.WarningTips(resInfo.Msg, null);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }



        #endregion
    }
}
