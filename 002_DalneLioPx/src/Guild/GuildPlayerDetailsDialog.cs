/*
 * Displays a guild applicant's profile in a popup built from their application record. Craete
 * instantiates the prefab and calls InitView at once. InitView fills the texts straight from the
 * application and then asks GuildModel for the applicant's team by ApplyId. NetCallBackHandle
 * fills the team slots on success; on the other statuses it warns and may close the dialog and
 * refresh or close the guild hall. The private-chat button opens a chat with the applicant and
 * closes the dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildPlayerDetailsDialog : MonoBehaviour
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
	    private Button closeButton;
    
	    [SerializeField]
	    private Button okButton;
    
	    [SerializeField]
	    private Button addFriendButton;
    
	    [SerializeField]
	    private Button privateChatButton;
    
	    /// <summary>
	    /// Fixed hero slots, hidden in Awake and shown only once the detail request returns heroes.
	    /// </summary>
	    [SerializeField]
	    private List<RoleHeadItemView> strongestTeamIcons;
	    private GuildRootView guildRootView;
	    private GuildApplicationData applicationData;
	    /// <summary>
	    /// Private chat starts hidden and is shown by InitView only for another player.
	    /// </summary>
	    private void Awake()
	    {
	        closeButton.onClick.AddListener(CloseButtonClick);
	        okButton.onClick.AddListener(OKButtonClick);
	        addFriendButton.onClick.AddListener(AddFriendButtonClick);
	        privateChatButton.onClick.AddListener(PrivateChatButtonClick);
	        privateChatButton.gameObject.SetActive(false);

	        for (int i = 0; i < strongestTeamIcons.Count; i++)
	        {
	            strongestTeamIcons[i].gameObject.SetActive(false);
	        }
	    }

        /// <summary>
        /// Unlike the member dialog there is no prior request, so InitView runs in the same call
        /// with the data already at hand.
        /// </summary>
        public static void Craete(Transform parent, GuildApplicationData ApplicationData)
        {
            var go = Resources.Load<GameObject>("Guild/GuildPlayerDetailsDialog");
            var dialog = Instantiate(go);
            dialog.transform.SetParent(parent, false);
            dialog.GetComponent<GuildPlayerDetailsDialog>().InitView(ApplicationData);
        }

	    /// <summary>
	    /// A null application returns early and leaves the dialog blank, with no detail request
	    /// sent.
	    /// </summary>
	    public void InitView(GuildApplicationData ApplicationData)
        {
	        if (ApplicationData == null)
	        {
	            return;
	        }
	        applicationData = ApplicationData;
	        if (applicationData.RoleId != SingletonBase<PlayerModel>.Instance.RoleId)
	        {
	            privateChatButton.gameObject.SetActive(true);
	        }
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + ApplicationData.Head, (s) =>
            {
                playerIcon.sprite = s;
            });
            nameText.text = ApplicationData.Name;
            levelText.text = string.Format(TxtConst.Instance.PlayerLevel, ApplicationData.Level);
            // VIP goes through a localized template, and the last-login text shows the
            // application's Time value.
            vipText.text = string.Format(TxtConst.Instance.VipText, ApplicationData.Vip);
            recentLoginRTimeText.text = TimeUtility.TimeToDate(ApplicationData.Time);
            ratingText.text = ApplicationData.Rating.ToString();

            // The team arrives asynchronously, so the texts show first and the hero slots stay
            // hidden until NetCallBackHandle runs.
            SingletonBase<GuildModel>.Instance.GuildApplicationDetail(ApplicationData.ApplyId, NetCallBackHandle);
        }

	    /// <summary>
	    /// EXPIRED closes the dialog and rebuilds the apply list. PERMISSION_DENIED closes it and
	    /// reruns the hall's OnEnable, and OUT_GUILD closes both it and the hall. Destroy is
	    /// deferred, so the calls after CloseButtonClick still run. NEED_LEVEL, CLIENT_FORBIDDEN
	    /// and unknown codes only warn and keep it open.
	    /// </summary>
	    private void NetCallBackHandle(ResponseInfo responseInfo, List<HeroModel> lists)
	    {
	        switch (responseInfo.Status)
	        {
	            case RequestStatus.EXPIRED:
	                TipsUtility.WarningTips(TxtConst.Instance.GuildApplicationRecordExpired);
	                CloseButtonClick();
	                GuildHallRootView.Instance.UpdateApplyListPanel();
	                break;
                case RequestStatus.NEED_LEVEL:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildLevelNotEnough);
                    break;
	            case RequestStatus.PERMISSION_DENIED:
	                CloseButtonClick();
	                GuildHallRootView.Instance.OnEnable();
	                TipsUtility.WarningTips(TxtConst.Instance.GuildPermissionDeniedTips);
	                break;
	            case RequestStatus.OUT_GUILD:
	                CloseButtonClick();
	                TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
	                GuildHallRootView.Instance.CloseButtonClick();
	                break;
                case RequestStatus.SUCCESS:
                    ShowStrongestTeam(lists);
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

	    /// <summary>
	    /// Slots beyond the hero count are hidden and heroes beyond the slot count are dropped; 3
	    /// heroes in 5 slots fill slots 0 to 2.
	    /// </summary>
	    private void ShowStrongestTeam(List<HeroModel> lists)
	    {
	        var itemLists = lists;
	        for (int i = 0; i < strongestTeamIcons.Count; i++)
	        {
	            if (i < itemLists.Count)
	            {
	                strongestTeamIcons[i].InitItem(itemLists[i], null, false, false);
	                strongestTeamIcons[i].gameObject.SetActive(true);
	            }
	            else
	            {
	                strongestTeamIcons[i].gameObject.SetActive(false);
	            }
	        }
	    }

        /// <summary>
        /// Only destroys the dialog; no close callback exists here, unlike the member dialog.
        /// </summary>
        void CloseButtonClick()
        {
	        Destroy(gameObject);
	    }

	    void OKButtonClick()
	    {
	        CloseButtonClick();
	    }

        /// <summary>
        /// The chat window is opened with the id, name and head from the stored application, which
        /// stay readable because Destroy is deferred.
        /// </summary>
        void PrivateChatButtonClick()
        {
            Destroy(gameObject);
            PrivateChatRootView.CreateView(applicationData.RoleId, applicationData.Name, applicationData.Head);
        }

        void AddFriendButtonClick()
	    {
	    }
	}
}
