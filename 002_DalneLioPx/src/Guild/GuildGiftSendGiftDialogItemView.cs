/*
 * One send option in the send dialog. Init shows the send limit, the title, icons, the total, the
 * cost and the reward icons for a RedPacketTemplate. The send button asks GuildRedPacketModel to
 * send a packet of the template's article and type. On success the reply closes the dialog and
 * switches the root view to the grab tab. If the player has left the guild, it closes both the
 * dialog and the root view.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	
	public class GuildGiftSendGiftDialogItemView:MonoBehaviour
	{
		public Text vXText;
		public Button SendButton;
		public Text TitleText;
		public Transform CanGetRewardParent;
		public Image GiftTypeIconImage;
		public Image rewardTypeImage;
		public Text GiftTotalCountText;
		public Text CostCountText;
		public ItemIcon CostIcon;

		private RedPacketTemplate _template;
		private GuildGiftSendGiftDialog _dialog;

		private void Awake()
		{
			SendButton.onClick.AddListener(SendButtonClick);
		}

		public void Init(RedPacketTemplate template, GuildGiftSendGiftDialog dialog)
		{
			_template = template;
			_dialog = dialog;

			// The limit is looked up by this template's TypeId under SEND_GUILD_RED_PACKET_LMT,
			// and its Key is what gets shown.
			var limit = LimitManager.GetLimitDataByValue(1,
				Limits.SEND_GUILD_RED_PACKET_LMT, (int)template.TypeId);
			vXText.text = limit.Key.ToString();
			// The title format receives the template's name and its number of parts.
			TitleText.text = string.Format(TxtConst.Instance.GuildSendGiftItemTitle, template.Name, template.Parts);
			// One icon is loaded and used for both the gift-type image and the reward-type image;
			// any type other than DIAMOND gets gold.
			var sprite = Resources.Load<Sprite>(template.ArticleType == Articles.DIAMOND
					? Const.diamondIconPath
					: Const.goldIconPath);
			GiftTypeIconImage.sprite = sprite;
			rewardTypeImage.sprite = sprite;
			GiftTotalCountText.text = template.Total.ToString();
			CostCountText.text = template.Cost.Amount.ToString();
			CostIcon.Init(template.Cost, false);

			// Reward icons are added under CanGetRewardParent without removing any already there.
			ShowCanGetReward(CanGetRewardParent, template.Reward);
		}

		private void ShowCanGetReward(Transform parent, List<ItemModel> itmsList)
		{
			for (var i = 0; i < itmsList.Count; i++)
			{
				ItemIcon icon = ItemIcon.CreateIcon(itmsList[i], parent);
				LayoutElement le = icon.gameObject.AddComponent<LayoutElement>();
				// Each icon gets a fixed 80 by 80 preferred size through a LayoutElement so the
				// parent layout sizes it the same way.
				le.preferredHeight = 80;
				le.preferredWidth = 80;
			}
		}

		private void SendButtonClick()
		{
			SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketSend(_template.ArticleType,
				_template.TypeId, NetCallBackHandler);
		}

		private void NetCallBackHandler(ResponseInfo responseInfo)
		{
			switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
					// The dialog closes first, and then the root view moves to the grab tab, where
					// the new packet can be seen.
					_dialog.CloseButtonClick();
					GuildGiftRootView.Instance.TabPabelToGrab();
					break;
				case RequestStatus.CLIENT_FORBIDDEN:
					TipsUtility.WarningTips(responseInfo.Msg);
					break;
				case RequestStatus.OUT_GUILD:
					// Closing the dialog before the root view keeps it from staying open on its
					// own.
					_dialog.CloseButtonClick();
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
