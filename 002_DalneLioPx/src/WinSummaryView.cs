/*
 * Runs the victory summary screen after a battle. InitView reads the general battle result and
 * fills in the player level, experience and gold. It then initializes the treasure box and hero
 * views and starts DisplayAnimation. That method fades the background and plays a Spine win
 * animation chosen by the star count. When the animation ends, it shows the star targets, the
 * reward and hero views and the hero entrance. The screen can be closed only after that entrance
 * completes: isLock and isCan gate OnCloseWindow. Closing plays the disappear animation and
 * returns to the main scene view chosen by the static BackType.
 */
using Spine.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Spine;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using AnimationState = Spine.AnimationState;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ WinSummaryView ")]
    public class WinSummaryView : MonoBehaviour, ISummaryViewInit
    {
        [SerializeField]
        private Image backGround;
        [SerializeField]
        private GameObject foreGround;
        [SerializeField]
        private Canvas uiRoot;
        [SerializeField]
        private GameObject winSpine;
        [SerializeField]
        private RectTransform mask;
        [SerializeField]
        private GameObject expFxObj;
        [SerializeField]
        private GameObject upGradeFx;

        [SerializeField]
        private WinAchieveTargetItem[] achieveTargetItems;

        [SerializeField]
        private WinTreasureBoxsView _treasureBoxsViewView;
        [SerializeField]
        private WinCharacterItemView characterItemView;

        //右侧数据
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private Image topImage;
        [SerializeField]
        private Image[] levelImages;
        [SerializeField]
        private Text expText;
        [SerializeField]
        private Slider expSlider;
        [SerializeField]
        private Text coinText;

        public static Action OnCloseCallBack;

        /// <summary>
        /// True from InitView until the hero entrance animation finishes; while it is true, clicks
        /// on the foreground do nothing.
        /// </summary>
        private bool isLock;
        private AnimationState.StartEndDelegate dele;
        private Color originBgColor;
        /// <summary>
        /// Set by the InitView callback once the animations finish, and cleared on the first
        /// accepted close, so repeated clicks trigger only one close.
        /// </summary>
        private bool isCan;
        public enum BackToType
        {
            None,
            Mission,
            Dungeon,
            Story,
            Challenge,
            PVP,
            CloneBattle,
            GuildVideon,
            LegendaryChallenge
        }

        /// <summary>
        /// Set by the code that opens the summary. It decides which main-scene view OnCloseWindow
        /// opens; None, PVP, CloneBattle and GuildVideon open nothing.
        /// </summary>
        public static BackToType BackType;

        private Vector3 newBgScale = new Vector3(2, 1, 1);

        void Start()
        {
            Utils.SpriteFitWithScreen(backGround.transform, newBgScale);
            // The canvas renders through the main camera so that it lines up with the world-space
            // Spine animation and hero models.
            uiRoot.worldCamera = Camera.main;
            // The whole foreground acts as the close button.
            foreGround.GetComponent<Button>().onClick.AddListener(OnCloseWindow);
        }

        private void OnEnable()
        {
            // Reset on every enable, so the upgrade effect appears only when this battle raised
            // the player's level.
            upGradeFx.SetActive(false);
        }

        private BattleResultGenral _battleResultGenral;

        public void InitView()
        {
            // ResultData must be a BattleResultGenral; the rest of InitView and the animation
            // callbacks read this field.
            _battleResultGenral = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultGenral;
            this.isLock = true;
            // Saved before any fade so that DisplayAnimation can restore the colour before fading
            // again.
            originBgColor = backGround.color;
            foreGround.SetActive(false);
            this._treasureBoxsViewView.gameObject.SetActive(false);
            this.characterItemView.gameObject.SetActive(false);
            for (int i = 0; i < this.achieveTargetItems.Length; i++)
            {
                this.achieveTargetItems[i].gameObject.SetActive(false);
            }
            //右侧信息
            this.levelText.text = SingletonBase<PlayerModel>.Instance.Level.ToString();
            levelText.verticalOverflow = VerticalWrapMode.Overflow;
            this.expText.text = string.Format("+{0}", _battleResultGenral.PlayerExpIncrement.TotalExpIncrement);
            this.coinText.text = string.Format("+{0}", _battleResultGenral.GoldIncrement);
            // Player experience bar as the current over the level's maximum, for example 300 of
            // 1200 gives 0.25.
            this.expSlider.value = (float)SingletonBase<PlayerModel>.Instance.CurrentExp / SingletonBase<PlayerModel>.Instance.CurrentMaxExp;
            //宝箱
            this._treasureBoxsViewView.InitTreasureBoxs(new List<CharacterModel>(SingletonBase<CombatModel>.Instance.HeroModelsForView),
                 _battleResultGenral.Rewards);
            //获取spine的渲染层级，用于控制英雄渲染层级
            int orderLayer = winSpine.GetComponent<Renderer>().sortingOrder;
            // Empty entries are skipped, so heroModels is packed in slot order with the gaps
            // removed before it is matched with HeroExpIncrementList by index.
            var heroModelsForView = SingletonBase<CombatModel>.Instance.HeroModelsForView;
            var heroModels = new List<HeroModel>();
            for (int i = 0; i < heroModelsForView.Length; i++)
            {
                if (heroModelsForView[i] != null)
                {
                    heroModels.Add(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroModelsForView[i].Id));
                }
            }
            this.characterItemView.InitCharacterItems(heroModels, _battleResultGenral.HeroExpIncrementList, orderLayer);

            //战斗结算的动画
            this.DisplayAnimation(() =>
            {
                this.isCan = true;
            });
        }

        private void DisplayTargetList()
        {
            var targets = DataConvertUtility.ConvertStars(_battleResultGenral.Star);
            if (targets == null)
            {
                Debug.LogError("战斗数据被清空了应该");
            }
            // Only Story and Dungeon battles show star targets. Every other battle type hides all
            // target items.
            if (_battleResultGenral.BattleType == BattleTypes.Story ||
                     _battleResultGenral.BattleType == BattleTypes.Dungeon)
            {
                var starConditions = _battleResultGenral.StarConditions;
                for (int i = 0; i < starConditions.Count; i++)
                {
                    if (i < achieveTargetItems.Length)
                    {
                        achieveTargetItems[i].gameObject.SetActive(true);
                        // The converted star flags and the star conditions are paired by the same
                        // index.
                        achieveTargetItems[i].InitTargetItem(targets[i], starConditions[i]);
                    }
                    else
                    {
                        achieveTargetItems[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                //活动 试炼 竞技 的目标不显示
                for (int i = 0; i < achieveTargetItems.Length; i++)
                {
                    achieveTargetItems[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 计算有多少个1
        /// </summary>
        private int CounterOneNum(int n)
        {
            int count = 0;
            // Counts set bits, for example Star 5 (binary 101) gives 2. Zero or a negative input
            // returns 0.
            while (n > 0)
            {
                count += (n & 1);
                n >>= 1;
            }
            return count;
        }


        private void DisplayAnimation(UnityAction callBackAction)
        {
            var star = CounterOneNum(_battleResultGenral.Star);
            // Restores the saved colour, so the From fade always ends at the original colour even
            // when run again.
            backGround.color = originBgColor;
            backGround.DOFade(0f, 0.1f).From().OnComplete(delegate
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;

                SkeletonAnimation anima = winSpine.GetComponent<SkeletonAnimation>();
                anima.loop = false;
                int starNum = this.CounterOneNum(_battleResultGenral.Star);
                // One star plays win_1 and two stars play win_2. Anything else, including zero
                // stars, plays win_3.
                if (starNum == 1)
                {
                    anima.AnimationName = "win_1";
                }
                else if (starNum == 2)
                {
                    anima.AnimationName = "win_2";
                }
                else
                {
                    anima.AnimationName = "win_3";
                }
                // Stored in a field so the handler can remove itself from the End event, which
                // makes it run only once per display.
                this.dele = (state, trackIndex) =>
                {

                    this.DisplayTargetList();

                    int upgradeLevel = _battleResultGenral.PlayerExpIncrement.LevelIncrement;
                    if (upgradeLevel > 0)
                    {
                        this.upGradeFx.SetActive(true);
                    }
                    anima.state.End -= dele;
                    this._treasureBoxsViewView.gameObject.SetActive(true);
                    this.characterItemView.gameObject.SetActive(true);
                    // The hero entrance is the last step. Its completion runs the InitView
                    // callback that sets isCan, then clears isLock, which lets the close button
                    // work.
                    this.characterItemView.EnterAnimation(() =>
                    {
                        if (callBackAction != null)
                        {
                            callBackAction();
                        }
                        this.isLock = false;
                        //提示玩家等级提升
                        if (_battleResultGenral.PlayerExpIncrement.NewLevel > _battleResultGenral.PlayerExpIncrement.OldLevel)
                        {
                            // The level-up message is raised only when the new level is higher
                            // than the old one, for example 11 to 12.
                            SingletonBase<GlobalMessage>.Instance.PlayerLevelUpAtBattle.Invoke(_battleResultGenral.PlayerExpIncrement.OldLevel, _battleResultGenral.PlayerExpIncrement.NewLevel);
                        }
                    });
                };

                anima.state.End += dele;
            });
        }

        /// <summary>
        /// Waits one frame before switching the Spine animation to "none".
        /// </summary>
        private IEnumerator AnimationToNone()
        {
            yield return null;
            SkeletonAnimation anima = winSpine.GetComponent<SkeletonAnimation>();
            anima.loop = false;
            anima.AnimationName = "none";
        }

        /// <summary>
        /// Hides the child views, fades the background in again, then clears the win animation on
        /// the next frame.
        /// </summary>
        private void DisappearAnimation()
        {
            foreGround.SetActive(false);
            this._treasureBoxsViewView.gameObject.SetActive(false);
            this.characterItemView.gameObject.SetActive(false);

            backGround.DOFade(0f, 0.1f).From().OnComplete(
                () =>
                {
                    foreGround.SetActive(true);
                    foreGround.transform.localPosition = Vector3.zero;
                    StartCoroutine(AnimationToNone());
                });
        }

        private void OnCloseWindow()
        {
            // The button sound plays on every click, even when the close is ignored.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

            if (!isLock && isCan)
            {
                isCan = false;
                DisappearAnimation();
                this.expFxObj.SetActive(false);
                switch (BackType)
                {
                    case BackToType.Mission:
                        // Each handled BackType loads the main scene with the general pool and
                        // opens its view in the scene-loaded callback.
                        GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                        {
                            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Mission, null);
                        }, true);
                        break;
                    case BackToType.Dungeon:
                        GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                        {
                            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Dungeon, null);
                        }, true);
                        break;
                    case BackToType.Story:
                        GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                        {
                            //判定是否为第一次通关
                            var battleData = SingletonBase<BattleModel>.Instance.BattleData.PreData as BattleDataGeneral;
                            // A newly cleared story level opens the story view without parameters.
                            // A replay opens it at the story model found from the result's Id.
                            if (battleData.IsNewStoryLevel == true)
                            {
                                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story, null);
                            }
                            else
                            {
                                var id = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId((SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultGenral).Id).Id;
                                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story, new StoryViewOpenParam(id));
                            }
                        }, true);
                        break;
                    case BackToType.Challenge:
                        GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                        {
                            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge, null);
                        }, true);
                        break;
                    case BackToType.PVP:
                        // These battle types close the summary without a scene change.
                        break;
                    case BackToType.CloneBattle:
                        break;
                    case BackToType.GuildVideon:
                        break;
                    case BackToType.LegendaryChallenge:
                        GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                        {
                            //返回传奇挑战
                            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.ChallengeBattleJoin, null);
                            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.LegendaryChallenge, null);
                            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.LegendaryChallengeLevel, null);
                        }, true);
                        break;
                }
            }
        }
    }
}
