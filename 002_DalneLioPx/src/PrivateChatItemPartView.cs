/*
 * Shows one chat message bubble within a chat list row. It fills in the message, a formatted
 * timestamp, the sender's name and VIP level, and an avatar sprite from the character asset
 * bundle. It then measures the wrapped message height and sizes the row from it. InitView must be
 * given the owning row, because the row's layout element receives the computed height.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio;

namespace DalneLio.Px
{
    public class PrivateChatItemPartView : MonoBehaviour
    {
        [SerializeField]
        private Text contentText;
        [SerializeField]
        private Text timeStampText;
        [SerializeField]
        private HorizontalOrVerticalLayoutGroup layoutGroup;         //消息文字根据这个排版
        [SerializeField]
        private Image profileImage;

        [SerializeField]
        private Text characterNameText;
        [SerializeField]
        private Text VIPlevelText;

        private PrivateChatItemView _privateChatItemView;

        [SerializeField]
        private LayoutElement layoutElement;
        /// <summary>
        /// Holds the baseline row height, captured once from the first instance to initialize and
        /// shared by every instance through static storage.
        /// </summary>
        public static float OriginPreferredHeight { get; private set; }

        private PrivateChatMsgData _chatData;
        /// <summary>
        /// Holds the baseline height of the message text. A value of zero means it has not been
        /// captured yet. Because it is static, the first bubble of either side sets it for both.
        /// </summary>
        private static float OriginMessageTextHeight = 0;

        private int _idx;

        internal void InitView(PrivateChatMsgData chatData,PrivateChatItemView privateChatItemView,int idx)
        {
            _privateChatItemView = privateChatItemView;
            _chatData = chatData;
            _idx = idx;
            if (OriginPreferredHeight == 0)
                OriginPreferredHeight = layoutElement.preferredHeight;
            if (OriginMessageTextHeight == 0)
                OriginMessageTextHeight = contentText.rectTransform.rect.height;
            DisplayContent();
            ResetPreferHeightByContent();

        }


        private void DisplayContent()
        {
            contentText.text = string.Format("{0}", _chatData.Text);
            // The timestamp is shown to the minute, for example 2020-01-05 09:30.
            timeStampText.text = string.Format("{0:yyyy-MM-dd HH:mm}", _chatData.Time);
            characterNameText.text = _chatData.Name;
            // The VIP label is activated for every message shown here.
            VIPlevelText.gameObject.SetActive(true);//只有玩家才有Vip
            VIPlevelText.text = string.Format("{0}", _chatData.Vip); 
            LoadPlayerProfileImage();
        }

        private void LoadPlayerProfileImage()
        {
            // The avatar asset name is Const.AssetNameHead followed by the sender's Head value.
            // The sprite is assigned in the callback, so the image changes only once the loader
            // calls back.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName]
                , Const.AssetNameHead + _chatData.Head
                , (s) =>
                {
                    profileImage.sprite = s;
                });
        }

        /// <summary>
        /// A single TextGenerator per instance is reused for every measurement.
        /// </summary>
        TextGenerator generator = new TextGenerator();

        private void ResetPreferHeightByContent()
        {
            // The text wraps at a fixed width of 706 and is unbounded in height. scaleFactor 1
            // keeps the measurement in layout units.
            TextGenerationSettings setting = contentText.GetGenerationSettings(new Vector2(706, 0));
            setting.scaleFactor = 1;
            float fHeight = generator.GetPreferredHeight(contentText.text, setting);
            Debug.Log("fHeight = " + fHeight);
            // The fixed chrome plus the measured text gives the height. For example, a baseline of
            // 120 with 40 of text, measured at 100, gives a height of 180.
            float minHeight = OriginPreferredHeight - OriginMessageTextHeight + fHeight;
            layoutElement.minHeight = minHeight;
            // The same height also becomes the parent row's preferred height.
            _privateChatItemView.SetLayoutElementPreferred(minHeight);
        }

       

    }
}
