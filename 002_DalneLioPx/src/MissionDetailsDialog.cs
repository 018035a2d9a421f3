/*
 * Shows the difficulty choices for one mission. Init pairs each item view with the entry at the
 * same index in MissionActDataList, and closing hands control back to MissionView, which shows the
 * mission cards again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol;
using DalneLio.Px.Item;
using Object = UnityEngine.Object;

/// <summary>
/// 点开副本  后的详细介绍页 
/// </summary>
namespace DalneLio.Px
{
    public class MissionDetailsDialog : MonoBehaviour
    {
        public Button closeButton;
        public MissionDetailsDialogItemView[] items;

        void Awake()
        {
            closeButton.onClick.AddListener(CloseBtn_Click);
        }

        public void CloseBtn_Click()
        {
            MissionView.Instance.QuiteMissionDetailItem();
        }

        public void Init(MissionModel _missonModel)
        {
            var list = _missonModel.MissionActDataList;
            // A count mismatch is only logged. The loop still walks items.Length, so the list
            // needs at least that many entries.
            if (list.Count != items.Length)
            {
                Debug.LogError("数据  个数不对！！！");
            }
            for (var i = 0; i < items.Length; i++)
            {
                items[i].InitItemView(this, _missonModel, list[i]);
            }
        }
    }
}
