/*
 * Fills one row of the player's grab history: a formatted tip with the sender, the amount
 * received, a coin or diamond sprite assigned in the inspector and a luckiest-grab marker.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildGrabGiftPanelRPItemView : MonoBehaviour
	{
		public Sprite CoinSprite;
		public Sprite DiamondSprite;

		[SerializeField]
		private Text nameText;
		[SerializeField]
		private Text grabCounText;
		[SerializeField]
		private Image costTypeImage;
		[SerializeField]
		private GameObject gightstNode;

		public void InitItemView(RedPacketHistoryData historyData)
		{
			nameText.text = string.Format(TxtConst.Instance.GuildGrabGiftTip, historyData.Sender);
			grabCounText.text = historyData.Amount.ToString();
			// Any article type other than GOLD shows DiamondSprite.
			costTypeImage.sprite = historyData.ArticleType != Articles.GOLD
				? DiamondSprite
				: CoinSprite;
			gightstNode.SetActive(historyData.Luckest);
		}
	}
}
