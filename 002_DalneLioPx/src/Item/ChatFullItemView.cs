/*
 * Fills one chat message row in the full chat window and sizes it to its text. Init is the entry
 * point: it records the shared static baseline sizes, fills in the text, time, channel label,
 * name, VIP marks and head sprite from a ChatDetailBaseData, and wires the head button and the
 * optional action button. It then starts coroutines that wait for the end of the frame, so Unity's
 * layout has run before any width is read. FitIsFullLine sets _contentLineCount, and
 * ResetPreferHeightByContent, started after it, turns that count into the LayoutElement's
 * preferred height. Action-button clicks either join a troop and report the server's answer as a
 * tip, or leave the chat window and open the guild gift view.
 */
using System.Collections;
using DalneLio.Px.Guild;

namespace DalneLio.Px.Item
{
    using Home;
    using UnityEngine;
    using UnityEngine.UI;
    using com.zenvovex.chat.protocol.protobuf;

    public class ChatFullItemView : MonoBehaviour, IInitializable<ChatDetailBaseData, TKChannel>
    {
        public ChatDetailBaseData Data { get; set; }
        public TKChannel Channel { get; set; }

        [SerializeField]
        private Text contentText;
        [SerializeField]
        private Text timeStampText;
        [SerializeField]
        private HorizontalOrVerticalLayoutGroup layoutGroup;
        [SerializeField]
        private Image profileImage;
        [SerializeField]
        private Text channelText, characterNameText, VIPlevelText;
        [SerializeField]
        private RectTransform VIconRT;
        [SerializeField]
        private LayoutElement layoutElement;

        [SerializeField]
        private Button actButton;
        private Text _actButtonText;


        private RectTransform _msgContentContainerRT;
        private ContentSizeFitter _msgContentSizeFitter;

        [Header("脚本有两项定位尺寸也应适当改变")]
        [Header("注意：如果修改内容的rect")]
        private static readonly Vector2 ContentTextNormalAnchorMax = new Vector2(0.82f, 1f);
        private static readonly Vector2 ContentTextFullAnchorMax = new Vector2(0.985f, 1f);
        /// <summary>
        /// These static sizes are shared by every row, and zero means not yet measured.
        /// InitOriginalSizes sets each one once, and no shown code resets them.
        /// </summary>
        private static float OriginMessageTextHeight;
        private static float OriginMessageTextWidth = 0f, OriginMessageTextWidthNoButton = 0f;
        private static float DeltaWidth = 0f, DeltaHeight = 0f;
        /// <summary>
        /// Baseline row height that ResetPreferHeightByContent grows from; other code can read it
        /// but only this class sets it.
        /// </summary>
        public static float OriginPreferredHeight { get; private set; }

        /// <summary>
        /// Starts at 1, so a row whose count is never measured keeps the baseline height.
        /// </summary>
        private int _contentLineCount = 1;

        private RectTransform MsgContentContainerRT
        {
            get
            {
                // Cached on first use; the container is the direct parent of the content text.
                return _msgContentContainerRT ?? (_msgContentContainerRT = contentText.transform.parent as RectTransform);
            }
        }

        private ContentSizeFitter MsgContentSizeFitter
        {
            get
            {
                return _msgContentSizeFitter ?? (_msgContentSizeFitter = MsgContentContainerRT.GetComponent<ContentSizeFitter>());
            }
        }

        private Button _profileButton;

        /// <summary>
        /// The action-button text is only looked up when a button is assigned. The profile image
        /// must carry a Button, which InitHeadButton uses.
        /// </summary>
        void Awake()
        {
            if (actButton != null)
            {
                _actButtonText = actButton.GetComponentInChildren<Text>();
            }
            _profileButton = profileImage.GetComponent<Button>();
        }

        /// <summary>
        /// Measures again once the first frame has passed; values already set are skipped by the
        /// zero checks.
        /// </summary>
        private IEnumerator Start()
        {
            yield return new WaitForEndOfFrame();
            InitOriginalSizes();
        }

        #region IInit

        public void Init(TKChannel chan, ChatDetailBaseData msg)
        {
            // The first row is measured here, before it changes: its Start comes a frame after the
            // coroutines below.
            InitOriginalSizes();
            Data = msg;
            Channel = chan;

            SetIsSurppotRichText();
            DisplayContent();
            InitActButton();
            InitHeadButton();

            ResetMessageBoxWidth();
            StartCoroutine(ResetVIPTextPosition());
            StartCoroutine(ResetPreferHeightByContent());
        }

        /// <summary>
        /// Each value is written only while it is still zero, so the first non-zero measurement
        /// wins. A value measured as zero stays open for a later row to fill.
        /// </summary>
        void InitOriginalSizes()
        {
            if (OriginMessageTextHeight == 0f)
            {
                OriginMessageTextHeight = contentText.rectTransform.rect.height;
            }
            if (OriginMessageTextWidth == 0f)
            {
                OriginMessageTextWidth = contentText.rectTransform.rect.width;
            }
            if (OriginMessageTextWidthNoButton == 0f)
            {
                // The width of a system message, which has no action button, adds the button's
                // width to the normal text width. A row without an action button adds nothing.
                OriginMessageTextWidthNoButton = OriginMessageTextWidth + (actButton != null ? actButton.rectTransform().rect.width : 0f);
            }
            if (DeltaHeight == 0f)
            {
                DeltaHeight = layoutGroup.padding.top + layoutGroup.padding.bottom;
            }
            if (DeltaWidth == 0f)
            {
                DeltaWidth = layoutGroup.padding.left + layoutGroup.padding.right;
            }
            if (OriginPreferredHeight == 0f)
            {
                OriginPreferredHeight = layoutElement.preferredHeight;
            }
        }

        /// <summary>
        /// 前缀的富文本支持
        /// </summary>
        void SetIsSurppotRichText()
        {
            contentText.supportRichText = true;
        }

        void DisplayContent()
        {
            // Formatting with "{0}" turns a null Text into an empty string.
            contentText.text = string.Format("{0}", Data.Text);
            timeStampText.text = string.Format("{0:yyyy-MM-dd HH:mm}", Data.Time);

            string colorString;
            string channelString = ChatManager.GetChannelString(Channel, out colorString);
            // The channel name from ChatManager is wrapped in full-width brackets inside a color
            // rich-text tag using the color ChatManager returns.
            channelText.text = string.Format("<color={1}>【{0}】</color>", channelString, colorString);

            characterNameText.text = Data.Name;

            // Both the VIP icon and the level text are hidden for the system channel and for a
            // sender whose RoleId is -1.
            if (Channel == TKChannel.CHANNEL_SYSTEM || Data.RoleId == -1)
            {
                VIconRT.gameObject.SetActive(false);
                VIPlevelText.gameObject.SetActive(false);
            }
            else
            {
                VIPlevelText.gameObject.SetActive(true);
                VIconRT.gameObject.SetActive(true);
                VIPlevelText.text = string.Format("{0}", Data.Vip);
            }

            LoadPlayerProfileImage();
        }

        void InitActButton()
        {
            if (actButton == null)
            {
                return;
            }

            // Channels not listed here leave the button's active state as it was.
            switch (Channel)
            {
                case TKChannel.CHANNEL_SYSTEM:
                case TKChannel.CHANNEL_WORLD:
                    actButton.gameObject.SetActive(false);
                    break;
                case TKChannel.CHANNEL_GUILD:
                case TKChannel.CHANNEL_TROOP:
                    var goActButton = actButton.gameObject;
                    // Listeners and the caption are only set when ChatManager says the button
                    // should be shown.
                    goActButton.SetActive(ChatManager.ShouldDisplayButton(Data));
                    if (goActButton.activeSelf)
                    {
                        SetActButtonAction();
                    }
                    break;
            }
        }

        void LoadPlayerProfileImage()
        {
            // This reads the message's own TKChannel rather than the Channel property. System
            // messages use a fixed sprite name, and the others use the Head value appended to the
            // head asset prefix. The sprite is set when the loader calls back.
            string spriteName = Data.TKChannel == TKChannel.CHANNEL_SYSTEM ? "system_NORENAME" : Data.Head.ToString();
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + spriteName, sprite =>
            {
                profileImage.sprite = sprite;
            });
        }

        void InitHeadButton()
        {
            // Clearing first means repeated Init calls on the same row leave a single listener.
            _profileButton.onClick.RemoveAllListeners();
            _profileButton.onClick.AddListener(() =>
            {
                // Only senders with a RoleId above 10 open the details dialog, which is given the
                // encrypted id.
                if (Data.RoleId > 10)
                {
                    PlayerDetailsDialog.Craete(ChatView.Instance.transform, Data.EncRoleId, -1);
                }
            });
        }

        void SetActButtonAction()
        {
            actButton.onClick.RemoveAllListeners();

            // Troop messages get the join action; any other type gets the red-packet action and
            // caption.
            if (Data.Type == ChatMsgType.Troop)
            {
                actButton.onClick.AddListener(OnClickJoinTroopRoom);
                _actButtonText.text = TxtConst.Instance.ChatJoinTroopButtonStr;
            }
            else
            {
                actButton.onClick.AddListener(OnClickGoToRedPacket);
                _actButtonText.text = TxtConst.Instance.ChatGoToRedPacketButtonStr;
            }
        }

        void OnClickJoinTroopRoom()
        {
            // A message of the wrong subtype logs an error and does nothing.
            var dataTroop = Data as ChatDetailTroopData;
            if (dataTroop == null)
            {
                UnityEngine.Debug.LogError("Cast Base To Troop Failed");
                return;
            }

            // The player's level must reach the unlock level of the clone battle room before a
            // join request is sent.
            var requiredLv = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.CloneBattleRoom);
            if (SingletonBase<PlayerModel>.Instance.Level < requiredLv)
            {
                TipsUtility.WarningTips(string.Format(ErrorConst.PlayerLevelNeedHint, requiredLv));
                return;
            }

            SingletonBase<TroopModel>.Instance.JoinTroop(dataTroop.TroopId, dataTroop.TroopKey, dataTroop.BossId, OnSuccessJoinTroopResult);
        }

        void OnClickGoToRedPacket()
        {
            var dataRedPacket = Data as ChatDetailRedPacketData;
            if (dataRedPacket == null)
            {
                UnityEngine.Debug.LogError("Convert data to ChatDetailRedPacketData FAILED!");
                return;
            }

            // System red packets open the World tab, and all others open the Private tab.
            var redPacketType = dataRedPacket.IsSystemRedPacket ? GuildGiftRootTabType.World : GuildGiftRootTabType.Private;
            ChatView.Instance.ChatFullWindow.SwitchWindow(false, () =>
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildGift, new GuildGiftRootViewOpenParam(redPacketType));
            }, TKChannel.CHANNEL_WORLD);
        }

        /// <summary>
        /// After layout, other players' rows place the VIP icon 10 units past the combined channel
        /// and name widths, and the level text 5 units past the icon. With widths of 60 and 100 and
        /// an icon width of 30, the icon sits at x=170 and the level at x=205. The player's own
        /// rows place the level text at minus (60+100+20) = -180.
        /// </summary>
        IEnumerator ResetVIPTextPosition()
        {
            yield return new WaitForEndOfFrame();
            var channel = channelText.rectTransform;
            var name = characterNameText.rectTransform;
            var vip = VIPlevelText.rectTransform;

            if (!ChatManager.IsMyMessage(Data, true))
            {
                VIconRT.anchoredPosition = new Vector2((channel.rect.width + name.rect.width + 10f) * 1f, VIconRT.anchoredPosition.y);
                vip.anchoredPosition = new Vector2(VIconRT.anchoredPosition.x + VIconRT.rect.width + 5f, vip.anchoredPosition.y);
            }
            else
            {
                vip.anchoredPosition = new Vector2((channel.rect.width + name.rect.width + 20f) * -1f, vip.anchoredPosition.y);
            }
        }

        void ResetMessageBoxWidth()
        {
            FitIsHasButton();

            StartCoroutine(FitIsFullLine());
        }

        void FitIsHasButton()
        {
            // The player's own rows keep their authored anchors.
            if (ChatManager.IsMyMessage(Data, true))
            {
                return;
            }

            var anchorMax = Channel == TKChannel.CHANNEL_SYSTEM ? ContentTextFullAnchorMax : ContentTextNormalAnchorMax;

            MsgContentContainerRT.anchorMax = anchorMax;


        }

        private IEnumerator FitIsFullLine()
        {
            // Preferred width is switched on first, so that after one frame the text's width is
            // its unwrapped single-line width.
            MsgContentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
            yield return new WaitForEndOfFrame();

            // System rows have no action button, so they measure against the wider no-button
            // width.
            var width = Channel != TKChannel.CHANNEL_SYSTEM ? OriginMessageTextWidth : OriginMessageTextWidthNoButton;
            // Estimates wrapped lines by dividing the preferred width, measured after one frame
            // with horizontal fit on, by the usable single-line width, both less padding. With a
            // width of 500, padding 20 and a preferred width of 980: (980-20)/(500-20)=2 lines.
            // A width measured as zero gives infinity or NaN.
            _contentLineCount = Mathf.CeilToInt((contentText.rectTransform.rect.width - DeltaWidth) / (width - DeltaWidth));
            // A single line keeps the preferred width, so the bubble hugs the text. More lines
            // free the width and zero sizeDelta.x, so the container spans its anchors and the text
            // wraps.
            if (_contentLineCount <= 1)
            {
                MsgContentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
            }
            else
            {
                MsgContentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                MsgContentContainerRT.sizeDelta = new Vector2(0f, MsgContentContainerRT.sizeDelta.y);
            }
        }

        private IEnumerator ResetPreferHeightByContent()
        {
            yield return new WaitForEndOfFrame();
            // Each extra line adds the original text height less half the vertical padding. With a
            // baseline of 80, a text height of 30, padding 10 and 3 lines: 80+(30-5)*2 = 130. A
            // count of 1 or less falls back to the baseline.
            var ph = OriginPreferredHeight + (OriginMessageTextHeight - DeltaHeight / 2f) * (_contentLineCount - 1);
            layoutElement.preferredHeight = ph > OriginPreferredHeight ? ph : OriginPreferredHeight;
        }
        #endregion

        /// <summary>
        /// On success the chat window is switched away and the clone battle room is opened. Known
        /// failure statuses map to fixed texts, and any other status shows the server's message as
        /// a warning tip.
        /// </summary>
        static void OnSuccessJoinTroopResult(ResponseInfo ri)
        {
            if (ri.Status == RequestStatus.SUCCESS)
            {
                ChatView.Instance.ChatFullWindow.SwitchWindow(false, () =>
                {
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
                }, TKChannel.CHANNEL_WORLD);

                return;
            }

            string text = null;
            switch (ri.Status)
            {
                case RequestStatus.IN_TROOP:
                    text = TxtConst.Instance.ChatAlreadyInRoomStr;
                    break;

                case RequestStatus.TROOP_FULL:
                    text = TxtConst.Instance.ChatMemberFullUpStr;
                    break;

                case RequestStatus.EXPIRED:
                    text = TxtConst.Instance.ChatRoomNull;
                    break;
                default:
                    text = ri.Msg;
                    break;
            }

            TipsUtility.WarningTips(text);
        }
    }
}
