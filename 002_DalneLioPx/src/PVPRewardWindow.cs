/*
 * Hosts the PVP reward window for either the daily-score tab or the ranking tab. InitView stores
 * the close callback and the tab, then UpdateView fills the header texts. It also copies the
 * matching reward array from ArenaModel into the static rewards field and refills the looped list.
 * Each row reads showType and rewards from these statics, so they must be set before any refill.
 * After a short delay the list jumps to the first claimable reward, and claiming all or closing
 * goes through ArenaModel and PVPView.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
using Debug = DalneLio.Debug;

public class PVPRewardWindow : MonoBehaviour
{

    public LoopVerticalScrollRect _LoppScrollRect;
    public VerticalLayoutGroup _ContentLayoutGroup;

    #region UI创建组件
    /// <summary>
    /// 弹窗标题
    /// </summary>
    [SerializeField] private Text titleText;
    /// <summary>
    /// 关闭按钮
    /// </summary>
    [SerializeField] private Button closeButton;
    [SerializeField] private RectTransform axisTransform;

    [SerializeField] private Button oneKeyGetButton;

    [SerializeField] private Text currentDailyScoreText;
    [SerializeField] private Text dailyTipText;
    [SerializeField] private Text rankTipText;
    [SerializeField] private Transform rewardItemParant;
    [SerializeField] private GameObject rewardItemPrefab;



    private UnityAction PVPViewAction;
    /// <summary>
    /// Static so list rows can read the active tab without a reference to the window; it holds only
    /// one window's state at a time.
    /// </summary>
    public static RewardTabType showType;
    private Vector2 _itemAddStartPos = new Vector2(18, 0);
    /// <summary>
    /// Starts empty so GetCanGetIndex and the rows see zero length before the first UpdateView.
    /// </summary>
    public static ArenaBaseReward[] rewards = new ArenaBaseReward[0];

    #endregion

    private void Awake()
    {
        // Turns off the scroll rect's own start-up fill; cells are filled only after InitView has
        // set totalCount.
        _LoppScrollRect.initInStart = false;
    }
    // Use this for initialization
    void Start()
    {
        oneKeyGetButton.onClick.AddListener(OneKeyGetButtonClick);
        closeButton.onClick.AddListener(OnCloseButtonClick);
    }

    private void UpdateView()
    {
        switch (showType)
        {
            case RewardTabType.TabDaily:
                dailyTipText.gameObject.SetActive(true);
                dailyTipText.text = TxtConst.Instance.PVPDailyTip;
                currentDailyScoreText.text = string.Format(TxtConst.Instance.PVPCurrentDailyScoreTips, SingletonBase<ArenaModel>.Instance.Score);
                rankTipText.gameObject.SetActive(false);
                titleText.text = TxtConst.Instance.PVPRewardTabTypeDaily;
                rewards = SingletonBase<ArenaModel>.Instance.DailyRewards;
                break;
            case RewardTabType.TabRank:
                rankTipText.gameObject.SetActive(true);
                rankTipText.text = SingletonBase<ArenaModel>.Instance.PlayerBestRaking.ToString();
                dailyTipText.gameObject.SetActive(false);
                titleText.text = TxtConst.Instance.PVPRewardTabTypeRank;
                rewards = SingletonBase<ArenaModel>.Instance.RankRewards;
                break;
            // An unknown tab logs and leaves the rewards from the previous call in place, so the
            // list is refilled with that old data.
            default:
                Debug.LogError("未经处理的类型");
                break;
        }
        _LoppScrollRect.totalCount = rewards.Length;
        _LoppScrollRect.initInStart = false;
        // The first fill starts at row 0. After 0.3 s the list is refilled from the first
        // claimable row. SetTarget ties the delayed call to this object, so DOTween.Kill in
        // CloseWindow cancels it before the object is destroyed.
        _LoppScrollRect.RefillCells(0);
        DOVirtual.DelayedCall(0.3f, () =>
        {
            _LoppScrollRect.RefillCells(GetCanGetIndex());
            _LoppScrollRect.StopMovement(); Debug.Log("应该显示的索引：" + GetCanGetIndex());
        }).SetTarget(gameObject);
    }
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            _LoppScrollRect.RefillCells(GetCanGetIndex());
            _LoppScrollRect.StopMovement();
        }
    }

    /// <summary>
    /// 供界面管理器初始化显示
    /// </summary>
    public void InitView(UnityAction Action, RewardTabType type)
    {
        PVPViewAction = Action;
        showType = type;
        // Claim-all is shown only for the daily tab, which is the single case OneKeyGetButtonClick
        // handles.
        oneKeyGetButton.gameObject.SetActive(type == RewardTabType.TabDaily);
        UpdateView();
    }

    /// <summary>
    /// 获取显示索引
    /// </summary>
    private int GetCanGetIndex()
    {
        // Returns the first claimable index, or 0 if none is claimable. For example, statuses
        // Gotten, UnableGet, GetAble give 2.
        for (int i = 0; i < rewards.Length; i++)
        {
            if (rewards[i].GetStatus == GetStatus.GetAble)
            {
                return i;
            }
        }
        return 0;
    }
    private void OneKeyGetButtonClick()
    {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        switch (showType)
        {
            case RewardTabType.TabDaily:
                // Checks locally before sending the quick-claim request, so nothing is sent when
                // no daily reward is claimable and the warning tip is shown instead.
                var ableGet = false;
                for (int i = 0; i < rewards.Length; i++)
                {
                    if (rewards[i].GetStatus == GetStatus.GetAble)
                    {
                        ableGet = true;
                        break;
                    }
                }
                if (ableGet)
                {
                    SingletonBase<ArenaModel>.Instance.QuickGetArenaScoreReward(OnGetAward);
                }
                else
                {
                    TipsUtility.WarningTips(TxtConst.Instance.UnableGetRewards);
                }
                break;
            default:
                break;
        }
    }

    private void OnGetAward(ResponseInfo ri, IList<ItemModel> rewards)
    {
        if (ri.IsSuccess)
        {
            // Here rewards is the parameter holding the granted items, which hides the static
            // array of the same name.
            var tipsObj = GeneralView.OpenRewardWindow(TxtConst.Instance.PVPGetAwardWindowTitle, rewards.ToArray()).gameObject;
            // UpdateView reloads the array from ArenaModel and refills the whole list, so every
            // row redraws its status.
            UpdateView();
        }
        else
        {
            TipsUtility.WarningTips(ri.Msg);
        }
    }


    /// <summary>
    /// 关闭按钮点击事件
    /// </summary>
    void OnCloseButtonClick()
    {
        CloseWindow();
    }

    /// <summary>
    /// 关闭面板
    /// </summary>
    public void CloseWindow()
    {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

        // PVPViewAction is invoked without a null check, so InitView must run before the window is
        // closed.
        PVPViewAction();
        PVPView.Instance.UpdateRedPoint();
        // Kills the pending delayed refill and any other tweens targeting this object before it is
        // destroyed.
        DOTween.Kill(gameObject);
        Destroy(gameObject);
    }

}
