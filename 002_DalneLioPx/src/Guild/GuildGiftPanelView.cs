/*
 * Shows the guild's system red packets as a horizontal strip of cards. Each OnEnable requests the
 * packet list from GuildRedPacketModel, and a successful reply rebuilds the strip from the model's
 * GuildRedPackDatas. Card views are pooled and reused, with one extra locked card at the end.
 * Cards call OnEnable again after a ranking dialog closes so the strip reloads.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	
	public class GuildGiftPanelView : MonoBehaviour
	{
		[SerializeField]
		private ScrollRect scrollRect;
		[SerializeField]
		private HorizontalLayoutGroup horizontalLayoutGroup;
		[SerializeField]
		private RectTransform contentRT;

		[SerializeField]
		private GameObject guildGiftPanelItemPrefab;

		/// <summary>
		/// The pool never shrinks; cards beyond the current count are only hidden.
		/// </summary>
		private List<GuildGiftPanelItemView> itemViews = new List<GuildGiftPanelItemView>();

		/// <summary>
		/// Public so item cards can ask for a reload; Unity also calls it each time the panel
		/// becomes active.
		/// </summary>
		public void OnEnable()
		{
			SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketList(NetCallBackHandler);
		}

		private void NetCallBackHandler(ResponseInfo responseInfo)
		{
			Debug.Log(" ================ 组织红包请求回来了！");
			switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
					InitView();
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

		private void InitView()
		{
			var listData = SingletonBase<GuildRedPacketModel>.Instance.GuildRedPackDatas;
			// Hiding every pooled card first keeps leftovers from a longer previous list out of
			// view.
			for (int i = 0; i < itemViews.Count; i++)
			{
				itemViews[i].gameObject.SetActive(false);
			}

			// The loop runs Count + 1 times. With 3 packets, indices 0 to 2 get packet data and
			// index 3 gets the null locked card.
			for (int i = 0; i < listData.Count + 1; i++)
			{
				if (i < itemViews.Count)
				{
					itemViews[i].gameObject.SetActive(true);
					if (i == listData.Count)
					{
						itemViews[i].InitItemView(null, this);
					}
					else
					{
						itemViews[i].InitItemView(listData[i], this);
					}
				}
				else
				{
					// A new card is instantiated only when the pool has fewer views than needed,
					// and it is added to the pool for later reuse.
					var obj = Instantiate(guildGiftPanelItemPrefab);
					obj.transform.SetParent(contentRT, false);
					var view = obj.GetComponent<GuildGiftPanelItemView>();
					itemViews.Add(view);
					if (i == listData.Count)
					{
						view.InitItemView(null, this);
					}
					else
					{
						view.InitItemView(listData[i], this);
					}
				}
			}
			// The strip's width covers every card shown, the trailing locked card included.
			contentRT.sizeDelta = new Vector2(horizontalLayoutGroup.spacing*(listData.Count + 1), contentRT.sizeDelta.y);
		}
	}
}
