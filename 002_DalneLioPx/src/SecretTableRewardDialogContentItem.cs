/*
 * One row of the points reward dialog. InitItem shows the first reward's name and icon, the points
 * needed and a claim button whose label and sprite follow GetState. OnClickGetBtn sends a claim
 * request by row index only in the GetAble state; the other states show a tip. The request's
 * callback restyles the button on success and shows the server message on failure.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SecretTableRewardDialogContentItem ")]
    public class SecretTableRewardDialogContentItem : MonoBehaviour
    {
        public Text ItemNameText;   //道具名字
        public Text GetConditionText;    //道具获得条件文本提示
        public Image GetButtonImage;    //领取按钮Image
        public Text GetButtonText;  //按钮提示文本
        public Transform ItemIconPosTran;   //道具图标生成的位置
        public ButtonSpriteGroup GetButtonSprite;
        public NumberRewardData PointsRewardData;

        private int _index;
        public void InitItem(NumberRewardData pointsRewardData, int index)
        {
            PointsRewardData = pointsRewardData;
            _index = index;
            // Only Rewards[0] is shown, so each NumberRewardData needs at least one reward.
            ItemNameText.text = PointsRewardData.Rewards[0].Name;
            GetConditionText.text = string.Format(TxtConst.Instance.SecretTableGetCondition, PointsRewardData.NeedNumber);
            ItemIcon.CreateIcon(PointsRewardData.Rewards[0], ItemIconPosTran);
            switch (PointsRewardData.GetState)
            {
                case GetStatus.GetAble:
                    GetButtonText.text = TxtConst.Instance.ActivityGetButtonGetAble;
                    GetButtonImage.sprite = GetButtonSprite.EnabledSprite;
                    break;
                case GetStatus.Gotten:
                    GetButtonText.text = TxtConst.Instance.ActivityGetButtonGotten;
                    GetButtonImage.sprite = GetButtonSprite.DisabledSprite;
                    break;
                // When the reward cannot be claimed yet, the button keeps the claim label but uses
                // the disabled sprite.
                case GetStatus.UnableGet:
                    GetButtonText.text = TxtConst.Instance.ActivityGetButtonGetAble;
                    GetButtonImage.sprite = GetButtonSprite.DisabledSprite;
                    break;
            }
        }

        public void OnClickGetBtn()
        {
            // Reads the state stored when InitItem ran; the callback below changes only the
            // button's look, not PointsRewardData.
            switch (PointsRewardData.GetState)
            {
                case GetStatus.GetAble:
                    ActivityTurntableModel.Instance.PointReward.GetReward(_index, OnClickGetBtnCallback);
                    break;
                case GetStatus.Gotten:
                    TipsUtility.WarningTips(TxtConst.Instance.ActivityGetButtonGotten);
                    break;
                case GetStatus.UnableGet:
                    TipsUtility.WarningTips(TxtConst.Instance.ScoreNotEnough);
                    break;
            }
        }
        /// <summary>
        /// On success, the row switches to the claimed label and the disabled sprite.
        /// </summary>
        private void OnClickGetBtnCallback(ResponseInfo info, List<Item.ItemModel> list)
        {
            if (info.IsSuccess)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityGetRewardWindowTitle);
                GetButtonText.text = TxtConst.Instance.ActivityGetButtonGotten;
                GetButtonImage.sprite = GetButtonSprite.DisabledSprite;
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            // An expired status is only logged; the row is not refreshed.
            if (info.Status == RequestStatus.EXPIRED)
            {
                Debug.LogError("数据过期");
            }
        }
    }
}
