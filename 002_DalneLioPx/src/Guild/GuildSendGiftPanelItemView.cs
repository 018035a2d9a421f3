/*
 * Fixed card in the send tab whose inspector-set group type decides both its look and its click.
 * The None type shows the locked node and ignores clicks. Any other type shows a coin or diamond
 * label and opens the send dialog with the model's templates for that article type.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildSendGiftPanelItemView : MonoBehaviour
	{
		[SerializeField]
		private GameObject LockNode;
		[SerializeField]
		private GameObject NormalNode;
		[SerializeField]
		private Button myItemButton;
		[SerializeField]
		private Text nameText;
		[SerializeField]
		private Image costImage;
		[SerializeField]
		private GuildSendRedPacketGroupType _groupTyp;

		private void Awake()
		{
			myItemButton.onClick.AddListener(() =>
			{
				if (_groupTyp == GuildSendRedPacketGroupType.None) return;
				List<RedPacketTemplate> lists =
					SingletonBase<GuildRedPacketModel>.Instance.GetMemberRedPacketSendTemplate((Articles)_groupTyp);
				GuildGiftSendGiftDialog.Craete(GuildGiftRootView.Instance.SecondaryParent, lists ,() =>
				{
				});
			});
		}

		private void Start()
		{
			// The look is set once in Start from the serialized _groupTyp.
			if (_groupTyp == GuildSendRedPacketGroupType.None)
			{
				LockNode.SetActive(true);
				NormalNode.SetActive(false);
			}
			else
			{
				LockNode.SetActive(false);
				NormalNode.SetActive(true);
				// Any group type other than DIAMOND is labeled as coin.
				nameText.text = _groupTyp == GuildSendRedPacketGroupType.DIAMOND
					? TxtConst.Instance.GuildGiftDiamondLabel
					: TxtConst.Instance.GuildGiftCoinLabel;
			}
			
		}
	}
}
