/*
 * The guild red packet sending tab; on each enable it shows how many sends remain against the
 * maximum, read from the GuildRedPacketModel singleton.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
	public class GuildSendGiftPanelView : MonoBehaviour {
		
        [SerializeField]
        private ScrollRect scrollRect;
        [SerializeField]
        private HorizontalLayoutGroup horizontalLayoutGroup;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GameObject guildSendGiftPanelItemPrefab;
        [SerializeField]
        // 当前玩家还能发送的红包次数
        private Text canSendCountText;
        List<GuildSendGiftPanelItemView> itemViews = new List<GuildSendGiftPanelItemView>();

        void OnEnable()
        {
            var m = SingletonBase<GuildRedPacketModel>.Instance;
            // The text is refreshed only on enable, e.g. LastSendTimes 2 and SendMaxTimes 5 give
            // "2/5".
            canSendCountText.text = string.Format("{0}/{1}", m.LastSendTimes, m.SendMaxTimes);
        }
    }
}
