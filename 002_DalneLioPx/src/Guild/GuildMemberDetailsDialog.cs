/*
 * Shows one guild member's profile in a popup, together with the actions the viewing player may
 * take on that member. Craete instantiates the prefab and asks PlayerModel for the member's role
 * summary. Only a successful reply reaches InitView, which fills the texts, icon and team slots
 * and runs SetUIState. Until then the widgets stay hidden and blank from Awake. SetUIState picks
 * the action buttons from the viewer's job in GuildModel and the member's job. Kick, transfer,
 * promote and demote each pass through a confirm window and a GuildModel request, and the response
 * either redraws, closes or destroys the dialog and refreshes the guild hall.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildMemberDetailsDialog : MonoBehaviour
	{
	    [SerializeField]
	    private Image playerIcon;
    
	    [SerializeField]
	    private Text nameText;
    
	    [SerializeField]
	    private Text levelText;
    
	    [SerializeField]
	    private Text vipText;
    
	    [SerializeField]
	    private Text recentLoginRTimeText;
    
	    [SerializeField]
	    private Text ratingText;
    
	    [SerializeField]
	    private Text contributionText;
    
	    [SerializeField]
	    private Text postText;
    
	    [SerializeField]
	    private Button closeButton;
    
	    [SerializeField]
	    private Button okButton;
	    
	    [SerializeField]
	    private Button DismissalButton;
	    
	    [SerializeField]
	    private Button transferButton;
	    
	    [SerializeField]
	    private Button PromotionButton;
	    
	    [SerializeField]
	    private Button DemotionButton;
	    
	    [SerializeField]
	    private Button privateChatButton;
    
	    /// <summary>
	    /// Fixed hero slots, filled in order from the role summary's team list; slots without a
	    /// hero are hidden.
	    /// </summary>
	    [SerializeField]
	    private List<RoleHeadItemView> strongestTeamIcons;
	    private GuildRootView guildRootView;
	    private GuildMemberData guildMemberData;
	    /// <summary>
	    /// Kept from Craete so NetCallBackHandle can redraw through InitView without fetching the
	    /// summary again.
	    /// </summary>
	    private RoleSummary _roleSummary;
	    private GuildModel _guildModel;
	    /// <summary>
	    /// Run by CloseButtonClick just before the dialog is destroyed; the private-chat and error
	    /// paths call Destroy directly and skip it.
	    /// </summary>
	    private UnityAction closeCallBack;

	    /// <summary>
	    /// Listeners are added once here. Every widget then starts hidden or empty, so a dialog
	    /// whose summary request fails or is still pending shows nothing stale. Action buttons are
	    /// hidden through their parent objects, and SetUIState later shows those same parents.
	    /// </summary>
	    private void Awake()
	    {
	        closeButton.onClick.AddListener(CloseButtonClick);
	        okButton.onClick.AddListener(OKButtonClick);
	        DismissalButton.onClick.AddListener(DismissalButtonClick);
	        transferButton.onClick.AddListener(TransferButtonClick);
	        PromotionButton.onClick.AddListener(PromotionButtonClick);
	        DemotionButton.onClick.AddListener(DemotionButtonClick);
	        privateChatButton.onClick.AddListener(PrivateChatButtonClick);

	        playerIcon.gameObject.SetActive(false);
	        privateChatButton.gameObject.SetActive(false);
	        okButton.transform.parent.gameObject.SetActive(false);
	        DismissalButton.transform.parent.gameObject.SetActive(false);
	        transferButton.transform.parent.gameObject.SetActive(false);
	        PromotionButton.transform.parent.gameObject.SetActive(false);
	        DemotionButton.transform.parent.gameObject.SetActive(false);

	        nameText.text = string.Empty;
	        levelText.text = string.Empty;
	        vipText.text = string.Empty;
	        ratingText.text = string.Empty;
	        recentLoginRTimeText.text = string.Empty;
	        contributionText.text = string.Empty;
	        postText.text = string.Empty;
	        for (int i = 0; i < strongestTeamIcons.Count; i++)
	        {
	            strongestTeamIcons[i].gameObject.SetActive(false);
	        }
	    }

	    /// <summary>
	    /// Destroy is deferred to the end of the frame, so guildMemberData and _roleSummary can
	    /// still be read on the next line; closeCallBack is not run on this path.
	    /// </summary>
	    void PrivateChatButtonClick()
	    {
            Destroy(gameObject);
            GeneralView.OpenPrivateChatWindow(guildMemberData.RoleId, _roleSummary);
        }

        /// <summary>
        /// SetParent with worldPositionStays false keeps the prefab's local layout under the new
        /// parent. The summary arrives asynchronously, and the user may close the dialog first;
        /// Unity's overloaded == makes a destroyed object equal null, so InitView is skipped then.
        /// On failure only a warning shows and the empty dialog stays open.
        /// </summary>
        public static void Craete(Transform parent, GuildMemberData memberData, GuildModel guildModel, UnityAction closeCallBack)
        {
            var go = Resources.Load<GameObject>("Guild/GuildMemberDetailsDialog");
            var dialog = Instantiate(go);
            dialog.transform.SetParent(parent, false);
            SingletonBase<PlayerModel>.Instance.GetRoleSummary(memberData.EncRoleId, (responseInfo, summaryData, roleId) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    if (dialog == null)
                        return;
                    dialog.GetComponent<GuildMemberDetailsDialog>().InitView(memberData, summaryData, guildModel, closeCallBack);
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
        }

	    /// <summary>
	    /// Stores every input first, because SetUIState, ShowStrongestTeam and the button handlers
	    /// all read the fields rather than the parameters.
	    /// </summary>
	    public void InitView(GuildMemberData memberData, RoleSummary roleSummary, GuildModel guildModel, UnityAction closeAction)
	    {
            guildMemberData = memberData;
	        _guildModel = guildModel;
	        closeCallBack = closeAction;
	        _roleSummary = roleSummary;
            if (memberData.RoleId != SingletonBase<PlayerModel>.Instance.RoleId)
            {
                privateChatButton.gameObject.SetActive(true);
            }

            playerIcon.gameObject.SetActive(true);
	        // The sprite is assigned in a callback, so the icon can appear after the texts; the
	        // asset name is the head prefix joined with the member's Head value.
	        Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + memberData.Head, (s) =>
	        {
	            playerIcon.sprite = s;
	        });
	        nameText.text = _roleSummary.Name;
	        levelText.text = string.Format(TxtConst.Instance.PlayerLevel, _roleSummary.Level);
	        vipText.text = string.Format("{0}", _roleSummary.Vip);
	        ratingText.text = _roleSummary.Rating.ToString();
	        // The last-login text is built from the member's LogoutTime.
	        recentLoginRTimeText.text = TimeUtility.TimeToDate(memberData.LogoutTime);
	        contributionText.text = memberData.Contribute.ToString();
	        postText.text = TxtConst.Instance.GetGuildJobName(memberData.Job);
            // Runs after the fields are set because both calls read them; NetCallBackHandle
            // reaches this same point again to redraw after a successful change.
            SetUIState();
	        ShowStrongestTeam();
	    }

	    /// <summary>
	    /// Loops over the slots, not the heroes, so heroes past the slot count are dropped. With 5
	    /// slots and 3 heroes, slots 0 to 2 are filled and 3 and 4 hidden. Each HeroSummary is
	    /// wrapped in a new HeroModel for the slot view.
	    /// </summary>
	    private void ShowStrongestTeam()
	    {
	        IList<HeroSummary> itemLists = _roleSummary.TeamList;
	        var heroManagerModel = SingletonBase<HeroManagerModel>.Instance;
	        for (int i = 0; i < strongestTeamIcons.Count; i++)
	        {
	            if (i < itemLists.Count)
	            {
	                var hModel = new HeroModel(itemLists[i]);
	                strongestTeamIcons[i].InitItem(hModel, null, false, false);
	                strongestTeamIcons[i].gameObject.SetActive(true);
	            }
	            else
	            {
	                strongestTeamIcons[i].gameObject.SetActive(false);
	            }
	        }
	    }

	    /// <summary>
	    /// Baseline for SetUIState: OK, dismissal and transfer shown, promotion and demotion
	    /// hidden; each case then hides or shows from here.
	    /// </summary>
	    void AllEnable()
	    {
            okButton.transform.parent.gameObject.SetActive(true);
            DismissalButton.transform.parent.gameObject.SetActive(true);
            transferButton.transform.parent.gameObject.SetActive(true);
            PromotionButton.transform.parent.gameObject.SetActive(false);
            DemotionButton.transform.parent.gameObject.SetActive(false);
        }

	    /// <summary>
	    /// Starts from AllEnable each time, so a redraw never keeps buttons from the previous
	    /// state. When viewing oneself, or when the viewer is Normal, only OK remains. A Leader
	    /// viewer loses OK, keeps dismissal and transfer, and gets demotion for a vice leader or
	    /// promotion for anyone else. A ViceLeader viewer keeps OK and dismissal but loses
	    /// transfer. Any other job logs an error and keeps the baseline.
	    /// </summary>
	    void SetUIState()
	    {
	        AllEnable();
	        if (SingletonBase<PlayerModel>.Instance.RoleId == guildMemberData.RoleId)
	        {
	            DismissalButton.transform.parent.gameObject.SetActive(false);
                transferButton.transform.parent.gameObject.SetActive(false);
                return;
	        }
	        switch (_guildModel.PlayerJob)
	        {
	            case GuildMemberJob.Normal:
	                DismissalButton.transform.parent.gameObject.SetActive(false);
	                transferButton.transform.parent.gameObject.SetActive(false);
	                break;
	            case GuildMemberJob.Leader:
	                okButton.transform.parent.gameObject.SetActive(false);
	                if (guildMemberData.Job == GuildMemberJob.ViceLeader)
	                {
	                    DemotionButton.transform.parent.gameObject.SetActive(true);
	                }
	                else
	                {
	                    PromotionButton.transform.parent.gameObject.SetActive(true);
	                    // Graying only swaps the Image material and the button stays clickable.
	                    // With 2 vice leaders and a maximum of 2 it turns gray. Setting null
	                    // otherwise clears gray left from an earlier draw.
	                    if (_guildModel.ViceLeaders.Count == _guildModel.ViceLeaderMax)
	                    {
	                        PromotionButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
	                    }
	                    else
	                    {
	                        PromotionButton.GetComponent<Image>().material = null;
	                    }
	                }
	                break;
	            case GuildMemberJob.ViceLeader:
	                transferButton.transform.parent.gameObject.SetActive(false);
	                // The vice leader's dismissal button is grayed for leaders and vice leaders
	                // and reset to the default material for everyone else.
	                if (guildMemberData.Job == GuildMemberJob.Leader || guildMemberData.Job == GuildMemberJob.ViceLeader)
	                {
	                    DismissalButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
	                }
	                else
	                {
	                    DismissalButton.GetComponent<Image>().material = null;
	                }
	                break;
	            default:
	                Debug.LogError("没有处理这个类型！");
	                break;
	        }
	    }

	    void CloseButtonClick()
	    {
            closeCallBack.SafeInvoke();
            Destroy(gameObject);
	    }

	    void OKButtonClick()
	    {
	        CloseButtonClick();
	    }

	    /// <summary>
	    /// Opens a confirm window parented to this dialog; only its confirm action sends the kick,
	    /// and the cancel action does nothing.
	    /// </summary>
	    private void DismissalButtonClick()
	    {
            ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.GuildDismissalConfirmTip, 0, DismissalNetRequest, () => { }, false, false);
	    }

	    /// <summary>
	    /// Handles the kick reply itself instead of using NetCallBackHandle, because success closes
	    /// the dialog rather than redrawing it. OUT_GUILD closes this dialog and the guild hall.
	    /// PERMISSION_DENIED and GUILD_MEMBER_OUT destroy the dialog and rerun the hall's OnEnable.
	    /// CLIENT_FORBIDDEN and unknown codes only warn and leave the dialog open.
	    /// </summary>
	    private void DismissalNetRequest()
	    {
            _guildModel.GuildKick(guildMemberData.RoleId, (responseInfo) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                        Destroy(gameObject);
                        GuildHallRootView.Instance.CloseButtonClick();
                        break;
                    case RequestStatus.PERMISSION_DENIED:
                    case RequestStatus.GUILD_MEMBER_OUT:
                        Destroy(gameObject);
                        GuildHallRootView.Instance.OnEnable();
                        TipsUtility.WarningTips(TxtConst.Instance.GuildPermissionDeniedTips);
                        break;
                    case RequestStatus.SUCCESS:
                        CloseButtonClick();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
	    }
    
	    void TransferButtonClick()
	    {
            ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.GuildTransferConfirmTip, 0, TransferNetRequest, () => { }, false, false);
	    }

	    /// <summary>
	    /// On success the hall's permissions are refreshed first, then the shared handler redraws
	    /// this dialog.
	    /// </summary>
	    void TransferNetRequest()
	    {
            _guildModel.GuildDemise(guildMemberData.RoleId, (responseInfo) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    GuildHallRootView.Instance.UpdatePlayerGuildHallPermission();
                }
                NetCallBackHandle(responseInfo);
            });

        }

	    /// <summary>
	    /// Same confirm-then-request pattern as kick, but the reply goes to NetCallBackHandle.
	    /// </summary>
	    void PromotionButtonClick()
	    {
	        ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.GuildPromotionConfirmTip, 0, () =>
	        {
	            _guildModel.GuildPromotion(guildMemberData.RoleId, NetCallBackHandle);
	        }, () => { }, false, false);
	    }

	    void DemotionButtonClick()
	    {
	        ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.GuildDemotionConfirmTip, 0, () =>
	        {
	            _guildModel.GuildDemotion(guildMemberData.RoleId, NetCallBackHandle);
	        }, () => { }, false, false);
	    }

	    /// <summary>
	    /// Shared reply handler for transfer, promotion and demotion. SUCCESS reruns InitView with
	    /// the stored data, so the labels and buttons show whatever GuildModel and guildMemberData
	    /// now hold. The failure cases match the kick handler: close the hall, reload the hall, or
	    /// just warn.
	    /// </summary>
	    private void NetCallBackHandle(ResponseInfo responseInfo)
	    {
	        switch (responseInfo.Status)
	        {
	            case RequestStatus.OUT_GUILD:
	                TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
	                Destroy(gameObject);
                    GuildHallRootView.Instance.CloseButtonClick();
	                break;
                case RequestStatus.PERMISSION_DENIED:
                case RequestStatus.GUILD_MEMBER_OUT:
                    Destroy(gameObject);
                    GuildHallRootView.Instance.OnEnable();
                    TipsUtility.WarningTips(TxtConst.Instance.GuildPermissionDeniedTips);
	                break;
                case RequestStatus.SUCCESS:
                    InitView(guildMemberData, _roleSummary, _guildModel, closeCallBack);
	                break;
	            case RequestStatus.CLIENT_FORBIDDEN:
	                TipsUtility.WarningTips(responseInfo.Msg);
	                break;
	            default:
	                TipsUtility.WarningTips(responseInfo.Msg);
	                Debug.LogError("不应该出现这个错误码");
	                break;
	        }
	    }
	}
}
