/*
 * Lists who shared one guild red packet. Craete loads the dialog prefab from Resources, parents it
 * and calls InitView, which asks the red-packet model for the packet's details and keeps the close
 * callback. The reply handler stores the sharer list and, on success, writes the header with
 * parts, total and currency name. It then shows either the empty tip or one spawned item per
 * sharer. Closing invokes the stored callback and destroys the dialog.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
namespace DalneLio.Px.Guild
{
	public class GuildGiftGiftRakingDialog : MonoBehaviour
	{
		[SerializeField]
		private Button closeButton;
		[SerializeField]
		private RectTransform contentRT;
		[SerializeField]
		private GameObject GuildGiftGiftRakingDialogItemPrefab;
		[SerializeField]
		private GameObject nullTips;
		[SerializeField]
		private GameObject scrollRectObj;
		[SerializeField]
		private Text countAccountText;
		[SerializeField]
		private VerticalLayoutGroup verticalLayoutGroup;

		private UnityEngine.Events.UnityAction closeCallBack;
		private List<RedPacketSharerData> _redPacketSharerDatas;

		void Awake()
		{
			closeButton.onClick.AddListener(CloseButtonClick);
			// The empty tip stays hidden until a reply shows the list is empty.
			nullTips.SetActive(false);
		}

		public static void Craete(Transform parent, int redPacketId, UnityEngine.Events.UnityAction closeAction)
		{
			var prefab = Resources.Load<GameObject>("Guild/GuildGiftGiftRakingDialog");
			var obj = Instantiate(prefab);
			obj.transform.SetParent(parent, false);
			// parent is passed with worldPositionStays false, so the dialog keeps its prefab
			// layout under the new parent.
			obj.GetComponent<GuildGiftGiftRakingDialog>().InitView(redPacketId,closeAction);
		}

		public void InitView(int redPacketId, UnityEngine.Events.UnityAction closeAction)
		{
		    SingletonBase<GuildRedPacketModel>.Instance.GuildRedPacketDetail(redPacketId,
		                                                                     NetCallBackHandler);

		    closeCallBack = closeAction;
		}

		void NetCallBackHandler(ResponseInfo responseInfo, GuildBaseRedPacketData baseRedData, List<RedPacketSharerData> redPacketSharerDatas)
		{
            // The list is stored before the status check, so it is kept even for failed replies,
            // though only success reaches InitUI.
            _redPacketSharerDatas = redPacketSharerDatas;            
            switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
                    InitUI(baseRedData);
				break;
				case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
				break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    CloseButtonClick();
                break;
				default:
                    TipsUtility.WarningTips(responseInfo.Msg);
				break;
			}
		}

        void InitUI(GuildBaseRedPacketData baseRedData)
		{
            // Any article type other than diamond is labelled with the gold item name.
            countAccountText.text = string.Format(TxtConst.Instance.GuildGiftRankingCountAccount, baseRedData.Parts, baseRedData.Total, baseRedData.ArticleType == com.garratia.trash.TOArticles.DIAMOND? TxtConst.Instance.DiamondItemName : TxtConst.Instance.GoldItemName);

            if (_redPacketSharerDatas.Count == 0)
			{
				nullTips.SetActive(true);
				scrollRectObj.SetActive(false);
				return;
			}

			nullTips.SetActive(false);
			scrollRectObj.SetActive(true);
            for (int i = 0; i < _redPacketSharerDatas.Count; i++)
			{
				var obj = Instantiate(GuildGiftGiftRakingDialogItemPrefab);
				obj.transform.SetParent(contentRT, false);
                obj.GetComponent<GuildGiftGiftRakingDialogItem>().InitItemView(_redPacketSharerDatas[i]);
			}
		    // Content height is the layout spacing times the item count, e.g. spacing 100 with 5
		    // sharers gives 500.
		    contentRT.sizeDelta = new Vector2(contentRT.sizeDelta.x,
		                                     verticalLayoutGroup.spacing*_redPacketSharerDatas.Count);
		}

		void CloseButtonClick()
		{
			// The caller is notified before the dialog destroys itself.
			closeCallBack.SafeInvoke();
			Destroy(gameObject);
		}
	}
}
