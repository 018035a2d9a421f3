/*
 * Routes named game moments to scripted view events. Init builds one GameEventController per
 * enabled config group and subscribes a handler to each GlobalMessage signal. Every handler logs
 * its CheckTime and passes it, with an optional parameter, to CheckEvents. CheckEvents asks each
 * controller in list order to check that moment, then starts the shared ViewEventManager queue if
 * it holds anything. Touch input through EasyTouch is switched off while the queue runs and back
 * on from the end callback. Init must run before any signal arrives, since the queue and the
 * controller list are created only there.
 */
using System;
using System.Collections.Generic;
using DalneLio;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.Events;
using Random = UnityEngine.Random;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GameEventCenter ")]
    public class GameEventCenter : Singleton<GameEventCenter>
    {
        /// <summary>
        /// Moments at which the controllers are asked to check; StringToCheckTime maps text keys to
        /// these values.
        /// </summary>
        public enum CheckTime
        {
            Home,
            ResumeHome,
            UnlockChapterNormal,
            UnlockChapterHard,
            LevelUpBattle,
            LevelUpReward,
            EnterOffice,
            StoryRefreshHard,
            StoryEntered,
            CombatStart,
            CombatEnd,
            CombatLose,
            ExploreStart,
            ExploreKey,
            GetRage,
            Rage,
            Slot,
            Check,
            FateActive,
            FateOpen,
            EnterGuildHome,
            EnterGuildTraining,
            EnterGuildFieldWorkTeam,
            EnterGuildSlots,
            EnterGuildGift,
            EnterStarCraft,
            TransitionHide,
        }

        private Canvas _canvas;
        public GameObject TutOnGameObject = null;
        public bool TutorialOn;
        public bool TipOn;
        public bool IsReadJsonFromResource = false;

        private List<GameEventController> _listControllers;
        private ViewEventManager _viewEventManager;

        /// <summary>
        /// Maps text keys to CheckTime values, and some keys differ from the member name: "office"
        /// gives EnterOffice and "fate" gives FateActive. Lookups are case-sensitive because the
        /// default string comparer is used.
        /// </summary>
        private Dictionary<string, CheckTime> _checkTimeString = new Dictionary<string, CheckTime>()
        {
            {"home", CheckTime.Home},
            {"resume_home", CheckTime.ResumeHome},
            {"unlock_chapter_normal", CheckTime.UnlockChapterNormal},
            {"unlock_chapter_hard", CheckTime.UnlockChapterHard},
            {"level_up_battle", CheckTime.LevelUpBattle},
            {"level_up_reward", CheckTime.LevelUpReward},
            {"story_refresh_hard", CheckTime.StoryRefreshHard},
            {"story_entered", CheckTime.StoryEntered},
            {"office", CheckTime.EnterOffice},
            {"combat_start", CheckTime.CombatStart},
            {"combat_end", CheckTime.CombatEnd},
            {"combat_lose",CheckTime.CombatLose},
            {"explore_start", CheckTime.ExploreStart},
            {"explore_key", CheckTime.ExploreKey},
            {"get_rage", CheckTime.GetRage},
            {"rage", CheckTime.Rage},
            {"slot", CheckTime.Slot},
            {"check", CheckTime.Check},
            {"fate",CheckTime.FateActive},
            {"fate_open",CheckTime.FateOpen},
            {"enter_guild_home",CheckTime.EnterGuildHome},
            {"enter_guild_training",CheckTime.EnterGuildTraining},
            {"enter_guild_field_work_team",CheckTime.EnterGuildFieldWorkTeam},
            {"enter_guild_slots",CheckTime.EnterGuildSlots},
            {"enter_guild_gift",CheckTime.EnterGuildGift},
            {"enter_starcraft",CheckTime.EnterStarCraft},
            {"transition_hide",CheckTime.TransitionHide},
        };

        public GameEventCenter.CheckTime StringToCheckTime(string strTime)
        {
            // An unknown key is only logged here, and the indexer below then throws
            // KeyNotFoundException, so callers get an exception rather than a default value.
            if (!_checkTimeString.ContainsKey(strTime))
                Debug.Log("CheckTime = " + strTime);
            return _checkTimeString[strTime];
        }
 

        private void Awake()
        {
        }

    
        

        /// <summary>
        /// Must be called before any signal fires, because it creates the queue, registers
        /// EventGroupEnd as the queue's end callback, builds the controllers and subscribes every
        /// handler.
        /// </summary>
        public void Init()
        {
            _canvas = GetComponent<Canvas>();
            _viewEventManager = new ViewEventManager();
            _viewEventManager.SetEndCallback(EventGroupEnd);

            // Controllers are added general first, then tutorial, then tip, and CheckEvents visits
            // them in that order.
            _listControllers = new List<GameEventController>();
            // IsReadJsonFromResource chooses between loading the groups as text by name from
            // resources and taking them from ConfigFileCenter. The general group is always added,
            // while the tutorial and tip groups depend on TutorialOn and TipOn.
            if (IsReadJsonFromResource) 
            {
                // Only this resource-loaded general group passes false as the second argument;
                // every other controller passes true.
                _listControllers.Add(new GameEventController(ConfigFileManager.ConfigFileReader.Instance.GetConfigFileTextFromResource("general_event_group"), false, null));
                // Only the tutorial controllers receive TutorialExtraCondition as the third
                // argument.
                if (TutorialOn)
                    _listControllers.Add(new GameEventController(ConfigFileManager.ConfigFileReader.Instance.GetConfigFileTextFromResource("tutorial_event_group"), true, TutorialExtraCondition));
                if (TipOn)
                    _listControllers.Add(new GameEventController(ConfigFileManager.ConfigFileReader.Instance.GetConfigFileTextFromResource("tip_event_group"), true, null));
            }
            else
            {
                // 通过主界面配置 需要从ConfigFileCenter取家.
                _listControllers.Add(new GameEventController(ConfigFileCenter.Instance.GeneralEventGroupConfig, true, null));
                if (TutorialOn)
                    _listControllers.Add(new GameEventController(ConfigFileCenter.Instance.TutorialEventGroupConfig, true, TutorialExtraCondition));
                if (TipOn)
                    _listControllers.Add(new GameEventController(ConfigFileCenter.Instance.TipEventGroupConfig, true, null));
            }

            // Each subscription binds a signal to a handler with a fixed CheckTime; signal
            // arguments reach the controllers only where the handler forwards them.
            GlobalMessage.Instance.PlayerLevelUpAtBattle.AddListener(CheckEventsAtLevelUpBattle);
            GlobalMessage.Instance.PlayerLevelUpAtReward.AddListener(CheckEventsAtLevelUpReward);
            GlobalMessage.Instance.EnterHome.AddListener(CheckEventsAtHome);
            GlobalMessage.Instance.ResumeHome.AddListener(CheckEventsAtResumeHome);
            GlobalMessage.Instance.StoryUnlockedChapter.AddListener(CheckEventsAtUnlockChapter);
            GlobalMessage.Instance.StoryRefreshHard.AddListener(CheckEventAtStoryRefreshHard);
            GlobalMessage.Instance.StoryEntered.AddListener(CheckEventsAtStoryEntered);
            GlobalMessage.Instance.EnterOffice.AddListener(CheckEventsAtEnterOffice);
            GlobalMessage.Instance.CombatStart.AddListener(CheckEventsAtCombatStart);
            GlobalMessage.Instance.CombatEnd.AddListener(CheckEventsAtCombatEnd);
            GlobalMessage.Instance.CombatLose.AddListener(CheckEventsAtCombatLose);
            GlobalMessage.Instance.CombatSlotsEnd.AddListener(CheckEventsAtSlotsEnd);
            GlobalMessage.Instance.CombatRageUp.AddListener(CheckEventsAtGetRage);
            GlobalMessage.Instance.CombatRageMax.AddListener(CheckEventsAtRage);
            GlobalMessage.Instance.ExploreStart.AddListener(CheckEventsAtExploreStart);
            GlobalMessage.Instance.ExploreGetKey.AddListener(CheckEventsAtExploreKey);

            GlobalMessage.Instance.EnterGuildHome.AddListener(CheckEventsAtEnterGuildHome);
            GlobalMessage.Instance.EnterGuildFieldWorkTeam.AddListener(CheckEventsAtEnterGuildFieldWorkTeam);
            GlobalMessage.Instance.EnterGuildGift.AddListener(CheckEventsAtEnterGuildGift);
            GlobalMessage.Instance.EnterGuildSlots.AddListener(CheckEventsAtEnterGuildSlots);
            GlobalMessage.Instance.EnterGuildTraining.AddListener(CheckEventsAtEnterGuildTraining);

            GlobalMessage.Instance.EnterStarCraft.AddListener(CheckEventsAtEnterStarCraft);

            GlobalMessage.Instance.FateActive.AddListener(CheckEventsAtFateActive);
            GlobalMessage.Instance.FateWindowOpen.AddListener(CheckEventsAtFateWindowOpen);
            GlobalMessage.Instance.TransitionHide.AddListener(CheckEventsAtTransitionHide);
        }


        /// <summary>
        /// True only for a player below level 10 whose PlayerRecord entry at index 3 is zero. For
        /// example, level 9 with 0 gives true, while level 9 with 1 or level 10 with 0 gives false.
        /// </summary>
        private bool TutorialExtraCondition()
        {
            int runTimes = PlayerModel.Instance.PlayerRecord[3];
            return PlayerModel.Instance.Level < 10 && runTimes == 0;
        }

        /// <summary>
        /// Points the canvas at the current Camera.main and passes layer 5 to SetLayerRecursively
        /// on the canvas object.
        /// </summary>
        private void ResetCanvas()
        {
            _canvas.worldCamera = Camera.main;
            _canvas.gameObject.SetLayerRecursively(5);
        }

        /// <summary>
        /// Calls made before Init find no manager, and the event is dropped without notice.
        /// </summary>
        public void AddEvent(ViewEvent viewEvent)
        {
            if (_viewEventManager != null)
            {
                // Every event except a ViewEventCover gets its own ViewEventWaitForNet queued just
                // before it. So adding A then B queues wait, A, wait, B, while a cover is queued
                // alone.
                if (!(viewEvent is ViewEventCover))
                    _viewEventManager.AddEvent(new ViewEventWaitForNet());
                _viewEventManager.AddEvent(viewEvent);
            }
            
        }

        /// <summary>
        /// Unlike AddEvent, this has no null check and adds no wait event, so it needs Init to have
        /// run. It inserts exactly the given event at index, and 0 puts it at the front.
        /// </summary>
        public void InsertEvent(ViewEvent viewEvent,int index = 0)
        {
            _viewEventManager.InsertEvent(viewEvent,index);
        }

        /// <summary>
        /// SetParent with false keeps the object's local position, rotation and scale rather than
        /// its world placement. The same object is returned so the call can be chained.
        /// </summary>
        public GameObject AddEventGameObject(GameObject eventGO)
        {
            eventGO.transform.SetParent(transform, false);
            return eventGO;
        }

        /// <summary>
        /// All controllers check before the queue starts, so anything queued while they check runs
        /// as one batch under a single input lock.
        /// </summary>
        private void CheckEvents(CheckTime checkTime, object param)
        {
            _listControllers.ForEach(controller => controller.CheckEvents(checkTime, param));
            EventGroupStart();
        }

        /// <summary>
        /// The canvas is reset before checking, so anything shown at home uses the current main
        /// camera.
        /// </summary>
        private void CheckEventsAtHome()
        {
            ResetCanvas();
            Debug.Log(CheckTime.Home + " 开始检查事件");
            CheckEvents(CheckTime.Home, null);
            
        }

        private void CheckEventsAtResumeHome()
        {
            Debug.Log(CheckTime.ResumeHome + " 开始检查事件");
            CheckEvents(CheckTime.ResumeHome, null);
        }

        /// <summary>
        /// The chapter number is not used; only isHard picks between the hard and normal unlock
        /// moments.
        /// </summary>
        private void CheckEventsAtUnlockChapter(int chapter, bool isHard)
        {
            var time = isHard ? CheckTime.UnlockChapterHard : CheckTime.UnlockChapterNormal;
            Debug.Log(time + " 开始检查事件");
            CheckEvents(time, null);
        }

        private void CheckEventAtStoryRefreshHard()
        {
            Debug.Log(CheckTime.StoryRefreshHard + " 开始检查事件");
            CheckEvents(CheckTime.StoryRefreshHard, null);
        }

        private void CheckEventsAtStoryEntered()
        {
            Debug.Log(CheckTime.StoryEntered + " 开始检查事件");
            CheckEvents(CheckTime.StoryEntered, null);
        }

        private void CheckEventsAtEnterOffice()
        {
            Debug.Log(CheckTime.EnterOffice + " 开始检查事件");
            CheckEvents(CheckTime.EnterOffice, null);
        }

        /// <summary>
        /// Public entry point that triggers the Check moment directly instead of from a
        /// GlobalMessage signal.
        /// </summary>
        public void CheckEventsAtEvent()
        {
            Debug.Log(CheckTime.Check + " 开始检查事件");
            CheckEvents(CheckTime.Check, null);
        }

        /// <summary>
        /// The levels are passed to the controllers as a LevelIncrement, so levelBefore 4 and
        /// levelAfter 5 give LevelBefore 4 and LevelAfter 5.
        /// </summary>
        private void CheckEventsAtLevelUpBattle(int levelBefore, int levelAfter)
        {
            Debug.Log(CheckTime.LevelUpBattle + " 开始检查事件");
            CheckEvents(CheckTime.LevelUpBattle,
                new ViewEventPlayerLevelUp.LevelIncrement
                {
                    LevelBefore = levelBefore,
                    LevelAfter = levelAfter
                });
        }

        /// <summary>
        /// Differs from the battle handler only in using the LevelUpReward moment.
        /// </summary>
        private void CheckEventsAtLevelUpReward(int levelBefore, int levelAfter)
        {
            Debug.Log(CheckTime.LevelUpReward + " 开始检查事件");
            CheckEvents(CheckTime.LevelUpReward,
                new ViewEventPlayerLevelUp.LevelIncrement
                {
                    LevelBefore = levelBefore,
                    LevelAfter = levelAfter
                });
        }

        private void CheckEventsAtCombatStart()
        {
            Debug.Log(CheckTime.CombatStart + " 开始检查事件");
            CheckEvents(CheckTime.CombatStart, null);
        }

        private void CheckEventsAtCombatEnd()
        {
            Debug.Log(CheckTime.CombatEnd + " 开始检查事件");
            CheckEvents(CheckTime.CombatEnd, null);
        }

        /// <summary>
        /// Only losses whose back-to type is Story or None check events. Any other type returns
        /// without checking or starting the queue.
        /// </summary>
        private void CheckEventsAtCombatLose(WinSummaryView.BackToType battleType)
        {
            if (battleType == WinSummaryView.BackToType.Story || battleType == WinSummaryView.BackToType.None)
            {
                Debug.Log(CheckTime.CombatLose + " 开始检查事件");
                CheckEvents(CheckTime.CombatLose, null);
            }
        }

        /// <summary>
        /// The rage index is passed boxed as the parameter, and CheckEventsAtRage does the same for
        /// the Rage moment.
        /// </summary>
        private void CheckEventsAtGetRage(int index)
        {
            Debug.Log(CheckTime.GetRage + " 开始检查事件");
            CheckEvents(CheckTime.GetRage,index);
        }

        private void CheckEventsAtRage(int index)
        {
            Debug.Log(CheckTime.Rage + " 开始检查事件");
            CheckEvents(CheckTime.Rage,index);
        }

        private void CheckEventsAtSlotsEnd()
        {
            Debug.Log(CheckTime.Slot + " 开始检查事件");
            CheckEvents(CheckTime.Slot, null);
        }

        private void CheckEventsAtExploreStart()
        {
            Debug.Log(CheckTime.ExploreStart + " 开始检查事件");
            CheckEvents(CheckTime.ExploreStart,null);
        }

        private void CheckEventsAtExploreKey()
        {
            Debug.Log(CheckTime.ExploreKey + " 开始检查事件");
            CheckEvents(CheckTime.ExploreKey,null);
        }


        /// <summary>
        /// The three signal arguments are bundled into one ViewEventFataActiveParam, because
        /// CheckEvents takes a single parameter object.
        /// </summary>
        private void CheckEventsAtFateActive(int activeHeroId, List<KarmaTemplate> data, UnityAction closeAction)
        {
            var fateParam=new ViewEventFateActive.ViewEventFataActiveParam(activeHeroId, data, closeAction);

            Debug.Log(CheckTime.FateActive + " 开始检查事件");
            CheckEvents(CheckTime.FateActive, fateParam);
        }

        private void CheckEventsAtFateWindowOpen()
        {
            Debug.Log(CheckTime.FateOpen + " 开始检查事件");
            CheckEvents(CheckTime.FateOpen,null);
        }

        private void CheckEventsAtEnterGuildHome()
        {
            Debug.Log(CheckTime.EnterGuildHome + " 开始检查事件");
            CheckEvents(CheckTime.EnterGuildHome, null);
        }

        private void CheckEventsAtEnterGuildGift()
        {
            Debug.Log(CheckTime.EnterGuildGift + " 开始检查事件");
            CheckEvents(CheckTime.EnterGuildGift, null);
        }

        private void CheckEventsAtEnterGuildTraining()
        {
            Debug.Log(CheckTime.EnterGuildTraining + " 开始检查事件");
            CheckEvents(CheckTime.EnterGuildTraining, null);
        }

        private void CheckEventsAtEnterStarCraft()
        {
            Debug.Log(CheckTime.EnterStarCraft + " 开始检查事件");
            CheckEvents(CheckTime.EnterStarCraft, null);
        }

        private void CheckEventsAtEnterGuildFieldWorkTeam()
        {
            Debug.Log(CheckTime.EnterGuildFieldWorkTeam + " 开始检查事件");
            CheckEvents(CheckTime.EnterGuildFieldWorkTeam, null);
        }

        private void CheckEventsAtEnterGuildSlots()
        {
            Debug.Log(CheckTime.EnterGuildSlots + " 开始检查事件");
            CheckEvents(CheckTime.EnterGuildSlots, null);
        }

        private void CheckEventsAtTransitionHide()
        {
            Debug.Log(CheckTime.TransitionHide + " 开始检查事件");
            CheckEvents(CheckTime.TransitionHide, null);
        }

        /// <summary>
        /// With an empty queue it returns before touching input, so a check that finds nothing
        /// leaves EasyTouch enabled. Otherwise input is disabled and stays off until the manager
        /// calls EventGroupEnd.
        /// </summary>
        private void EventGroupStart()
        {
            Debug.Log("事件队列有" + _viewEventManager.CountEventsAll() + "个");
            if (_viewEventManager.CountEventsAll() <= 0)
                return;
            EasyTouch.SetEnabled(false);
            _viewEventManager.Run();
        }

        /// <summary>
        /// Registered as the manager's end callback in Init, it restores the touch input that
        /// EventGroupStart disabled.
        /// </summary>
        private void EventGroupEnd()
        {
            EasyTouch.SetEnabled(true);
        }

        /// <summary>
        /// Returns false before Init; after Init it is true while the manager reports an acting
        /// view event.
        /// </summary>
        public bool IsRunning()
        {
            if (_viewEventManager == null)
            {
                return false;
            }
            return _viewEventManager.GetActingViewEvent() != null;
        }
    }
}
