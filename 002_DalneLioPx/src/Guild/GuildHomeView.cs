/*
 * Drives the guild home page: header info, announcement, function tiles, and the chat and
 * mass-mail buttons. InitView asks the guild model for guild info; on success it fills the header
 * and tiles and then fetches the announcement as a second request. Both responses share a status
 * switch: a forbidden status shows the server message, and out-of-guild leaves the page. The tiles
 * call back through the static Instance to open a function screen. Instance is set in Awake and
 * cleared in OnDestroy, and a lookup in the scene is the fallback when it is still empty.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Guild {
    /// <summary>
    /// 组织首页 
    /// </summary>
    public class GuildHomeView : MonoBehaviour {

        #region inspector 
        public static bool isLock;

        public GuildNodeView _nodeView;
        public Text _nameText;
        public Text _levelText;
        public Text _numbersText;
        public Text _announceText;
        public Image _guildIcon;
        public Button _editorAnnounceButton;
        public Button _guildChatBtn;
        public Button _sendAllEmailBtn;
        /// <summary>
        /// Reordered by enum value in UpdataUI before the tiles are filled.
        /// </summary>
        public List<GuildHomeItemView> itemViews;

        
        [SerializeField]
        private Image[] _hotImages;

        private static GuildHomeView _instance;
        /// <summary>
        /// Returns the instance stored by Awake; if it is empty, it searches the scene once and
        /// logs an error when none exists, returning null in that case.
        /// </summary>
        public static GuildHomeView Instance {
            get {
                if (_instance == null) {
                    _instance = FindObjectOfType(typeof(GuildHomeView)) as GuildHomeView;
                    if (_instance == null) {
                        Debug.LogError("An _instance of " + typeof(GuildHomeView) +
                            " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }
        void Awake() {
            _instance = this;
        }

        void Start() {
            _editorAnnounceButton.onClick.AddListener(EditorAnnounceButton_Click);


            // The chat button may be left unassigned, so it is wired only when present.
            if (_guildChatBtn) {
                _guildChatBtn.onClick.AddListener(GuildChatBtn_Click);
            }
            _sendAllEmailBtn.onClick.AddListener(SendAllEmailBtn_Click);
            for (int i = 0; i < _hotImages.Length; i++) {
                // The load callback can run after the loop has moved on, and a C# for loop shares
                // one variable across all iterations, so each lambda captures its own copy of the
                // index.
                int j = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "guild_image_" + i, (sprite) => {
                    _hotImages[j].sprite = sprite;
                });
            }
                
        }

        private void SendAllEmailBtn_Click() {
            // Out of mail sends: show the tip instead of opening the mail window. UpdataUI also
            // greys the button in this state.
            if (SingletonBase<GuildModel>.Instance.LastSendMailTimes <= 0) {
                TipsUtility.WarningTips(TxtConst.Instance.GuildSendTimesRunOutOfTips);
                return;
            }
            GuildSendAllEmailRootView.Craete(SingletonBase<GuildModel>.Instance, () => {
                TipsUtility.WarningTips(TxtConst.Instance.GuildEmailSendSuccessTips, transform);
            });
        }

        private void GuildChatBtn_Click() {
            // Spawns the chat canvas from the pool, puts it under the general view, and opens the
            // full chat window on the guild channel.
            Transform t = PoolController.Spawn("ChatCanvas");
            t.SetParent(Singleton<GeneralView>.Instance.transform);
            t.GetComponent<Home.ChatView>().Init(false, 4);
            Home.ChatView.Instance.ToggleFullChatWindow(true,com.zenvovex.chat.protocol.protobuf.TKChannel.Guild);
        }

        public void OnEnable() {
            // Fires the enter-guild-home event only when the page is really active in the
            // hierarchy.
            if (gameObject.activeInHierarchy) {
                Debug.Log("============== 进入组织 首页");
                SingletonBase<GlobalMessage>.Instance.EnterGuildHome.Invoke();
            }
        }

        private void UpdataUI() {
            GuildModel currentGuildModel = SingletonBase<GuildModel>.Instance;
            _nameText.text = currentGuildModel.Name;
            _levelText.text = currentGuildModel.Level.ToString();
            // Shows members as "current/max", for example 12 of 30 as "12/30".
            _numbersText.text = string.Format("{0}/{1}", currentGuildModel.MemberList.Count, currentGuildModel.MaxMemberNum);
            _guildIcon.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_" + currentGuildModel.Badge);
            // The announcement-edit and mass-mail buttons are hidden for ordinary members and
            // shown for every other job.
            _editorAnnounceButton.gameObject.SetActive(currentGuildModel.PlayerJob != GuildMemberJob.Normal);
            _sendAllEmailBtn.gameObject.SetActive(currentGuildModel.PlayerJob != GuildMemberJob.Normal);
            
            itemViews = itemViews.OrderBy(item => item.GuildFunctionEnum).ToList();

            List<GuildFunctionData> guildFunctionDatas = SingletonBase<GuildModel>.Instance.GuildFunctionDatas;
            // A count mismatch is only logged and the fill still runs, because each tile looks up
            // its data by its own enum value and not by list position.
            if (guildFunctionDatas.Count != itemViews.Count) {
                Debug.LogError("组织功能的数据是 视图不统一");
            }
            for (int i = 0; i < itemViews.Count; i++) {
                itemViews[i].InitItemView(guildFunctionDatas);
            }

            // Only the tint changes here; the click handler makes the same check and blocks the
            // action.
            if (SingletonBase<GuildModel>.Instance.LastSendMailTimes <= 0) {
                _sendAllEmailBtn.gameObject.SetChildUIToGrayColor();
            } else {
                _sendAllEmailBtn.gameObject.SetChildUIToNormalColor();
            }
        }

        /// <summary>
        /// Handles the guild-info reply. On success the UI is refilled and then the announcement is
        /// requested. On out-of-guild the node view is told to switch the player's guild state.
        /// </summary>
        private void NetCallBackHandle(ResponseInfo responseInfo) {
            switch (responseInfo.Status) {
                case RequestStatus.SUCCESS:
                    UpdataUI();
                    UpdateAnnountce();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    _nodeView.ChangePlayerGuildState();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        void OnDestroy() {
            _instance = null;
        }

        /// <summary>
        /// Maps each function id to the node view it opens; hall, store and gift pass a start
        /// parameter. Gift also fires the enter-gift event after opening.
        /// </summary>
        public void EnterFunctionInterface(GuildFunctionId guildFunctionEnum) {
            switch (guildFunctionEnum) {
                case GuildFunctionId.Hall:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildHall,new GuildHallRootViewOpenParam(GuildHallViewTabType.Details));
                    break;
                case GuildFunctionId.Slots:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildSlots);
                    break;
                case GuildFunctionId.Store:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Store,new StoreViewOpenParam(com.garratia.trash.TOStores.GUILD_STORE));
                    break;
                case GuildFunctionId.Research:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildResearch);
                    break;
                case GuildFunctionId.Gift:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildGift ,new GuildGiftRootViewOpenParam(GuildGiftRootTabType.GuildGift));
                    SingletonBase<GlobalMessage>.Instance.EnterGuildGift.Invoke();
                    break;
                case GuildFunctionId.Training:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildTraining);
                    break;
                case GuildFunctionId.FieldWorkTeam:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildFieldWorkTeam);
                    break;
                case GuildFunctionId.Match:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildMatch);
                    break;
                case GuildFunctionId.GuildTaskView:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildTaskView);
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Entry point: keeps the node view for the out-of-guild case and starts the guild-info
        /// request, whose success path fills the page.
        /// </summary>
        public void InitView(GuildNodeView nodeView) {
            _nodeView = nodeView;
            SingletonBase<GuildModel>.Instance.GuildInfo(NetCallBackHandle);
        }

        /// <summary>
        /// Opens the announcement editor with the current text and refetches the announcement when
        /// the editor calls back.
        /// </summary>
        private void EditorAnnounceButton_Click() {
            GuildAnnouncementRootView.Craete(SingletonBase<GuildModel>.Instance, _announceText.text, () => {
                UpdateAnnountce();
            });
        }

        /// <summary>
        /// Requests the announcement text and shows it on success. On out-of-guild, Destroy takes
        /// effect at the end of the frame, so the hall root view still gets closed by the next
        /// line.
        /// </summary>
        private void UpdateAnnountce() {
            SingletonBase<GuildModel>.Instance.GuildAnnouncement((responseInfo, annountcementText) => {
                switch (responseInfo.Status) {
                    case RequestStatus.SUCCESS:
                        _announceText.text = annountcementText;
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                        Destroy(gameObject);
                        GuildHallRootView.Instance.CloseButtonClick();
                        break;
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }

       
    }
}
