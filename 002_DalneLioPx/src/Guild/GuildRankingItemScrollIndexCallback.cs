/*
 * Binds one guild-ranking row to its entry in GuildHallRootView._SummaryDataList by index, renames
 * it Item_idx and reports the index back to the hall; out-of-range indexes only log an error.
 */
using UnityEngine;

namespace DalneLio.Px.Guild
{
	public class GuildRankingItemScrollIndexCallback : MonoBehaviour
	{
	    private GuildHallRootView _guildRootView;

	    private void ScrollCellIndex(int idx)
	    {
	        if (_guildRootView == null)
	        {
	            _guildRootView = GuildHallRootView.Instance;
	        }
	        if (idx >= _guildRootView._SummaryDataList.Count)
	        {
	            Debug.LogError("这个越界不应该出现");
	            return;
	        }
	        var newName = string.Format("Item_{0}", idx);
	        GetComponent<GuildRankingItemView>().InitItemView(_guildRootView._SummaryDataList[idx]);
	        gameObject.name = newName;
            _guildRootView.RankingPanelInitedNewItem(idx);
	    }
	}
}
