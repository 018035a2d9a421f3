/*
 * Lays reward preview icons out in horizontal pages inside ListRect, five icons per page, for an
 * EasyPageSlip pager. Init first uses Reset to return the pages and icons from the previous call
 * to the pool. It then spawns new pages and icons, records them in the two lists, sizes ListRect
 * to span all pages and resets the pager to page 0. The two lists are the only record of spawned
 * objects, so Reset can only return what Init added to them.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActItemList ")]
    public class ActItemList : MonoBehaviour
    {
        #region UI字段
        public RectTransform ListRect;
        public EasyPageSlip PageSlip;
        #endregion
        #region 数据字段
        private List<GameObject> _actPageList = new List<GameObject>();
        private List<GameObject> _actItemList = new List<GameObject>();
        #endregion
        #region 常量
        private const string PagePath = "ActItemPage";
        private const float ItemX = 60f;
        private const float ItemY = -86f;
        private const float ItemW = 126f;
        #endregion

        public void Awake()
        {
            // Falls back to this object's own RectTransform when no ListRect is assigned.
            ListRect = ListRect ?? GetComponent<RectTransform>();
        }

        public void Init(List<RewardPreviewData> datas)
        {
            Reset();

            int itemCountInPage = 0;
            int pageIndex = 0;
            RectTransform Page = PoolController.Spawn(PagePath) as RectTransform;
            Page.SetParent(ListRect,false);
            ListRect.sizeDelta = new Vector2();

            for (int i = 0; i < datas.Count; i++)
            {
                // A page holds five icons. When the count reaches 5, the current page is stored
                // and a new one is placed one page width further right, and subtracting 5 brings
                // the counter back to 0.
                if (itemCountInPage >= 5)
                {//开始新的页
                    _actPageList.Add(Page.gameObject);
                    Page = PoolController.Spawn(PagePath) as RectTransform;
                    Page.SetParent(ListRect, false);
                    Debug.Log(Page.sizeDelta.x);
                    pageIndex++;
                    Page.anchoredPosition3D = new Vector3(pageIndex * Page.sizeDelta.x, 0, 0);
                    itemCountInPage = itemCountInPage - 5;
                }
                //生成对应的Icon
                RectTransform rt = RewardIcon.CreateIcon(datas[i], Page).transform as RectTransform;
                // x = 60 + 126 × slot, so slots 0 to 4 sit at 60, 186, 312, 438 and 564; z is the
                // slot number.
                rt.anchoredPosition3D = new Vector3(ItemX + ItemW * itemCountInPage, ItemY, itemCountInPage);
                _actItemList.Add(rt.gameObject);
                itemCountInPage++;
            }
            _actPageList.Add(Page.gameObject);
            // Content width ends at the right edge of the last page. With 7 rewards the last page
            // is page 1 at one page width, so the total width is two page widths.
            ListRect.sizeDelta = new Vector2(Page.anchoredPosition3D.x + Page.sizeDelta.x, Page.sizeDelta.y);
            
            PageSlip.Init(0);
        }

        private void Reset()
        {
            foreach (var item in _actItemList)
            {
                PoolController.Despawn(item);
            }
            foreach (var page in _actPageList)
            {
                PoolController.Despawn(page);
            }
            _actPageList.Clear();
            _actItemList.Clear();
        }
    }
}
