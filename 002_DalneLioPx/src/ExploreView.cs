/*
 * Runs the board-exploration screen. It sets up the cursor, the board, the side graphic and the UI
 * panels, and then plays a queue of view events, each of which animates one outcome on a brick.
 * Callers add events to the shared ViewEventManager through the AddEvent methods and start them
 * with EventRun. Each ViewEvent subclass at the bottom stores its arguments and calls one
 * ExploreView method, passing a completion callback that calls Next and then Clear, so a step
 * hands on only when its animation reports done. The HP and step events call Next inside Run, with
 * no wait.
 */
using UnityEngine;
using System;
using DalneLio.ViewEventSystem;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ExploreView : MonoBehaviour
    {
        public ExploreSloganView ExploreSlogan;
        [SerializeField]
        private BattleSettingView _settingView;
        [SerializeField]
        private ExploreCursorView Cursor;
        [SerializeField]
        private ExploreMaskArealView Areal;
        [SerializeField]
        private ExploreDetailGraphicView DetailGraphic;
        [SerializeField]
        private ExploreChessBoardView ChessBoard;
        [SerializeField]
        private ExploreUIView ExploreUIView;
        /// <summary>
        /// Brick the cursor is on. Init places the cursor on brick 21 of the board list, and
        /// MoveCursor overwrites the value. The list needs at least 22 entries, or Init throws an
        /// out-of-range exception.
        /// </summary>
        private int _currentCursorBrickIndex = 21;
        [SerializeField]
        private CutscenesView cutscenesView;

        /// <summary>
        /// The Canvas must be on this same GameObject. The shared event manager is reset when the
        /// view wakes, before this view adds any event to it.
        /// </summary>
        private void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            AddListenerEvent();
        }
        
        /// <summary>
        /// The side graphic, the UI panels, the settings, the hidden cross and the cursor position
        /// are all set before the opening cutscene starts. Board clicks, the explore-start message
        /// and the combat time scale are applied only in the cutscene's completion callback, so
        /// bricks cannot be clicked while it plays.
        /// </summary>
        public void Init()
        {
            Singleton<MusicManager>.Instance.Play(MusicManager.Music.Explore);
            DetailGraphic.Init(SingletonBase<CombatModel>.Instance.HeroModelsForView, SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle, ExploreUIView);
            ExploreUIView.InitAboutKey();
            ExploreUIView.InitBuffValue();
            _settingView.Init(true);
            Areal.HideCross();
            // Uses the world position of the brick at _currentCursorBrickIndex, which is 21 unless
            // MoveCursor ran earlier.
            Cursor.Init(ChessBoard._listChesses[_currentCursorBrickIndex].transform.position);
            cutscenesView.gameObject.SetActive(true);
            cutscenesView.CutscenesOpen(delegate {
                SingletonBase<GlobalMessage>.Instance.ExploreStart.Invoke();
                SetChessClickEnable(true);
                // Time scale is taken from CombatView here and is set back to 1 in
                // OnNetSummaryResponse.
                Time.timeScale = CombatView.GetCombatTimeScale();
            });
        }

        /// <summary>
        /// Adds one rest event on brick 0 with damage -50 and starts the queue at once. The
        /// negative value reaches DetailGraphic.PlayRestAni unchanged.
        /// </summary>
        private void TestCode()
        {
            AddEventDiscoverRest(0, -50);

            ViewEventManager.Instance().Run();
        }
        
        private void AddListenerEvent()
        {
            ViewEventManager.Instance().Reset();
        }
        
        /// <summary>
        /// Clears the manager's end callback. OnNetSummaryResponse calls this when exploration is
        /// over.
        /// </summary>
        private void RemoveListenerEvent()
        {
            ViewEventManager.Instance().SetEndCallback(null);
        }
        
        //战斗结束后的回调
        private void OnNetSummaryResponse(bool isSuccess, BattleEvents events, string tips)
        {
            // Every outcome first plays the exit sound, disables each brick component, clears the
            // end callback and restores time scale 1. Only CHECKOUT and INIT_COMBAT do more; any
            // other value stops after these steps.
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_exit");
            
            for (int i = 0; i < ChessBoard._listChesses.Count; i++)
            {
                ChessBoard._listChesses[i].enabled = false;
            }
            RemoveListenerEvent();
            
            Time.timeScale = 1;
            
            // CHECKOUT hides the settings and plays the closing cutscene. The music is muted and
            // the lose summary window is built only after that cutscene finishes.
            if (events.Equals(BattleEvents.CHECKOUT))
            {
                _settingView.gameObject.SetActive(false);
                cutscenesView.gameObject.SetActive(true);
                cutscenesView.CutscenesClose(delegate {
                    Singleton<MusicManager>.Instance.ToMute();
                    GenerateSummaryWindow(Const.SummaryLoseRootPath);
                });
            }
            else if (events.Equals(BattleEvents.INIT_COMBAT))
            {
                // Disables the settings buttons before the scene change to combat, so none can be
                // pressed while the combat scene and its pool load.
                _settingView.EnableAllButtons(false);
                GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
            }
        }

        /// <summary>
        /// Builds a summary window from a Resources prefab path. The prefab's root must carry an
        /// ISummaryViewInit component; otherwise GetComponent returns null and the InitView call
        /// throws.
        /// </summary>
        private void GenerateSummaryWindow(string windowPath)
        {
            GameObject obj = Resources.Load<GameObject>(windowPath);
            
            GameObject windowPrefab = Instantiate(obj) as GameObject;
            // Passing worldPositionStays false keeps the prefab's own local layout under the
            // parent, so the window becomes a sibling of this view and is not placed at its old
            // world position.
            windowPrefab.transform.SetParent(transform.parent, false);
            windowPrefab.GetComponent<ISummaryViewInit>().InitView();
        }
        
        //对话事件
        public void AddEventTalk(TalkEventParam talkParam)
        {
            // Talk UI is hosted on the parent object, or on this object when it has no parent.
            GameObject canvasObj = (transform.parent ?? transform).gameObject;
            // The first delegate turns board clicks off and the second turns them back on, so
            // bricks stay locked while the talk event holds the queue.
            ViewEventManager.Instance().AddEvent(new ViewEventTalk(talkParam, canvasObj, delegate {
                SetChessClickEnable(false);
            }, delegate {
                SetChessClickEnable(true);
            }));
        }
        
        /// <summary>
        /// Starts the shared manager on the events added through the AddEvent methods.
        /// </summary>
        public void EventRun()
        {
            ViewEventManager.Instance().Run();
        }
        
        /// <summary>
        /// Each AddEvent method only builds an event bound to this view and hands it to the
        /// manager. The animation runs later, when the manager calls that event's Run.
        /// </summary>
        public void AddEventCursorMove(int blockIndex)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventCursorMove(blockIndex, this));
        }
        
        public void AddEventMoveTeam()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventTeamMove(this));
        }

        public void AddEventChangeStepValue(int value)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventChangeStepValue(value, this));
        }

        public void AddEventChangeHpValue(int value)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventChangeHpValue(value, this));
        }

        public void AddEventDiscoverEmpty(int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverEmpty(index, this));
        }
        
        public void AddEventDiscoverKey(int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverKey(index, this));
        }

        /// <summary>
        /// Trap events animate through DiscoverClip and DetailGraphic.PlayTrapAni. The damage and
        /// isTeamDead values pass through unchanged.
        /// </summary>
        public void AddEventDiscoverTrap(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverTrap(index, damage, isTeamDead, this));
        }
                
        public void AddEventDiscoverStab(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverStab(index, damage, isTeamDead, this));
        }
        
        public void AddEventDiscoverIce(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverIce(index, damage, isTeamDead, this));
        }
        
        public void AddEventDiscoverBomb(int index, int damage, bool isTeamDead)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverBomb(index, damage, isTeamDead, this));
        }
        
        public void AddEventDiscoverSpring(int index, int afterSpringPos)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverSpring(index, afterSpringPos, this));
        }
        
        /// <summary>
        /// Block events animate through DiscoverBarrier. backIndex is the brick the cursor is sent
        /// back to.
        /// </summary>
        public void AddEventDiscoverBlock(int index, int backIndex)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverBlock(index, backIndex, this));
        }
        
        public void AddEventDiscoverRest(int index, int damage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverRest(index, damage, this));
        }
        
        public void AddEventDiscoverTransport(int index, int afterTransportPos)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverTransport(index, afterTransportPos, this));
        }
        
        public void AddEventDiscoverGateway(int index, int afterTransportPos)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDiscoverGateway(index, afterTransportPos, this));
        }
        
        public void AddEventShowFlag()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventShowFlag(this));
        }

        /// <summary>
        /// Applies the same flag to every brick on the board, with no exceptions.
        /// </summary>
        public void SetChessClickEnable(bool isEnable)
        {
            foreach (var chess in ChessBoard._listChesses)
            {
                chess.SetClickEnable(isEnable);
            }
        }

        /// <summary>
        /// Hides the cross marker, records the target brick as current, then hands onMoveFinish to
        /// the cursor, which moves to that brick's world position. index must be valid for the
        /// board list.
        /// </summary>
        public void MoveCursor(int index, Action onMoveFinish)
        {
            Areal.HideCross();

            _currentCursorBrickIndex = index;
            Cursor.MoveTo(ChessBoard._listChesses[_currentCursorBrickIndex].transform.position, onMoveFinish);
        }
        
        public void MoveTeam(Action onMoveFinish)
        {
            DetailGraphic.Move(onMoveFinish);
        }
        
        /// <summary>
        /// Passes the value through as is; ExploreUIView.SetHpProgress decides how it changes the
        /// bar.
        /// </summary>
        public void SetHpProgress(int damageValue)
        {
            ExploreUIView.SetHpProgress(damageValue);
        }

        public void SetStepProgress(int value)
        {
            ExploreUIView.SetStepValue(value);
        }
        
        /// <summary>
        /// Each Discover method first reveals the brick with ShowChess and starts its effect from
        /// ShowChess's completion callback, passing onShowFinish down so it fires last. Here there
        /// is no effect, so the event ends when the reveal ends.
        /// </summary>
        public void DiscoverEmpty(int index, Action onShowFinish)
        {                      
            ChessBoard._listChesses[index].ShowChess(onShowFinish);
        }
        
        /// <summary>
        /// The key flight starts only from the reveal's callback, and the key index is carried
        /// through so the same brick's image is cloned.
        /// </summary>
        public void DiscoverKey(int index, Action onShowFinish)
        {   
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayGetKeyAni(index, onShowFinish);
            });
        }
        
        public void DiscoverSpring(int index, int afterSpringPos, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlaySpringAni(onShowFinish);
            });
        }

        public void DiscoverTransport(int index, int transportPos, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayTansportAni(onShowFinish);
            });
        }
        
        public void DiscoverGateway(int index, int transportPos, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayGatewayAni(onShowFinish);
            });
        }
        
        /// <summary>
        /// After the reveal, the cursor turns red and slides back to backIndex. The event finishes
        /// only when the cursor arrives, and the current cursor brick becomes backIndex.
        /// </summary>
        public void DiscoverBarrier(int index, int backIndex, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayBarrierAni(backIndex, onShowFinish);
            });
        }
        
        /// <summary>
        /// The trap case is named Clip here; damage and isTeamDead are handed to the effect after
        /// the reveal.
        /// </summary>
        public void DiscoverClip(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayClipAni(damage, isTeamDead, onShowFinish);
            });
        }
        
        public void DiscoverBomb(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayBombAni(damage, isTeamDead, onShowFinish);
            });
        }
        
        /// <summary>
        /// Unlike the other Discover methods, the HideChessImg coroutine starts right away,
        /// alongside the reveal rather than after it. The 4 is passed to that coroutine unchanged.
        /// </summary>
        public void DiscoverRest(int index, int damage, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayRestAni(damage, onShowFinish);
            });
            // The coroutine is owned by this view, so it stops if this view's GameObject is
            // deactivated or destroyed.
            StartCoroutine(ChessBoard._listChesses[index].HideChessImg(4));
        }

        public void DiscoverStab(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayStabAni(damage, isTeamDead, onShowFinish);
            });
        }
        
        public void DiscoverIce(int index, int damage, bool isTeamDead, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayIceAni(damage, isTeamDead, onShowFinish);
            });
        }
        
        /// <summary>
        /// chestSlot selects which UI slot the brick image flies into after the reveal.
        /// </summary>
        public void DiscoverChest(int index, int chestSlot, Action onShowFinish)
        {
            ChessBoard._listChesses[index].ShowChess(delegate {
                PlayGetChestAni(index, chestSlot, onShowFinish);
            });
        }
        
        /// <summary>
        /// Only plays the cursor's eye effect; no brick is revealed.
        /// </summary>
        public void ShowFlag(Action onShowFinish)
        {
            Cursor.ShowEye(onShowFinish);
        }

        /// <summary>
        /// Clones the brick image and flies the clone into a chest slot while hiding the original.
        /// From 0 to 0.5 s the clone pops to scale 1.2 and back, taking 0.25 s each way over two
        /// yoyo loops. From 0.5 to 1.0 s it moves to the slot and shrinks to 0.7, and onShowFinish
        /// fires when the move completes, about 1.0 s after the start.
        /// </summary>
        void PlayGetChestAni(int chessIndex, int chestSlot, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_chest");
            DetailGraphic.PlayChestAni();

            GameObject targetChess = Instantiate(ChessBoard._listChesses[chessIndex].GetChessImage().gameObject) as GameObject;//复制一个棋子
            // Places the clone at the original's world position before reparenting. SetParent with
            // no second argument keeps the world position, so the clone appears exactly over the
            // brick.
            targetChess.transform.position = ChessBoard._listChesses[chessIndex].GetChessImage().transform.position;
            targetChess.transform.SetParent(ExploreUIView.GetChestSlotPos(chestSlot));
            // The clone must carry SetUGUIRenderQueue. Its render queue is copied from the slot's
            // component before Reset is called on it.
            var transUI = targetChess.gameObject.GetComponent<SetUGUIRenderQueue>();
            transUI.renderQueue = ExploreUIView.GetChestSlotPos(chestSlot).gameObject.GetComponent<SetUGUIRenderQueue>().renderQueue;
            transUI.Reset();
            
            // Reparenting with the world position kept changes localScale to make up for the
            // slot's scale. This line restores the brick's local scale, so the pop starts at the
            // brick's size.
            targetChess.transform.localScale = ChessBoard._listChesses[chessIndex].GetChessImage().transform.localScale;//重置大小

            ChessBoard._listChesses[chessIndex].GetChessImage().gameObject.SetActive(false);//隐藏原本的棋子
            targetChess.transform.DOScale(1.2f, 0.25f).SetEase(Ease.OutElastic).SetLoops(2, LoopType.Yoyo);//刚显示出来弹一下
            // The move and the shrink both wait 0.5 s, exactly the length of the pop, so they
            // begin together as the pop ends.
            targetChess.transform.DOMove(ExploreUIView.GetChestSlotPos(chestSlot).position, 0.5f).SetDelay(0.5f).OnComplete(delegate {
                onShowFinish();
            });//移到包包去

            targetChess.transform.DOScale(0.7f, 0.5f).SetDelay(0.5f);//同步缩放
        }

        /// <summary>
        /// Same flight as the chest, but into the key slot, shrinking to 0.9, and with the brick's
        /// shadow cleared. On arrival the key UI change runs first, then onShowFinish, and the
        /// global ExploreGetKey message is raised last.
        /// </summary>
        void PlayGetKeyAni(int keyIndex, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_key");
            DetailGraphic.PlayKeyAni();
            
            GameObject targetChess = Instantiate(ChessBoard._listChesses[keyIndex].GetChessImage().gameObject) as GameObject;//复制一个棋子
            // The shadow is cleared on the board brick before its image is hidden.
            ChessBoard._listChesses[keyIndex].ClearShadow();//清除棋子的阴影
            targetChess.transform.position = ChessBoard._listChesses[keyIndex].GetChessImage().transform.position;
            targetChess.transform.SetParent(ExploreUIView.GetKeySlotPos());
            var transUI = targetChess.gameObject.GetComponent<SetUGUIRenderQueue>();
            transUI.renderQueue = ExploreUIView.GetKeySlotPos().gameObject.GetComponent<SetUGUIRenderQueue>().renderQueue;
            transUI.Reset();
            targetChess.transform.localScale = ChessBoard._listChesses[keyIndex].GetChessImage().transform.localScale;//重置大小

            ChessBoard._listChesses[keyIndex].GetChessImage().gameObject.SetActive(false);//隐藏原本的棋子
            targetChess.transform.DOScale(1.2f, 0.25f).SetEase(Ease.OutElastic).SetLoops(2, LoopType.Yoyo);//刚显示出来弹一下
            targetChess.transform.DOMove(ExploreUIView.GetKeySlotPos().position, 0.5f).SetDelay(0.5f).OnComplete(delegate {
                ExploreUIView.OnGetKeyUIChange();
                onShowFinish();
                // Raised after onShowFinish, so the event's Next has already been called when key
                // listeners hear of it.
                SingletonBase<GlobalMessage>.Instance.ExploreGetKey.Invoke();
            });//移到包包去

            targetChess.transform.DOScale(0.9f, 0.5f).SetDelay(0.5f);//同步缩放
        }
        
        /// <summary>
        /// The sound and the side-graphic effect start together. The cursor moves back only inside
        /// the red-change callback, so the colour change always comes before the move.
        /// </summary>
        void PlayBarrierAni(int backIndex, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_block");
            DetailGraphic.PlayBarrierAni();
            Cursor.ChangeColorToRed(delegate {//先变红  再移动
                MoveCursor(backIndex, onShowFinish);
            });
        }
        
        /// <summary>
        /// The enemy animation runs as a coroutine owned by this view, so deactivating or
        /// destroying this view's GameObject stops it.
        /// </summary>
        void PlayEnemyAni(int damage, int heroModleId, int slot, bool isTeamDead, Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/discover_enemy");
            
            StartCoroutine(DetailGraphic.PlayEnemyAni(damage, heroModleId, slot, isTeamDead, onShowFinish));
        }
        
        /// <summary>
        /// These wrappers forward straight to DetailGraphic, which gets onShowFinish and is the one
        /// that must call it.
        /// </summary>
        void PlayClipAni(int damage, bool isTeamDead, Action onShowFinish)
        {            
            DetailGraphic.PlayTrapAni(damage, isTeamDead, onShowFinish);
        }
        
        void PlayBombAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            DetailGraphic.PlayBombAni(damage, isTeamDead, onShowFinish);
        }
        
        void PlayRestAni(int damage, Action onShowFinish)
        {
            DetailGraphic.PlayRestAni(damage, onShowFinish);
        }

        void PlayStabAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            DetailGraphic.PlayStabAni(damage, isTeamDead, onShowFinish);
        }
        
        /// <summary>
        /// Unlike trap, bomb and stab, the ice animation is a coroutine started on this view.
        /// </summary>
        void PlayIceAni(int damage, bool isTeamDead, Action onShowFinish)
        {            
            StartCoroutine(DetailGraphic.PlayIceAni(damage, isTeamDead, onShowFinish));
        }

        void PlaySpringAni(Action onShowFinish)
        {
            DetailGraphic.PlaySpringAni(onShowFinish);
        }
        
        void PlayTansportAni(Action onShowFinish)
        {          
            DetailGraphic.PlayTransportAni(onShowFinish);
        }

        void PlayGatewayAni(Action onShowFinish)
        {          
            DetailGraphic.PlayGatewayAni(onShowFinish);
        }
    }

    /// <summary>
    /// Event that completes synchronously: Run updates the HP display and then calls Next and Clear
    /// in the same call, with no callback.
    /// </summary>
    public class ViewEventChangeHpValue : ViewEvent
    {
        private ExploreView _exploreView;
        private int _value;

        public ViewEventChangeHpValue(int value, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _value = value;
        }

        public override void Run()
        {
            _exploreView.SetHpProgress(_value);
            // Next is always called before Clear in these events, so Clear runs only after Next
            // returns.
            Next();
            Clear();
        }
    }

    /// <summary>
    /// Same synchronous pattern as the HP event, but for the step display.
    /// </summary>
    public class ViewEventChangeStepValue : ViewEvent
    {
        private ExploreView _exploreView;
        private int _value;

        public ViewEventChangeStepValue(int value, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _value = value;
        }

        public override void Run()
        {
            _exploreView.SetStepProgress(_value);
            Next();
            Clear();
        }
    }
    
    //移动光标
    public class ViewEventCursorMove : ViewEvent
    {
        private ExploreView _exploreView;
        private int _brickIndex;

        public ViewEventCursorMove(int brickIndex, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _brickIndex = brickIndex;
        }

        /// <summary>
        /// Run does not call Next itself. OnMoveFinish calls it when the cursor reports arrival, so
        /// the queue waits while the cursor moves.
        /// </summary>
        public override void Run()
        {
            //光标移动
            _exploreView.MoveCursor(_brickIndex, OnMoveFinish);
        }

        //移动结束
        void OnMoveFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Stores the revealed brick and the brick the cursor is pushed back to. The event finishes
    /// after the reveal, the red flash and the cursor's return.
    /// </summary>
    public class ViewEventDiscoverBlock : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _backIndex;

        public ViewEventDiscoverBlock(int index, int backIndex, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _backIndex = backIndex;
            _index = index;
        }

        //触发了移动
        public override void Run()
        {
            // OnMoveFinish fires only after the cursor has returned to _backIndex.
            _exploreView.DiscoverBarrier(_index, _backIndex, OnMoveFinish);//播放显示棋子的动画
        }

        //移动结束
        void OnMoveFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Holds the brick, the damage and the team-death flag unchanged until Run and hands them to
    /// DiscoverBomb.
    /// </summary>
    public class ViewEventDiscoverBomb : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _damage;
        private bool _isTeamDead;
        public ViewEventDiscoverBomb(int index, int damage, bool isTeamDead, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _damage = damage;
            _isTeamDead = isTeamDead;
            _index = index;
        }

        public override void Run()
        {
            _exploreView.DiscoverBomb(_index, _damage, _isTeamDead, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }

    
    /// <summary>
    /// Finishes as soon as the brick's reveal finishes, since there is no follow-up effect.
    /// </summary>
    public class ViewEventDiscoverEmpty : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;

        public ViewEventDiscoverEmpty(int index, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _index = index;
        }

        public override void Run()
        {

            _exploreView.DiscoverEmpty(_index, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Hands the brick and _transportPos to DiscoverGateway; finishes when the gateway animation
    /// calls back.
    /// </summary>
    public class ViewEventDiscoverGateway : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _transportPos;

        public ViewEventDiscoverGateway(int index, int transportPos, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _transportPos = transportPos;
            _index = index;
        }

        public override void Run()
        {

            _exploreView.DiscoverGateway(_index, _transportPos, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Finishes when the ice coroutine in DetailGraphic calls back.
    /// </summary>
    public class ViewEventDiscoverIce : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _damage;
        private bool _isTeamDead;
        public ViewEventDiscoverIce(int index, int damage, bool isTeamDead, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _damage = damage;
            _isTeamDead = isTeamDead;
            _index = index;
        }

        public override void Run()
        {
            _exploreView.DiscoverIce(_index, _damage, _isTeamDead, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Finishes after the key clone reaches its slot and the key UI updates, before ExploreGetKey
    /// is raised.
    /// </summary>
    public class ViewEventDiscoverKey : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;

        public ViewEventDiscoverKey(int index, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _index = index;
        }

        public override void Run()
        {
            
            _exploreView.DiscoverKey(_index, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// The damage value reaches DetailGraphic.PlayRestAni unchanged; the brick image also starts
    /// hiding as soon as Run is called.
    /// </summary>
    public class ViewEventDiscoverRest : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _damage;

        public ViewEventDiscoverRest(int index, int damage, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _damage = damage;
            _index = index;
        }

        public override void Run()
        {
            
            _exploreView.DiscoverRest(_index, _damage, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Hands the brick and _springPos to DiscoverSpring; finishes when the spring animation calls
    /// back.
    /// </summary>
    public class ViewEventDiscoverSpring : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _springPos;

        public ViewEventDiscoverSpring(int index, int springPos, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _springPos = springPos;
            _index = index;
        }

        public override void Run()
        {

            _exploreView.DiscoverSpring(_index, _springPos, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Finishes when DetailGraphic's stab animation calls back after the reveal.
    /// </summary>
    public class ViewEventDiscoverStab : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _damage;
        private bool _isTeamDead;
        public ViewEventDiscoverStab(int index, int damage, bool isTeamDead, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _damage = damage;
            _isTeamDead = isTeamDead;
            _index = index;
        }

        public override void Run()
        {
            _exploreView.DiscoverStab(_index, _damage, _isTeamDead, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Hands the brick and _transportPos to DiscoverTransport; finishes when the transport
    /// animation calls back.
    /// </summary>
    public class ViewEventDiscoverTransport : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _transportPos;

        public ViewEventDiscoverTransport(int index, int transportPos, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _transportPos = transportPos;
            _index = index;
        }

        public override void Run()
        {

            _exploreView.DiscoverTransport(_index, _transportPos, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    /// <summary>
    /// Trap events are routed to DiscoverClip; the damage and the team-death flag pass through
    /// unchanged.
    /// </summary>
    public class ViewEventDiscoverTrap : ViewEvent
    {
        private ExploreView _exploreView;
        private int _index;
        private int _damage;
        private bool _isTeamDead;

        public ViewEventDiscoverTrap(int index, int damage, bool isTeamDead, ExploreView exploreView)
        {
            _exploreView = exploreView;
            _damage = damage;
            _isTeamDead = isTeamDead;
            _index = index;
        }

        public override void Run()
        {
            _exploreView.DiscoverClip(_index, _damage, _isTeamDead, OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    //太阳眼唰一下
    public class ViewEventShowFlag : ViewEvent
    {
        private ExploreView _exploreView;

        public ViewEventShowFlag(ExploreView exploreView)
        {
            _exploreView = exploreView;
        }

        /// <summary>
        /// Completes when the cursor's eye effect reports done.
        /// </summary>
        public override void Run()
        {
            _exploreView.ShowFlag(OnShowFinish);
        }

        void OnShowFinish()
        {
            Next();
            Clear();
        }
    }
    
    //阿加汝在移动
    public class ViewEventTeamMove : ViewEvent
    {
        private ExploreView _exploreView;

        public ViewEventTeamMove(ExploreView exploreView)
        {
            _exploreView = exploreView;
        }

        //触发了移动
        public override void Run()
        {
            // Completes when DetailGraphic.Move calls back, so the queue waits for the team to
            // finish moving.
            _exploreView.MoveTeam(OnMoveFinish);
        }

        //移动结束
        void OnMoveFinish()
        {
            Next();
            Clear();
        }
    }
}
