/*
 * Fills one row of a red-packet sharer list from a RedPacketSharerData: the sharer's name, the
 * local hour and minute of the share, the amount, a diamond or gold icon and a best-share marker.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildGiftGiftRakingDialogItem:MonoBehaviour
    {
        [SerializeField]
        private Text nameText;
        [SerializeField]
        private Text timeText;
        [SerializeField]
        private Text costText;
        [SerializeField]
        private GameObject bestNode;
        [SerializeField]
        private Image headImage;
        [SerializeField]
        private Image costTypeImage;

        public void InitItemView(RedPacketSharerData sharerData)
        {
            nameText.text = sharerData.Name;
            // Time is divided by 1000 before the int cast, so it is read as milliseconds; for
            // example 5000 becomes 5 seconds.
            var time = TimeUtility.UnixTimeStampToLocalDateTime((int) (sharerData.Time/1000));
            // Neither part is zero-padded: hour 9 and minute 5 print as "9:5".
            timeText.text = string.Format("{0}:{1}", time.Hour, time.Minute);
            costText.text = sharerData.Amount.ToString();
            // Any type other than DIAMOND falls back to the gold icon.
            costTypeImage.sprite =
                Resources.Load<Sprite>(sharerData.Type == Articles.DIAMOND
                    ? Const.diamondIconPath
                    : Const.goldIconPath);
            bestNode.SetActive(sharerData.IsBest);
        }
    }
}
