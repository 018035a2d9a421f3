/*
 * Displays one hero of the player's team with its model, name, stars, equipment, type icon, team
 * portraits and a right-hand detail panel. OnOpen runs the open animation and takes the team from
 * PlayerModel. It builds portrait items wired to ClickChangeRoleItemEvent and raises that event
 * with the first portrait's id. ClickChangeRoleUI handles the event by setting currentHeroModel
 * and currentShowTeamIndex and calling UpdataView, which rebuilds every part of the screen.
 * Buttons open other node views, and OnResume and OnEnable redraw without voice. OnClose clears
 * currentHeroModel, which turns UpdataView and OnEnable into no-ops until a hero is chosen again.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Login;
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px;
using DG.Tweening;

namespace DalneLio.Px
{
	/// <summary>
	/// 最强战队窗口
	/// </summary>
	public class StrongestTeamRootView : NodeView
	{
		#region 参数

		// 编辑器指定

		[SerializeField] GameObject foreGround;
		[SerializeField] CanvasGroup backGround;
		/// <summary> 角色放置的参考点 </summary>
		public Transform rolePosition;
		/// <summary> 角色层级 </summary>
		public int roleLayer;
		/// <summary>
		/// Single channel for choosing which hero is shown: portrait items, OnOpen, OnChooseFinish
		/// and ChangRoleShow raise it with a hero id. ShowFeatureItems leaves ClickChangeRoleUI as
		/// its only listener.
		/// </summary>
		private readonly MessageEvent<int> ClickChangeRoleItemEvent = new MessageEvent<int>();
		/// <summary> 战斗力 </summary>
		public Text TotalCombatRatingText;
		/// <summary> 姓名 </summary>
		public  Text NameText;
		/// <summary> 英雄类型 </summary>
		public  Image TypeImage;
		/// <summary> 切换队长按钮 </summary>
		public  Button ChangeButton;
		/// <summary> 强化按钮 </summary>
		public  Button StrenthButton;
		/// <summary> 关闭按钮 </summary>
		public  Button CloseButton;
		/// <summary> 技能装配按钮 </summary>
		public  Button SkillEquipButton;
		/// <summary> 超武装配 </summary>
		public  Button SuperWeaponButton;
		/// <summary> 阵型按钮 </summary>
		public Button BattleArrayButton;

		/// <summary> 角色强化小红点 </summary>
		public GameObject StrenthButtonRedPoint;
		/// <summary> 装备未解锁遮罩 </summary>
		public GameObject equipLockNode;
		public GameObject SKillEquipRedPointObj;

		public GameObject SuperWeaponRedPointObj;

		/// <summary> 星星背景(共6个) </summary>
		public  GameObject[] Stars;
		/// <summary> 各个部位的红点 </summary>
		public  GameObject[] EquipRedPoints;
		/// <summary>
		/// Per-slot effect shown when that slot's equipment is awakened. It is indexed in parallel
		/// with EquipItems and EquipRedPoints, so all three need at least EquipItems.Length
		/// entries.
		/// </summary>
		public GameObject[] activityFxObj;
		/// <summary> 装备各个部位 </summary>
		public  ItemIcon[] EquipItems;
		/// <summary> 角色头像 </summary>
		public  StrongestTeamRoleHeadItemView[] RoleHeadItemViews;
		/// <summary> 右侧小队面板脚本 </summary>
		public  StrongestTeamRightPanel RightPanelView;


		// 程序生成
		/// <summary> 当前的英雄模型 </summary>
		HeroModel currentHeroModel;
		///<summary> 人物显示的职业GmaeObj </summary>
		GameObject currentRoleObj;
		///<summary>小队数据 </summary>
		TeamModel PlayerCorps;
		/// <summary> 要呈现的队伍Index</summary>
		private int currentShowTeamIndex;

		/// <summary>
		/// 当前点击的装备
		/// </summary>
		private int clickEquipIndex;
		#endregion
		/// <summary>
		/// 单例
		/// </summary>
		private static StrongestTeamRootView _instance;
		/// <summary>
		/// 上一次点击的id
		/// </summary>
		private int lastClickId = -1;

		/// <summary>
		/// 单例
		/// </summary>
		public static StrongestTeamRootView Instance
		{
			get
			{
				// Searches the scene on first access and after OnDestroy. When no instance exists
				// it logs an error and returns null.
				if (_instance == null)
				{
					_instance = FindObjectOfType(typeof(StrongestTeamRootView)) as StrongestTeamRootView;
					if (_instance == null)
					{
						Debug.LogError("An _instance of " + typeof(StrongestTeamRootView) + " is needed in the scene, but there is none.");
					}
				}

				return _instance;
			}
		}

		/// <summary>
		/// UnityEngine.MonoBehaviour.OnDestroy()
		/// </summary>
		public void OnDestroy()
		{
			// Clearing the cache lets a later instance be found by the next Instance access.
			_instance = null;
		}


		/// <summary>
		/// 初始化
		/// </summary>
		void Awake()
		{
			this.GetComponent<Canvas>().worldCamera = Camera.main;
			//切换队长代码
			ChangeButton.onClick.AddListener(
				() =>
				{
					// The index is read at click time, so the slot replaced is the one holding the
					// hero currently shown.
					ChangeButtonClickHandle(currentShowTeamIndex);
				});

			//强化
			StrenthButton.onClick.AddListener(StrenthButtonClickHandle);
			//关闭 
			CloseButton.onClick.AddListener(OnCloseButtonClick);
			//技能装配
			SkillEquipButton.onClick.AddListener(SkillEquipButton_Click);
			//阵型
			BattleArrayButton.onClick.AddListener(BattleArrayButton_Click);
			//超武按钮
			SuperWeaponButton.onClick.AddListener(SuperWeaponButton_Click);
		}

		/// <summary>
		/// 点击阵型按钮处理
		/// </summary>
		void BattleArrayButton_Click()
		{
			// Opens the formation view with the current position ids and their count. Saving goes
			// through BattleArrayNetHandleUnityAction.
			List<int> posHerosId = SingletonBase<PlayerModel>.Instance.PlayerCorps.GetHerosPos();
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.BattleArray, new BattleArrayParam(posHerosId, posHerosId.Count, BattleArrayNetHandleUnityAction));
		}

		/// <summary>
		/// 合法性检测后的网络请求
		/// </summary>
		/// <param name="newIDs"></param>
		/// <param name="handleCallBack"></param>
		void BattleArrayNetHandleUnityAction(List<int> newIDs, UnityAction<ResponseInfo> handleCallBack)
		{
			SingletonBase<PlayerModel>.Instance.SetTeamPos(newIDs, (ResponseInfo responseInfo) =>
			{
				// The server response is passed back unchanged to the formation view's callback.
				handleCallBack.SafeInvoke(responseInfo);
			});
		}

		/// <summary>
		/// 点击技能装配按钮事件处理
		/// </summary>
		void SkillEquipButton_Click()
		{
			// Any status other than Hidden counts as unlocked. When hidden, a tip with the
			// required level is shown and the view is not opened.
			bool isUnlock = SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.SkillEquip) != NodeViewUnlockStatus.Hidden;
			if (!isUnlock)
			{
				int unlockLevel = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.SkillEquip);

				TipsUtility.WarningTips(string.Format(TxtConst.Instance.ChallengeBattleJoinUnlockLevelFormatStr, unlockLevel));

				return;
			}
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SkillEquip, new SkillEquipOpenParam(currentHeroModel.Id));
		}

		/// <summary>
		/// 点击超武按钮
		/// </summary>
		void SuperWeaponButton_Click()
		{
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SuperWeaponSelect);
		}
		#region 显示


		/// <summary>
		/// 更新UI显示
		/// </summary>
		public void UpdataView(bool isPlayVoice = true)
		{
			// Nothing is drawn until a hero is selected; currentHeroModel is null before the first
			// selection and after OnClose.
			if (currentHeroModel == null)
			{
				return;
			}

			#region 刷新显示
			//战斗力
			TotalCombatRatingText.text = PlayerCorps.Rating.ToString();
			//当前职业
			Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], currentHeroModel.HeroTemplate.TypeTemplate.Icon,
				(Sprite s) =>
				{
					TypeImage.sprite = s;
				});
			InitRoleObject(isPlayVoice);
			ShowName();
			ShowStar();
			ShowEquip();
			ShowFeatureItems();

			//右侧详情栏
			RightPanelView.InitItemView(currentHeroModel, SeeDetialButtonClick, SeeKarmaButtonClick);
			ShowRedPoint();
			#endregion
		}

		/// <summary>
		/// UnityEngine.MonoBehaviour.OnEnable()
		/// </summary>
		void OnEnable()
		{
			if (currentHeroModel == null)
			{
				return;
			}
			// A re-enabled view is redrawn without playing the hero voice.
			UpdataView(false);
		}

		/// <summary>
		/// 初始化角色渲染GameObj
		/// </summary>
		void InitRoleObject(bool isPlayVoice = true)
		{
			// The previous model is killed and destroyed first, so only one role object exists at
			// a time.
			if (currentRoleObj)
			{
				DOTween.Kill(currentRoleObj);
				Destroy(currentRoleObj);
			}
			var hero = Resources.Load<GameObject>(Const.CharacterPrefab + currentHeroModel.HeroTemplate.Prefab);
			currentRoleObj = Instantiate(hero);
			currentRoleObj.transform.SetParent(rolePosition.parent, false);
			currentRoleObj.transform.localPosition = rolePosition.localPosition;
			// The template scale is a percentage of the reference scale. For example, Scale 120 on
			// a reference scale of 1 gives 1.2.
			currentRoleObj.transform.localScale = rolePosition.localScale * currentHeroModel.HeroTemplate.Scale * 0.01f;
			currentRoleObj.GetComponent<Renderer>().sortingOrder = roleLayer;

			//被点击的人物动画
			ClickRoleSwitchAnimation switchAnima = currentRoleObj.GetComponent<ClickRoleSwitchAnimation>();
			// The click animation component is added at runtime when the prefab lacks one.
			if (!switchAnima)
			{
				switchAnima = currentRoleObj.AddComponent<ClickRoleSwitchAnimation>();
			}
			switchAnima.SwitchRoleAnimation(isPlayVoice);
		}
		/// <summary>
		/// 显示姓名
		/// </summary>
		void ShowName()
		{
			int level;
			// QualityCount is split into a quality and a level. Level 0 shows the plain name,
			// while level 2 shows "Name +2"; both are coloured by quality.
			var quality = DataConvertUtility.IntToQuality(currentHeroModel.HeroData.QualityCount, out level);
			if (level == 0)
			{
				NameText.text = DataConvertUtility.SetStringColor(currentHeroModel.HeroTemplate.Name, DataConvertUtility.QualityToColor(quality));
			}
			else
			{
				NameText.text = DataConvertUtility.SetStringColor(string.Format("{0} +{1}", currentHeroModel.HeroTemplate.Name, level), DataConvertUtility.QualityToColor(quality));
			}
		}
		/// <summary>
		/// 显示星星
		/// </summary>
		void ShowStar()
		{
			// Stars at or beyond StarCount are hidden. With StarCount 4 and six stars, indices 0–3
			// are shown and 4–5 hidden, and each shown star gets a PlayerFire coroutine.
			for (int i = 0; i < Stars.Length; i++)
			{
				Stars[i].SetActive(true);
				if (i >= currentHeroModel.HeroData.StarCount)
				{
					Stars[i].gameObject.SetActive(false);
				}
				else
				{
					Stars[i].gameObject.SetActive(true);
					StartCoroutine(PlayerFire(Stars[i].gameObject));
				}
			}
		}

		/// <summary>
		/// Keeps a star's Spine animation disabled for a random 0–0.5 s of real time, so the
		/// visible stars do not animate in step.
		/// </summary>
		IEnumerator PlayerFire(GameObject obj)
		{
			var _anime = obj.GetComponent<SkeletonAnimation>();
			float _time = UnityEngine.Random.Range(0f, 0.5f);
			_anime.enabled = false;
			yield return new WaitForRealSeconds(_time);
			_anime.enabled = true;
		}

		/// <summary>
		/// 显示装备
		/// </summary>
		void ShowEquip()
		{
			// Equipment is indexed by slot and must have at least EquipItems.Length entries.
			var equips = currentHeroModel.HeroData.EquipModels;
			string tips;
			bool unlockState = GetEquipUnlockState(out tips);
			// When equipment is locked, the overlay is shown and icons are greyed. The icons stay
			// clickable, and EquipButtonClickHandle then shows the lock tip.
			equipLockNode.gameObject.SetActive(!unlockState);
			for (int i = 0; i < EquipItems.Length; i++)
			{
				InitEquipItem(EquipItems[i], equips[i], i);
				EquipRedPoints[i].SetActive(RedDotManager.GetEquipRedDot(equips[i]));
				activityFxObj[i].SetActive(equips[i].IsAwaken);
				if (!unlockState)
				{
					EquipItems[i].gameObject.SetChildUIToGrayColor();
				}
				else
				{
					EquipItems[i].gameObject.SetChildUIToNormalColor();
				}
			}
		}

		/// <summary>
		/// 初始化Equip图标
		/// </summary>
		/// <param name="item">Equip Icon</param>
		/// <param name="model">对应的装备数据</param>
		/// <param name="index">位置</param>
		void InitEquipItem(ItemIcon item, EquipModel model, int index)
		{
			// The index is a parameter of this call, so each icon's click handler gets its own
			// slot rather than a shared loop variable.
			item.Init(model, false, () =>
			{
				EquipButtonClickHandle(index);
			});
		}

		/// <summary>
		/// 获取装备解锁状态
		/// </summary>
		/// <param name="tips">未解锁提示</param>
		/// <returns>解锁状态</returns>
		bool GetEquipUnlockState(out string tips)
		{
			return SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out tips);
		}
		/// <summary>
		/// 显示小队人物头像
		/// </summary>
		void ShowFeatureItems()
		{
			// Listeners are cleared before the portraits are rebuilt, so repeated calls leave
			// exactly one ClickChangeRoleUI listener.
			ClickChangeRoleItemEvent.RemoveAllListeners();
			List<HeroModel> heroPortraits = PlayerCorps.HeroPortraits;
			for (int i = 0; i < RoleHeadItemViews.Length; i++)
			{
				// HeroPortraits must have at least RoleHeadItemViews.Length entries. Entries may
				// be null for empty slots, as the other loops here check.
				RoleHeadItemViews[i].InitItemView(heroPortraits[i], i, ClickChangeRoleItemEvent);
			}
            ClickChangeRoleItemEvent.AddListener(ClickChangeRoleUI);
		}


		/// <summary>
		/// 解锁Slots，小队解锁
		/// </summary>
		/// <param name="slotIndex"></param>
		/// <param name="lockTips"></param>
		/// <returns></returns>
		public static bool IsUnLockSlots(int slotIndex, out string lockTips)
		{
			// The tip stays empty on success. An unlock level equal to the player level counts as
			// unlocked: unlock 10 at level 10 returns true, at level 9 false.
			lockTips = string.Empty;
			var unlockLevel = SingletonBase<UnlockManager>.Instance.GetTeamSlotsUnlockLevel(slotIndex);
			if (unlockLevel > SingletonBase<PlayerModel>.Instance.Level)
			{
				lockTips = string.Format(TxtConst.Instance.TeamSlotsUnlockLevelLimit, unlockLevel);
				return false;
			}
			return true;
		}

		/// <summary>
		/// 显示小红点
		/// </summary>
		void ShowRedPoint()
		{
			StrenthButtonRedPoint.SetActive(RedDotManager.GetHeroRedDot(currentHeroModel.Id));
			var hasSkillEquipRedDot = RedDotManager.GetReddotByNodeViewEnum(NodeViewEnum.SkillEquip);
			SKillEquipRedPointObj.SetActive(hasSkillEquipRedDot);
			// A locked skill-equip button is only greyed, while a locked super-weapon button is
			// greyed and hidden.
			bool isSkillEquipUnlock = SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.SkillEquip) != NodeViewUnlockStatus.Hidden;
			if (isSkillEquipUnlock)
			{
				SkillEquipButton.gameObject.SetChildUIToNormalColor();
			}
			else
			{
				SkillEquipButton.gameObject.SetChildUIToGrayColor();
			}

			var isSuperWeaponUnlock = SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.SuperWeaponSelect) != NodeViewUnlockStatus.Hidden;
			if (isSuperWeaponUnlock)
			{
				SuperWeaponButton.gameObject.SetChildUIToNormalColor();
                SuperWeaponButton.gameObject.SetActive(true);
			}
			else
			{
				SuperWeaponButton.gameObject.SetChildUIToGrayColor();
                SuperWeaponButton.gameObject.SetActive(false);
			}
		}
		#endregion

		#region 逻辑回调
		/// <summary>
		/// 点击查看详情按钮
		/// </summary>
		void SeeDetialButtonClick()
		{
			// The same details view is opened for details and for karma; only the second flag
			// differs (false here, true below).
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
				new CharacterDetailsWindowOpenParam(currentHeroModel, false));
		}

		/// <summary>
		/// 点击查看羁绊按钮
		/// </summary>
		void SeeKarmaButtonClick()
		{
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
				new CharacterDetailsWindowOpenParam(currentHeroModel, true));
		}
		/// <summary>
		/// 切换队长界面按钮处理
		/// </summary>
		/// <param name="teamIndex">要更换的队长位置下标</param>
		public void ChangeButtonClickHandle(int teamIndex)
		{
			// Ids of heroes already in the team, skipping empty slots, are excluded from the
			// selection list.
			List<int> ExceptIds = new List<int>();
			for (int i = 0; i < PlayerCorps.HeroPortraits.Count; i++)
			{
				if (PlayerCorps.HeroPortraits[i] != null)
				{
					ExceptIds.Add(PlayerCorps.HeroPortraits[i].Id);
				}
			}
			// The selection view gets the filter statuses, sort rules and excluded ids. Its
			// callback forwards the chosen id with the captured slot.
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam,
				SelectTeamRootView.CreateParam(new HeroGlobalStatus[]{HeroGlobalStatus.SlotsIndex}, new HeroGlobalStatus[0],
					                            new[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id}, (int selectID) =>
					{
						OnChooseFinish(teamIndex, selectID);
					}, ExceptIds.ToArray()));
		}

		/// <summary>
		/// 选择英雄成功后
		/// </summary>
		/// <param name="teamIndex"></param>
		/// <param name="selectID"></param>
        void OnChooseFinish(int teamIndex, int selectID)
		{
			// A negative id means no hero was chosen, and no request is sent.
			if (selectID < 0)
			{
				return;
			}
			SingletonBase<PlayerModel>.Instance.TeamSelect(teamIndex, selectID, (ResponsInfo) =>
			{
				if (ResponsInfo.Status == RequestStatus.SUCCESS)
				{
					// After the server accepts, portraits are rebuilt and the new hero is shown
					// through the event, which plays voice when it differs from the last one
					// shown.
					ShowFeatureItems();
					ClickChangeRoleItemEvent.Invoke(selectID);
				}
				else
				{
					TipsUtility.WarningTips(ResponsInfo.Msg);
				}
			});
		}

		/// <summary>
		/// 强化按钮点击回调
		/// </summary>
		void StrenthButtonClickHandle()
		{
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office, DalneLio.Px.Office.OfficeView.CreateParam(currentHeroModel.Id, CharFuncEnum.Details, EnterAttrributeUI.Attribute));
		}

		/// <summary>
		/// 装备按钮点击回调
		/// </summary>
		/// <param name="index"></param>
		void EquipButtonClickHandle(int index)
		{
			// The clicked slot is recorded even when equipment is locked.
			clickEquipIndex = index;
			string lockTips;
			if (GetEquipUnlockState(out lockTips))
			{
				EquipLayerPanelExtrasData equipLayerParam;
				// Opens the office on the equipment page at the clicked slot with the Unwear
				// display type.
				equipLayerParam = new EquipLayerPanelExtrasData { currentEquipIndex = index, currentShowType = EquipOptionType.Unwear };
				Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office,
					DalneLio.Px.Office.OfficeView.CreateParam(currentHeroModel.Id, CharFuncEnum.Equip, EnterAttrributeUI.Attribute, equipLayerParam));
			}
			else
			{
				TipsUtility.WarningTips(lockTips);
			}
		}

		/// <summary>
		/// 关闭按钮点击
		/// </summary>
		public void OnCloseButtonClick()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0);
			//返回主页面时，设置主页面小队的显示
			HomeView.Instance.SetTeamMember();
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
		}
		#endregion

		#region NodeView的生命周期回调

		/// <summary>
		/// NodeView打开回调
		/// </summary>
		/// <param name="callback"></param>
		/// <param name="param">界面关联初始数据</param>
		public override void OnOpen(UnityAction callback, INodeViewParam param = null)
		{
			// The open animation receives the callback, while the team data and first hero are set
			// up in the same call.
			AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
			PlayerCorps = SingletonBase<PlayerModel>.Instance.PlayerCorps;
			ShowFeatureItems();
			// Shows the first portrait's hero, so slot 0 must hold a hero when the view opens.
			ClickChangeRoleItemEvent.Invoke(PlayerCorps.HeroPortraits[0].Id);
		}

		/// <summary>
		/// NodeView恢复回调
		/// </summary>
		/// <param name="callback">成功回调</param>
		public override void OnResume(UnityAction callback)
		{
			// The callback runs first and the view is redrawn afterwards, without voice.
			callback.SafeInvoke();
			UpdataView(false);
		}


		/// <summary>
		/// 若该角色在小队中，则切换显示该角色
		/// </summary>
		/// <param name="roleID"></param>
		public void ChangRoleShow(int roleID)
		{
			// The event is raised only when the id is in the team; otherwise the view is left as
			// it is.
			int temp_index = -1;
			for (int i = 0; i < PlayerCorps.HeroPortraits.Count; i++)
			{
				if (PlayerCorps.HeroPortraits[i] != null && PlayerCorps.HeroPortraits[i].Id == roleID)
				{
					temp_index = i;
					break;
				}
			}
			if (temp_index != -1)
			{
				ClickChangeRoleItemEvent.Invoke(roleID);
			}
		}

		/// <summary>
		/// 点击更换人物模型
		/// </summary>
		/// <param name="roleID"></param>
		void ClickChangeRoleUI(int roleID)
		{ 
			// When the id is not in the team, currentShowTeamIndex keeps its old value.
			currentHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(roleID);
            for (int i = 0; i < PlayerCorps.HeroPortraits.Count; i++)
			{
				if (PlayerCorps.HeroPortraits[i] != null && PlayerCorps.HeroPortraits[i].Id == roleID)
				{
					currentShowTeamIndex = i;
					break;
				}
			}
			// Voice plays only when the hero differs from the last one shown; a repeat click
			// redraws silently. lastClickId starts at −1, so the first selection plays voice.
			if (roleID != lastClickId)
			{
                UpdataView();
			}
			else
			{
                UpdataView(false);
			}
			lastClickId = roleID;

		}

		/// <summary>
		/// NodeView关闭回调
		/// </summary>
		/// <param name="callback">关闭动画完成回调</param>
		public override void OnClose(UnityAction callback)
		{
			// Clearing the hero makes UpdataView and OnEnable return early. The model is destroyed
			// before the close animation, and lastClickId is kept, so reopening on the same first
			// hero plays no voice.
			currentHeroModel = null;
			Destroy(currentRoleObj);
			AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
		}
		#endregion
	}
}
