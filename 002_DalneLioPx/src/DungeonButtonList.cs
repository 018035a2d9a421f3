/*
 * Builds paged grids of dungeon poster buttons under ListRect, eight per page in two rows of four.
 * Init clears its tracking lists and spawns a first page from the pool. For each dungeon id it
 * spawns a button, positions it on the current page and hands it the id and the shared click
 * callback. After every eighth button a new page starts, offset by its own width times the page
 * index. OnDespawned returns every tracked button and page to the pool.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonButtonList ")]
    public class DungeonButtonList : MonoBehaviour 
    {
        public RectTransform ListRect;
        public EasyPageSlip PageSlip;
        
        private List<GameObject> _PageList = new List<GameObject>();
        private List<GameObject> _ButtonList = new List<GameObject>();
        #region 配置常量
        private const string ButtonPath = "CharacterPosterButton";
        private const string PagePath = "CharacterPage";
        private const float PageButtonX = 210f;
        private const float pageButtonY = -35f;
        private const float PageButtonH = 240f;
        private const float PageButtonW = 420f;
        private const int PageButtonNum = 8;
        #endregion

        /// <summary>
        /// callBack receives the dungeon id and a completion action, which reports whether
        /// unlocking succeeded along with an error message.
        /// </summary>
        public void Init(int[] dungeonIds, UnityEngine.Events.UnityAction<int, UnityEngine.Events.UnityAction<bool, string>> callBack)
        {
            _ButtonList.Clear();
            _PageList.Clear();
            
            RectTransform NewPage= PoolController.Spawn(PagePath) as RectTransform;
            NewPage.SetParent(ListRect, false);
           
            int ButtonInPage = 0;
            int PageCount = 0;//页数计数器
            for(int i=0;i<dungeonIds.Length;i++)
            {
                // ButtonInPage counts the buttons already on the page. Reaching 8 stores the page,
                // spawns the next one and drops the counter back to 0.
                if (ButtonInPage >= PageButtonNum)
                {
                    PageCount++;
                    ButtonInPage -= PageButtonNum;
                    _PageList.Add(NewPage.gameObject);
                    NewPage=PoolController.Spawn(PagePath) as RectTransform;
                    NewPage.SetParent(ListRect, false);
                    NewPage.anchoredPosition3D = new Vector3(NewPage.sizeDelta.x * PageCount, 0, 0);
                }
                ButtonInPage++;
                RectTransform DungeonButton = PoolController.Spawn(ButtonPath) as RectTransform;
                DungeonButton.SetParent(NewPage, false);
                // The slot comes from the global index, which matches the per-page count because
                // pages fill in order. Example: i = 13 gives idx 5, row 1, col 1, so x = 420 × 1 +
                // 210 = 630 and y = -275.
                int idx = i % PageButtonNum;
                int row = (int)(idx / 4);
                int col = idx % 4;
                if (row > 0)
                {
                    // Second-row buttons sit at y -275 and first-row buttons at y 205.
                    DungeonButton.anchoredPosition3D = new Vector3(PageButtonW * col + PageButtonX, -275, 0);
                }
                else
                {
                    DungeonButton.anchoredPosition3D = new Vector3(PageButtonW * col + PageButtonX, 205, 0);
                }
                _ButtonList.Add(DungeonButton.gameObject);//管理
                DungeonMainPosterButton dungeonButton = DungeonButton.GetComponent<DungeonMainPosterButton>();
                dungeonButton.Init(dungeonIds[i], callBack);
            }
            // The last page is stored here because the loop only stores a page when it moves past
            // it.
            _PageList.Add(NewPage.gameObject);
            PageSlip.Init(0);
        }

        public void OnDespawned()
        {
            foreach (var b in _ButtonList)
            {
                PoolController.Despawn(b);
            }
            foreach (var p in _PageList)
            {
                PoolController.Despawn(p);
            }
        }
    }
}
