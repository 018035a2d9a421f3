/*
 * Stages the close-up animation for each exploration event: the team walks up to a prop, the prop
 * plays its effect, and then the team either walks back while the ground scrolls or plays its
 * death. Init loads props by style into fixed roots, and each Play method finds its prop as the
 * first child of that root. Play methods store the damage, the team-dead flag and the finish
 * callback in fields. Spine End or Complete handlers, or tween callbacks, read those fields later
 * to finish the sequence. A second call of the same kind before the first ends overwrites the
 * stored values.
 */
using System.Collections;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;

namespace DalneLio.Px
{
    public class ExploreDetailGraphicView : MonoBehaviour
    {
        /// <summary>
        /// OnEnemySpinePlayComplete stops the looping "attack" once the Complete event reports a
        /// loop count of this value or more, so with 2 the first Complete call is ignored.
        /// </summary>
        private const int EnemyAniPlayMax = 2;
        [SerializeField] private ExploreDetailTeamView _teamView;
        [SerializeField] private ExploreDetailGroundView _groundView;

        /// <summary>
        /// LoadGraphic gives each of these five roots one instantiated prop as child 0. The Play
        /// methods read GetChild(0), so each root must contain only that prop.
        /// </summary>
        [SerializeField] private Transform SpringRoot;
        [SerializeField] private Transform TransportRoot;
        [SerializeField] private Transform GatewayRoot;
        [SerializeField] private Transform StabRoot;
        [SerializeField] private Transform TrapRoot;
        [SerializeField] private Transform EnemyRoot;
        [SerializeField] private Transform IceRoot;
        [SerializeField] private Transform BombRoot;

        /// <summary>
        /// The feature panel slides along x between its init and show markers, and the enemy moves
        /// from EnemyInitPos to EnemyShowPos and then to EnemyFightPos.
        /// </summary>
        [SerializeField] private Transform EnemyFeature;
        [SerializeField] private Transform EnemyFeatureInitPos;
        [SerializeField] private Transform EnemyFeatureShowPos;
        [SerializeField] private Transform EnemyInitPos;
        [SerializeField] private Transform EnemyShowPos;
        [SerializeField] private Transform EnemyFightPos;
        [SerializeField] private Image EnemyFeatureImage;
        [SerializeField] private Text _enemyDamageText;

        [SerializeField] private GameObject EffectBeHitPrefab;
        [SerializeField] private GameObject EffectSmokePrefab;
        [SerializeField] private GameObject EffectIcePrefab;
        [SerializeField] private GameObject EffectBombPrefab;

        /// <summary>
        /// Shows a short, non-looping cue on track 0 at the start of each event, using the
        /// animation names in the Hint_ constants.
        /// </summary>
        [SerializeField] private SkeletonAnimation _hint;
        /// <summary>
        /// Each is cached when its Play method starts, so the End handler and the tween callbacks
        /// can reach the same skeleton later.
        /// </summary>
        private SkeletonAnimation _spring;
        private SkeletonAnimation _transport;
        private SkeletonAnimation _gateway;
        private SkeletonAnimation _stab;
        private SkeletonAnimation _trap;
        private SkeletonAnimation _enemy;

        [SerializeField] private Image _iceImg;
        [SerializeField] private Image _bombImg;
        [SerializeField] private Image _restImg;

        /// <summary>
        /// Chooses the Scene_ folder in every resource path, so it must be set before
        /// LoadDetailGraphicRes runs.
        /// </summary>
        private int _style;
        /// <summary>
        /// Set by the damaging Play methods and read later by the end handlers and CleanEnemy to
        /// choose between walking back and Dead.
        /// </summary>
        private bool _isTeamDead;

        private const string Hint_Key = "key";
        private const string Hint_Chest = "box";
        private const string Hint_Enemy = "enemy";
        private const string Hint_Obstacle = "obstacle";
        private const string Hint_Organ = "organ";
        private const string Hint_Portal = "portal";
        private const string Hint_Heal = "zhiliao";

        /// <summary>
        /// The Spine event handlers have no access to the Play method's parameters, so the
        /// completion callbacks wait here until the final step invokes them.
        /// </summary>
        private System.Action _onTransportFinish;
        private System.Action _onEnemyFightFinish;
        private System.Action _onTrapFinish;
        private System.Action _onStabFinish;

        /// <summary>
        /// Only the three-argument Init sets this. PlayIceAni and CleanEnemy call it.
        /// </summary>
        private ExploreUIView _uiView;
        private int _currentEnemySlot;
        private int _damage;
        
        public GameObject FXSmokePrefab{get { return EffectSmokePrefab; }}
        public Transform EnemyRootT{get { return EnemyRoot; }}
        /// <summary>
        /// Distance the ground scrolls while the team walks back, over TeamBackTime seconds. The
        /// same 0.8 s is also used for the ice, rest and bomb fade-ins, the enemy feature slide-in
        /// and the spring approach.
        /// </summary>
        private const int TeamBackDistance = 380;
        private const float TeamBackTime = 0.8f;
        private const float TeamMoveToTargetTime = 0.6f;

        /// <summary>
        /// _style must be stored before LoadDetailGraphicRes, which builds every path from it. The
        /// team and ground views are set up after the prop loads have started.
        /// </summary>
        public void Init(CharacterModel[] HeroModel, int style,ExploreUIView uiView)
        {
            _uiView = uiView;
            _style = style;
            LoadDetailGraphicRes();

            _teamView.InitTeam(HeroModel,_uiView);
            _groundView.Init(_style);
        }
        
        /// <summary>
        /// Sets up only the ground. No props are loaded, and neither the team nor _uiView is
        /// initialised.
        /// </summary>
        public void Init(int style)
        {
            _style = style;
            _groundView.Init(_style);
        }

        /// <summary>
        /// Runs the ground forward for 1,500,000 units over 60*60 = 3600 time units, about 417
        /// units each, so it keeps moving until RoadStop is called.
        /// </summary>
        public void RoadMove(System.Action onMoveFinish)
        {
            _groundView.Run(ExploreDetailGroundView.RunDirection.Font, 1500000, 60 * 60, () =>
            {
                onMoveFinish();
            });
        }

        public void RoadStop()
        {
            _groundView.Stop();
        }
        
        /// <summary>
        /// Starts five independent load coroutines and returns before they finish. A Play method
        /// called too early finds no child under its root.
        /// </summary>
        private void LoadDetailGraphicRes()
        {
            StartCoroutine(LoadGraphic("spring",this.SpringRoot));
            StartCoroutine(LoadGraphic("transport",this.TransportRoot));
            StartCoroutine(LoadGraphic("gateway",this.GatewayRoot));
            StartCoroutine(LoadGraphic("stab", this.StabRoot));
            StartCoroutine(LoadGraphic("trap", this.TrapRoot));
            
            // The ice, bomb and rest sprites come synchronously from the Explore folder, while the
            // Spine props load asynchronously from the Ground folder. SetNativeSize then sizes
            // each image to its sprite.
            _iceImg.sprite = Resources.Load<Sprite>("Battle/Explore/Scene_" + _style + "/scenechess_ice");
            _iceImg.SetNativeSize();
            
            _bombImg.sprite = Resources.Load<Sprite>("Battle/Explore/Scene_" + _style + "/scenechess_bomb");
            _bombImg.SetNativeSize();
            
            _restImg.sprite = Resources.Load<Sprite>("Battle/Explore/Scene_" + _style + "/scenechess_rest");
            _restImg.SetNativeSize();
        }

        /// <summary>
        /// Loads the prop named graphicName for the current style, places it under root and leaves
        /// it inactive until a Play method turns it on.
        /// </summary>
        private IEnumerator LoadGraphic(string graphicName, Transform root)
        {
            var request = Resources.LoadAsync<GameObject>("Battle/Ground/Scene_" + _style + "/" + graphicName);

            yield return request;
            
            var obj = Instantiate(request.asset) as GameObject;
            obj.GetComponent<Renderer>().sortingLayerID = 0;
            // With worldPositionStays set to false, the zero position and unit scale below are
            // relative to the root.
            obj.transform.SetParent(root, false);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.SetActive(false);
        }

        /// <summary>
        /// Looks up the template for the id and builds the enemy from it. The feature sprite is
        /// assigned by callback from the already-loaded character bundle, independently of the
        /// asynchronous prefab load.
        /// </summary>
        IEnumerator LoadEnemy (int heroModelId)
        {
            var characterTemplate = SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(heroModelId);

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                            characterTemplate.Feature,
                            (s) => { EnemyFeatureImage.sprite = s; });

            var request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + characterTemplate.Prefab);

            yield return request;
            
            var _enmyGraphic = Instantiate(request.asset) as GameObject;
            _enemy = _enmyGraphic.GetComponent<SkeletonAnimation>();
            _enmyGraphic.GetComponent<Renderer>().sortingLayerID = 0;
            _enmyGraphic.transform.SetParent(EnemyRoot, false);
            // Sets the world position after parenting, so the enemy starts exactly at EnemyInitPos
            // whatever the root's transform is.
            _enmyGraphic.transform.position = EnemyInitPos.position;
            // Turns the skeleton 180 degrees around Y so it faces the team.
            _enmyGraphic.transform.Rotate(0,180,0);
            // The local scale is the root's scale times the template scale. For example, a root
            // scale of 1 and a template Scale of 0.8 give 0.8.
            _enmyGraphic.transform.localScale = EnemyRoot.localScale*characterTemplate.Scale;
            
            // PlayEnemyAni's yield on this coroutine also waits for the render-queue component
            // (value 3050) to be added.
            yield return CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_enmyGraphic,3050));
        }

        /// <summary>
        /// Scrolls the ground 600 units over 1.5 while the team plays its run. When the scroll
        /// ends, the team is set to idle before the caller is told.
        /// </summary>
        public void Move(System.Action onMoveFinish)
        {
            _groundView.Run(ExploreDetailGroundView.RunDirection.Font, 600, 1.5f, () =>
            {
                _teamView.Idle();
                onMoveFinish();
            });
            _teamView.Run();
        }

        /// <summary>
        /// The portal sequence is hint, fade-in, walk up, door opening, then team entry.
        /// OnTransportSpinePlayEnd completes it.
        /// </summary>
        public void PlayTransportAni(System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Portal, false);
            
            _onTransportFinish = onAniFinish;
            
            _transport = TransportRoot.GetChild(0).gameObject.GetComponent<SkeletonAnimation>();
            _transport.gameObject.SetActive(true);
            // The door plays 1.5 times faster than the game: at Time.timeScale 1 the skeleton runs
            // at 1.5.
            _transport.state.TimeScale = Time.timeScale*1.5f;
            // Subscribed before "kaimen" is set, so the end of that animation is caught.
            _transport.state.End += OnTransportSpinePlayEnd;
            // The door fades from alpha 0 to 1 over 0.5 s, and only then does the team walk to it
            // over 0.6 s.
            Utils.SpineTweenAlpha(_transport, 0.5f, 0, 1, () =>
            {
                _teamView.MoveToTarget(_transport.transform.position, TeamMoveToTargetTime, 0.1f, () =>
                {
                    Singleton<SoundManager>.Instance.Play("Sound/explore/transport_open");
                    _transport.state.SetAnimation(0, "kaimen", false);
                    _teamView.EnterTransport(TeamMoveToTargetTime);
                });
            });
        }

        /// <summary>
        /// Matches PlayTransportAni but uses the gateway prop, and it also stores its callback in
        /// _onTransportFinish. The time scale is set after subscribing, with the same 1.5x result.
        /// </summary>
        public void PlayGatewayAni(System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Portal, false);
            
            _onTransportFinish = onAniFinish;

            _gateway = GatewayRoot.GetChild(0).gameObject.GetComponent<SkeletonAnimation>();
            _gateway.gameObject.SetActive(true);
            _gateway.state.End += OnGatewaySpinePlayEnd;
            _gateway.state.TimeScale = Time.timeScale*1.5f;
            Utils.SpineTweenAlpha(_gateway, 0.5f, 0, 1, () =>
            {
                _teamView.MoveToTarget(_gateway.transform.position, TeamMoveToTargetTime, 0.1f, ()=>
                {
                    Singleton<SoundManager>.Instance.Play("Sound/explore/transport_open");
                    _gateway.state.SetAnimation(0,"kaimen",false);
                    _teamView.EnterTransport(TeamMoveToTargetTime);
                });
            });
        }

        /// <summary>
        /// The team walks into the trap, which plays "jia". The team is hit 0.2 s later and the
        /// damage is shown with the same delay. OnTrapSpinePlayEnd then walks the team back or
        /// plays the death.
        /// </summary>
        public void PlayTrapAni(int damage,bool isTeamDead, System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Organ, false);
            
            _onTrapFinish = onAniFinish;
            _damage = damage;
            _isTeamDead = isTeamDead;
            // The prop is switched on before its fade-in, unlike the stab, which is activated only
            // when the team arrives.
            _trap = TrapRoot.GetChild(0).gameObject.GetComponent<SkeletonAnimation>();
            _trap.gameObject.SetActive(true);
            _trap.state.End += OnTrapSpinePlayEnd;
            Utils.SpineTweenAlpha(_trap,0.5f,0,1,()=>
            {
                _teamView.MoveToTarget(_trap.transform.position, TeamMoveToTargetTime, 0.1f,() =>
                {
                    _trap.state.SetAnimation(0, "jia", false);
                    DOVirtual.DelayedCall(0.2f, () =>
                    {
                        Singleton<SoundManager>.Instance.Play("Sound/explore/stab");
                        _teamView.BeHit();
                    });
                    StartCoroutine(_teamView.ShowDamage(0.2f, _damage));
                });
            });
        }
        
        /// <summary>
        /// Same flow as the trap with the "ci" animation, except that the skeleton stays inactive
        /// until the team reaches it.
        /// </summary>
        public void PlayStabAni(int damage,bool isTeamDead, System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Organ, false);
            
            _onStabFinish = onAniFinish;
            _damage = damage;
            _isTeamDead = isTeamDead;

            _stab = StabRoot.GetChild(0).gameObject.GetComponent<SkeletonAnimation>();
            // Sets the stab material's render queue to 3080 and starts the component's Reset
            // coroutine to reapply it before the prop is shown.
            _stab.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = 3080;
            StartCoroutine(_stab.GetComponent<SetMaterialRenderQueue>().Reset());
            _stab.state.End += OnStabSpinePlayEnd;
            Utils.SpineTweenAlpha(_stab,0.5f,0,1,()=>
            {
                _teamView.MoveToTarget(_stab.transform.position, TeamMoveToTargetTime, 0.1f, () =>
                {
                    _stab.gameObject.SetActive(true);
                    _stab.state.SetAnimation(0, "ci", false);
                    DOVirtual.DelayedCall(0.2f, () =>
                    {
                        Singleton<SoundManager>.Instance.Play("Sound/explore/stab");
                        _teamView.BeHit();
                    });
                   
                    StartCoroutine(_teamView.ShowDamage(0.2f, _damage));
                });
            });
        }

        /// <summary>
        /// A coroutine, so the caller must run it with StartCoroutine. Unlike trap and stab, it
        /// completes itself after a fixed wait instead of through a Spine End handler.
        /// </summary>
        public IEnumerator PlayIceAni(int damage,bool isTeamDead, System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Organ, false);
            
            _onStabFinish = onAniFinish;
            _damage = damage;
            _isTeamDead = isTeamDead;

            _iceImg.gameObject.SetActive(true);
            // Starts fully transparent so that DOFade raises alpha from 0 to 1 over 0.8 s.
            _iceImg.color = new Color(1, 1, 1, 0);
            _iceImg.DOFade(1, TeamBackTime).OnComplete(()=>
            {
                _teamView.MoveToTarget(_iceImg.transform.position, TeamMoveToTargetTime, 0.1f, () =>
                {
                    Singleton<SoundManager>.Instance.Play("Sound/explore/ice");
                    var iceEffect = Utils.AddChild(_iceImg.gameObject, EffectIcePrefab);
                    // The two-argument Vector3 sets z to 0 while keeping x and y.
                    iceEffect.transform.localPosition = new Vector3(iceEffect.transform.localPosition.x,
                        iceEffect.transform.localPosition.y); 
                    
                    DOVirtual.DelayedCall(0.2f, () =>
                    {
                        _teamView.BeHit();
                    });
                    // The effect is removed 4 s after it appears.
                    Destroy(iceEffect, 4);
                }, 0.1f);
            });
            
            // The wait starts when the fade-in begins, not when the team arrives, so it also
            // covers the 0.8 s fade and the 0.6 s walk. WaitForSeconds counts scaled time: at
            // timeScale 2 it waits 2 scaled seconds, which is 1 real second.
            yield return new WaitForSeconds(4/Time.timeScale);
            
            // Needs the _uiView set by the three-argument Init.
            _uiView.SetStepValue(damage);
            
            _iceImg.DOFade(0, 0.2f).OnComplete(() =>
            {
                _iceImg.gameObject.SetActive(false);
            });

            // A team that survives walks back to its start while the ground scrolls 380 units, and
            // the caller is told on arrival. A dead team plays Dead and the caller is told at
            // once.
            if (!_isTeamDead)
            {
                _teamView.Idle();
                _groundView.Run(ExploreDetailGroundView.RunDirection.Font, TeamBackDistance, TeamBackTime);
                _teamView.MoveToInitPos(TeamBackTime, () =>
                {
                    onAniFinish();
                });
            }
            else
            {
                _teamView.Dead();
                onAniFinish();
            }
        }

        /// <summary>
        /// The rest sequence has no death branch. The image fades in, the team walks to it, and the
        /// image fades out over 0.3 s on arrival.
        /// </summary>
        public void PlayRestAni(int damage, System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Heal, false);
            
            _onStabFinish = onAniFinish;
            
            _damage = damage;

            _restImg.gameObject.SetActive(true);
            _restImg.color = new Color(1, 1, 1, 0);
            _restImg.DOFade(1, TeamBackTime).OnComplete(()=>
            {
                _teamView.MoveToTarget(_restImg.transform.position, TeamMoveToTargetTime, 0.1f, () =>
                {
                    Singleton<SoundManager>.Instance.Play("Sound/explore/rest");
                        _restImg.DOFade(0, 0.3f).OnComplete(() =>
                        {
                            _restImg.gameObject.SetActive(false);
                        });
                }, 0.1f);
            });
            
            // Started immediately, not after arrival. The team view waits 1.6 s before showing the
            // value, and the walk back begins in the callback passed to it.
            StartCoroutine(_teamView.ShowDamage(1.6f,_damage,()=>             
            { 
                _groundView.Run(ExploreDetailGroundView.RunDirection.Font, TeamBackDistance, TeamBackTime); 
                _teamView.MoveToInitPos(TeamBackTime, () => { onAniFinish(); }); 
            },true));
        }

        /// <summary>
        /// Same approach as ice. On arrival the blast, hit and damage happen at once, and the
        /// outcome is decided in the ShowDamage callback.
        /// </summary>
        public void PlayBombAni(int damage, bool isTeamDead,System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Organ, false);
            
            _onStabFinish = onAniFinish;
            _damage = damage;
            _isTeamDead = isTeamDead;

            _bombImg.gameObject.SetActive(true);
            _bombImg.color = new Color(1, 1, 1, 0);
            _bombImg.DOFade(1, TeamBackTime).OnComplete(() =>
            {
                _teamView.MoveToTarget(_bombImg.transform.position, TeamMoveToTargetTime, 0.1f, () =>
                {
                    // Parented to the bomb image's parent, not the image, so hiding the image a
                    // few lines later does not hide the blast. The blast is destroyed after 3 s.
                    var bombEffect = Utils.AddChild(_bombImg.transform.parent.gameObject, EffectBombPrefab);
                    bombEffect.transform.localPosition = new Vector3(bombEffect.transform.localPosition.x,
                        bombEffect.transform.localPosition.y); 
                    Singleton<SoundManager>.Instance.Play("Sound/explore/boom");
                        _teamView.BeHit();
                        Destroy(bombEffect, 3);
                        _bombImg.gameObject.SetActive(false);
                        // A delay of 0 shows the damage immediately. The walk back or the death
                        // waits until the team view calls back.
                        StartCoroutine(_teamView.ShowDamage(0f,_damage,()=>
                        {
                            if (!_isTeamDead)
                            {
                                _groundView.Run(ExploreDetailGroundView.RunDirection.Font, TeamBackDistance, TeamBackTime);
                                _teamView.MoveToInitPos(TeamBackTime, () =>
                                {
                                    onAniFinish();
                                });
                            }
                            else
                            {
                                _teamView.Dead();
                                onAniFinish();
                            }
                        }));
                }, 0.1f);
            });
        }
        
        /// <summary>
        /// These three events only play a hint cue. They show no prop and take no callback.
        /// </summary>
        public void PlayBarrierAni()
        {
            _hint.state.SetAnimation(0, Hint_Obstacle, false);
        }

        public void PlayKeyAni()
        {
            _hint.state.SetAnimation(0, Hint_Key, false);
        }

        public void PlayChestAni()
        {
            _hint.state.SetAnimation(0, Hint_Chest, false);
        }
        
        /// <summary>
        /// A coroutine. The feature panel slides in over 0.8 s while the enemy loads. The enemy
        /// then walks to the show position in 1.5 s, idles while the panel slides out in 0.5 s, and
        /// starts the fight.
        /// </summary>
        public IEnumerator PlayEnemyAni(int damage, int heroModelId, int slot,bool isTeamDead, System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Enemy, false);
            _onEnemyFightFinish = onAniFinish;
            _isTeamDead = isTeamDead;
            _currentEnemySlot = slot;
            EnemyFeature.DOMoveX(EnemyFeatureShowPos.position.x, TeamBackTime);
            yield return StartCoroutine(LoadEnemy(heroModelId));
     
            // Subscribed to the skeleton just created, so the handler belongs to this enemy, which
            // is destroyed if the team wins.
            _enemy.state.Complete += OnEnemySpinePlayComplete;
            _enemy.state.SetAnimation(0, "walk", true);
            _enemy.transform.DOMove(EnemyShowPos.position, 1.5f).OnComplete(() =>
            {
                _enemy.state.SetAnimation(0, "idle", true);
                EnemyFeature.DOMoveX(EnemyFeatureInitPos.position.x, 0.5f).OnComplete(() =>
                {
                    StartEnemyFight(damage);
                });
            });
        }

        /// <summary>
        /// Runs on every completed loop of any animation. It reacts only when the current entry's
        /// text contains "attack", and ends the fight after EnemyAniPlayMax loops.
        /// </summary>
        private void OnEnemySpinePlayComplete(Spine.AnimationState state, int trackindex, int loopcount)
        {
            if (state.GetCurrent(trackindex).ToString().Contains("attack"))
            {
                Debug.Log(",loopcount:" + loopcount);
                if (loopcount >= EnemyAniPlayMax)
                {
                    // Undoes the 1.5x speed-up from StartEnemyFight for both sides before the
                    // result plays.
                    _teamView.SetTimeScale(Time.timeScale);
                    _teamView.Idle();
                    _enemy.state.TimeScale = Time.timeScale;
                    _enemy.state.SetAnimation(0, "idle", true);
                    StartCoroutine(CleanEnemy());
                }
            }
        }

        /// <summary>
        /// The loser animates first: the team plays Dead, or the enemy plays "death". After 0.5 s a
        /// defeated enemy fades out. Only then do the ground and team move back, the UI marks
        /// _currentEnemySlot and the enemy object is destroyed.
        /// </summary>
        private IEnumerator CleanEnemy()
        {
            if (_isTeamDead)
            {
                _teamView.Dead();
            }
            else
            {
                _enemy.state.SetAnimation(0, "death", false);
            }

            yield return new WaitForSeconds(0.5f);
            
            if (!_isTeamDead)
            {
                float a = 1;
                // Tweens a local alpha from 1 to 0 over 1 s and applies it to the skeleton colour
                // each step, because a Spine skeleton has no DOFade.
                DOTween.To(() => a, x =>
                {
                    a = x;
                    _enemy.skeleton.SetColor(new Color(1,1,1,a));
                }, 0, 1).OnComplete(() =>
                {
                    _groundView.Run(ExploreDetailGroundView.RunDirection.Font, TeamBackDistance, TeamBackTime);
                    // Arguments after the callback are passed as given to the team view.
                    _teamView.MoveToInitPos(TeamBackTime, () => { _onEnemyFightFinish(); }, TeamBackTime,false);
                    _uiView.ShowEnemySlot(_currentEnemySlot);
                    Destroy(_enemy.gameObject);
                });
            }
            else
            {
                // When the team died, the caller is told straight away.
                _onEnemyFightFinish();
            }
        }

        /// <summary>
        /// The enemy walks to EnemyFightPos while the team moves to EnemyRoot over 0.6 s. When they
        /// meet, both sides attack at 1.5x speed and the team's damage appears 1.5 s later.
        /// </summary>
        private void StartEnemyFight(int damage)
        {
            _enemy.transform.DOMove(EnemyFightPos.position, TeamMoveToTargetTime);
            _enemy.state.SetAnimation(0, "walk", true);
            _teamView.MoveToTarget(EnemyRoot.position, TeamMoveToTargetTime, 0.1f, () =>
            {
                Singleton<SoundManager>.Instance.Play("Sound/explore/enemy");
                var smokeGo = Utils.AddChild(EnemyRoot.gameObject, EffectSmokePrefab);
                // Moves the smoke 50 units right and 180 down from its spawn point under
                // EnemyRoot. It is destroyed after 2 s.
                smokeGo.transform.localPosition = new Vector3(smokeGo.transform.localPosition.x + 50, smokeGo.transform.localPosition.y - 180);
                Destroy(smokeGo, 2);
                _teamView.Attack(Time.timeScale*1.5f);
                // The attack loops, and OnEnemySpinePlayComplete stops it after the set number of
                // loops.
                _enemy.state.SetAnimation(0, "attack", true);
                _enemy.state.TimeScale = Time.timeScale*1.5f;
                StartCoroutine(_teamView.ShowDamage(1.5f,damage,null,false));
            },0.05f);
        }

        /// <summary>
        /// After waitTime, shows a hit effect 20 units below the enemy origin and a damage label.
        /// For damage 35 the label reads "-35", rises 200 units and fades over 0.5 s.
        /// </summary>
        private IEnumerator ShowEnemyDamage(float waitTime,int damage)
        {
            yield return new WaitForSeconds(waitTime);
            var effect = Utils.AddChild(_enemy.gameObject, EffectBeHitPrefab);
            effect.transform.localPosition = new Vector3(effect.transform.localPosition.x,
                effect.transform.localPosition.y - 20);
            _enemyDamageText.gameObject.SetActive(true);
            _enemyDamageText.text = "-" + damage;
            var initY = _enemyDamageText.transform.localPosition.y;
            _enemyDamageText.transform.DOLocalMoveY(initY + 200, 0.5f);
            _enemyDamageText.DOColor(new Color(_enemyDamageText.color.r, _enemyDamageText.color.g, _enemyDamageText.color.b, 0), 0.5f).OnComplete(() =>
            {
                _enemyDamageText.gameObject.SetActive(false);
                // The label is reset to red, hidden and returned to its starting y, so the next
                // call starts from the same state.
                _enemyDamageText.color = Color.red;
                _enemyDamageText.transform.localPosition = new Vector3(_enemyDamageText.transform.localPosition.x, initY);
            });
        }

        /// <summary>
        /// No fade-in here. The team walks to the spring over 0.8 s, the spring plays "tan", and
        /// 0.3 s later FlyOut receives onAniFinish directly. The End handler only resets and hides
        /// the prop.
        /// </summary>
        public void PlaySpringAni(System.Action onAniFinish)
        {
            _hint.state.SetAnimation(0, Hint_Organ, false);
            _spring = SpringRoot.GetChild(0).gameObject.GetComponent<SkeletonAnimation>();
            _spring.state.End += OnSpringSpinePlayEnd;
            _teamView.MoveToTarget(_spring.transform.position, TeamBackTime, 0.1f, () =>
            {
                _spring.gameObject.SetActive(true);
                _spring.state.SetAnimation(0, "tan", false);
                DOVirtual.DelayedCall(0.3f, () =>
                {
                        Singleton<SoundManager>.Instance.Play("Sound/explore/spring");
                        _teamView.FlyOut(onAniFinish);
                });
            });
        }

        /// <summary>
        /// Called when any animation on the door ends, and acts only for "kaimen". The door fades
        /// out over 0.3 s and is reset and hidden. The ground scrolls 800 units over 1 s, and then
        /// the team leaves the portal and the stored callback fires.
        /// </summary>
        private void OnTransportSpinePlayEnd(Spine.AnimationState state, int trackindex)
        {
            if (state.GetCurrent(trackindex).ToString().Equals("kaimen"))
            {
                Utils.SpineTweenAlpha(_transport, 0.3f, 1, 0, () =>
                {
                    _groundView.Run(ExploreDetailGroundView.RunDirection.Font, 800, 1.0f, () =>
                    {
                        StartCoroutine(_teamView.OutTransport(1.0f,_onTransportFinish));
                    });
                    _transport.Reset();
                    _transport.gameObject.SetActive(false);
                });
                // Unsubscribing stops the next PlayTransportAni, which subscribes again, from
                // leaving two handlers on the same skeleton.
                _transport.state.End -= OnTransportSpinePlayEnd;
            }
        }

        /// <summary>
        /// Does the same for the gateway and, like the portal handler, finishes with
        /// _onTransportFinish.
        /// </summary>
        private void OnGatewaySpinePlayEnd(Spine.AnimationState state, int trackindex)
        {
            if (state.GetCurrent(trackindex).ToString().Equals("kaimen"))
            {
                Utils.SpineTweenAlpha(_gateway, 0.3f, 1, 0, () =>
                {
                    _groundView.Run(ExploreDetailGroundView.RunDirection.Font, 800, 1.0f, () =>
                    {
                        StartCoroutine(_teamView.OutTransport(1.0f,_onTransportFinish));
                    });
                    _gateway.Reset();
                    _gateway.gameObject.SetActive(false);
                });
                _gateway.state.End -= OnGatewaySpinePlayEnd;
            }
        }

        /// <summary>
        /// Runs only when "jia" ends. The skeleton is reset before its 0.3 s fade-out. After the
        /// fade, a surviving team walks back while a dead team plays Dead, and the prop is hidden
        /// either way.
        /// </summary>
        private void OnTrapSpinePlayEnd(Spine.AnimationState state, int trackindex)
        {
            if (state.GetCurrent(trackindex).ToString().Equals("jia"))
            {
                _trap.Reset();
                Utils.SpineTweenAlpha(_trap, 0.3f, 1, 0, () =>
                {
                    if (!_isTeamDead)
                    {
                        _groundView.Run(ExploreDetailGroundView.RunDirection.Font, TeamBackDistance, TeamBackTime);
                        _teamView.MoveToInitPos(TeamBackTime, () =>
                        {
                            _onTrapFinish();
                        });
                    }
                    else
                    {
                        _teamView.Dead();
                        _onTrapFinish();
                    }
                    _trap.gameObject.SetActive(false);
                });
                _trap.state.End -= OnTrapSpinePlayEnd;
            }
        }

        /// <summary>
        /// Same as the trap handler, for "ci" and _onStabFinish.
        /// </summary>
        private void OnStabSpinePlayEnd(Spine.AnimationState state, int trackindex)
        {
            if (state.GetCurrent(trackindex).ToString().Equals("ci"))
            {
                _stab.Reset();
                Utils.SpineTweenAlpha(_stab, 0.3f, 1, 0, () =>
                {
                    if (!_isTeamDead)
                    {
                        _groundView.Run(ExploreDetailGroundView.RunDirection.Font, TeamBackDistance, TeamBackTime);
                        _teamView.MoveToInitPos(TeamBackTime, () =>
                        {
                            _onStabFinish();
                        });
                    }
                    else
                    {
                        _teamView.Dead();
                        _onStabFinish();
                    }
                    _stab.gameObject.SetActive(false);
                });
                _stab.state.End -= OnStabSpinePlayEnd;
            }
        }

        /// <summary>
        /// Only cleans up after "tan". The callback belongs to FlyOut, so nothing else is left to
        /// finish here.
        /// </summary>
        private void OnSpringSpinePlayEnd(Spine.AnimationState state, int trackindex)
        {
            if (state.GetCurrent(trackindex).ToString().Equals("tan"))
            {
                _spring.Reset();
                _spring.gameObject.SetActive(false);
                _spring.state.End -= OnSpringSpinePlayEnd;
            }
        }
    }
}
