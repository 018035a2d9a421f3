/*
 * Drives one row of the PVP reward list. The row reads the tab type and its reward by index from
 * the static fields of PVPRewardWindow. It shows the required score or rank, a pooled set of
 * reward icons and one of three status markers. The claim button sends a daily-score or ranking
 * claim through ArenaModel, chosen by tab. Its callback opens a reward popup and refreshes the
 * markers.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using Debug = DalneLio.Debug;

public class PVPRewardItem : MonoBehaviour
{

    [SerializeField] private Text darlyNumText;
    [SerializeField] private Text rankNumText;
    [SerializeField] private Transform ItemIconParent;
    [SerializeField] private Button getButton;
    [SerializeField] private GameObject noGetObject;
    [SerializeField] private GameObject getedObject;
    /// <summary>
    /// Reward this row currently shows. ScrollCellIndex sets it per index, and the claim button and
    /// its callback read it again, so it must be set before the button is pressed.
    /// </summary>
    private DalneLio.Px.ArenaBaseReward currentArenaReward;
    /// <summary>
    /// Icon pool that only grows; icons beyond the current reward count are hidden rather than
    /// destroyed.
    /// </summary>
    private List<RewardIcon> RewardIcons = new List<RewardIcon>();
    private RewardTabType currentTabType;

    // Use this for initialization
    void Start()
    {
        // The listener picks the request by currentTabType at click time, so a row reused for the
        // other tab sends the matching claim.
        getButton.onClick.AddListener(() =>
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (currentTabType == RewardTabType.TabDaily)
            {
                SingletonBase<ArenaModel>.Instance.ArenaScoreReward(currentArenaReward.Id, OnGetAward);
            }
            else
            {
                SingletonBase<ArenaModel>.Instance.ArenaRankingReward(currentArenaReward.Id, OnGetAward);
            }
        });
    }
    private void OnGetAward(ResponseInfo ri, IList<ItemModel> rewards)
    {
        if (ri.IsSuccess)
        {
            var tipsObj = GeneralView.OpenRewardWindow(TxtConst.Instance.PVPGetAwardWindowTitle, rewards.ToArray()).gameObject;
            // Status is re-read from the cached reward object, so the markers change only if that
            // object's GetStatus was updated before this callback runs.
            UpdateState(currentArenaReward.GetStatus);
        }
        else
        {
            TipsUtility.WarningTips(ri.Msg);
        }
    }


    /// <summary>
    /// 刷新显示
    /// </summary>
    /// <param name="idx"></param>
    private void ScrollCellIndex(int idx)
    {
        // Indices past the end of the shared array are ignored, and the row keeps showing its
        // previous data.
        if (idx >= PVPRewardWindow.rewards.Length)
            return;
        // The tab type must be copied before InitItemView, which switches on it.
        currentTabType = PVPRewardWindow.showType;
        currentArenaReward = PVPRewardWindow.rewards[idx];
        string name = string.Format("RewardItem{0}", idx);
        InitItemView(this.currentArenaReward);
        this.gameObject.name = name;
    }


    public void InitItemView(ArenaBaseReward arenaReward)
    {
        switch (currentTabType)
        {
            case RewardTabType.TabDaily:
                darlyNumText.gameObject.SetActive(true);
                darlyNumText.text = arenaReward.NeedProgress.ToString();
                rankNumText.gameObject.SetActive(false);
                break;
            case RewardTabType.TabRank:
                rankNumText.gameObject.SetActive(true);
                rankNumText.text = arenaReward.NeedProgress.ToString();
                darlyNumText.gameObject.SetActive(false);
                break;
            // An unknown tab logs and returns early, skipping the status markers and the reward
            // icons.
            default:
                Debug.LogError("未经处理的类型");
                return;
        }
        UpdateState(arenaReward.GetStatus);
        ShowReward();
    }

    /// <summary>
    /// 显示奖励
    /// </summary>
    private void ShowReward()
    {
        // Reuses pooled icons and creates only the missing ones. For example, with 3 pooled icons
        // and 5 rewards, icons 0 to 2 are re-initialised and two new ones are created. With 2
        // rewards, icon 2 is hidden by the second loop.
        var iconCount = RewardIcons.Count;
        for (int i = 0; i < currentArenaReward.Rewards.Count; i++)
        {
            if (i < iconCount)
            {
                RewardIcons[i].gameObject.SetActive(true);
                RewardIcons[i].Init(new RewardPreviewData(currentArenaReward.Rewards[i]));
            }
            else
            {
                // A bare RectTransform holder is parented with worldPositionStays false so it
                // follows the layout under ItemIconParent. The icon is created inside it and
                // scaled to 1.25.
                var go = new GameObject();
                go.AddComponent<RectTransform>();
                go.transform.SetParent(ItemIconParent, false);
                var rewardIcon = DalneLio.Px.RewardIcon.CreateIcon(new RewardPreviewData(currentArenaReward.Rewards[i]), go.transform, true);
                rewardIcon.transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
                RewardIcons.Add(rewardIcon);
            }
        }
        for (int i = currentArenaReward.Rewards.Count; i < RewardIcons.Count; i++)
        {
            RewardIcons[i].gameObject.SetActive(false);
        }
    }


    private void UpdateState(GetStatus state)
    {
        // Exactly one of the claim button, the not-available marker and the claimed marker is
        // shown. An unlisted status changes nothing and keeps the previous display.
        switch (state)
        {
            case GetStatus.GetAble:
                getButton.gameObject.SetActive(true);
                noGetObject.SetActive(false);
                getedObject.SetActive(false);
                break;
            case GetStatus.UnableGet:
                getButton.gameObject.SetActive(false);
                noGetObject.SetActive(true);
                getedObject.SetActive(false);
                break;
            case GetStatus.Gotten:
                getButton.gameObject.SetActive(false);
                noGetObject.SetActive(false);
                getedObject.SetActive(true);
                break;
            default:
                break;
        }
    }

}
