/*
 * One line in the mini chat list. Init builds a rich-text string from the channel label, sender
 * name and message text, and GetChatText inserts "..." when the text does not fit.
 */
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
	public class ChatMiniItemView : MonoBehaviour, IInitializable<ChatDetailBaseData, TKChannel>
	{
		public ChatDetailBaseData Data { get; set; }
		public TKChannel Channel { get; set; }

		[SerializeField]
		private Text messageText;
		[SerializeField]
		private Text _childTxtCom;

		private string msgText;

		public void Init(TKChannel chan, ChatDetailBaseData msg)
		{
			Data = msg;
			Channel = chan;

			string color;
			var channelText = ChatManager.GetChannelString(Channel, out color);

			msgText = string.Format("<color=#FF9E02FF>【{0}】</color><color=#00FF00FF>{1}</color>：{2}",
				channelText,
				DataConvertUtility.SetGreenColor(msg.Name),
				msg.Text);

			//截断
			messageText.text = GetChatText(msgText);
		}

		private void OnEnable()
		{
			TextGenerator mCurTextGenerator = messageText.cachedTextGenerator;
			if (!msgText.IsNullOrEmpty())
			{
				// Only the last child of the parent re-measures its text, one frame after being
				// enabled.
				if (transform == transform.parent.GetChild(transform.parent.childCount - 1))
				{
					CoroutineUtil.StartMonoCoroutine(RefreshContent());
				}
			}
		}

		private System.Collections.IEnumerator RefreshContent()
		{
			yield return null;
			messageText.text = GetChatText(msgText);
		}

		private string GetChatText(string mustShow)
		{
			if (!gameObject.activeSelf)
			{
				return mustShow;
			}
			messageText.text = mustShow;
			// Forces a layout pass so the cached generator reflects the text just assigned.
			Canvas.ForceUpdateCanvases();
			TextGenerator mCurTextGenerator = messageText.cachedTextGenerator;
			if (mCurTextGenerator.characterCount >= mustShow.Length)
			{
				return mustShow;
			}
			if (_childTxtCom.cachedTextGenerator.characterCount <= 0)
			{
				return mustShow;
			}

			// Scans back from the last generated character to the last one with nonzero width,
			// then inserts "..." at that index of the full string; for example, 25 generated
			// characters whose last visible one is at index 24 give "..." inserted at index 24.
			int showValidLastIndex = mCurTextGenerator.characterCount - 1;
			for (int i = mCurTextGenerator.characterCount - 1; i >= 0; i--)
			{
				if (mCurTextGenerator.characters[i].charWidth != 0)
				{
					showValidLastIndex = i;
					break;
				}
			}
			return mustShow.Insert(showValidLastIndex, "...");
		}
	}
}
