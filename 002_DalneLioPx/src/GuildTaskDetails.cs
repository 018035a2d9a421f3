/*
 * Fills the task detail panel with the server's top level, the task name, a progress bar and
 * progress/need text. When the task has exactly three rewards, it also fills the three reward
 * items, clearing each first so its old icon is despawned.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GuildTaskDetails ")]
    public class GuildTaskDetails : MonoBehaviour
    {

        //设置左边的几个属性
        [SerializeField]
        private UnityEngine.UI.Text MaxLevelText;
        [SerializeField]
        private UnityEngine.UI.Text TaskNameText;
        [SerializeField]
        private UnityEngine.UI.Image ProcessValue;
        [SerializeField]
        private UnityEngine.UI.Text ProcessText;
        [SerializeField]
        private List<GuildRewardItem> GuildRewardItemList = new List<GuildRewardItem>();

        private void SetMaxLevel(int level)
        {
            MaxLevelText.text = level + (string.Empty);
        }

        private void SetTaskName(string str)
        {
            TaskNameText.text = str;
        }

        private void SetProcessValue(float value)
        {
            ProcessValue.fillAmount = value;
        }
        private void SetProcessText(int process, int needProcess)
        {
            ProcessText.text = process + ("/") + needProcess;
        }

        public void InitTaskDetails(GuildTaskData data)
        {
            int LevelOfServer = SingletonBase<GuildTaskModel>.Instance.TopLevelOfServer;
            SetMaxLevel(LevelOfServer);
            SetTaskName(data.Name);
            // Example: Progress 3 of NeedProgress 4 gives a fill of 0.75 and the text "3/4". The
            // float cast avoids integer division, which would give 0.
            SetProcessValue((float)(data.Progress) / data.NeedProgress);
            SetProcessText(data.Progress, data.NeedProgress);
            // Any other reward count leaves the three reward items showing whatever they held
            // before.
            if (data.Rewards != null && data.Rewards.Length == 3)
            {
                //初始化3个礼品
                for (int i = 0; i < 3; i++)
                {
                    GuildTaskRewardData onegRewardData = data.Rewards[i];
                    GuildRewardItemList[i].ClearIcon();
                    GuildRewardItemList[i].InitRewardItem(onegRewardData);
                }
            }
        }

        public void ClearAllRewardIcon()
        {
            // Assumes the serialized list holds at least three reward items.
            for (int i = 0; i < 3; i++)
            {
                GuildRewardItemList[i].ClearIcon();
            }
        }

    }
}
