/*
 * Lays out act buttons from the object pool in pages of five, each page shifted right by its own
 * width. Each button is handed ClickAct. ListRect is resized to span all pages, and PageSlip opens
 * on the page of the last unlocked act. OnDespawned returns every recorded page and button to the
 * pool and drops the callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActButtonList ")]
    public partial class ActButtonList : MonoBehaviour
    {
        /// <summary>
        /// This is the spacing between button centres. Slot indexes 0..4 minus 2 put buttons at
        /// -712, -356, 0, 356 and 712.
        /// </summary>
        private const float ButtonWidth = 356f;//ButtonPage宽度

        public RectTransform ListRect;
        public EasyPageSlip PageSlip;

        UnityAction _onReject;
        UnityAction<int> _onSelectedAct;

        /// <summary>
        /// Both lists record spawned objects so that OnDespawned can return them to the pool.
        /// </summary>
        readonly System.Collections.Generic.List<GameObject> _actPageList = new System.Collections.Generic.List<GameObject>();
        readonly System.Collections.Generic.List<GameObject> _actButtonList = new System.Collections.Generic.List<GameObject>();

        const string ButtonPath = "ActButton";
        const string PagePath = "ActButtonPage";

        public void Awake()
        {
            ListRect = ListRect ?? GetComponent<RectTransform>();
        }

        /// <summary>
        /// 更新活动列表
        /// </summary>
        public void Init(int curSelectedId, ButtonData[] datas, UnityAction<int> callSelectedAct)
        {
            // Clearing only forgets earlier objects; they go back to the pool only through
            // OnDespawned.
            _actButtonList.Clear();
            _actPageList.Clear();
            _onSelectedAct = callSelectedAct;
            var pIndex = 0;
            var pNum = 0;
            var curIndex = 0;  // 最后一个解锁的活动页数
            // The first page is spawned before the loop, so an empty datas array still produces
            // one page and a one-page-wide ListRect.
            var pArectTrans = (RectTransform)PoolController.Spawn(PagePath);
            pArectTrans.SetParent(ListRect, false);
            foreach (var p in datas)
            {
                // Example: the sixth entry arrives with pIndex 5. It closes page 0, opens page 1
                // at x = 1 × page width, and resets pIndex to 0.
                if (pIndex >= 5) //设置下一个活动页
                {
                    _actPageList.Add(pArectTrans.gameObject);
                    pArectTrans = (RectTransform)PoolController.Spawn(PagePath);
                    pArectTrans.SetParent(ListRect, false);
                    pNum = pNum + 1;
                    pArectTrans.anchoredPosition3D = new Vector3(pNum * pArectTrans.sizeDelta.x, 0f, 0f);
                    pIndex = pIndex - 5;
                }
                // Later unlocked entries overwrite earlier ones, so curIndex ends as the page of
                // the last unlocked entry. It stays 0 if none are unlocked.
                curIndex = p.Unlock ? pNum : curIndex;

                var aArectTrans = (RectTransform)PoolController.Spawn(ButtonPath);
                aArectTrans.SetParent(pArectTrans, false);
                aArectTrans.anchoredPosition3D = new Vector3((pIndex - 2) * ButtonWidth, 0f, 0f);
                var aB = aArectTrans.GetComponent<ActButton>();
                _actButtonList.Add(aArectTrans.gameObject);
                // The button's Init can invoke ClickAct at once, so _onSelectedAct must already be
                // set; that happens before the loop.
                aB.Init(curSelectedId, p, ClickAct);
                pIndex = pIndex + 1;
            }
            _actPageList.Add(pArectTrans.gameObject);
            // The width runs from 0 to the right edge of the last page. For example, 12 entries
            // make 3 pages, the last at 2w, so the width is 3w.
            ListRect.sizeDelta = new Vector2(pArectTrans.anchoredPosition3D.x + pArectTrans.sizeDelta.x,
                pArectTrans.sizeDelta.y);
            PageSlip.Init(curIndex);
        }

        public void OnDespawned()
        {
            foreach (var obj1 in _actButtonList)
            {
                PoolController.Despawn(obj1);
            }
            foreach (var obj2 in _actPageList)
            {
                PoolController.Despawn(obj2);
            }
            _actButtonList.Clear();
            _actPageList.Clear();
            _onReject = null;
            _onSelectedAct = null;
        }

        /// <summary>
        /// Per-button input. StarStatrs picks highlighted or grey star sprites, and Unlock false
        /// shows the lock overlay and blocks clicks.
        /// </summary>
        public struct ButtonData
        {
            public int Id;
            public Sprite Sprite;
            public bool[] StarStatrs;
            public bool Unlock;
        }
    }
}
