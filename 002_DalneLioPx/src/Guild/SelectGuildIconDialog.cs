/*
 * Shows every sprite in the Guild/Icon resources folder as a button and reports which one was
 * picked, by its position in a sorted order. Craete instantiates the prefab and calls InitView.
 * InitView builds one button per sprite inside the scroll content, then sets the content height to
 * fit the grid. Clicking an icon calls the caller's action with its index and destroys the dialog;
 * the close button destroys it without calling the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.zenvovex.guild.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf.guild.v1;
using DG.Tweening;

namespace DalneLio.Px.Guild
{
    public class SelectGuildIconDialog : MonoBehaviour
    {
        [SerializeField]
        private ScrollRect scrollRect;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GridLayoutGroup gridLayoutGroup;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GameObject iconPrefab;

        private GuildRootView guildRootView;

        /// <summary>
        /// Gets the zero-based index of the clicked icon in the sorted sprite list, not a number
        /// read from the sprite itself.
        /// </summary>
        private UnityAction<int> selectCallBack;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent, UnityAction<int> selectAction)
        {
            var a = Resources.Load<GameObject>("Guild/SelectGuildIconDialog");
            var b = Instantiate(a);
            b.transform.SetParent(parent, false);
            b.GetComponent<SelectGuildIconDialog>().InitView(selectAction);
        }

        public void InitView(UnityAction<int> selectAction)
        {
            selectCallBack = selectAction;

            List<Sprite> spriteList = Resources.LoadAll<Sprite>("Guild/Icon/").ToList();
            // Sorts by name length first, then by ordinal comparison, so numeric suffixes come out
            // in numeric order when names share a prefix. Example: icon10, icon1, icon2 sorts to
            // icon1, icon2, icon10, which get indices 0, 1 and 2.
            spriteList.Sort(delegate (Sprite x, Sprite y)
            {
                int xLength = x.name.Length.CompareTo(y.name.Length);
                if (xLength != 0)
                {
                    return xLength;
                }

                return string.Compare(x.name, y.name, StringComparison.Ordinal);
            });
            for (int i = 0; i < spriteList.Count; i++)
            {
                // Each copy is activated explicitly, because copies of an inactive template would
                // otherwise start inactive.
                var seedItem = Instantiate(iconPrefab);
                seedItem.transform.SetParent(contentRT, false);
                seedItem.SetActive(true);
                // i is passed by value into ClickIconItem, so each listener keeps its own index
                // and not the shared loop variable.
                ClickIconItem(i, seedItem.GetComponent<Button>());
                seedItem.GetComponent<Image>().sprite = spriteList[i];
            }

            // Row count is integer division by five plus one. With 12 sprites, 12 / 5 = 2, so
            // there are 3 rows and the height is 3 × (cell height + vertical spacing). Only the
            // height changes; the width is kept.
            float itemLine = (spriteList.Count / 5) + 1;
            float trueHigh;

            trueHigh = (gridLayoutGroup.cellSize.y + gridLayoutGroup.spacing.y) * itemLine;
            contentRT.sizeDelta = new Vector2(contentRT.sizeDelta.x, trueHigh);
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }

        private void ClickIconItem(int itemID, Button buttonCom)
        {
            buttonCom.onClick.AddListener(() =>
            {
                selectCallBack.SafeInvoke(itemID);
                CloseButtonClick();
            });
        }
    }
}
