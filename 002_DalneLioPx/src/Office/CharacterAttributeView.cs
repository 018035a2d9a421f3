/*
 * Drives the hero attribute screen. InitCharacterAttributeView fills in name, stars and four
 * stats, spawns the model and the left-hand head list, then fades the mask and slides the
 * right-hand foreground in before selecting the starting tab. The right-hand tab panels are
 * instantiated from prefabs by a coroutine on first enable. Toggle index i, panel index i and
 * tabPanelIndex all refer to the same tab, and several methods index rightLayerPanels directly, so
 * they expect that generation to be finished. While enabled, the view listens to two static events
 * and the player's gold refresh, and these redraw the stats and tab red dots. Closing slides the
 * foreground out, restores the team selection view, resets every panel and returns this object to
 * the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    /// <summary>
    /// (T)角色属性界面 角色伙伴主界面
    /// </summary>

    public class CharacterAttributeView : MonoBehaviour
    {


        //显示角色属性/技能等 的视图
        [SerializeField]
        private CanvasGroup backGround;
        /// <summary>
        /// Right-hand container that slides vertically. It stays hidden until the mask animation
        /// has finished.
        /// </summary>
        [SerializeField]
        private GameObject foreGround;
        [SerializeField]
        private GameObject propertyParent;

        [SerializeField]
        private Button closeButton;

        // 六个tab状态切换toggle组件
        public RoleAttributeToggleButton[] TabToggles;
        public ToggleGroup TabToggleGroup;

        [Header("角色属性相关")]

        [SerializeField]
        private Text name;
        [SerializeField]
        private Image typeIcon;
        [SerializeField]
        private Transform characterPosition;

        [SerializeField]
        [Header("星星")]
        private GameObject[] starLists;

        [SerializeField]
        [Header("需要在当前界面显示的属性数据")]
        private DetailsInfoPropertyItem[] propertyItems;

        [Header("左侧的快捷列表")]
        public RoleHeadItemListView roleHeadItemListView; //左侧ListVIew

        //生成实例
        private GameObject characterObj;

        //角色界面显示的7个tab小面板  层级面板  注册步骤: 1创建预制体   2拖放预制体 3挂上View脚本 4起名XXXpanel 5继承层级LayerPanelBase 6继承IRedDotController接口
        [SerializeField]
        private Transform rightLayerPanelParent;
        [SerializeField]
        private GameObject[] rightLayerPanelPrefabs;
        /// <summary>
        /// Filled by GeneratePanels in prefab order, one panel per step. It stays partly empty
        /// until the coroutine has run through every prefab.
        /// </summary>
        private List<GameObject> rightLayerPanels=new List<GameObject>();

        [SerializeField]
        private int characterSortingOrder;
        //当前英雄数据
        public HeroModel myHeroModel;
        /// <summary>
        /// Index of the selected tab. It is set by InitCharacterAttributeView and by each accepted
        /// toggle change.
        /// </summary>
        private int tabPanelIndex;
        /// <summary>
        /// Extra data handed to a tab panel's InitView on every tab switch until the next
        /// InitCharacterAttributeView.
        /// </summary>
        private object extrasData;
        /// <summary>
        /// One running count-up tween per property slot. UpdatePropertyAndRoleLevel pads the list
        /// to four before SetAttribute indexes it.
        /// </summary>
        private List<Tweener> attributeTweeners = new List<Tweener>();
        private Tweener combatingTweener;
        /// <summary>
        /// Makes sure GeneratePanels starts only once for this object, including when it is pooled
        /// and enabled again.
        /// </summary>
        private bool isCreatedRightPanels;
        /// <summary>
        /// True from InitCharacterAttributeView until close. OnEnable only refreshes the current
        /// tab while it is set.
        /// </summary>
        private bool InitCharacter;
        public static GameObject CurrentShow;
        private GameObject fxObj;

        #region unity相关

        /// <summary>
        /// These static events are shared by every instance. Each instance subscribes in OnEnable
        /// and unsubscribes in OnDisable, so an Invoke anywhere refreshes whichever views are
        /// currently enabled.
        /// </summary>
        public static MessageEvent<HeroModel> UpdateUiEvent=new MessageEvent<HeroModel>();
        public static MessageEvent<HeroModel> UpdateRedDotEvent=new MessageEvent<HeroModel>();
        /// <summary>
        /// While true, OnCloseButtonClick returns after its sound without closing anything.
        /// </summary>
        public static bool viewLock=false;//此界面有时候会被动画效果关掉，所以加个锁 养成效果时上锁
        /// <summary>
        /// Target position for the close button on wide screens, applied in Awake.
        /// </summary>
        private Vector3 closeBtnNewPos=new Vector3(1122f, 528f, 0f);
        public int CurrentTablePanelIndex
        {
            get {
                return tabPanelIndex;
            }
        }
        private void Awake()
        {
            // When the screen ratio is above 2, the close button is re-anchored to its centre and
            // moved to closeBtnNewPos.
            if (Utils.GetScreenRatio() > 2)
            {
                var rectTransform = closeButton.transform.GetComponent<RectTransform>();
                Utils.Center(rectTransform, 0.5f, 0.5f);
                Utils.SetUGUIPosition(rectTransform.transform, closeBtnNewPos);
            }

            closeButton.onClick.AddListener(OnCloseButtonClick);
            

            //toggle切换时的监听
            for (int i = 0; i < TabToggles.Length; i++)
            {
                // The index is passed in so that each toggle's listener reports its own tab to
                // OnTabToggleChange.
                TabToggleAddListener(TabToggles[i], i);
            }
        }

        /// <summary>
        /// 生成所有的层面板面板
        /// </summary>
        /// <returns></returns>
        private IEnumerator GeneratePanels()
        {
            for (int i = 0; i < rightLayerPanelPrefabs.Length; i++)
            {
                // Each panel is created inactive under rightLayerPanelParent and added in prefab
                // order, so list index matches prefab index.
                GameObject obj=Instantiate(rightLayerPanelPrefabs[i]);
                obj.transform.SetParent(rightLayerPanelParent,false);
                obj.SetActive(false);
                rightLayerPanels.Add(obj);
                yield return new WaitForSeconds(0.02f);//不间隔4帧创建会报错
            }
        }

        /// <summary>
        /// The gold amount is ignored. Any gold change simply refreshes the stats and red dots for
        /// the current hero.
        /// </summary>
        private void ChangedGold(long x)
        {
            UpdateUiEvent.Invoke(myHeroModel);
            UpdateRedDotEvent.Invoke(myHeroModel);
        }


        public void OnReconnected()
        {
            // After a reconnect, the same two refreshes run as for a gold change.
            UpdateUiEvent.Invoke(myHeroModel);
            UpdateRedDotEvent.Invoke(myHeroModel);
        }


        //挂上事件
        private void OnEnable()
        {
            base.gameObject.SetChildrenLayers(0);
            UpdateUiEvent.AddListener(UpdateUI);
            UpdateRedDotEvent.AddListener(UpdateRedDotUI);
            var instance = SingletonBase<PlayerModel>.Instance;
            // ChangedGold is added to the player's gold refresh delegate. OnDisable removes it
            // with a new delegate instance, which works because delegate equality compares target
            // and method.
            instance.GoldRefreshEvent=(UnityEngine.Events.UnityAction<long>)Delegate.Combine(instance.GoldRefreshEvent, new UnityEngine.Events.UnityAction<long>(ChangedGold));

            // The first enable only starts panel generation and returns, so no tab refresh happens
            // then. Later enables refresh the current tab when a hero has been initialised.
            if (!this.isCreatedRightPanels)
            {
                this.isCreatedRightPanels = true;
                CoroutineUtil.StartMonoCoroutine(this.GeneratePanels());
                return;
            }
            if (this.InitCharacter && this.myHeroModel != null)
            {
                this.UpdateCurrentTabView();
            }
        }

        //消除事件
        private void OnDisable()
        {
            UpdateUiEvent.RemoveListener(UpdateUI);
            UpdateRedDotEvent.RemoveListener(UpdateRedDotUI);
            var instance = SingletonBase<PlayerModel>.Instance;
            // Undoes the Delegate.Combine from OnEnable so a disabled or pooled view no longer
            // reacts to gold changes.
            instance.GoldRefreshEvent=(UnityEngine.Events.UnityAction<long>)Delegate.Remove(instance.GoldRefreshEvent, new UnityEngine.Events.UnityAction<long>(ChangedGold));
        }


        #endregion

        /// <summary>
        /// 初始化角色属性界面
        /// </summary>
        public void InitCharacterAttributeView(HeroModel heroModel, int LayerPanelEnum = 0, object extrasData =null)
        {

            // Any GettingMaterialResourceView found in the scene is destroyed first. Its
            // gameObject is removed so no acquisition panel stays over this screen.
            this.InitCharacter = true;
            var gettingMaterial = FindObjectOfType<GettingMaterialResourceView>();
            if (gettingMaterial)
            {
                Destroy(gettingMaterial.gameObject);
            }
            this.extrasData = extrasData;
            tabPanelIndex = LayerPanelEnum;

            //界面处理
            InitView(heroModel);
            // Receives myHeroModel, which InitView has just set from heroModel.
            roleHeadItemListView.InitListView(myHeroModel, this);

            //遮罩显隐
            backGround.alpha = 1;

            // The mask is set fully opaque and the foreground hidden. DisplayAnimation then fades
            // the mask in from 0.5 and reveals the foreground in its callback.
            foreGround.SetActive(false);

            DisplayAnimation(() =>
            {
                // These steps need at least panel 0 to exist. They also hide the team selection
                // view's background and foreground so only this screen shows.
                rightLayerPanels[0].SetActive(false);
                if (SelectTeamRootView.Instance)
                {
                    SelectTeamRootView.Instance.background.gameObject.SetActive(false);
                }
                if (SelectTeamRootView.Instance)
                {
                    SelectTeamRootView.Instance.foreground.SetActive(false);
                }
                foreGround.SetActive(true);

                //右侧板子展示动画
                foreGround.transform.DOLocalMoveY(foreGround.transform.localPosition.y-1080, 0.1f).From().SetEase(Ease.Linear).OnComplete(()=>
                {
                    // SetLayerPanelAlpha shows only the chosen panel. Turning its toggle on then
                    // fires OnTabToggleChange, which initialises that panel, if the toggle was
                    // off.
                    SetLayerPanelAlpha(LayerPanelEnum);
                    TabToggles[LayerPanelEnum].toggleComponent.isOn = true;
                    if (SelectTeamRootView.Instance)
                    {
                        SelectTeamRootView.Instance.IsOfficeClickItemLock = false;
                    }
                    // Relies on InitRoleObject having added ClickRoleSwitchAnimation to the
                    // spawned model.
                    characterObj.GetComponent<ClickRoleSwitchAnimation>().SwitchRoleAnimation(true);

                });
            });
        }

        public void SetPropertysShowState(bool isActive)
        {
            propertyParent.SetActive(isActive);
        }

        /// <summary>
        /// 设置右侧层面板透明度
        /// </summary>
        /// <param name="Enum"></param>
        private void SetLayerPanelAlpha(int Enum)
        {
            // Only the panel whose index equals Enum gets alpha 1, stays active and shows its
            // check image. For example, Enum 2 leaves only the third panel visible.
            for (int i = 0; i < rightLayerPanels.Count; i++)
            {
                rightLayerPanels[i].GetComponent<CanvasGroup>().alpha = i == Enum ? 1 : 0;
                rightLayerPanels[i].SetActive(i == Enum);

                //设置Toggle选中状态Image
                TabToggles[i].CheckImageSetActive(i == Enum);
            }
        }
        private void TabToggleAddListener(RoleAttributeToggleButton toggleButton, int index)
        {
            toggleButton.toggleComponent.onValueChanged.AddListener(isOn =>
            {
                OnTabToggleChange(isOn, index);
            });
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitView(HeroModel heroModel)
        {
            myHeroModel = heroModel;
            InitRoleObject(heroModel);
            UpdateAttributeView();
            UpdateRedDotEvent.Invoke(myHeroModel);
        }

        //更新当前右侧面板的UI
        public void UpdateCurrentTabView()
        {
            // Panel 5 is read as an EquipLayerPanel on every call, so it must exist and be of that
            // type. When tab 5 is active, its current equip index and show type are passed back in
            // so the selection survives the refresh.
            EquipLayerPanel equipLayerPanel = rightLayerPanels[5].GetComponent<LayerPanelBase>() as EquipLayerPanel;
            var equipIndex = equipLayerPanel.CurrentEquipIndex;
            if (tabPanelIndex == 5)
            {
                var equipExtraData = new EquipLayerPanelExtrasData
                { currentEquipIndex = equipIndex, currentShowType = equipLayerPanel.CurrentShowType };
                rightLayerPanels[tabPanelIndex].GetComponent<LayerPanelBase>().InitView(myHeroModel,this, equipExtraData);
            }
            else
            {
                rightLayerPanels[tabPanelIndex].GetComponent<LayerPanelBase>().InitView(myHeroModel,this);
            }
        }

        /// <summary>
        /// 设置界面
        /// </summary>
        public void UpdateAttributeView()
        {
            // Redraws only the left-hand info. The right-hand panel is refreshed separately by
            // UpdateCurrentTabView or by a tab switch.
            ShowName();
            ShowStar();
            ShowProperty();
            CheckLockState();
        }

        /// <summary>
        /// 检查Toggle功能的锁定状态
        /// </summary>
        private void CheckLockState()
        {
            string unlockTips;
            // Each toggle's lock image shows the negation of the unlock check. The last tab
            // depends on EquipLable, the second-to-last on SkillLable, tab 3 on HeroStarUpLable
            // and tab 1 on HeroLevelUpLable.
            TabToggles[TabToggles.Length-1].SetLovkState(!(SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out unlockTips)
                                           || SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out unlockTips)));
            TabToggles[TabToggles.Length-2].SetLovkState(!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.SkillLable,
                                           out unlockTips));
            TabToggles[3].SetLovkState(!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HeroStarUpLable, out unlockTips));
            TabToggles[1].SetLovkState(!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HeroLevelUpLable, out unlockTips));
        }

        private void ShowName()
        {
            int count;
            // Same colour and "+count" rule as the details window, but reading HeroData on the
            // model directly.
            QualityType nameColor=DataConvertUtility.IntToQuality(myHeroModel.HeroData.QualityCount, out count);
            if (count==0)
            {
                name.text = myHeroModel.HeroTemplate.Name.SetStringColor(nameColor.QualityToColor());       
            }
            else
            {
                name.text = string.Format("{0} +{1}", myHeroModel.HeroTemplate.Name, count).SetStringColor(nameColor.QualityToColor());
            }
            // The type icon comes from the already loaded character bundle. The sprite is set in
            // the callback.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], myHeroModel.HeroTemplate.TypeTemplate.Icon, s =>
            {
                typeIcon.sprite = s;
            });
        }

        private void ShowProperty()
        {
            // Template indexes differ from slot indexes: template 10 labels combat rating, 0
            // attack, 2 HP and 1 defence. Each icon path is Const.CharacterAttributeSprite
            // followed by the template icon.
            var template=SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[10];
            propertyItems[0].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, template.Icon),
                string.Format("{0}:", template.Name), myHeroModel.HeroData.CombatRating.ToString(), false);
            template=SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[0];
            propertyItems[1].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, template.Icon),
                string.Format("{0}:", template.Name), myHeroModel.HeroData.Atk.ToString(), false);
            template=SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[2];
            propertyItems[2].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, template.Icon),
                string.Format("{0}:", template.Name), myHeroModel.HeroData.Hp.ToString(), false);
            template=SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[1];
            propertyItems[3].InitItem(string.Format("{0}{1}", Const.CharacterAttributeSprite, template.Icon),
                string.Format("{0}:", template.Name), myHeroModel.HeroData.Def.ToString(), false);

        }

        /// <summary>
        ///  显示星级
        /// </summary>
        private void ShowStar()
        {
            // A star is visible only while its index is below the hero's StarCount. Hero detail is
            // fetched again on each pass through the loop.
            for (int i = 0; i < starLists.Length; i++)
            {
                starLists[i].SetActive(true);
                var heroData = myHeroModel.GetHeroDetail();
                if (i >= heroData.StarCount)
                {
                    starLists[i].gameObject.SetActive(false);
                }
                else
                {
                    starLists[i].gameObject.SetActive(true);
                }
            }
        }

        //实例化角色
        private void InitRoleObject(HeroModel heroModel)
        {
            if (characterObj)
            {
                // Same replacement steps as the details window: kill tweens on the old model,
                // destroy it, then spawn the new one at the characterPosition marker.
                DOTween.Kill(characterObj); //删除ShortucutClass里的扩展方法 还可以删除自定义类型使用的时候 Dotween.To（）
                Destroy(characterObj);
            }

            var prefab =Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            characterObj = Instantiate(prefab);
            characterObj.transform.SetParent(characterPosition.parent,false);
            characterObj.transform.localPosition = characterPosition.localPosition;
            characterObj.transform.localScale = characterPosition.localScale * heroModel.HeroTemplate.Scale * 0.01f;
            // Uses this view's own characterSortingOrder so the model layers correctly against
            // this screen's UI.
            characterObj.GetComponent<Renderer>().sortingOrder = characterSortingOrder;
            if (!characterObj.GetComponent<ClickRoleSwitchAnimation>())
            {
                characterObj.AddComponent<ClickRoleSwitchAnimation>();
            }
        }

        #region 事件

        /// <summary>
        /// 遮罩动画完成的回调
        /// </summary>
        /// <param name="callAction"></param>
        private void DisplayAnimation(UnityEngine.Events.UnityAction callAction)
        {
            // With From(), the mask alpha jumps to 0.5 and fades back to its current value, which
            // the caller has just set to 1. callAction runs when that 0.1 s fade ends.
            backGround.DOFade(0.5f, 0.1f).From().OnComplete(() =>
            {
                callAction();
            });
        }

        //关闭界面
        public void OnCloseButtonClick()
        {
            // isClearPool is true when no team selection view exists. The button sound only plays
            // when that view is present.
            bool isClearPool = SelectTeamRootView.Instance == null;
            if (!isClearPool)
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            //PlaySound
            if (viewLock)
            {
                //线man掉了
                return;
            }

            DOTween.Kill(foreGround);
            // The foreground slides to y -1163 in 0.1 s, and only then does the rest of the
            // teardown run.
            foreGround.transform.DOLocalMoveY(-1163f, 0.1f).SetEase(Ease.Linear).OnComplete(delegate()
            {
                roleHeadItemListView.DespawnAllItem();
                foreGround.SetActive(false);
                // Checked again because the team selection view may have gone during the slide.
                // When present, its background and foreground are shown again.
                isClearPool = SelectTeamRootView.Instance == null || SelectTeamRootView.Instance.background.gameObject == null;
                if (!isClearPool)
                {
                    SelectTeamRootView.Instance.background.gameObject.SetActive(true);
                    SelectTeamRootView.Instance.foreground.SetActive(true);
                }
                // The mask fades to 0 over 0.5 s. The foreground's y is then restored to -83 so
                // the next open can slide up from -1163 again, and the object is despawned to the
                // pool.
                backGround.DOFade(0, 0.5f).OnComplete(() =>
                {
                    //因为上一个角色移除的动画还没播完 这个是用Dotween  然后再肚子里偷偷 改的层级数据
                    foreGround.transform.localPosition = new Vector3(foreGround.transform.localPosition.x, -83f, 0);
                    if (!isClearPool)
                    {
                        SelectTeamRootView.Instance.ResetView();
                    }
                    PoolController.GeneralDespawn(transform, 0);
                });
                // Turning the active toggle off fires OnTabToggleChange with false, which hides
                // that tab's panel and check image.
                TabToggles[tabPanelIndex].toggleComponent.isOn = false;
                //因为层面板中的统一方法是关闭界面存储一份数据到本地 但是关闭整个界面的时候不需要存储 便在这里清空数据 但是会产生冗余代码
                for (int i = 0; i < rightLayerPanels.Count; i++)
                {
                    // Every panel is reset and hidden so the next hero starts with clean tab
                    // panels.
                    rightLayerPanels[i].GetComponent<LayerPanelBase>().ViewReset();
                    rightLayerPanels[i].SetActive(false);
                }

                this.InitCharacter = false;
                CurrentShow = null;
                // transform.parent must not be null here. The node view is closed only when this
                // screen sits under an OfficeView.
                if (transform.parent.GetComponent<OfficeView>())
                {
                    Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
                }
                   
            });
        }

        //七个小tab切换
        public void OnTabToggleChange(bool isOn, int index)
        {
            string unlockTips;
            // When the tab is locked, the previously selected toggle is forced back on and a
            // warning is shown. The requested panel is never displayed.
            bool isUnlock = SelectTeamRootView.CheckTabUnlocked(index, out unlockTips);
            if (!isUnlock)
            {
                TabToggles[tabPanelIndex].toggleComponent.isOn = true;
                TipsUtility.WarningTips(unlockTips);
                return;
            }
            // Shows or hides the requested panel. On selection, every other panel is hidden; this
            // loop runs over TabToggles.Length, so the panel list must be as long as the toggle
            // list.
            PageChange(isOn, rightLayerPanels[index]);
            if (isOn)
            {
                for (int i = 0; i < TabToggles.Length; i++)
                {
                    if (i!=index)
                    {
                        PageChange(false, rightLayerPanels[i]);
                        TabToggles[i].CheckImageSetActive(false);
                    }
                }
                // The new tab index is stored before the red-dot refresh so UpdateRedDotUI hides
                // the dot of the tab now open.
                tabPanelIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                UpdateRedDotEvent.Invoke(myHeroModel);
                TabToggles[index].CheckImageSetActive(true);
                // The panel is initialised with the extrasData given to
                // InitCharacterAttributeView, whichever tab is selected.
                rightLayerPanels[index].GetComponent<LayerPanelBase>().InitView(myHeroModel,this, extrasData);

            }
            else
            {
                TabToggles[index].CheckImageSetActive(false);
            }

        }

        //层级左右切换动画
        private void PageChange(bool isOn, GameObject obj)
        {
            // Resets alpha to 1 because SetLayerPanelAlpha may have left a panel at 0.
            obj.GetComponent<CanvasGroup>().alpha = 1;
            obj.SetActive(isOn);
        }

        private void UpdateUI(HeroModel heroModel)
        {
            // Replaces the stored hero with the event's argument before redrawing, so the event
            // can switch which hero is shown.
            myHeroModel = heroModel;
            UpdateAttributeView();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="heroModel"></param>
        private void UpdateRedDotUI(HeroModel heroModel)
        {
            //设置小红点
            TabToggles[2].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpQuality));
            // Tabs 2 to 5 take their red dots from RedDotManager. The selected tab's dot is then
            // hidden if it is 2, 3 or 5, while tab 4 keeps its dot even when selected.
            TabToggles[3].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpStar));
            TabToggles[4].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.Skill));
            TabToggles[5].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.Equip));

            //小红点是否显示
            switch (tabPanelIndex)
            {
                case 2:
                    TabToggles[2].RedDotImageSetActive(false);
                    break;
                case 3:
                    TabToggles[3].RedDotImageSetActive(false);
                    break;
                case 5:
                    TabToggles[5].RedDotImageSetActive(false);
                    break;
            }
        }

        private void GenerialFX(string fxName,float time)
        {
            // Loads the effect from Resources and places it at the character marker. It is
            // destroyed after time seconds, and fxObj keeps the latest one so it can be removed
            // early.
            GameObject fx = Resources.Load<GameObject>(fxName);
            fxObj = Instantiate(fx);
            fxObj.transform.SetParent(characterPosition.parent, false);
            fxObj.transform.localPosition = characterPosition.localPosition;
            Destroy(fxObj,time);
        }

        /// <summary>
        /// 改变属性数值文字与动画
        /// </summary>
        /// <param name="index">哪个属性(Leader伙伴界面、HeroHud下的，后2个属性为战力与攻击力：属性构析体.cs)</param>
        /// <param name="endValue">变更后数值</param>
        /// <param name="changeValue">变化值</param>
        /// <param name="time">动画持续长度(X.XXf)秒</param>
        private void SetAttribute(int index,int endValue,int changeValue,float time)
        {
            // The slot first shows the old value, endValue minus changeValue, and any running
            // tween for that slot is killed. A new tween then counts up: for example, end 1200
            // with change 200 over 0.8 s goes from 1000 to 1200.
            propertyItems[index].SetNum((endValue- changeValue).ToString());
            if (attributeTweeners[index]!=null)
            {
                DOTween.Kill(attributeTweeners[index]);
            }
            // Slot 0, combat rating, counts in plain text. The other slots count in green and turn
            // white with the exact end value on completion.
            if(index==0)
            {
                attributeTweeners[index] = DOTween.To(x => { propertyItems[index].SetNum(((int)x).ToString());},
                        (endValue - changeValue), endValue, time)
                    .OnComplete(() =>
                    {
                        propertyItems[index].SetNum(endValue.ToString());
                    });
            }
            else
            {
                attributeTweeners[index] = DOTween.To(x => { propertyItems[index].SetNum(((int)x).ToString().SetGreenColor());},
                        (endValue - changeValue), endValue, time)
                    .OnComplete(() =>
                    {
                        propertyItems[index].SetNum(endValue.ToString().SetWhiteColor());
                    });
            }

        }
        #endregion

        /// <summary>
        /// 更新角色属性与伙伴等级
        /// </summary>
        /// <param name="isGradeLevel">是否是伙伴提升</param>
        /// <param name="attributeData">提升伙伴属性msg</param>
        /// <param name="callBackAction">回调action</param>
        /// <param name="fakeAttibuteData">这构析体里的属性没包括在显示属性里</param>
        public void UpdatePropertyAndRoleLevel(bool isGradeLevel, AttributeData attributeData,UnityEngine.Events.UnityAction callBackAction, AttributeData fakeAttibuteData=null)
        {

            // Any effect still playing is destroyed first. The level-up effect plays for 0.8 s
            // only when isGradeLevel is true.
            if (fxObj)
            {
                Destroy(fxObj);
            }
            if (isGradeLevel)
            {
                GenerialFX("Char_up",0.8f);
            }

            // Pads the tween list with nulls up to four entries so SetAttribute can index and
            // null-check every slot.
            for (int i = attributeTweeners.Count; i < 4; i++)
            {
                attributeTweeners.Add(null);
            }
            if (attributeData!=null)
            {
                // Only positive increases are animated. The end value is the current HeroData
                // figure minus the matching fakeAttibuteData field: for example, Atk 500 with fake
                // Atk 50 and an increase of 30 counts from 420 to 450.
                if (attributeData.CombatRating>0)
                {
                    SetAttribute(0, myHeroModel.HeroData.CombatRating - (fakeAttibuteData != null ? fakeAttibuteData.CombatRating : 0), attributeData.CombatRating, 0.8f);
                }
                if (attributeData.Atk > 0)
                {
                    SetAttribute(1, myHeroModel.HeroData.Atk - (fakeAttibuteData != null ? fakeAttibuteData.Atk : 0), attributeData.Atk, 0.8f);
                }
                if (attributeData.Hp > 0)
                {
                    SetAttribute(2, myHeroModel.HeroData.Hp - (fakeAttibuteData != null ? fakeAttibuteData.Hp : 0), attributeData.Hp, 0.8f);
                }
                if (attributeData.Def > 0)
                {
                    SetAttribute(3, myHeroModel.HeroData.Def - (fakeAttibuteData != null ? fakeAttibuteData.Def : 0), attributeData.Def, 0.8f);
                }
            }


            // The callback runs straight away, without waiting for the 0.8 s count-up tweens to
            // finish.
            if (callBackAction!=null)
            {
                callBackAction();
            }

        }
    }
}
