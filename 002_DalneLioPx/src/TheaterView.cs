/*
 * Drives the theater screen for one battle. OnOpen takes a TheaterViewParam, stores its battle
 * data and its start and close callbacks, prepares the side bar and plays the open animation. In
 * that animation the background fades in, the info boards fade in a frame later, and the seats and
 * top bar slide into place. One _isLock flag blocks starting and closing from OnOpen until the
 * seats finish moving in, and again from a start request until OnStartFail or OnReconnected clears
 * it. OnClose reverses the animations and calls the stored close action before the navigation
 * callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 武神殿
    /// </summary>
    public class TheaterView : NodeView
    {
        public BattleDataGeneral CurrentGeneralData;
        public Transform Seats;
        public Transform TopBar;
        public Transform TopBarInitPos;

        public Transform HeroSideBar;
        public CanvasGroup BackGround;

        public TheaterSeatsView SeatsView;
        public Button StartButton;

        public int MaxTeamHero; //当前可上阵武将数量

        public CanvasGroup InfoBoards;
        System.Action<BattleDataGeneral> _startAction;
        System.Action _closeAction;
        System.Action _startFailAction;

        private bool _isLock;

        [HideInInspector]
        public int HeroGraphicLoadCount;//英雄小人图的加载计数

        public bool IsCanSweep;

        private static TheaterView _instance;
        /// <summary>
        /// The getter searches the scene while the field is empty and keeps the result until
        /// OnDestroy clears it.
        /// </summary>
        public static TheaterView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(TheaterView)) as TheaterView;
                    if (_instance == null)
                        Debug.LogError(
                            "An _instance of " + typeof(TheaterView) + " is needed in the scene, but there is none.");
                }

                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        void Awake()
        {
            // Expects a Canvas on the same GameObject.
            GetComponent<Canvas>().worldCamera = Camera.main;
            StartButton.onClick.AddListener(OnClickStartMission);
        }

        IEnumerator Init(UnityEngine.Events.UnityAction callback)
        {
            float time = 0.5f;
            BackGround.alpha = 0;
            // The navigation callback fires when the background fade ends, without waiting for the
            // seats.
            BackGround.DOFade(1, time).OnComplete(() =>
            {
                callback();
            });
            
            // One frame passes before the info boards and seats start animating.
            yield return null;

            InfoBoards.gameObject.SetActive(true);
            InfoBoards.alpha = 0;
            InfoBoards.DOFade(1, time);

            MoveSeatsIn();
        }

        /// <summary>
        /// 检查武神殿是否本次动画未完成，不能操作。
        /// </summary>
        /// <returns></returns>
        public bool CheckIsLock()
        {
            return _isLock;
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // The parameter must be a TheaterViewParam: another type makes the cast throw, and a
            // null one fails on the next line.
            TheaterViewParam theaterViewParam = (TheaterViewParam)param;
            CurrentGeneralData = theaterViewParam.GeneralData;
            MaxTeamHero = CurrentGeneralData.Team.MaxHeroNum;
            // The side bar is prepared before the animation, with slots beyond MaxHeroNum locked.
            TheaterSideBarView.GetInstance().Init(MaxTeamHero);
            _startAction = theaterViewParam.StartAction;
            _closeAction = theaterViewParam.CloseAction;
            // Stays locked until MoveSeatsIn completes.
            _isLock = true;

            StartCoroutine(Init(callback));
        }

        public static TheaterViewParam CreateParam(BattleDataGeneral generalData,
            System.Action<BattleDataGeneral> startAction, System.Action closeAction)
        {
            return new TheaterViewParam(generalData, startAction, closeAction);
        }

        public void OnStartFail()
        {
            _isLock=false;
        }

        private void OnClickStartMission()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The button sound plays even when the lock makes the click do nothing.
            if(_isLock)

            {
                return;
            }

            // The lock stays on after the start action runs; only OnStartFail or OnReconnected
            // releases it.
            _isLock = true;
            Singleton<SoundManager>.Instance.Play("Sound/UI/enter_battle");
            _startAction.Invoke(CurrentGeneralData);
        }

        public override void OnReconnected()
        {
            _isLock = false;
        }

        /// <summary>
        ///  确定所有的武将小人都准备就绪。
        /// </summary>
        /// <returns></returns>
        public bool IsHeroGraphicsLoadFinish()
        {
            if (SeatsView.GetHeros() == null)
            {
                return false;
            }

            // HeroGraphicLoadCount is increased elsewhere; before any hero views exist the list is
            // null and the result is false, while an empty list gives true at once.
            return HeroGraphicLoadCount >= SeatsView.GetHeros().Count;
        }

        private void MoveSeatsIn()
        {
            float time = 0.5f;
            IsCanSweep = false;
            Singleton<GeneralView>.Instance.DisappearTopUI(time);
            // The seats start at y -1080 and rise to y 0.
            Seats.localPosition = new Vector3(Seats.localPosition.x, -1080);
            Seats.gameObject.SetActive(true);
            // Closing, starting and swiping become possible, and the hero side bar appears, only
            // once the seats land.
            Seats.DOLocalMoveY(Seats.localPosition.y + 1080, time).SetEase(Ease.InOutElastic).OnComplete(
                () =>
                {
                    _isLock = false;
                    IsCanSweep = true;
                    HeroSideBar.gameObject.SetActive(true);
                });
            // The top bar starts 1080 above TopBarInitPos and slides down to it.
            TopBar.localPosition = new Vector3(TopBarInitPos.localPosition.x, TopBarInitPos.localPosition.y + 1080);
            TopBar.gameObject.SetActive(true);
            TopBar.DOLocalMoveY(TopBarInitPos.localPosition.y, time).SetEase(Ease.Linear);
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (_isLock)
            {
                return;
            }
           Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public TheaterHeroView GetTheaterHeroById(int id)
        {
            // Linear search over the seat views for the first matching model id, or null; GetHeros
            // must already be non-null.
            for (int i = 0; i < SeatsView.GetHeros().Count; i++)
            {
                if (SeatsView.GetHeros()[i].HeroModelId() == id)
                {
                    return SeatsView.GetHeros()[i];
                }

            }
            return null;
        }

        public bool IsHeroInSelect(int id)
        {
            // Checks the team data, not which hero views are marked as selected.
            for (int i = 0; i < CurrentGeneralData.Team.Heros.Count; i++)
            {
                if (CurrentGeneralData.Team.Heros[i].Id == id)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 执行动画
        /// </summary>
        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
             // Reset so the next open counts graphic loads from zero.
             HeroGraphicLoadCount=0;
            float time = 0.5f;
            TheaterWindowManager.GetInstance().OnBtBossInfo(false);
            BackGround.DOFade(0, time);

            // The top bar moves 1180 units below its current y.
            TopBar.DOLocalMoveY(TopBar.localPosition.y - 1080 - 100, time).SetEase(Ease.InOutElastic);
            // The seats drop 1080. When they land, both bars are hidden, the top UI is restored,
            // the close action runs if set, and the navigation callback runs last.
            Seats.DOLocalMoveY(Seats.localPosition.y - 1080, time).SetEase(Ease.InOutElastic).OnComplete(
                () =>
                {
                    Seats.gameObject.SetActive(false);
                    TopBar.gameObject.SetActive(false);
                    Singleton<GeneralView>.Instance.DisplayTopUI(time);
                    if (_closeAction != null)
                    {
                        _closeAction.Invoke();
                    }
                    callback();
                });
            // The side bar's position is saved so it can be restored after it slides 2300 units
            // left and hides, ready for the next open.
            var sideBarInitPos = HeroSideBar.localPosition;
            HeroSideBar.DOLocalMoveX(HeroSideBar.localPosition.x - 2300, time).SetEase(Ease.InOutElastic).OnComplete(
             () =>
             {
                 HeroSideBar.gameObject.SetActive(false);
                 HeroSideBar.localPosition = sideBarInitPos;
             });

            InfoBoards.DOFade(0, time).OnComplete(() => { InfoBoards.gameObject.SetActive(false); });
        }
    }

    /// <summary>
    /// 武神殿打开该视图的参数
    /// </summary>
    public class TheaterViewParam : INodeViewParam
    {
        public BattleDataGeneral GeneralData;
        public System.Action<BattleDataGeneral> StartAction;
        public System.Action CloseAction;

        public TheaterViewParam(BattleDataGeneral generalData, System.Action<BattleDataGeneral> startAction, System.Action closeAction)
        {
            GeneralData = generalData;
            StartAction = startAction;
            CloseAction = closeAction;
        }
    }
}
