/*
 * Lays out the usable heroes on horizontally paged seat screens and turns pages on swipes.
 * RefreshScreens runs on each enable and counts the heroes. It derives the last page index at
 * thirteen heroes per page and clones one screen per page, 1920 units apart. It then fills the
 * seats row by row and marks heroes already in the current team; OnDisable destroys the cloned
 * screens. Page turns come from the drag interfaces and from a mouse-speed check in Update. Both
 * paths go through On_Swipe, which clamps the page index and tweens this transform so the chosen
 * page sits at x 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Core.Surrogates;
using EasyTouch = HedgehogTeam.EasyTouch.EasyTouch;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 武神殿作战座位 ui 管理器
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ TheaterSeatsView ")]
    public class TheaterSeatsView : MonoBehaviour, UnityEngine.EventSystems.IBeginDragHandler, UnityEngine.EventSystems.IEndDragHandler
    {
        /// <summary>
        /// Thirteen matches the seat pattern filled in AddHerosToSeat: 4 + 4 + 5 heroes across
        /// three rows.
        /// </summary>
        private const int HeroPreScreen = 13;
        /// <summary>
        /// Minimum horizontal mouse speed, in units per second, for Update to treat a release as a
        /// swipe.
        /// </summary>
        private const float MinSpeed = 850f;
        private const float MinSwipTime = 0.05f;
        private const int MinSwipDis = 20;
        public TheaterScreenView TheaterScreenView;
        private GameObject[] Seats;
        private List<GameObject> Screens;
        private List<TheaterHeroView> _heroViews;
        public GameObject HeroPrefab;
        /// <summary>
        /// Zero-based index of the last page, not a page count.
        /// </summary>
        private int _screenMax;
        private int _screenNow;
        /// <summary>
        /// Overwritten by RefreshScreens before any layout uses it.
        /// </summary>
        private int _heroCount = 10; //测试用
        private float _startSwipPos;
        private float _startSwipTime;
        /// <summary>
        /// Frame of the last accepted swipe, so a second call in the same frame is dropped.
        /// </summary>
        private int _lastSwipeFrame = -1;

        void UnityEngine.EventSystems.IBeginDragHandler.OnBeginDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
            _startSwipPos = eventData.position.x;
        }

        void UnityEngine.EventSystems.IEndDragHandler.OnEndDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
            // Swipes are ignored until TheaterView has finished moving the seats in.
            if (!TheaterView.Instance.IsCanSweep)
            {
                return;
            }
            // Only the sign of the horizontal drag matters; a drag ending exactly where it began
            // counts as Left.
            if (eventData.position.x - _startSwipPos > 0)
            {
                On_Swipe(EasyTouch.SwipeDirection.Right);
            }
            else
            {
                On_Swipe(EasyTouch.SwipeDirection.Left);
            }
            
        }

        private void RefreshScreens()
        {
            _heroCount = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList().Count;
            // Integer division truncates toward zero. 27 heroes give 26/13 = 2, so pages 0 to 2;
            // 13 heroes give page 0 only; 0 heroes also give 0, so one page is still built.
            _screenMax = (_heroCount - 1) / HeroPreScreen;
            AddHerosToSeat();
        }

        private void OnEnable()
        {
            RefreshScreens();
        }

        private void OnDestroy()
        {
        }

        public List<TheaterHeroView> GetHeros()
        {
            return _heroViews;
        }

        private void AddHerosToSeat()
        {
            InitScreenSeats();

            // A new list is made on each refresh; views from the previous enable were children of
            // the screens destroyed in OnDisable.
            _heroViews = new List<TheaterHeroView>();

            int seat = 0;
            int row = 0;
            int column = 0;
            int columnMax = 4;
            //添加已有英雄
            for (int i = 0;i < _heroCount; i++)
            {
                Debug.Log(row + "....." + column + "," + seat + ",columMax:" + columnMax);
                // Seats is read as consecutive groups of three entries, one per row, so group seat
                // and row select Seats[seat*3 + row]; the hero becomes a child of that row's
                // column-th child.
                GameObject hero = Utils.AddChild(Seats[seat*3 + row].transform.GetChild(column).gameObject, HeroPrefab);
                // The second argument drops by two per row: 3009, 3007 and 3005 for rows 0, 1 and
                // 2.
                StartCoroutine(hero.GetComponent<TheaterHeroView>().Init(SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList()[i], 3009 - row*2));
                _heroViews.Add(hero.GetComponent<TheaterHeroView>());
                column++;

                // Rows 0 and 1 take four heroes each; entering row 2 raises the limit to five, and
                // after row 2 the next group starts at four again, so hero 13 begins group 1.
                if (column >= columnMax)
                {
                    row++;
                    column = 0;
                    if (row >= 3)
                    {
                        row = 0;
                        columnMax = 4;
                        seat++;
                    }
                    else if (row == 2)
                    {
                        columnMax++;
                    }
                   
                }
            }

            //添加已选的出征英雄
            for (int i = 0; i < TheaterView.Instance.CurrentGeneralData.Team.Heros.Count; i++)
            {
                // Each hero already in the team marks the first view with the same model id; a
                // team hero with no matching view is passed over.
                for (int j = 0; j < _heroViews.Count; j++)
                {
                    if (_heroViews[j].HeroModelId() == TheaterView.Instance.CurrentGeneralData.Team.Heros[i].Id)
                    {
                        _heroViews[j].InitAddHeroToTeam();
                        break;
                    }
                }
            }
        }

        private void InitScreenSeats()
        {
            List<GameObject> seats = new List<GameObject>();
            Screens = new List<GameObject>();
            // The loop includes _screenMax, so it builds _screenMax + 1 pages, with page i at x
            // i*1920 under this transform.
            for (int i = 0; i <= _screenMax; i++)
            {
                GameObject screen = Instantiate(TheaterScreenView.gameObject);
                screen.transform.SetParent(transform);
                screen.transform.localPosition = new Vector3(i*1920,0);
                screen.transform.localScale = Vector3.one;
                GameObject[] SeatsInScreen = screen.GetComponent<TheaterScreenView>().Seats;
                Screens.Add(screen);

                for (int j = 0; j < SeatsInScreen.Length; j++)
                {
                    seats.Add(SeatsInScreen[j]);
                }
            }
            // Seats lists the seats of every page in page order, which the seat*3 + row indexing
            // relies on.
            Seats = seats.ToArray();
        }

        /// <summary>
        /// 设置是否可被拖动
        /// </summary>
        public void SetHeroViewsCollider(bool isEnable)
        {
            // Needs _heroViews from an earlier RefreshScreens; TheaterWindowManager turns
            // colliders off here when the hero detail window opens.
            for (int i = 0; i < _heroViews.Count; i++)
            {
                _heroViews[i].SetCollider(isEnable);
            }

        }

        #region easytouch2

        private void On_Swipe(EasyTouch.SwipeDirection direction)
        {
            // Pages do not turn while the hero detail window is open.
            if (TheaterWindowManager.GetInstance().HeroDetailWindow.gameObject.IsActive())
            {
                return;
            }
            if (_lastSwipeFrame == Time.frameCount)
            {
                return;
            }
            _lastSwipeFrame = Time.frameCount;
            switch (direction)
            {
                case EasyTouch.SwipeDirection.Left:
                    // Left moves to the next page and Right to the previous one, since the content
                    // slides the opposite way to the finger.
                    _screenNow++;
                    break;
                case EasyTouch.SwipeDirection.Right:
                    _screenNow--;
                    break;
            }


            // Clamped to 0.._screenMax, so a Left swipe on the last page tweens back to the same
            // position.
            if (_screenNow > _screenMax)
            {
                _screenNow = _screenMax;
            }

            if (_screenNow < 0)
            {
                _screenNow = 0;
            }

            Debug.Log("targetScreen:" + _screenNow);

            FlipScreen(_screenNow);
        }

        #endregion
        private void FlipScreen(int targetScreen)
        {
            // Page 2 targets x = -3840; y and z are kept.
            var target = new Vector3(-targetScreen*1920, transform.localPosition.y, transform.localPosition.z);

            // Tweens localPosition over 0.5 s through DOTween's generic To, converting with
            // Vector3Wrapper.
            DOTween.To(() => (Vector3Wrapper)transform.localPosition, x => transform.localPosition = (Vector3)x, target,
                0.5f);
        }

        private void OnDisable()
        {
            // Screens is null until the first enable, hence the check; destroying the screens also
            // removes the hero views parented under their seats.
            if (Screens != null)
            {
                for (int i = 0; i < Screens.Count; i++)
                {
                    Destroy(Screens[i]);
                }
            }
        }

        /// <summary>
        /// 自我检测 鼠标滑动
        /// </summary>
        void Update()
        {
            // The mouse is checked directly as well as through the drag interfaces, so one gesture
            // can raise On_Swipe twice. On_Swipe acts only once per frame, so one page is turned.
            if (Input.GetMouseButtonDown(0))
            {
                // Mouse down records the start position and time for the speed check on release.
                _startSwipPos = Input.mousePosition.x;
                _startSwipTime = Time.time;
            }

            if (Input.GetMouseButtonUp(0))
            {
                if (!TheaterView.Instance.IsCanSweep)
                {
                    return;
                }
                float time = Time.time - _startSwipTime;
                float dist = Input.mousePosition.x - _startSwipPos;
                // Speed is horizontal units per second: 200 units in 0.2 s gives 1000, which
                // passes the 850 threshold.
                float speed = dist / time;

                Debug.Log("speed" + speed);

                if (Math.Abs(speed) >= MinSpeed)
                {
                    // A positive distance, with the mouse moved right, is a Right swipe and turns
                    // to the previous page.
                    if (Mathf.Sign(dist) == 1)
                    {
                        On_Swipe(EasyTouch.SwipeDirection.Right);
                    }
                    else
                    {
                        On_Swipe(EasyTouch.SwipeDirection.Left);
                    }
                }
            }
        }
    }
}
