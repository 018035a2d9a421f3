/*
 * Fills Content with one HistoryReportItem per battle replay and shows the panel; closing only
 * hides it, so the rows stay until the next Init clears them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ HistoryReport ")]
    public class HistoryReport : MonoBehaviour
    {

        public Transform Content;
        public GameObject OriHistoryReportItem;

        public void Init(List<StarCraftBattleReplayData> replayDatas)
        {
            DataConvertUtility.RemoveAllChild(Content);

            var length = replayDatas.Count - 1;
            // Walking backwards makes the list's last replay the first child of Content; an empty
            // list skips the loop and the panel still opens.
            for (int i = length; i >= 0; i--)
            {
                var item = replayDatas[i];
                GameObject go = Instantiate(OriHistoryReportItem);

                go.transform.SetParent(Content, false);
                go.GetComponent<HistoryReportItem>().Init(item);

            }
            this.gameObject.SetActive(true);
        }


        public void OnClickCloseBtn()
        {
            this.gameObject.SetActive(false);
        }
    }
}
