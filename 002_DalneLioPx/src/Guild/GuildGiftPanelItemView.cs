/*
 * Drives one card in the system red-packet strip. InitItemView stores the packet data and the
 * owning panel, then shows either a locked placeholder (null data) or the packet's label, total,
 * remaining parts, top sharer and icon. A click branches on the packet's capture status. A
 * captured packet opens the ranking dialog, and closing that dialog makes the panel reload its
 * list. A packet that can be captured sends a capture request whose reply goes to
 * NetCallBackHandler. Clicks do nothing until InitItemView has supplied data.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildGiftPanelItemView : MonoBehaviour
	{
		[SerializeField]
		private Text nameText;
		[SerializeField]
		private Text costCounText;
		[SerializeField]
		private Text remainCounText;
		[SerializeField]
		private Text highesText;
		[SerializeField]
		private GameObject LockNode;
		[SerializeField]
		private GameObject NormalNode;
		[SerializeField]
		private Button myItemButton;
		[SerializeField]
		private Image costImage;

		/// <summary>
		/// Both fields are set only by InitItemView and read by the click handler and the network
		/// reply.
		/// </summary>
		private GuildSystemRedPacketData _systemRedPacketData;
		private GuildGiftPanelView _giftPanelView;

		private void Awake()
		{
			myItemButton.onClick.AddListener(() =>
			{
				// The locked placeholder card carries null data and ignores clicks.
				if (_systemRedPacketData == null) return;

				switch (_systemRedPacketData.CaputredStatus)
				{
					case RedPacketStatus.Captured:
					{
						// Closing the ranking dialog calls the panel's OnEnable, which requests
						// the list again and rebuilds every card.
						GuildGiftGiftRakingDialog.Craete(GuildGiftRootView.Instance.SecondaryParent, _systemRedPacketData.Id, () =>
						{
							_giftPanelView.OnEnable();
						});
						break;
					}
					case RedPacketStatus.CanCaptured:
					{
						SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketCapture(_systemRedPacketData.Id,
							NetCallBackHandler);
						break;
					}
					// Packets that cannot be captured do nothing on click.
					case RedPacketStatus.CanNotCaptured:
					{
						break;
					}
				}
			});
		}

		/// <summary>
		/// Handles the capture reply. On success it shows the received item, updates the root
		/// view's red dots and redraws this card.
		/// </summary>
		private void NetCallBackHandler(ResponseInfo responseInfo, ItemModel item)
		{
			switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
					GeneralView.OpenRewardWindow(TxtConst.Instance.GuildGrabGiftRewardWindowTitle, new[] { item });
					GuildGiftRootView.Instance.RefreshRedDot();
					// Redraws from the data object stored by the last InitItemView, without
					// requesting the list again.
					InitItemView(_systemRedPacketData, _giftPanelView);
					break;
				case RequestStatus.CLIENT_FORBIDDEN:
					TipsUtility.WarningTips(responseInfo.Msg);
					break;
				// The player is no longer in the guild, so the warning is followed by closing the
				// whole gift root view.
				case RequestStatus.OUT_GUILD:
					TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
					GuildGiftRootView.Instance.CloseButtonClick();
					break;
				default:
					TipsUtility.WarningTips(responseInfo.Msg);
					break;
			}
		}

		/// <summary>
		/// The panel passes null for the one trailing locked card it adds after the real packets.
		/// </summary>
		public void InitItemView(GuildSystemRedPacketData systemRedPacketData, GuildGiftPanelView giftPanelView)
		{
			_systemRedPacketData = systemRedPacketData;
			_giftPanelView = giftPanelView;
			if (systemRedPacketData == null)
			{
				LockNode.SetActive(true);
				NormalNode.SetActive(false);
			}
			else
			{
				LockNode.SetActive(false);
				NormalNode.SetActive(true);
				// Any article type other than DIAMOND is labeled as coin, and the same rule picks
				// the item name below.
				nameText.text = systemRedPacketData.ArticleType != Articles.DIAMOND
					? TxtConst.Instance.GuildGiftCoinLabel
					: TxtConst.Instance.GuildGiftDiamondLabel;
				costCounText.text = string.Format("{0}{1}", systemRedPacketData.Total,
					systemRedPacketData.ArticleType != Articles.DIAMOND
						? TxtConst.Instance.GoldItemName
						: TxtConst.Instance.DiamondItemName);
				var remainText = string.Format("{0}/{1}", systemRedPacketData.Remain, systemRedPacketData.Parts);
				// A packet with nothing left, such as 0/10, is shown in red; any other count, such
				// as 3/10, is shown in green.
				remainCounText.text = systemRedPacketData.Remain == 0
					? DataConvertUtility.SetRedColor(remainText)
					: DataConvertUtility.SetGreenColor(remainText);
				highesText.text = systemRedPacketData.MostSharerName;
				costImage.sprite =
					Resources.Load<Sprite>(systemRedPacketData.ArticleType == Articles.DIAMOND
						? Const.diamondIconPath
						: Const.goldIconPath);
			}
		}
	}
}
