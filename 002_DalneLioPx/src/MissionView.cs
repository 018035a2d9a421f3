/*
 * Runs the mission screen node. OnOpen hides the cards, binds them to the mission models by index
 * and plays the background rise, then staggers each card's entrance. A card tap swaps the
 * foreground for the difficulty dialog, and closing the dialog swaps back and rebinds the cards.
 * Choosing a difficulty loads the saved team, builds battle data, checks the team against the
 * mission, and accepts the mission with GeneralView handling battle events. The singleton is found
 * in the scene on first use and cleared on destroy.
 */
using UnityEngine;
using UnityEngine.Events;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol;
using DalneLio.Px.Guild;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;

namespace DalneLio.Px
{
    public class MissionView : NodeView
    {

        public const int QuestLimit = 3;

        public MissionDetailView[] QusetDetailViews;

        public Canvas QuestCanvas;

        public CanvasGroup BackGround;
        
        
        public Transform ForceGround;
        public Transform SecondaryParent;
        public MissionDetailsDialog _detailsDialog;
        
        #region fine singleton

        private MissionModel _chooseMission;
        

        private static MissionView _instance;
        
        /// <summary>
        /// The first access searches the scene and caches the result; if none is found, it logs an
        /// error and returns null.
        /// </summary>
        public static MissionView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(MissionView)) as MissionView;
                    
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(MissionView) +
                                       " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        #endregion

        #region cycle callback
        public void OnDestroy()
        {
            // Clearing the cache lets a later MissionView be found again after this one is
            // destroyed.
            _instance = null;
        }

        private void Awake()
        {
            QuestCanvas.worldCamera = Camera.main;
        }

        #endregion

        #region abstract implementation
        //点击任务按钮过度的东西
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The loops here and in Init stop at Length - 1, so the last element of
            // QusetDetailViews is not hidden, animated or bound.
            for (int i = 0; i < QusetDetailViews.Length - 1; i++)
            {
                QusetDetailViews[i].gameObject.SetActive(false);
            }

            AnimationUtility.AnimaBGfdFGrise(ForceGround.gameObject, BackGround, Vector3.zero, () =>
            {
                for (int i = 0; i < QusetDetailViews.Length - 1; i++)
                {
                    QusetDetailViewsEnterAnimation(i);
                }
                // The callback runs as soon as the entrances are scheduled, before they finish.
                callback.Invoke();
            });
            // Init runs right away, before the rise animation ends, so the cards hold data when
            // their entrance plays.
            Init();
        }

        void QusetDetailViewsEnterAnimation(int i)
        {
            // Entrances are staggered by 0.1 s; for example, card 2 starts at 0.2 s.
            var item = DOVirtual.DelayedCall(i * 0.1f, () =>
            {
                QusetDetailViews[i].EnterAnimation();
            });
        }

        #endregion
        void Init()
        {
            for (int i = 0; i < QusetDetailViews.Length - 1; i++)
            {
                // MissionModels must have an entry for every index bound here.
                var missonModel = SingletonBase<MissionManagerModel>.Instance.MissionModels[i];
                QusetDetailViews[i].InitQuestDetailView(missonModel);
            }
        }

        public void IntoMission(MissionModel mission, int diffculty)
        {
            _chooseMission = mission;
            // The saved team is loaded before BattleDataGeneral is built from the mission.
            _chooseMission.GetTeamModelFromLocal();
            var data = new BattleDataGeneral(_chooseMission, diffculty);
            // Tells the win summary to return to the mission screen.
            WinSummaryView.BackType = WinSummaryView.BackToType.Mission;                   
            OnStartQuest(data);
        }
        private void OnStartQuest(BattleDataGeneral data)
        {
            string tips;
            // On failure the tip text comes from the model and the mission is not accepted.
            var isEnough = _chooseMission.CheckDataForAcceptMission(data.Team.GetHeroIdList(), out tips);
            if (!isEnough)
            {
                TipsUtility.WarningTips(tips, null);
                return;
            }
            _chooseMission.AcceptMission(data, GeneralView.Instance.HandleBattleEvents);
        }

        #region 打开二级任务操作界面
        //进入副本后 具体选难度
        public void EnterMissionDetailItem(MissionModel _missonModel)
        {
            ForceGround.gameObject.SetActive(false);
            _detailsDialog.gameObject.SetActive(true);
            _detailsDialog.Init(_missonModel);
        }
        //退出副本
        public void QuiteMissionDetailItem()
        {
            ForceGround.gameObject.SetActive(true);
            _detailsDialog.gameObject.SetActive(false);
            // The cards are rebound so they reflect attempts or cooldowns changed inside the
            // dialog.
            Init();
        }
        #endregion

        public void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0f);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        public override void OnClose(UnityAction callback)
        {
            // Plays the closing animation and then runs the callback.
            AnimationUtility.AnimaBGfdFGdecraece(ForceGround.gameObject, BackGround, callback);
        }
    }
}
