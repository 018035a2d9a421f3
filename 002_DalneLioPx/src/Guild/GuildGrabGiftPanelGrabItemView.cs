/*
 * One row in the list of member packets still open to grab. InitItemView shows the sender, the
 * remaining parts and a gold or diamond icon, and disables the grab button once the packet has
 * been captured. Grabbing sends a capture request; on success the reward window opens and the
 * owning panel reloads both of its lists. The ranking button opens the ranking dialog for this
 * packet with an empty close callback.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	
	public class GuildGrabGiftPanelGrabItemView : MonoBehaviour
	{
		[SerializeField]
		private Text nameText;
		[SerializeField]
		private Text remainCounText;
		[SerializeField]
		private Image typeImage;
		[SerializeField]
		private Button grabButton;
		[SerializeField]
		private Button MyRankingButton;

		private GuildMemberRedPacketData _redPacketData;
		private GuildGrabGiftPanelView _grabGiftPanelView;

		private void Awake()
		{
			// With ColorTint, the disabled state set in InitItemView shows as a tint on the
			// button.
			grabButton.transition = Selectable.Transition.ColorTint;
			grabButton.onClick.AddListener(GrabButtonClick);
			MyRankingButton.onClick.AddListener(MyRankingButtonClick);
		}

		public void InitItemView(GuildMemberRedPacketData redPacketData, GuildGrabGiftPanelView grabGiftPanelView)
		{
			_redPacketData = redPacketData;
			_grabGiftPanelView = grabGiftPanelView;
			nameText.text = redPacketData.Sender;
			remainCounText.text = string.Format("{0}/{1}", redPacketData.Remain, redPacketData.Parts);
			// Here the test is for GOLD, so any other article type shows the diamond icon.
			typeImage.sprite =
				Resources.Load<Sprite>(redPacketData.ArticleType == Articles.GOLD
					? Const.goldIconPath
					: Const.diamondIconPath);
			// The button is interactable exactly when the packet has not been captured.
			grabButton.interactable = redPacketData.Caputred ? false : true;
		}

		private void GrabButtonClick()
		{
			SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketCapture(_redPacketData.Id,
				NetCallBackHandler);
		}

		private void MyRankingButtonClick()
		{
			GuildGiftGiftRakingDialog.Craete(GuildGiftRootView.Instance.SecondaryParent, _redPacketData.Id, () =>
			{
			});
		}

		private void NetCallBackHandler(ResponseInfo responseInfo, ItemModel item)
		{
			switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
					GeneralView.OpenRewardWindow(TxtConst.Instance.GuildGrabGiftRewardWindowTitle, new[] { item });
					// Calling the panel's OnEnable requests the list again, so this row and the
					// history are rebuilt from fresh data rather than patched in place.
					_grabGiftPanelView.OnEnable();
					break;
				case RequestStatus.CLIENT_FORBIDDEN:
					TipsUtility.WarningTips(responseInfo.Msg);
					break;
				case RequestStatus.OUT_GUILD:
					TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
					GuildGiftRootView.Instance.CloseButtonClick();
					break;
				default:
					TipsUtility.WarningTips(responseInfo.Msg);
					break;
			}
		}
	}
}
