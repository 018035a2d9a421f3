/*
 * Drives the on-screen playback of a battle. Awake and Start set up the camera field of view, the
 * background, weather and ambient sound, and then spawn both teams' Spine characters. Every
 * callback registered with CombatModel is turned into a view event and queued on ViewEventManager,
 * which plays the events in order once ReadyStart calls Run. Start chains the opening cutscene,
 * character spawning and slide-in, temporary camera setup and the UI entry animation, so playback
 * begins only after both teams have finished loading. In auto mode, a listener on
 * CombatEventCount.BeforeEventDone sends the ultimate skill for the first hero whose rage is full.
 * Ending a battle clears buffs and HP bars, stops the event queue, and then changes scene, submits
 * the result to the server or opens the matching summary window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio;
using DalneLio.ViewEventSystem;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using PoolController = DalneLio.PoolController;

namespace DalneLio.Px 
{
    /// <summary>
    /// Reached through Singleton&lt;CombatView&gt;.Instance by the static auto-setting helper, and
    /// handed as this to nearly every queued view event so those events can reach the characters
    /// and UI stored here.
    /// </summary>
    public class CombatView : Singleton<CombatView> 
    {
        public BattleSettingView BattleSettingView;
        public Image Background;
        public CutscenesView cutscenesView;
        public GameObject ForeGroudObj;
        public GameObject UIRoot;
        /// <summary>
        /// Filled by InitOurRole once every hero's Spine load has finished. Empty slots stay null,
        /// so index k here matches index k in CombatModel.HeroModelsForView.
        /// </summary>
        public GameObject[] ourTeamCharactors;
        /// <summary>
        /// Filled by InitOtherRole in the same way, with null slots mirroring empty entries in
        /// EnemyModelsForView.
        /// </summary>
        public GameObject[] otherTeamCharactors;
        public ExploreSloganView SloganView;
        public GameObject CharBuffPrefab;
        [HideInInspector]
        public Dictionary<string, AudioSource> CombatAudioSources = new Dictionary<string, AudioSource>();
        private Vector3 rangedAttackPosition;
        private float closeAttackPosition;
        /// <summary>
        /// isBeginner stays false unless AddEventTransfer fills this in. BattleEndUp checks it to
        /// choose a scene change over the normal settlement.
        /// </summary>
        private BeginnerCombatEndData beginnerCombatEndData = new BeginnerCombatEndData();
        /// <summary>
        /// Handed to Utils.SpriteFitWithScreen in Awake when fitting the background sprite to the
        /// screen.
        /// </summary>
        private Vector3 newBgScale = new Vector3(2f, 1f, 1f);
        public CombatUIView uiViewComponent;
        /// <summary>
        /// Shared by all characters of both teams, so each event name loads its prefab at most once
        /// per battle.
        /// </summary>
        public Dictionary<string, GameObject> fxPrefabDic = new Dictionary<string, GameObject>();//事件对应的特效
        [HideInInspector]
        public float delta;
        /// <summary>
        /// Must be false for CanSendKnockout to allow an ultimate. Start resets it to false before
        /// the UI enters.
        /// </summary>
        public bool CombatWillOver = false;
        /// <summary>
        /// A value of -1 means no hero holds the knockout lock. After AutoKnockoutIfAllow sets it,
        /// CanSendKnockout lets only that hero index through.
        /// </summary>
        public int CurrentKnockoutIndex = -1;
        [HideInInspector]
        public static SummaryTypeEnum SummaryType;
        [HideInInspector] public int roleDefaultOrderInLayer;
        /// <summary>
        /// Assigned in Start from the template center. InitFxPrefabDic looks up the Resources path
        /// for each non-hitBoom event name here.
        /// </summary>
        public Dictionary<string, string> CombatEventFxs;//事件对应的特效名字Res路径
        /// <summary>
        /// Captured in Start so ShakeCamera can put the foreground back exactly where it started
        /// after each shake.
        /// </summary>
        private Vector3 _defaultForgroundPos;
        private bool isPause = false;//游戏暂停状态
        /// <summary>
        /// Set by SkipCombat, GiveUpCombat and SetEndCallback. Once true, CanSendKnockout refuses
        /// every hero.
        /// </summary>
        public bool isCombatEnd = false;//战斗是否已经结束
        public bool IsAuto = false;
        /// <summary>
        /// The main camera's field of view as read in Awake, before SetFiledViewCamera rescales it.
        /// SetFiledViewCamera always scales from this value, and OnDestroy restores it.
        /// </summary>
        public float filedViewNum = -1;//缩放后的视野
        /// <summary>
        /// Computed as 16:9 divided by the screen aspect in SetFiledViewCamera, so it is 1 on a
        /// 16:9 screen. SetCharacterPos divides each template scale by it.
        /// </summary>
        public float FixScaler = 1;//background缩放大小
        /// <summary>
        /// Holds the target scene and pool from a transfer event so that BattleEndUp can change
        /// scene instead of running the normal settlement.
        /// </summary>
        private class BeginnerCombatEndData
        {
            public bool isBeginner;
            public GameScene GameSceneType;
            public PoolController.Pools PoolsType;
        }

        /// <summary>
        /// The field of view is recorded here, before Start rescales it. Listeners are registered
        /// here too, so CombatModel can start queuing events before Start runs; playback itself
        /// waits for ReadyStart.
        /// </summary>
        private void Awake() 
        {
            Utils.SpriteFitWithScreen(Background.transform, newBgScale);
            UIRoot.GetComponent<Canvas>().worldCamera = Camera.main;
            filedViewNum = UIRoot.GetComponent<Canvas>().worldCamera.fieldOfView;
            Debug.LogError("filedviewnum=="+filedViewNum);
            uiViewComponent.gameObject.SetActive(false);
            BattleSettingView.gameObject.SetActive(false);
            isCombatEnd = false;
            // The manager is reset before AddListnerEvent attaches the handlers that feed it
            // events.
            ViewEventManager.Instance().Reset(true);//初始化战斗动画
            AddListnerEvent();
        }
        /// <summary>
        /// Each stage starts only from the previous stage's callback: cutscene open, then
        /// InitScene, then InitCharacter (both teams loaded and slid in), then camera setup, then
        /// the UI entry animation, and finally CombatStart and InitSkills, which starts event
        /// playback.
        /// </summary>
        public void Start() 
        {
            // Must run after Awake has stored filedViewNum, because the new field of view is
            // derived from it.
            SetFiledViewCamera();
            Singleton<MusicManager>.Instance.Play(MusicManager.Music.Combat, 0);
            CurrentKnockoutIndex = -1;
            roleDefaultOrderInLayer = UIRoot.GetComponent<Canvas>().sortingOrder;
            CombatEventFxs = SingletonBase<TemplateCenter>.Instance.HeroFxTemplateDic;//初始化技能的特效模板
            _defaultForgroundPos = ForeGroudObj.transform.localPosition;
            // The background sprite, weather prefab and ambient sound prefab are all chosen from
            // the same PreData.SceneStyle value.
            Background.sprite =
                Resources.Load<Sprite>("Battle/Background/combat_bg_" +
                                       SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle);
            Utils.AddChild(this.gameObject,Resources.Load<GameObject>("Weather/Weather_" +
                                                                SingletonBase<BattleModel>.Instance.BattleData.PreData.
                                                                    SceneStyle));
            Utils.AddChild(this.gameObject, Resources.Load<GameObject>("Battle/AmbientSound/AmbientSound" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));
            //背景云层开始
            cutscenesView.gameObject.SetActive(true);
            cutscenesView.CutscenesOpen(() =>
            {
                InitScene(() =>
                {
                    InitCharacter(() =>
                    {
                        //临时像机添加
                        GameObject temp = GameObject.FindWithTag("TemporaryCamera");
                        // A camera tagged TemporaryCamera is reused if one already exists;
                        // otherwise one is created from Common/Temporary_Camera. In both branches
                        // the settings canvas and combat UI canvas render through it at the main
                        // camera's already-scaled field of view.
                        if (temp == null)
                        {
                            temp = GameObject.Instantiate(Resources.Load<GameObject>("Common/Temporary_Camera"));
                            temp.transform.localPosition = Vector3.zero;
                            var cameraFront = temp.GetComponent<Camera>();
                            cameraFront.fieldOfView = UIRoot.GetComponent<Canvas>().worldCamera.fieldOfView;
                            BattleSettingView.GetComponent<Canvas>().worldCamera = cameraFront;
                            uiViewComponent.GetComponent<Canvas>().worldCamera = cameraFront;
                        }
                        else
                        {
                            Camera tempFront =temp.GetComponent<Camera>();
                            tempFront.fieldOfView = UIRoot.GetComponent<Canvas>().worldCamera.fieldOfView;
                            BattleSettingView.GetComponent<Canvas>().worldCamera = tempFront;
                            uiViewComponent.GetComponent<Canvas>().worldCamera = tempFront;
                        }
                        // Restores the player's saved playback speed, which is 1.5 when nothing
                        // has been saved.
                        Time.timeScale = GetCombatTimeScale();

                        // Only PvE battles restore the saved auto setting here, which also
                        // attaches or detaches the auto-knockout listener.
                        if (SingletonBase<BattleModel>.Instance.IsPve)
                        {
                            SetAuto(GetAutoConfig());
                        }
                        
                        CombatWillOver = false;
                        BattleSettingView.gameObject.SetActive(true);
                        uiViewComponent.gameObject.SetActive(true);
                        // CombatStart fires and InitSkills runs only after the entry animation
                        // finishes. InitSkills ends by calling ReadyStart, so no view event plays
                        // before this point.
                        uiViewComponent.EnterAnimation(() =>
                        {
                            SingletonBase<GlobalMessage>.Instance.CombatStart.Invoke();
                            InitSkills();
                        });
                    });
                });
                // Runs as soon as the InitScene call returns. That can be before the characters'
                // Spine load callbacks fire, so the settings view is initialised while characters
                // may still be loading.
                BattleSettingView.Init(false);
            });
        }
        /// <summary>
        /// Removes the listeners that Awake registered on CombatModel and undoes the field-of-view
        /// scaling from SetFiledViewCamera by writing back the value captured in Awake.
        /// </summary>
        protected override void OnDestroy() 
        {
            base.OnDestroy();
            SingletonBase<CombatModel>.Instance.EventRemoveListener();//这里一定要释放
            UIRoot.GetComponent<Canvas>().worldCamera.fieldOfView = filedViewNum;
        }
        /// <summary>
        /// Names already in the cache are skipped, so duplicates across characters cost nothing.
        /// hitBoom picks FX_HitBoom0 or FX_HitBoom1 (Random.Range(0, 2) on ints never returns 2);
        /// that pick happens once and is reused for the rest of the battle. Any other name must
        /// exist in CombatEventFxs, or the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private void InitFxPrefabDic(List<string> eventName) 
        {
            for (int i = 0; i < eventName.Count; i++)
            {
                if (fxPrefabDic.ContainsKey(eventName[i])) continue;
                if (eventName[i] == "hitBoom")//打击特效随机挑选
                {
                    var num = UnityEngine.Random.Range(0, 2);
                    string str = $"FX_HitBoom{num}";
                    fxPrefabDic.Add(eventName[i], Resources.Load<GameObject>(str));
                }
                else
                    fxPrefabDic.Add(eventName[i],Resources.Load<GameObject>(CombatEventFxs[eventName[i]]));
            }
        }
        /// <summary>
        /// callBack runs before the slogan view is hidden, and it must not be null because it is
        /// invoked directly.
        /// </summary>
        public void BeginSlogan(bool isLeft, int id, string text, UnityAction callBack) 
        {
            SloganView.gameObject.SetActive(true);
            SloganView.AddTalk(isLeft, id, text, () => 
            {
                callBack.Invoke();
                SloganView.gameObject.SetActive(false);
            });
        }

        #region 初始化CG  背景 我方角色 敌方角色
        /// <summary>
        /// 初始化场景
        /// </summary>
        /// <param name="callAction"></param>
        private void InitScene(UnityAction callAction) {
            if (callAction != null) {
                callAction.Invoke();
            }
        }
        /// <summary>
        /// 初始化角色
        /// </summary>
        /// <param name="callAction"></param>
        public void InitCharacter(UnityAction callAction) 
        {
            var myCharactorDefaultPos = Singleton<SpinesLayerManager>.Instance.characterDefaultPos;
            var otherCharactorDefaultPos = Singleton<SpinesLayerManager>.Instance.othorCharacterDefaultPos;
            var characterParent = Singleton<SpinesLayerManager>.Instance.charactorsParent;//character父类
            int[] orderIn = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue;
            // Captured by both lambdas, so each completion sees the other's increment.
            int pace = 0;
            InitOurRole(characterParent, orderIn, myCharactorDefaultPos, () =>
            {
                pace++;
                if (pace == 2 && callAction != null)
                    callAction();
            });
            InitOtherRole(characterParent, orderIn, otherCharactorDefaultPos, () =>
            {
                pace++;
                if (pace == 2 && callAction != null)
                    callAction();
            });
        }
        /// <summary>
        /// First counts non-null hero models, because completion is judged by how many Spine loads
        /// have reported. Every non-null slot then gets an instance and a load callback. When the
        /// last load reports, the team array is published and every character slides in; onComplete
        /// fires after the last slide ends. At least one non-null model is needed for onComplete to
        /// be reached.
        /// </summary>
        private void InitOurRole(Transform characterParent, int[] orderIn, Vector3[] defaultPos, Action onComplete)
        {
            List<GameObject> charsList = new List<GameObject>();
            CharacterModel[] myTeamdata = SingletonBase<CombatModel>.Instance.HeroModelsForView;
            int pace = 0;
            int total = 0;
            for (int i = 0;i<myTeamdata.Length;i++)
            {
                if(myTeamdata[i] != null)
                    total++;
            }
            for (int i = 0; i < myTeamdata.Length; i++)
            {
                if (myTeamdata[i] != null)
                {
                    // Resources.Load returns an Object, so the as cast yields the GameObject
                    // instance from Instantiate.
                    GameObject obj = Instantiate(Resources.Load(Const.CharacterPrefab + myTeamdata[i].CharacterTemplate.Prefab)) as GameObject;
                    obj.transform.SetParent(characterParent, false);
                    obj.AddComponent<RoleEventSoundHandle>().Init(this, myTeamdata[i]);//spine全事件的声音处理
                    // The renderer's bounds height is passed to InitRole as the character's height
                    // offset.
                    float offset = obj.GetComponent<Renderer>().bounds.size.y;//拿到模型的长高度
                    // The hero's scale is the prefab's own local scale times the template's Scale,
                    // and the hero is put in the Left camp. For example, prefab scale (1, 1, 1)
                    // with template Scale 1.2 gives (1.2, 1.2, 1.2).
                    obj.AddComponent<RoleController>().InitRole(i, SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName, orderIn[i],offset,defaultPos[i], obj.transform.localScale * 1f * myTeamdata[i].CharacterTemplate.Scale, RoleController.Camp.Left);
                    charsList.Add(obj);
                    // Each character collects the effect prefabs for its attack and skills Spine
                    // events before it counts as loaded. This means the effect cache is ready
                    // before any event plays.
                    obj.GetComponent<SpineBundleLoader>().SpineLoadDoneAciton += () =>
                    {
                        SkeletonAnimation skeletonAnimation = obj.GetComponent<SkeletonAnimation>();
                        //拿到有事件的名字（现在是有特定前缀的 ）
                        var eventName = AnimationUtility.GetEventNameWithFilter(skeletonAnimation, "attack");
                        //初始化特效的预制件
                        InitFxPrefabDic(eventName);
                        eventName = AnimationUtility.GetEventNameWithFilter(skeletonAnimation, "skills");
                        //初始化特效的预制件
                        InitFxPrefabDic(eventName);
                        pace += 1;
                        if (pace == total)
                        {
                            // The list keeps null placeholders, so the loop below can pair
                            // ourTeamCharactors[k] with myTeamdata[k].
                            ourTeamCharactors = charsList.ToArray();
                            int pace2 = 0;
                            int total2 = 0;
                            for (int k = 0; k < ourTeamCharactors.Length; k++)
                            {
                                if (ourTeamCharactors[k] != null)
                                    total2 += 1;
                            }
                            for (int k = 0; k < ourTeamCharactors.Length; k++)
                            {
                                if(ourTeamCharactors[k] != null)
                                    SetCharacterPos(ourTeamCharactors[k], 0.5f, true, myTeamdata[k].CharacterTemplate.Scale, () =>
                                    {
                                        pace2++;
                                        if (pace2 == total2)
                                            onComplete.SafeInvoke();
                                    });
                            }
                        }
                    };
                    // Heroes listed in HideHeroIndexs are deactivated right after creation, but
                    // they still count toward total and still register a load callback.
                    List<int> hideIndexs =  SingletonBase<BattleModel>.Instance.HideHeroIndexs;//要隐藏的角色
                    for (int j = 0;j < hideIndexs.Count;j++)
                    {
                        if (i == hideIndexs[j])
                        {
                            obj.SetActive(false);
                        }
                    }
                }
                else
                    charsList.Add(null);
            }
        }
        /// <summary>
        /// Mirrors InitOurRole for the enemy side with three differences: the x scale is negated,
        /// delta fixes the size factor at 1 instead of applying the template Scale, and no hide
        /// list is consulted. The template Scale is still passed on to SetCharacterPos for placing
        /// the blood node.
        /// </summary>
        private void InitOtherRole(Transform characterParent, int[] orderIn, Vector3[] othorTeamDefaultPos, Action onComplete)
        {
            List<GameObject> othorCharsList = new List<GameObject>();
            CharacterModel[] otherTeamdata = SingletonBase<CombatModel>.Instance.EnemyModelsForView;
            int pace = 0;
            int total = 0;
            for (int i = 0; i < otherTeamdata.Length; i++)
            {
                if (otherTeamdata[i] != null)
                    total++;
            }
            for (int i = 0; i < otherTeamdata.Length; i++)
            {
                if (otherTeamdata[i] != null)
                {
                    GameObject obj = Instantiate(Resources.Load(Const.CharacterPrefab + otherTeamdata[i].CharacterTemplate.Prefab)) as GameObject;
                    obj.transform.SetParent(characterParent, false);
                   
                    //比例大小 
                    delta = 1;

                    Vector3 defaultPosG = othorTeamDefaultPos[i];

                    obj.AddComponent<RoleEventSoundHandle>().Init(this, otherTeamdata[i]);//spine全事件的声音处理
                    float offset = obj.GetComponent<Renderer>().bounds.size.y;//角色的长高度
                    obj.AddComponent<RoleController>().InitRole(i,SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName,orderIn[i],offset,
                        defaultPosG, new Vector3(obj.transform.localScale.x * -1, obj.transform.localScale.y, obj.transform.localScale.z) * 1 * delta, RoleController.Camp.Right);
                    othorCharsList.Add(obj);
                    obj.GetComponent<SpineBundleLoader>().SpineLoadDoneAciton += () =>
                    {
                        SkeletonAnimation skeletonAnimation = obj.GetComponent<SkeletonAnimation>();
                        var eventName = AnimationUtility.GetEventNameWithFilter(skeletonAnimation, "attack");
                        InitFxPrefabDic(eventName);
                        eventName = AnimationUtility.GetEventNameWithFilter(skeletonAnimation, "skills");
                        InitFxPrefabDic(eventName);
                        pace += 1;
                        if (pace == total)
                        {
                            otherTeamCharactors = othorCharsList.ToArray();
                            int pace2 = 0;
                            int total2 = 0;
                            for (int k = 0; k < otherTeamCharactors.Length; k++)
                            {
                                if (otherTeamCharactors[k] != null)
                                    total2 += 1;
                            }
                            for (int k = 0; k < otherTeamCharactors.Length; k++)
                            {
                                if (otherTeamCharactors[k] != null)
                                    SetCharacterPos(otherTeamCharactors[k], 0.5f, false, otherTeamdata[k].CharacterTemplate.Scale, () =>
                                    {
                                        pace2++;
                                        if(pace2 == total2)
                                            onComplete.SafeInvoke();
                                    });
                            }
                        }
                    };
                }
                else
                    othorCharsList.Add(null);
            }
        }

        private float GetOtherRoleScaleSize(float scale) 
        {
            if(scale < 0.7)
                return 1;
            else if (scale >= 0.7 && scale <= 1.0f)
                return 1.25f;
            return 2;
        }

        /// <summary>
        /// 设置角色的位置
        /// </summary>
        /// <param name="chara"></param>
        /// <param name="time"></param>
        /// <param name="offensive"></param>
        private void SetCharacterPos(GameObject chara, float time, bool offensive, float configScale,Action onComplete) 
        {
            int dir = offensive ? -1 : 1;
            // Worked example: template Scale 0.9 with FixScaler 1.2 gives 0.75, which is at least
            // 0.5, so the blood node sits one full renderer height above the character. Scale 0.5
            // gives about 0.417, so the node sits at half height.
            configScale = configScale / FixScaler;
            chara.transform.DOLocalMoveX(chara.transform.localPosition.x + 500 * dir, time).From().OnComplete(() => 
            {
                GameObject buffObj = Instantiate(CharBuffPrefab);
                buffObj.transform.SetParent(chara.transform, false);
                chara.GetComponent<RoleController>().childCanvasBuff = buffObj.GetComponent<BuffAbout>();//得到buff点的组件
                buffObj.GetComponent<BuffAbout>().Init(offensive);
                var bloodNode = chara.GetComponent<RoleController>().childCanvasBuff._bloodNode;//拿到血点的位置，（buff点和血点）位置是针对人物身上的位置
                bloodNode.transform.SetPositionY(chara.transform.position.y + chara.GetComponent<Renderer>().bounds.size.y * (configScale >= 0.5f ? 1f : 0.5f));
                SkeletonAnimation skeletonAnimation = chara.GetComponent<SkeletonAnimation>();
                skeletonAnimation.state.SetAnimation(0, "combat_idle", true);
                if (!offensive) {//敌方需要设置方向
                    buffObj.transform.localScale = new Vector3(-1, 1, 1);
                }
                // The caller's counter advances only here, after the buff object exists, so
                // completion means every character has its buff UI.
                onComplete.SafeInvoke();
            });
        }
        #endregion

        #region 初始化战斗中的技能数值和uieffect
        /// <summary>
        /// Tells the combat UI whether this battle is PvP, then starts event playback through
        /// ReadyStart.
        /// </summary>
        private void InitSkills() 
        {
            bool isPVP = (SummaryType == SummaryTypeEnum.PVP);
            uiViewComponent.InitView(isPVP);
            ReadyStart();
        }
        #endregion

        #region 战斗界面2倍 自动战斗配置获取

        /// <summary>
        /// Maps a model index to its head item through _HeroIndexToHeadIndex and returns that head
        /// item's IsHaveBuff result. CanSendKnockout treats true as a reason to wait.
        /// </summary>
        public bool GetHeroHeadItemBuffState(int modelIndex)
        {
            var uiView = uiViewComponent;
            var headItems = uiView._HeadItemViews;
            var ind = uiView._HeroIndexToHeadIndex[modelIndex];
            bool isBuf = headItems[ind].IsHaveBuff();//拿到自己英雄需要检查自己英雄的头像动画是否播放完
            return isBuf;
        }
        /// <summary>
        /// Shares the CombattimeScale key with SetCombatTimeScale and falls back to 1.5 when
        /// nothing has been saved.
        /// </summary>
        public static float GetCombatTimeScale()
        {
            
            return PreviewLabs.PlayerPrefs.GetFloat("CombattimeScale", 1.5f);
        }
        /// <summary>
        /// Applies the speed immediately and flushes it, so the next battle's Start reads the same
        /// value.
        /// </summary>
        public static void SetCombatTimeScale(float timeScale)
        {
             Time.timeScale = timeScale;
             PreviewLabs.PlayerPrefs.SetFloat("CombattimeScale", timeScale);
             PreviewLabs.PlayerPrefs.Flush();
        }

        public static bool GetAutoConfig()
        {
            return PreviewLabs.PlayerPrefs.GetBool("CombatAuto", false);
        }

        /// <summary>
        /// Only stores the flag and persists it. Attaching or detaching the auto-knockout listener
        /// is left to SetAuto.
        /// </summary>
        public static void SetAutoConfig(bool isAuto)
        {

            Singleton<CombatView>.Instance.IsAuto = isAuto;
            PreviewLabs.PlayerPrefs.SetBool("CombatAuto", isAuto);
            PreviewLabs.PlayerPrefs.Flush();
        }
        /// <summary>
        /// The listener is always removed before it is re-added, so repeated calls with true never
        /// register AutoKnockoutIfAllow twice, and false leaves it detached.
        /// </summary>
        public void SetAuto(bool isAuto)
        {
            Singleton<CombatView>.Instance.IsAuto = isAuto;
            CombatEventCount.BeforeEventDone.RemoveListener(AutoKnockoutIfAllow);
            if (isAuto)
            {
                CombatEventCount.BeforeEventDone.AddListener(AutoKnockoutIfAllow);
            }
            SetAutoConfig(isAuto);
        }
        /// <summary>
        /// The event index argument is ignored. Hero slots are scanned in order, and only the first
        /// slot that passes CanSendKnockout is handled: pending view events are cleared, the lock
        /// is taken, and the send is scheduled, after which the scan stops.
        /// </summary>
        public void AutoKnockoutIfAllow(int notUse)
        {
            int len = SingletonBase<CombatModel>.Instance.HeroModelsForView.Length;
            for(int i = 0; i < len; ++i)
            {
                if (CanSendKnockout(i))
                {
                    //Hero1 怒气值达到满之后，大招贝塞尔载入需要5-7帧之间（代码没有写死），可能第二帧点击技能按钮可能已经回合服务器的数据 然后怒气值会清0
                    //所以这里必须等待怒气值在清0之后点击技能按钮（这样第二回合的所有Hero的怒气值也能一起满工也满足）
                    //由于是放在每帧里面的，如果这一帧怒气值计算技能触发清0，可能下一帧会连接点击不同的技能，导致客户端和服务器的大招顺序不同，所以停留0.5秒（不是帧数）
                    var heroIndex = i;
                    ViewEventManager.Instance().ClearWaitingList();
                    // The final true makes the delay ignore Time.timeScale, so the wait is always
                    // 0.5 real seconds, even at the default 1.5x speed.
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        // Rechecked after the delay because rage, HP or the end flag may change
                        // while waiting. The lock set just below keeps other heroes out during
                        // that time.
                        if (CanSendKnockout(i))
                        {
                            SingletonBase<CombatModel>.Instance.SendKnockOut(heroIndex, CombatRoundCount.currentCombatRoundCount, CombatEventCount.currentCombatEventCount);
                        }
                    }, true);
                    // Set right away rather than inside the delayed call, so a BeforeEventDone
                    // that fires during the 0.5 seconds cannot choose a different hero.
                    CurrentKnockoutIndex = heroIndex;
                    break;
                }
            }

        }
        /// <summary>
        /// Every check must pass, in order: a round has started, the battle has not ended, the slot
        /// holds a model, HP is above 0, rage is at least 100, the head item has no buff, the
        /// battle is not about to end, and the lock is free or already held by this hero. For
        /// example, rage 100 passes and rage 99 returns false.
        /// </summary>
        public bool CanSendKnockout(int heroIndex)
        {
            if(CombatRoundCount.currentCombatRoundCount == 0) return false;
            if (isCombatEnd) return false;//战斗已结束

            // Reads the model array for whichever side the player is on, not always
            // HeroModelsForView.
            CharacterModel[] models =
                SingletonBase<BattleModel>.Instance.BattleData.PreData.IsPlayerOffensive
                    ? SingletonBase<CombatModel>.Instance.HeroModelsForView
                    : SingletonBase<CombatModel>.Instance.EnemyModelsForView;

            //不存在的角色，不允许大招
            if (models[heroIndex] == null) return false;
            var heroStatus = models[heroIndex].Status;
            if (heroStatus.Hp <= 0) return false;//角色阵亡
            if (heroStatus.Rage < 100) return false;//怒气不足

            //服务器和本地录像，都需要这个条件检查，发送服务器还有事件顺序保证
            if (GetHeroHeadItemBuffState(heroIndex)) return false;

            return !CombatWillOver &&
                   (CurrentKnockoutIndex < 0 || CurrentKnockoutIndex == heroIndex);//未设置锁也可以触发
        }
        #endregion
        #region 战斗的结束流程:战斗结束 && 播放结算UI && handle跳转
        /// <summary>
        /// The UI canvas switches to world space just before ViewEventManager starts playing the
        /// queued events.
        /// </summary>
        private void ReadyStart() 
        {
            UIRoot.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace;
            Debug.Log("开始执行事件; ");
            ViewEventManager.Instance().Run();
        }
  
        /// <summary>
        /// Ends playback on the spot. It stops queued events, puts the main camera back at the
        /// origin with no rotation, turns the blur off and returns characters to their default
        /// state. SetEndCallback then clears buffs and runs the normal BattleEndUp settlement.
        /// </summary>
        public void SkipCombat() 
        {
            isCombatEnd = true;
            ViewEventManager.Instance().Reset(true);//打断事件继续执行
            Camera.main.transform.localPosition = new Vector3(0, 0, 0);
            Camera.main.transform.eulerAngles = Vector3.zero;//每次最后设置镜头的位置
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().blurSpread = 0.6f;
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().iterations = 3;
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().enabled = false;//关闭模糊效果
            AllRoleReSetting();//重置角色的位置
            SetEndCallback();
        }
        /// <summary>
        /// Shares SkipCombat's reset steps, then also hides every floating score object on both
        /// teams. It goes straight to the lose summary through EnterAccount(false) and never calls
        /// BattleEndUp, so no result is submitted from here.
        /// </summary>
        public void GiveUpCombat() 
        {
            isCombatEnd = true;
            ViewEventManager.Instance().Reset(true);//打断事件继续执行
            Camera.main.transform.localPosition = new Vector3(0, 0, 0);
            Camera.main.transform.eulerAngles = Vector3.zero;//每次最后设置镜头的位置
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().blurSpread = 0.6f;
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().iterations = 3;
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().enabled = false;//关闭模糊效果
            AllRoleReSetting();//重置角色的位置
            RemoveAll();
            for (int i = 0; i < ourTeamCharactors.Length; i++)
            {
                if (ourTeamCharactors[i] != null)
                {
                    IScoreAnimation[] damageObjs = ourTeamCharactors[i].GetComponentsInChildren<IScoreAnimation>();
                    DisableObj(damageObjs);
                }
            }
            for (int i = 0; i < otherTeamCharactors.Length; i++)
            {
                // Uses UnityEngine.Object's implicit bool, which is false for both null and
                // destroyed objects.
                if (otherTeamCharactors[i])
                {
                    //飘字要消减
                    IScoreAnimation[] damageObjs = otherTeamCharactors[i].GetComponentsInChildren<IScoreAnimation>();
                    DisableObj(damageObjs);
                }
            }
            EnterAccount(false);
        }
        
        /// <summary>
        /// Each IScoreAnimation found is cast to MonoBehaviour to reach its GameObject, so every
        /// implementer must be a MonoBehaviour.
        /// </summary>
        private void DisableObj(IScoreAnimation[] damageObjs)
        {
            for (int j = 0; j < damageObjs.Length; j++)
            {
                (damageObjs[j] as MonoBehaviour).gameObject.SetActive(false);
            }
        }
        #endregion

        #region 添加监听事件
        /// <summary>
        /// Handlers are passed by position, so their order must match EventAddListener's parameter
        /// order. CombatViewInitDone is invoked only after all handlers are attached.
        /// </summary>
        private void AddListnerEvent()
        {
            SingletonBase<CombatModel>.Instance.EventAddListener(AddEventAppear, ViewEventCombatTalk, ViewEventSlogan, AddEventAttack,
                AddEventPass, AddEventBack, AddEventCriDamage, AddEventDamage, AddEventDie,
                AddEventHeal, AddEventKnockOut, AddEventMove, AddEventBehit, AddKnockOutHint,
                AddEventUpdateRage, NextCombatEventCount, NextCombatRoundCount, InitCombatRoundCountAndEventCount,
                AddActionQueueDequeue, AddEventCameraTransformEnd, AddEventCameraTransformStart,
                RefreshActionCallBack, AddEventCombatEnd, AddEventTransfer, AddEventBeforeCombatEnd,
                AddEventClearRageButton, AddEventAddBuff, AddEventRemoveBuff, AddEventPropertyChanged,
                AddViewEvenShowBossInfo,AddViewEventSkillEquipSuitShow);
            SingletonBase<BattleModel>.Instance.CombatViewInitDone.Invoke();
        }

        #region 监听事件

        /// <summary>
        /// This handler and the ones below do not act at once. Each wraps its arguments in a view
        /// event and appends it to ViewEventManager, and the effect happens when playback reaches
        /// that event.
        /// </summary>
        private void AddKnockOutHint(bool offensive, int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventKnockOutHint(offensive, index,this));
        }

        private void AddEventAppear(bool[] offensive, int[] indexs)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventRoleAppear(offensive, indexs,this));
        }

        private void AddEventMove(bool offensive, int id, int targetId)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventMove(offensive, id, targetId,this));
        }

        private void AddEventBehit(bool offensive, int id)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventBehit(offensive, id,this));
        }

        private void AddEventAttack(bool offensive, int id, int targetId, DamageData damageData)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventAttack(offensive, id, targetId, damageData,this));
        }

        private void AddEventPass(bool offensive, int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventPass(offensive, index,this));
        }

        private void AddEventDamage(bool offensive, int behitId, int damage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDamage(offensive, behitId, damage,this));
        }

        private void AddEventHeal(bool offensive, int id, int heal)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventHeal(offensive, id, heal,this));
        }

        private void AddEventBack(bool offensive, int id)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventBack(offensive, id,this));
        }

        private void AddEventCriDamage(bool offensive, int behitId, int damage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventCriDamage(offensive, behitId, damage,this));
        }

        private void AddEventKnockOut(bool offensive, int id, KnockoutViewEventData data)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventKnockOut(offensive, id, data,this));
        }

        private void AddEventUpdateRage(bool offensive, int index, int rage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventUpdateRage(offensive, index, rage,this));
        }

        //删除怒气
        private void AddEventClearRageButton(bool offensive)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventClearRage(this, offensive));
        }

        private void AddEventDie(bool offensive, int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDie(offensive, index,this));
        }

        private void NextCombatRoundCount()
        {
            ViewEventManager.Instance().AddEvent(new CombatRoundCount(this));
        }

        private void InitCombatRoundCountAndEventCount(int roundNum, int eventNum)
        {
            ViewEventManager.Instance().AddEvent(new SetCombatRoundCountAndEventCount(roundNum, eventNum));
        }

        private void NextCombatEventCount()
        {
            ViewEventManager.Instance().AddEvent(new CombatEventCount(this));
        }

        private void AddActionQueueDequeue()
        {
            ViewEventManager.Instance().AddEvent(new ActionQueueDequeue(this));
        }

        private void AddEventCameraTransformEnd()
        {
            ViewEventManager.Instance().AddEvent(new CameraTransformEnd(this));
        }

        private void AddEventCameraTransformStart(bool offensive)
        {
            ViewEventManager.Instance().AddEvent(new CameraTransformStart(offensive, this));
        }

        private void AddEventCombatEnd()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventCombatEnd(this));
        }

        /// <summary>
        /// The scene and pool are recorded when the event is queued, not when it plays. This means
        /// BattleEndUp takes the scene-change branch even if the battle is skipped before the
        /// transfer event plays.
        /// </summary>
        private void AddEventTransfer(GameScene scene, PoolController.Pools pool)
        {
            beginnerCombatEndData.isBeginner = true;
            beginnerCombatEndData.GameSceneType = scene;
            beginnerCombatEndData.PoolsType = pool;
            ViewEventManager.Instance().AddEvent(new ViewEventTransfer(scene, pool, this));
        }
        /// <summary>
        /// The parameters are not read here. SetEndCallback leads to BattleEndUp, which takes the
        /// target from beginnerCombatEndData.
        /// </summary>
        public void EventTransferHandle(GameScene scene, PoolController.Pools pool)
        {
            SetEndCallback();
        }
        /// <summary>
        /// The talk event is given this view's TopUIRoot child. If no child has that name,
        /// transform.Find returns null and reading gameObject throws.
        /// </summary>
        private void ViewEventCombatTalk(TalkEventParam talkParam)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventTalk(talkParam,transform.Find("TopUIRoot").gameObject));
        }

        private void ViewEventSlogan(bool isLeft, int roleID, string text) 
        {
            ViewEventManager.Instance().AddEvent(new ViewEventSlogan(isLeft, roleID, text,this));
        }

        private void AddEventBeforeCombatEnd()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventBeforeCombatEnd(this));
        }

        private void AddEventAddBuff(bool offensive, int[] roleIds, Buffs[] debuffTypes)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventAddBuff(offensive, roleIds, debuffTypes, this));
        }

        private void AddEventRemoveBuff(bool offensive, int roleId, Buffs debuffType)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventRemoveBuff(offensive, roleId, debuffType, this));
        }

        private void AddEventPropertyChanged(BuffEffectParam bep)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventPropertyChanged(bep, this));
        }

        private void AddViewEvenShowBossInfo(HeroModel data)
        {
            ViewEventManager.Instance().AddEvent(new ViewEvenShowBossInfo(data,this));
        }

        private void AddViewEventSkillEquipSuitShow(bool isOffensive, int characterIndex, int suitId)
        {
            ViewEventManager.Instance().AddEvent(new CombatSkillEquipEffectEvent(isOffensive,characterIndex,suitId, this));
        }

        #endregion

        private void RefreshActionCallBack()
        {
        }

        /// <summary>
        /// Hides the combat UI and settings, shows the cutscene and resets Time.timeScale to 1, so
        /// the closing animation and summary run at normal speed. Once the cutscene closes, the
        /// summary prefab is chosen by SummaryType and the win flag. GuildVideon uses the same root
        /// for both outcomes, and on a loss CopyRole, Challenge and Normal share one lose window.
        /// An unlisted type logs an error and opens no window.
        /// </summary>
        private void EnterAccount(bool Win)
        {
            Debug.Log("------------------------事件播放完后  的战斗结束--------");
            uiViewComponent.gameObject.SetActive(false);
            cutscenesView.gameObject.SetActive(true);
            BattleSettingView.gameObject.SetActive(false);
            Time.timeScale = 1.0f;
            cutscenesView.CutscenesClose(() => {
                Background.gameObject.SetActive(false);
                if (Win)
                {
                    switch (SummaryType)
                    {
                        case SummaryTypeEnum.Normal:
                            GenerateSummaryWindow(Const.SummaryWinRootPath);
                            break;
                        case SummaryTypeEnum.PVP:
                            GenerateSummaryWindow(Const.PVPSummaryWinRootPath);
                            break;
                        case SummaryTypeEnum.GuildVideon:
                            GenerateSummaryWindow(Const.GuildVideonSummaryRoot);
                            break;
                        case SummaryTypeEnum.CopyRole:
                            GenerateSummaryWindow(Const.CloneBattleWinRoot);
                            break;
                        case SummaryTypeEnum.Challenge:
                            GenerateSummaryWindow(Const.ChallengeWinRoot);
                            break;
                        case SummaryTypeEnum.ResourceFight:
                            GenerateSummaryWindow(Const.ResourceFightWinRoot);
                            break;
                        default:
                            Debug.LogError(" 没有处理结算跳转  " + SummaryType);
                            break;
                    }
                }
                else
                {
                    switch (SummaryType)
                    {
                        case SummaryTypeEnum.CopyRole:
                        case SummaryTypeEnum.Challenge:
                        case SummaryTypeEnum.Normal:
                            GenerateSummaryWindow(Const.SummaryLoseRootPath);
                            break;
                        case SummaryTypeEnum.PVP:
                            GenerateSummaryWindow(Const.PVPSummaryLoseRootPath);
                            break;
                        case SummaryTypeEnum.GuildVideon:
                            GenerateSummaryWindow(Const.GuildVideonSummaryRoot);
                            break;
                        case SummaryTypeEnum.ResourceFight:
                            GenerateSummaryWindow(Const.ResourceFightLoseRoot);
                            break;
                        default:
                            Debug.LogError(" 没有处理结算跳转  " + SummaryType);
                            break;

                    }
                }
            });
            
        }



        #region 战斗结束

        /// <summary>
        /// The prefab is parented under this view and must carry a component implementing
        /// ISummaryViewInit, whose InitView is called right away.
        /// </summary>
        private void GenerateSummaryWindow(string windowPath)
        {
            GameObject prefab = Resources.Load<GameObject>(windowPath);
            GameObject obj = Instantiate(prefab);
            obj.transform.SetParent(transform, false);
            obj.GetComponent<ISummaryViewInit>().InitView();
        }
        /// <summary>
        /// Marks the battle as ended and interrupts queued events before clearing buffs.
        /// BattleEndUp then settles the result.
        /// </summary>
        public void SetEndCallback()
        {
            isCombatEnd = true;
            BattleSettingView.gameObject.SetActive(false);
            ViewEventManager.Instance().Reset(true);//打断事件继续执行
            RemoveAll();
            BattleEndUp();
        }

        /// <summary>
        /// Relies on SetCharacterPos having assigned childCanvasBuff on every non-null character.
        /// It clears all buffs and hides HP sliders on both teams and clears buffs on every head
        /// item.
        /// </summary>
        private void RemoveAll()
        {
            for (int i = 0; i < ourTeamCharactors.Length; i++)
            {
                if (ourTeamCharactors[i] != null)
                {
                    BuffAbout r = ourTeamCharactors[i].GetComponent<RoleController>().childCanvasBuff;
                    r.RemoveAllBuff();
                    r._HpSlider.gameObject.SetActive(false);
                }
            }
            for (int i = 0; i < uiViewComponent._HeadItemViews.Count; i++)
            {
                uiViewComponent._HeadItemViews[i].RemoveAllBuff();
            }
            for (int i = 0; i < otherTeamCharactors.Length; i++) {
                if (otherTeamCharactors[i] != null)
                {
                    BuffAbout r = otherTeamCharactors[i].GetComponent<RoleController>().childCanvasBuff;
                    r.RemoveAllBuff();
                    r._HpSlider.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Returns true when the event's side is the side the player controls. For example, with
        /// the player defensive, offensive false returns true and offensive true returns false.
        /// </summary>
        public static bool IsNeedUpdatePlayerHead(bool offensive)
        {
            bool isPlayerOffensive = SingletonBase<BattleModel>.Instance.BattleData.PreData.IsPlayerOffensive;//玩家在左边
            return (offensive && isPlayerOffensive) || (!offensive && !isPlayerOffensive);//当玩家还能看着头像条 那么久刷新头像条
        }
        //强行结束战斗
        public void BoltForceQuit()
        {
            GameObject temp = GameObject.FindGameObjectWithTag("TemporaryCamera");
            DOTween.Kill(temp);
            Destroy(temp);
            Time.timeScale = 1;
        }
        /// <summary>
        /// The temporary camera is found by tag, its tweens are killed and it is destroyed before
        /// settling. Beginner battles change scene. Normal, CopyRole, Challenge and ResourceFight
        /// submit the result to the server first. PVP and every other type open the summary
        /// directly.
        /// </summary>
        public void BattleEndUp()
        {
            GameObject temp = GameObject.FindGameObjectWithTag("TemporaryCamera");
            uiViewComponent.gameObject.SetActive(false);
            DOTween.Kill(temp);
            Destroy(temp);//消除像机
            if (beginnerCombatEndData.isBeginner)//新手结算
            {
                GameSceneController.Instance.ChangeScene(beginnerCombatEndData.GameSceneType, beginnerCombatEndData.PoolsType);//加载下一步获取装备
            }
            else//原结算
            {
                switch (SummaryType)
                {
                    case SummaryTypeEnum.Normal:
                    case SummaryTypeEnum.CopyRole:
                    case SummaryTypeEnum.Challenge:
                    case SummaryTypeEnum.ResourceFight:
                        SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(BattleEventHandlerAfterAproval);//战斗结束后提交 并进行handle的跳转
                        break;
                    case SummaryTypeEnum.PVP: 
                        {
                            // The player wins when their side matches the winning side. For
                            // example, IsPlayerOffensive false and OffensiveWin false give a win.
                            var battleResultArena = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultArena;
                            bool isWin = battleResultArena.IsPlayerOffensive == battleResultArena.OffensiveWin;
                            EnterAccount(isWin);
                            }
                        break;
                    default:
                        EnterAccount(SingletonBase<BattleModel>.Instance.BattleData.ResultData.OffensiveWin);
                        break;
                }
            }
        }

        /// <summary>
        /// On success, CHECKOUT for mission-style battle types sends the approval again with this
        /// same handler, repeating until the server answers DONE. Arena, Troop and Record open the
        /// summary instead, and any other battle type throws. On failure, a warning tip with the
        /// server's text is raised to the top UI layer.
        /// </summary>
        private void BattleEventHandlerAfterAproval(bool isSuccess, BattleEvents battleEventType, string tips)
        {
            if (isSuccess)
            {
                switch (battleEventType)
                {
                    case BattleEvents.CHECKOUT://下个战斗
                        switch (SingletonBase<BattleModel>.Instance.BattleData.Type)
                        {
                            case BattleTypes.Mission:
                            case BattleTypes.Dungeon:
                            case BattleTypes.Challenge:
                            case BattleTypes.Story:
                            case BattleTypes.LengendChallenge:
                            case BattleTypes.ResourceFight:
                                SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(BattleEventHandlerAfterAproval);
                                break;
                            case BattleTypes.Troop:
                            case BattleTypes.Arena:
                            case BattleTypes.Record:
                                EnterAccount(SingletonBase<BattleModel>.Instance.BattleData.ResultData.OffensiveWin);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;
                    case BattleEvents.CANCEL_BATTLE://兵封模式
                        Debug.LogError("不支持这种跳转。。。");
                        break;
                    case BattleEvents.DONE://结束战斗
                        EnterAccount(SingletonBase<BattleModel>.Instance.BattleData.ResultData.OffensiveWin);
                        break;
                }
            }
            else
            {
                var obj = TipsUtility.WarningTips(tips, uiViewComponent.transform);
                obj.SetChildrenLayers(SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex);
                Debug.LogError("事件结束后， 与网络交互出现问题！;");
            }
        }
        /// <summary>
        /// 角色位置、UI初始化
        /// </summary>
        public void AllRoleReSetting()
        {
            for (int i = 0; i < ourTeamCharactors.Length; i++)
            {
                if (ourTeamCharactors[i] != null)
                    ourTeamCharactors[i].GetComponent<RoleController>().ReSetting();
            }
            for (int i = 0; i < otherTeamCharactors.Length; i++)
            {
                if (otherTeamCharactors[i])
                    otherTeamCharactors[i].GetComponent<RoleController>().ReSetting();
            }
        }
        #endregion
       
        #region 镜头动画
        /// <summary>
        /// Shakes the foreground object rather than the camera: 0.5 seconds, vibrato 15, randomness
        /// 90, no snapping, fading out. Afterwards the position saved in Start is written back,
        /// because the shake can end slightly off its start.
        /// </summary>
        public void ShakeCamera(int strenth = 30) 
        {
            ForeGroudObj.transform.DOShakePosition(0.5f, strenth, 15, 90, false, true).OnComplete(()=> {
                ForeGroudObj.transform.localPosition = _defaultForgroundPos;
            });
        }
        #endregion
        /// <summary>
        /// Narrows the field of view on screens wider than 16:9 so the fixed 16:9 background still
        /// fills the view. For example, 1920x1080 gives ratio 1.778, so FixScaler is 1 and the
        /// field of view is unchanged. 2340x1080 gives ratio about 2.167, so FixScaler is about
        /// 0.82 and a base field of view of 60 becomes about 49.2. Because it always scales from
        /// filedViewNum, calling it again does not compound the change.
        /// </summary>
        public void SetFiledViewCamera()//缩放后野视调整
        {
            float radio = (float)Screen.width / (float)Screen.height;//每台机器都有一个比值
            FixScaler = 1.7777778f / radio;//因为战斗场景背景图片是 16：9的固定比值
            float AfterScaleFiledView = filedViewNum * 1.7777778f / (radio);
            UIRoot.GetComponent<Canvas>().worldCamera.fieldOfView = AfterScaleFiledView;
        }
        #endregion
    }
}
