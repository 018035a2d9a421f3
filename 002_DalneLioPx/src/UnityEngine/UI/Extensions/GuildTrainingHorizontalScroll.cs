/*
 * Makes a horizontal ScrollRect snap to whole pages, with one page for each child of the content.
 * DistributePages gives each child the scroll rect's size, places the children PageStep apart, and
 * records the content position for each page; paging and snapping both move to these recorded
 * positions. Each move kills the previous tween and starts a new one toward the target, and Update
 * also lerps toward the same target until it is close. When a drag ends, a short, fast drag moves
 * one page in that direction; otherwise the content snaps to the nearest page. UpdateScrollUI,
 * called from Start or OnSpawned, must run before any paging, because it builds _positions.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using System;
using DG.Tweening;

namespace UnityEngine.UI.Extensions
{
    [RequireComponent(typeof(ScrollRect))]
    public class GuildTrainingHorizontalScroll : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        private Transform _screensContainer;

        // How many screens or pages are there within the content (steps)
        private int _screens = 1;

        [Tooltip("The currently active page")]
        [SerializeField]
        private int _currentScreen;
        /// <summary>
        /// This is true until the first OnDrag of a gesture, which lets OnDrag run OnBeginDrag
        /// itself. OnEndDrag sets it back to true.
        /// </summary>
        private bool _startDrag = true;
        private Vector3 _startPosition = new Vector3();
        private bool _fastSwipeTimer = false;
        private int _fastSwipeCounter = 0;

        /// <summary>
        /// The number of Update frames a drag may last and still count as a fast swipe. For
        /// example, 30 frames is about one second at 30 fps.
        /// </summary>
        private int _fastSwipeTarget = 30;

        // 中心之间的距离值
        [Tooltip("两个page中心点的距离, by default 3 times the height of the control")]
        public int PageStep = 2000;

        /// <summary>
        /// Holds the content's local position for each page, with the list index being the page
        /// number. DistributePages rebuilds it.
        /// </summary>
        private List<Vector3> _positions;
        private ScrollRect _scroll_rect;
        private Vector3 _lerp_target;
        /// <summary>
        /// While this is true, Update moves the content toward _lerp_target. A DOTween move toward
        /// the same target runs at the same time.
        /// </summary>
        private bool _lerp;

        [Tooltip("The gameobject that contains toggles which suggest pagination. (optional)")]
        public GameObject Pagination;

        [Tooltip("Transition speed between pages. (optional)")]
        public float transitionSpeed = 7.5f;

        [Tooltip("Button to go to the next page. (optional)")]
        public GameObject NextButton;

        [Tooltip("Button to go to the previous page. (optional)")]
        public GameObject PrevButton;

        public bool UseFastSwipe = true;
        public int FastSwipeThreshold = 100;
        private bool fastSwipe = false;

        public int CurrentPage
        {
            get
            {
                return this._currentScreen;
            }
        }

        ///缓动动画类型
        DG.Tweening.Ease changePageMoveType = Ease.OutElastic;
        /// <summary>
        /// A page change uses a 0.5 s elastic move. Snapping back without a page change uses a 0.2
        /// s linear move.
        /// </summary>
        DG.Tweening.Ease noChangePageMoveType = Ease.Linear;
        ///缓动时间
        float changePageMoveTime = 0.5f;
        float noChangePageMoveTime = 0.2f;


        public void OnSpawned()
        {
            // Used when the object is reused: it rebuilds the layout and returns to page 0 through
            // UpdateScrollUI.
            this._scroll_rect = base.gameObject.GetComponent<ScrollRect>();
            this._screensContainer = this._scroll_rect.content;
            RectTransform vcRectTransform = this._screensContainer.GetComponent<RectTransform>();
            vcRectTransform.offsetMin = Vector2.zero;
            vcRectTransform.offsetMax = Vector3.zero;
            UpdateScrollUI();
        }
        public void Start()
        {
            this._scroll_rect = base.gameObject.GetComponent<ScrollRect>();
            if (this._scroll_rect.horizontalScrollbar || this._scroll_rect.verticalScrollbar)
            {
                Debug.LogWarning("Warning, using scrollbors with the Scroll Snap controls is not advised as it causes unpredictable results");

            }
            UpdateScrollUI();

            // Start runs only once per component, so each button gets its listener only once.
            if (NextButton)
            {
                NextButton.GetComponent<Button>().onClick.AddListener(delegate
                {
                    NextScreen();
                });
            }

            if (PrevButton)
            {
                PrevButton.GetComponent<Button>().onClick.AddListener(delegate
                {
                    PreviousScreen();
                });
            }


        }
        public void UpdateScrollUI()
        {
            this._scroll_rect = base.gameObject.GetComponent<ScrollRect>();

            //计算Content的长度并更新
            this._screensContainer = this._scroll_rect.content;
            this._screensContainer = this._scroll_rect.content;
            RectTransform vcRectTransform = this._screensContainer.GetComponent<RectTransform>();
            vcRectTransform.offsetMin = Vector2.zero;
            vcRectTransform.offsetMax = Vector3.zero;
            // Every rebuild resets PageStep to 2000 and overrides any value set in the inspector.
            PageStep = 2000;
            DistributePages();
            _lerp = false;
            _currentScreen = 0;
            // Every rebuild returns to the first page and cancels any lerp in progress.
            this._scroll_rect.horizontalNormalizedPosition = 0;
            ChangeBulletsInfo(_currentScreen);

            OnlyShowCurrent();
        }

        private void OnlyShowCurrent()
        {
        }

        void Update()
        {
            if (_lerp)
            {
                // Each frame covers transitionSpeed × deltaTime of the remaining distance. For
                // example, 7.5 × 0.033 is about a quarter per frame at 30 fps.
                _screensContainer.localPosition = Vector3.Lerp(_screensContainer.localPosition, _lerp_target, transitionSpeed * Time.deltaTime);
                // Once the content is within 0.005, the tween is stopped and the page is
                // recomputed from the nearest recorded position. The toggles and buttons are then
                // refreshed.
                if (Vector3.Distance(_screensContainer.localPosition, _lerp_target) < 0.005f)
                {
                    _lerp = false;
                    StopMove();
                    OnlyShowCurrent();
                    ChangeBulletsInfo(CurrentScreen());
                }
            }
            if (_fastSwipeTimer)
            {
                _fastSwipeCounter++;
            }
        }

        private void DoTweenMove(Vector3 targetPos, float time,Ease easeType)
        {
            // Killing any running tween first stops two moves from fighting over the content.
            DOTween.Kill(_screensContainer);
            this._screensContainer.DOLocalMove(targetPos, time).SetEase(easeType).OnComplete(delegate()
            {
                // When the tween ends, ScrollRect inertia is cleared and the content is set
                // exactly on the target, so it cannot drift afterwards.
                this._scroll_rect.StopMovement();
                this._screensContainer.localPosition = targetPos;
            });
        }

        private void StopMove()
        {
            DOTween.Kill(_screensContainer);
        }

        public void NextScreen()
        {
            // Needs at least two recorded positions, so a single page never advances.
            if (_currentScreen < _screens - 1 && _positions.Count > 1)
            {
                _currentScreen++;
                _lerp = true;
                // The target page is made active before it scrolls into view.
                _screensContainer.GetChild(_currentScreen).gameObject.SetActive(true);
                _lerp_target = _positions[_currentScreen];
                DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                ChangeBulletsInfo(_currentScreen);
            }
        }

        public void PreviousScreen()
        {
            if (_currentScreen > 0)
            {
                _currentScreen--;
                _lerp = true;
                _screensContainer.GetChild(_currentScreen).gameObject.SetActive(true);
                _lerp_target = _positions[_currentScreen];
                DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                ChangeBulletsInfo(_currentScreen);
            }
        }

        /// <summary>
        /// Used for fast swipes. Unlike NextScreen, it leaves _currentScreen alone; the page is
        /// picked up later from the content position. It does nothing while GameEventCenter reports
        /// that it is running.
        /// </summary>
        private void NextScreenCommand()
        {
                if (_currentScreen < _screens - 1 && _positions.Count > 1 && !DalneLio.Px.GameEventCenter.Instance.IsRunning())
                {
                    _lerp = true;
                    _screensContainer.GetChild(_currentScreen + 1).gameObject.SetActive(true);
                    _lerp_target = _positions[_currentScreen + 1];
                    DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                    ChangeBulletsInfo(_currentScreen + 1);
                }
        }

        private void PrevScreenCommand()
        {
                if (_currentScreen > 0 && !DalneLio.Px.GameEventCenter.Instance.IsRunning())
                {
                    _lerp = true;
                    _screensContainer.GetChild(_currentScreen - 1).gameObject.SetActive(true);
                    _lerp_target = _positions[_currentScreen - 1];
                    DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                    ChangeBulletsInfo(_currentScreen - 1);
                }
        }

        // find the closest registered point to the releasing point
        private Vector3 FindClosestFrom(Vector3 start, List<Vector3> positions)
        {
            // Scans _positions, and every caller passes that same list. The strict less-than keeps
            // the first of positions that are equally near, and an empty list returns
            // Vector3.zero.
            Vector3 closest = Vector3.zero;
            float distance = Mathf.Infinity;
            foreach (Vector3 position in _positions)
            {
                if (Vector3.Distance(start, position) < distance)
                {
                    distance = Vector3.Distance(start, position);
                    closest = position;
                }
            }
            return closest;
        }

        public int CurrentScreen()
        {
            // Also writes _currentScreen, so calling this resets the stored page to the one
            // nearest the content's current position.
            Vector3 closestPosition = FindClosestFrom(_screensContainer.localPosition, _positions);
            _currentScreen = GetPageforPosition(closestPosition);
            return _currentScreen;
        }

        /// <summary>
        /// Toggles are matched to pages by child order, so toggle i is on only when page i is
        /// current.
        /// </summary>
        private void ChangeBulletsInfo(int currentScreen)
        {
            if (Pagination)
            {
                for (int i = 0; i < Pagination.transform.childCount; i++)
                {
                    Pagination.transform.GetChild(i).GetComponent<Toggle>().isOn = (currentScreen == i);      // toggle the nth page
                }
            }

            CheckPrevNextButtonState();
        }

        private void CheckPrevNextButtonState()
        {
            if (!NextButton)
            {
                return;
            }
                
            // Uses the content's current position, which overwrites _currentScreen. This check
            // runs only when NextButton is assigned.
            int cur = CurrentScreen();
            // The next button is hidden on the last page, and also when fewer than two positions
            // are recorded.
            if (cur >= _screens - 1 || _positions.Count < 2)
            {
                NextButton.SetActive(false);
            }
            else
            {
                NextButton.SetActive(true);
            }
            if (!PrevButton)
            {
                return;
            }
            if (cur <= 0)
            {
                PrevButton.SetActive(false);

            }
            else
            {
                PrevButton.SetActive(true);

            }
        }

        // distribute content panels along the horizontal axis
        private void DistributePages()
        {
            // currentX stays 0, so page i is centred at i × PageStep. For example, three children
            // with a step of 2000 sit at 0, 2000 and 4000.
            int currentX = 0;
            int vcCurrentMaxWidth = 0;
            Vector2 pageSize = this._scroll_rect.gameObject.GetComponent<RectTransform>().sizeDelta;
            int pageCenterPos = 0;
            for (int i = 0; i < this._screensContainer.transform.childCount; i++)
            {
                RectTransform vcRectTransform = this._screensContainer.transform.GetChild(i).gameObject.GetComponent<RectTransform>();
                pageCenterPos = currentX + (i) * PageStep;
                vcRectTransform.sizeDelta = new Vector2(pageSize.x, pageSize.y);
                vcRectTransform.anchoredPosition = new Vector2(pageCenterPos, 0);
            }
            // The content's right offset is set to the last page's centre, for example 4000 for
            // three pages.
            vcCurrentMaxWidth = pageCenterPos + currentX * -1;
            this._screensContainer.GetComponent<RectTransform>().offsetMax = new Vector2(vcCurrentMaxWidth, 0);

            // how many screens are there based on the content's size (x)?
            _screens = this._screensContainer.childCount;

            _positions = new List<Vector3>();
            if (_screens > 0)
            {
                // The loop variable is a float so that the division is done in float. Three pages
                // give 0, 0.5 and 1. A single page gives 0/0, which is NaN in float arithmetic.
                for (float i = 0; i < _screens; i++)
                {
                    _scroll_rect.horizontalNormalizedPosition = i / (_screens - 1);
                    _scroll_rect.CalculateLayoutInputHorizontal();
                    // Reads back the content position that the ScrollRect set for this fraction.
                    // That position becomes the snap target for the page.
                    _positions.Add(this._screensContainer.localPosition);
                }
            }
        }

        /// <summary>
        /// Matches by exact equality. This works because callers pass positions taken from the
        /// list, and any other position falls back to page 0.
        /// </summary>
        private int GetPageforPosition(Vector3 pos)
        {
            for (int i = 0; i < this._positions.Count; i++)
            {
                if (this._positions[i] == pos)
                {
                    return i;
                }
            }
            return 0;
        }

        void OnValidate()
        {
        }

        #region IEventSystemHandler implementation

        public void AddChild(GameObject GO)
        {
            _scroll_rect.horizontalNormalizedPosition = 0;    // reset
            GO.transform.SetParent(_screensContainer);
            DistributePages();
            // After redistributing, the view goes back to the current page's fraction. For
            // example, page 1 of 3 gives 0.5.
            _scroll_rect.horizontalNormalizedPosition = (float)_currentScreen / (float)(_screens - 1);
        }

        public void RemoveChild(int index, out UnityEngine.GameObject ChildRemoved)
        {
            ChildRemoved = null;
            // A negative index returns with no changes. An index equal to childCount passes this
            // check, matches no child, leaves ChildRemoved null and still redistributes the pages.
            if (index < 0 || index > _screensContainer.childCount)
            {
                return;                                 // out of bounds
            }

            _scroll_rect.horizontalNormalizedPosition = 0;    // reset

            int i = 0;
            // get child
            foreach (Transform child in _screensContainer.transform)
            {
                if (i == index)
                {
                    child.SetParent(null);
                    ChildRemoved = child.gameObject;
                    break;                              // only found one index
                }
                i++;
            }
            DistributePages();
            if (_currentScreen > _screens - 1)
            {
                // The page index is clamped so that it still points at an existing page after the
                // list gets shorter.
                _currentScreen = _screens - 1;    // if last element was deleted when you are on the last screen!
            }
            _scroll_rect.horizontalNormalizedPosition = (float)_currentScreen / (float)(_screens - 1);

        }
        #endregion
        #region IBeginDragHandler implementation

        public void OnBeginDrag(PointerEventData eventData)
        {
            // The starting position and the frame counter are used by OnEndDrag to tell whether
            // the drag was a fast swipe.
            _startPosition = _screensContainer.localPosition;
            _fastSwipeCounter = 0;
            _fastSwipeTimer = true;
            _currentScreen = CurrentScreen();
            // The neighbouring pages on both sides are made active, so they are visible during the
            // drag.
            if (_currentScreen > 0)
            {
                _screensContainer.GetChild(_currentScreen - 1).gameObject.SetActive(true);
            }

            if (_currentScreen < _screens - 1 && _positions.Count > 1)
            {
                _screensContainer.GetChild(_currentScreen + 1).gameObject.SetActive(true);
            }
        }
        #endregion
        #region IEndDragHandler implementation

        public void OnEndDrag(PointerEventData eventData)
        {
            _startDrag = true;
            this._scroll_rect.StopMovement();
            // If the scroll rect does not scroll horizontally, releasing the drag does no snapping
            // at all.
            if (this._scroll_rect.horizontal)
            {
                if (UseFastSwipe)
                {
                    fastSwipe = false;

                    _fastSwipeTimer = false;
                    // A fast swipe must last at most _fastSwipeTarget frames and move more than
                    // FastSwipeThreshold. For example, a 60-unit drag in 10 frames is not fast, so
                    // the content snaps to the nearest page.
                    if (_fastSwipeCounter <= _fastSwipeTarget)
                    {
                        if (Math.Abs(_startPosition.x - _screensContainer.localPosition.x) > FastSwipeThreshold)
                        {
                            fastSwipe = true;
                        }
                    }
                    if (fastSwipe)
                    {
                        // A positive difference means the content moved left, which is a drag
                        // toward the next page.
                        if (_startPosition.x - _screensContainer.localPosition.x > 0)
                        {
                            NextScreenCommand();
                        }
                        else
                        {
                            PrevScreenCommand();
                        }
                        // If the command refused, on the edge page or while an event is running,
                        // _lerp is still false, so the content snaps back to the nearest page
                        // instead.
                        if (!_lerp)
                        {
                            _lerp = true;
                            _lerp_target = FindClosestFrom(_screensContainer.localPosition, _positions);
                            _currentScreen = GetPageforPosition(_lerp_target);
                            DoTweenMove(_lerp_target, noChangePageMoveTime, noChangePageMoveType);
                        }
                    }
                    else
                    {
                        _lerp = true;
                        _lerp_target = FindClosestFrom(_screensContainer.localPosition, _positions);
                        _currentScreen = GetPageforPosition(_lerp_target);
                        DoTweenMove(_lerp_target, noChangePageMoveTime,noChangePageMoveType);
                    }
                }
                else
                {
                    _lerp = true;
                    _lerp_target = FindClosestFrom(_screensContainer.localPosition, _positions);
                    _currentScreen = GetPageforPosition(_lerp_target);
                    DoTweenMove(_lerp_target, noChangePageMoveTime, noChangePageMoveType);
                }
            }
        }
        #endregion
        #region IDragHandler implementation

        public void OnDrag(PointerEventData eventData)
        {
            // A drag cancels both the lerp and the tween, so the pointer alone moves the content.
            _lerp = false;
            StopMove();
            if (_startDrag)
            {
                OnBeginDrag(eventData);                 // this should fire OnBeginDrag in case OnDrag starts before it.
                _startDrag = false;
            }
        }
        #endregion
    }
}
