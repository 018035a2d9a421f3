/*
 * One reward row in the invite-friends list, indexed by its place in the list. InitView stores the
 * index and the shared SocialModel, fills the icon and the text, then UpdateView styles the row
 * from InviteRewardsGetStatuses at that index. Clicking asks the model to claim the row's reward
 * unless it is already Gotten. On success a reward window opens and only this row is redrawn; on
 * failure the server message is shown.
 */
using System.Collections.Generic;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;

public class InviteFriendsActivityItemView : MonoBehaviour
{
    public Button ItemButton; /** 点击按钮 **/
    public ItemIcon _ItemIcon;/** 图标 **/
    public Text _InfoText;/** 描述文本 **/

    public GameObject _gettedObl;/** 已领取状态 **/
    public GameObject _canGetFxObj;/** 可领取特效 **/

    private SocialModel _model;

    private int _index;

    private void Start()
    {
        ItemButton.onClick.AddListener(ItemBtn_Click);
    }

    private void ItemBtn_Click()
    {
        // An already claimed reward sends no request.
        if (_model.InviteRewardsGetStatuses[_index] == GetStatus.Gotten)
        {
            return;
        }

        _model.SocialGetRetainingReward(_index, (ResponseInfo resInfo, List<ItemModel> rewards) =>
         {
             if (resInfo.Status == RequestStatus.SUCCESS)
             {
                 GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray());
                 UpdateView();

             }
             else
             {
                 TipsUtility.WarningTips(resInfo.Msg);
             }
         });
    }


    internal void InitView(int index, ItemModel rewardModel, SocialModel model)
    {
        _model = model;

        _index = index;

        _ItemIcon.Init(rewardModel, true);

        // The text shows the index plus one, so row 0 reads as the first invite.
        _InfoText.text = string.Format(TxtConst.Instance.FaceBookInviteSuccess, index + 1);

        UpdateView();
    }

    private void UpdateView()
    {

        // Clears both markers and the gray tint first, so each status starts from the same base.
        _gettedObl.SetActive(false);
        _canGetFxObj.SetActive(false);
        this.gameObject.SetChildUIToNormalColor();

        switch (_model.InviteRewardsGetStatuses[_index])
        {
            // Rewards not yet claimable are grayed out, and long press stays on for the icon.
            case GetStatus.NotGet:
            case GetStatus.UnableGet:
                this.gameObject.SetChildUIToGrayColor();

                _ItemIcon.GetComponent<LongPress>().enabled = true;

                break;
            // A claimable reward shows the effect, and long press is turned off.
            case GetStatus.GetAble:

                _canGetFxObj.SetActive(true);
                _ItemIcon.GetComponent<LongPress>().enabled = false;

                break; ;
            case GetStatus.Gotten:
                _gettedObl.SetActive(true);
                _ItemIcon.GetComponent<LongPress>().enabled = false;

                break; ;
        }

    }
}
