/*
 * Displays one applicant in the guild's application list and lets the viewer approve or reject
 * them. ScrollCellIndex binds the row to an entry in GuildModel's application list by index and
 * calls InitView, which keeps that entry for the buttons. Approve and reject send requests through
 * the GuildModel singleton. NetCallBackHandle turns each reply status into a tip and, for some
 * statuses, a refresh or close of the guild hall. Tapping the row opens GuildPlayerDetailsDialog
 * for the same application.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildPlayerApplyItemView : MonoBehaviour
	{
        [SerializeField]
        private Button myButton;
	    [SerializeField]
	    private Image playerIconImage;
    
	    [SerializeField]
	    private Text playerNameText;
    
	    [SerializeField]
	    private Text playerLevelText;
    
	    [SerializeField]
	    private Text vipText;
    
	    [SerializeField]
	    private Text applyTimeText;
    
	    [SerializeField]
	    private Button agreementButton;
    
	    [SerializeField]
	    private Button refusalButton;

	    /// <summary>
	    /// Fetched lazily on first bind; the approve and reject handlers read the singleton
	    /// directly instead.
	    /// </summary>
	    private GuildModel _guildModel;
	    private GuildApplicationData guildApplicationData;

	    private void Awake()
	    {
	        agreementButton.onClick.AddListener(AgreementButtonClick);
	        refusalButton.onClick.AddListener(RefusalButtonClick);
	        myButton.onClick.AddListener(MyButtonClick);
        }

	    /// <summary>
	    /// An index past the end logs and returns, so the row keeps whatever it showed before; with
	    /// 4 applications, idx 4 is rejected. Only after binding is the object renamed Item_idx.
	    /// </summary>
	    private void ScrollCellIndex(int idx)
	    {
	        if (_guildModel == null)
	        {
	            _guildModel = SingletonBase<GuildModel>.Instance;
	        }
	        if (idx >= _guildModel.GuildApplicationDataList.Count)
	        {
	            Debug.LogError("这个越界不应该出现");
	            return;
	        }
	        var newName = string.Format("Item_{0}", idx);
	        InitView(_guildModel.GuildApplicationDataList[idx]);
	        gameObject.name = newName;
	    }

	    /// <summary>
	    /// The stored entry is what the approve, reject and details handlers later use.
	    /// </summary>
	    public void InitView(GuildApplicationData data)
        {
            guildApplicationData = data;
	        Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + guildApplicationData.Head, (s) =>
	        {
	            playerIconImage.sprite = s;
	        });
	        playerNameText.text = guildApplicationData.Name;
	        playerLevelText.text = string.Format(TxtConst.Instance.PlayerLevel, guildApplicationData.Level);
	        applyTimeText.text = TimeUtility.TimeToDate(guildApplicationData.Time);
	        vipText.text = guildApplicationData.Vip.ToString();
        }

	    void AgreementButtonClick()
	    {
	        SingletonBase<GuildModel>.Instance.GuildApprove(guildApplicationData.ApplyId, NetCallBackHandle);
        }

	    void RefusalButtonClick()
	    {
	        // The reject request takes a list of ids, and this row sends a one-element list
	        // holding its own ApplyId.
	        SingletonBase<GuildModel>.Instance.GuildDisapprove(new System.Collections.Generic.List<int>() { guildApplicationData.ApplyId}, NetCallBackHandle);
        }

	    /// <summary>
	    /// SUCCESS and EXPIRED both rebuild the apply list, so the handled or stale entry leaves
	    /// the list. GUILD_FULL and NEED_LEVEL only warn and the row stays. PERMISSION_DENIED
	    /// reruns the hall's OnEnable, OUT_GUILD closes the hall, and other codes warn with the
	    /// server message.
	    /// </summary>
	    private void NetCallBackHandle(ResponseInfo responseInfo)
	    {
	        switch (responseInfo.Status)
	        {
	            case RequestStatus.EXPIRED:
	                TipsUtility.WarningTips(TxtConst.Instance.GuildApplicationRecordExpired);
                    GuildHallRootView.Instance.UpdateApplyListPanel();
                    break;
	            case RequestStatus.GUILD_FULL:
	                TipsUtility.WarningTips(TxtConst.Instance.GuildMemberIsFull);
	                break;
                case RequestStatus.NEED_LEVEL:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildLevelNotEnough);
                    break;
	            case RequestStatus.PERMISSION_DENIED:
	                GuildHallRootView.Instance.OnEnable();
	                TipsUtility.WarningTips(TxtConst.Instance.GuildPermissionDeniedTips);
	                break;
	            case RequestStatus.OUT_GUILD:
	                TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    GuildHallRootView.Instance.CloseButtonClick();
	                break;
	            case RequestStatus.SUCCESS:
	                GuildHallRootView.Instance.UpdateApplyListPanel();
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
        /// The popup is parented under the hall's SecondaryParent rather than under this row.
        /// </summary>
        void MyButtonClick()
        {
            GuildPlayerDetailsDialog.Craete(GuildHallRootView.Instance.SecondaryParent, guildApplicationData);
        }

    }
}
