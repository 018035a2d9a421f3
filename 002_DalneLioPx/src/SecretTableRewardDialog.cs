/*
 * Lists the point-threshold rewards. InitDialog stores the list and starts a coroutine that clears
 * Content and instantiates one row per reward. The coroutine then waits a frame and has each row
 * fill itself from its reward and position. OnClickClose removes the rows and hides the dialog,
 * which the activity view reuses on its next open.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SecretTableRewardDialog ")]
    public class SecretTableRewardDialog : MonoBehaviour
    {
        public Transform Content;
        public GameObject OriContentItem;
        public List<NumberRewardData> PointRewards;

        public void InitDialog(List<NumberRewardData> pointRewards)
        {
            PointRewards = pointRewards;
            StartCoroutine(GenerateItems());
        }

        private IEnumerator GenerateItems()
        {
            DataConvertUtility.RemoveAllChild(Content);
            if (!GlobalLoadingDelayPannel.Instance.IsShowing())
            {
                GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
            }
            List<GameObject> itemGoList = new List<GameObject>();
            for (var i = 0; i < PointRewards.Count; i++)
            {
                GameObject go = Instantiate(OriContentItem);
                go.transform.SetParent(Content, false);
                itemGoList.Add(go);
            }
            // Yielding a bool waits one frame before the rows are filled in.
            yield return itemGoList.Count == PointRewards.Count;
            for (var i = 0; i < itemGoList.Count; i++)
            {
                // The index is passed so the row can claim its reward by position in the list.
                itemGoList[i].GetComponent<SecretTableRewardDialogContentItem>().InitItem(PointRewards[i], i);
            }
            GlobalLoadingDelayPannel.Instance.Close();
        }
        public void OnClickClose()
        {
            DataConvertUtility.RemoveAllChild(Content);
            gameObject.SetActive(false);
        }
    }
}
