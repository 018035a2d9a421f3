/*
 * Grab tab with two vertical lists: the player's own grab history and the packets still open to
 * grab. Each OnEnable requests the packet list, and a successful reply rebuilds both lists from
 * GuildRedPacketModel using pooled row views. Grab rows call OnEnable again after a successful
 * capture. The grab red point follows the GlobalMessage GuildRedPacket event, which is subscribed
 * in Awake and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	
	public class GuildGrabGiftPanelView : MonoBehaviour
	{
		[SerializeField, Header("自己已经抢过的人品列表")]
		private ScrollRect RPscrollRect;
		[SerializeField]
		private VerticalLayoutGroup RPhorizontalLayoutGroup;
		[SerializeField]
		private RectTransform RPcontentRT;

		[SerializeField]
		private GameObject grabRedPacketRedPoint;
		[SerializeField]
		private GameObject guildGiftGrabPanelRPItemPrefab;
		[SerializeField]
		private Text todayRemainTimesText;


		[SerializeField, Header("还没有抢的红包列表")]
		private ScrollRect grabScrollRect;
		[SerializeField]
		private VerticalLayoutGroup grabHorizontalLayoutGroup;
		[SerializeField]
		private RectTransform grabContentRT;

		[SerializeField]
		private GameObject guildGrabGiftPanelGrabItemPrefab;


		/// <summary>
		/// Set in OnEnable before the request, because the reply handlers read the lists from it.
		/// </summary>
		private GuildRedPacketModel _model;
		/// <summary>
		/// Both pools only grow; rows beyond the current counts are hidden and reused later.
		/// </summary>
		private List<GuildGrabGiftPanelRPItemView> RPitemViews = new List<GuildGrabGiftPanelRPItemView>();
		private List<GuildGrabGiftPanelGrabItemView> grabItemViews = new List<GuildGrabGiftPanelGrabItemView>();

		public void OnEnable()
		{
			_model = SingletonBase<GuildRedPacketModel>.Instance;
			SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketList(NetCallBackHandler);
		}

		private void Awake()
		{
			// Subscribed for the object's whole lifetime, not only while enabled, so the red point
			// updates even when the tab is hidden.
			SingletonBase<GlobalMessage>.Instance.GuildRedPacket.AddListener(SetGrabRedPacketState);
		}

		private void OnDestroy()
		{
			SingletonBase<GlobalMessage>.Instance.GuildRedPacket.RemoveListener(SetGrabRedPacketState);
		}

		private void SetGrabRedPacketState()
		{
			grabRedPacketRedPoint.SetActive(SingletonBase<GuildRedPacketModel>.Instance.RedDotCaputred);
		}

		private void NetCallBackHandler(ResponseInfo responseInfo)
		{
			switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
					// Both lists read model data filled by the same list request.
					UpdateRPList();
					UpdateGrabList();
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


		private void UpdateGrabList()
		{
			var listData = _model.MemberRedPacketDatas;
			// Hiding every pooled row first keeps rows from a longer earlier list out of view.
			for (int i = 0; i < grabItemViews.Count; i++)
			{
				grabItemViews[i].gameObject.SetActive(false);
			}

			for (int i = 0; i < listData.Count; i++)
			{
				if (i < grabItemViews.Count)
				{
					grabItemViews[i].gameObject.SetActive(true);
					grabItemViews[i].InitItemView(listData[i], this);
				}
				else
				{
					var obj = Instantiate(guildGrabGiftPanelGrabItemPrefab);
					obj.transform.SetParent(grabContentRT, false);
					var view = obj.GetComponent<GuildGrabGiftPanelGrabItemView>();
					grabItemViews.Add(view);
					view.InitItemView(listData[i], this);
				}
			}
			// Only the height changes. With a spacing of 120 and 4 packets the content becomes 480
			// tall, and the width is kept.
			grabContentRT.sizeDelta = new Vector2(grabContentRT.sizeDelta.x, grabHorizontalLayoutGroup.spacing * listData.Count);
		}
		private void UpdateRPList()
		{
			var date = _model.RedPacketHistoryDatas;
			// Shows LastCaptureTimes over CaptureMaxTimes, for example 2/5.
			todayRemainTimesText.text = string.Format("{0}/{1}", _model.LastCaptureTimes, _model.CaptureMaxTimes);
			for (int i = 0; i < RPitemViews.Count; i++)
			{
				RPitemViews[i].gameObject.SetActive(false);
			}

			for (int i = 0; i < date.Count; i++)
			{
				if (i < RPitemViews.Count)
				{
					RPitemViews[i].gameObject.SetActive(true);
					RPitemViews[i].InitItemView(date[i]);
				}
				else
				{
					var obj = Instantiate(guildGiftGrabPanelRPItemPrefab);
					obj.transform.SetParent(RPcontentRT, false);
					var view = obj.GetComponent<GuildGrabGiftPanelRPItemView>();
					RPitemViews.Add(view);
					view.InitItemView(date[i]);
				}
			}
			// Like the grab list, only the height follows spacing times row count.
			RPcontentRT.sizeDelta = new Vector2(RPcontentRT.sizeDelta.x, RPhorizontalLayoutGroup.spacing * date.Count);
		}
	}
}
