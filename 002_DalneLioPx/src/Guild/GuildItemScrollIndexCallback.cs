/*
 * Fills one guild list cell for index idx from GuildRootView's summary list, renames the cell
 * "Item_idx", and reports the filled index back to the root view. The root view is looked up once
 * and cached; an index past the list end is logged and skipped.
 */
using UnityEngine;

namespace DalneLio.Px.Guild {
    /// <summary>
    /// 不活跃
    /// 注意 加载GuildItem 为避免  每次 新加载时的 获取_guildRootView.  其在每次 activetrue时 会出现调用getComponent
    /// </summary>
    public class GuildItemScrollIndexCallback : MonoBehaviour {
        private GuildRootView _guildRootView;

        public GuildItemScrollIndexCallback() {
        }

        private void ScrollCellIndex(int idx) {
            
            if(_guildRootView==null) {
                _guildRootView = GuildRootView.Instance;
            }
            // With 10 summaries, idx 10 or higher stops here before any cell is touched.
            if (idx >= _guildRootView._SummaryDataList.Count) {
                Debug.LogError("这个越界不应该出现");
                return;
            }
            var theName = string.Format("Item_{0}", idx);
            GetComponent<GuildItemView>().InitItemView(_guildRootView._SummaryDataList[idx]);
            gameObject.name = theName;
            _guildRootView.InitedNewItem(idx);
        }
    }
  
}
