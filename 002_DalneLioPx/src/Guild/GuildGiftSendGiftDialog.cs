/*
 * Send-packet dialog loaded from Resources and placed under a given parent. InitView fills its
 * fixed set of item views from the templates, one view per template by index. Closing runs the
 * stored callback and then destroys the dialog, and item views close it through CloseButtonClick
 * after a send.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	
	public class GuildGiftSendGiftDialog:MonoBehaviour
	{
		[SerializeField]
		private Button closeButton;

		[SerializeField]
		private Sprite coinSprite;
		[SerializeField]
		private Sprite diamondSprite;

		[SerializeField]
		private GuildGiftSendGiftDialogItemView[] itemViews;
		private UnityAction closeCallBack;
		private GuildModel _guildModel;

		void Awake()
		{
			closeButton.onClick.AddListener(CloseButtonClick);
		}

		public static void Craete(Transform parent, List<RedPacketTemplate> template, UnityAction closeAction)
		{
			var prefab = Resources.Load<GameObject>("Guild/GuildGiftSendGiftDialog");
			var obj = (GameObject)Instantiate(prefab);
			obj.transform.SetParent(parent, false);
			obj.GetComponent<GuildGiftSendGiftDialog>().InitView(template,closeAction);
		}

		public void InitView(List<RedPacketTemplate> template, UnityAction closeAction)
		{
			closeCallBack = closeAction;
			// Templates fill views by position, so itemViews needs at least as many entries as
			// template; any extra views keep their prefab contents.
			for (int i = 0; i < template.Count; i++)
			{
				itemViews[i].Init(template[i], this);
			}
		}

		public void CloseButtonClick()
		{
			closeCallBack.SafeInvoke();
			Destroy(gameObject);
		}
	}
}
