/*
 * Shows one reward row in the guild-match exchange dialog. The row displays the price icon, the
 * first reward article, and an exchange button. The button is grayed and disabled when the bag
 * item fetched with 13 and ItemType.Misc holds less than the price amount. A click asks for
 * confirmation under the dialog's transform, then sends a buy request for the stored template id.
 * The response handler refreshes the owning dialog on success and warns on a forbidden or
 * unexpected status. On an out-of-guild status it closes the dialog, the match root view and the
 * guild hall view.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px.Guild
{
    public class GuildMatchExchangeDialogItemView : MonoBehaviour
    {
        public ItemIcon ItemIconStart;
        public ItemIcon ItemIconEnd;
        public Button ExChangeButton;

        private GuildMatchExchangeDialog _exchangeDialog;
        private GuildMatchRewardTemplate _template;

        void Awake()
        {
            ExChangeButton.onClick.AddListener(ExChangeButtonClick);


        }

        public void Init(GuildMatchRewardTemplate template, GuildMatchExchangeDialog dialog)
        {
            ItemIconStart.Init(template.Price);
            // Only the first article is shown, so the template needs at least one article.
            ItemIconEnd.Init(template.Articles[0]);
            // Stored here because the click handler and response handler read them later, so Init
            // must run before the button can be used.
            _exchangeDialog = dialog;
            _template = template;
            // Only a strictly greater price disables the button: a price of 50 against 40 held
            // grays it, and 50 against 50 keeps it enabled.
            if (template.Price.Amount > SingletonBase<BagModel>.Instance.GetItem(13, ItemType.Misc).Amount)
            {
                ExChangeButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                ExChangeButton.enabled = false;
            }
            else
            {
                ExChangeButton.GetComponent<Image>().material = null;
                ExChangeButton.enabled = true;
            }
        }


        private void ExChangeButtonClick()
        {
            ConfirmWindowView.CreateWindow(_exchangeDialog.transform, TxtConst.Instance.GuildMatchExchangeConfirmTip, 0, () =>
            {
                SingletonBase<GuildMatchModel>.Instance.GuildMatchBuy(_template.Id, NetCallBackHandle);
            }, () => { }, false, false);
        }

        public void NetCallBackHandle(ResponseInfo responseInfo)
        {
             switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    _exchangeDialog.UpdataView();
                    break;

                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    _exchangeDialog.CloseButtonClick();
                    GuildMatchRootView.Instance.OnCloseButtonClick();
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }
    }
}
