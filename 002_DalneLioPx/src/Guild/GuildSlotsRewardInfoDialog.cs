/*
 * Fills the reward info dialog from the slots model's LuckyReward, one item list per parent
 * transform. Child icons that already exist are reused, and new icons with a fixed preferred size
 * are created for the rest; the close button just hides the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px;
using DalneLio.Px.Guild;

namespace DalneLio.Px.Guild
{
    public class GuildSlotsRewardInfoDialog : MonoBehaviour {

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Transform[] rewardsParents;

        [SerializeField]
        private int preferredHeight = 130;

        [SerializeField]
        private int preferredWidth = 130;

        void Awake()
        {
            closeButton.onClick.AddListener(closeButton_Click);
        }


        public void InitDialog()
        {
            List<List<ItemModel>> datas =  SingletonBase<GuildSlotsModel>.Instance.LuckyReward;
            for (int i = 0; i < rewardsParents.Length; i++)
            {
                for (int j = 0; j < datas[i].Count; j++)
                {
                    // Lists map to parents in reverse: with three parents, datas[0] fills
                    // rewardsParents[2] and datas[2] fills rewardsParents[0].
                    Transform parent = rewardsParents[rewardsParents.Length- i - 1];
                    if (j < parent.childCount)
                    {
                        parent.GetChild(j).GetComponent<ItemIcon>().Init(datas[i][j]);
                    }
                    else
                    {
                        ItemIcon icon = ItemIcon.CreateIcon(datas[i][j], parent);
                        // New icons get a LayoutElement so the parent's layout group sizes them to
                        // the configured preferred width and height.
                        LayoutElement le =icon.gameObject.AddComponent<LayoutElement>();
                        le.preferredHeight = preferredHeight;
                        le.preferredWidth = preferredWidth;
                    }
                }
            }
        }
        void closeButton_Click()
        {
            gameObject.SetActive(false);
        }
    }
}
