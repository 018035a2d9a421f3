/*
 * Runs the guild field-work team screen. OnOpen takes the shared field-work model and creates the
 * scene view from its prefab if none exists. The main shared state is roleInts, the hero ids of
 * the model's team in slot order. Match, add-role selection, reward and reconnect rebuild or clear
 * it, and start sends it. UpdateView pushes it to the scene, then shows the buttons, countdown and
 * scene animation for the model's status. Network replies go through NetCallBackHandler. Handlers
 * need _fieldWorkModel and sceneView, which are only assigned in OnOpen (OnReconnected also sets
 * the model).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Item;
namespace DalneLio.Px.Guild
{
	public class GuildFieldWorkTeamRootView : NodeView
	{
		#region Property

		[SerializeField] private Canvas _canvas;
		[SerializeField] private CanvasGroup backgroundObj;
		[SerializeField] private GameObject foregroundObj;
		[SerializeField] private GameObject waitingLoad;
		[SerializeField] private GameObject HelpDialog;
		[SerializeField] private GameObject sceneViewPrefab;
		/// <summary>
		/// One add-role slot per team position; Awake hands each its array index, which comes back
		/// through OnAddRoleButtonClick.
		/// </summary>
		[SerializeField] private GuildFieldWorkTeamAddRoleView [] addButtonViews;
		[SerializeField] private Button matchButton;
		[SerializeField] private Button startButton;
		[SerializeField] private Button start2Button;
		[SerializeField] private Text remainTimes;
		[SerializeField] private Button complateDiamondButton;
		[SerializeField] private Text complateDiamondText;
		[SerializeField] private Text remainTimeText;
		[SerializeField] private Slider remainTimeSlider;
		[SerializeField] private Button getRewardButton;
		[SerializeField] private Button closeButton;
		[SerializeField] private Button helpButton;
		[SerializeField] private Text missionStatement;
		[SerializeField] private GuildFieldWorkTeamBottomView bottomView;

		private GuildFieldWorkTeamSceneView sceneView;
		public Transform SecondaryParent;
		private GuildHomeView _guildHomeView;
		/// <summary>
		/// Hero ids of the current team in slot order, always refilled from
		/// _fieldWorkModel.Team.Heros. An empty list blocks starting and leaves every slot shown as
		/// empty.
		/// </summary>
		private List<int> roleInts = new List<int>();
		/// <summary>
		/// The running countdown, kept so a later refresh or completion can stop it before another
		/// one starts.
		/// </summary>
		private IEnumerator coroutine;
		/// <summary>
		/// Slot index of the last add-role click, read back by OnChooseFinish once the team
		/// selector returns.
		/// </summary>
		private int tempIndex;
		private static GuildFieldWorkTeamRootView _instance;

		/// <summary>
		/// Lazily found in the scene on first access; OnDestroy resets the cache so the next access
		/// searches again.
		/// </summary>
		public static GuildFieldWorkTeamRootView Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = FindObjectOfType(typeof(GuildFieldWorkTeamRootView)) as GuildFieldWorkTeamRootView;
				}
				return _instance;
			}
		}

		private GuildFieldWorkModel _fieldWorkModel;

		#endregion

		#region Init

		public void OnDestroy()
		{
			_instance = null;
		}

		/// <summary>
		/// Both start buttons share one handler, and each add-role slot is bound to its own index.
		/// </summary>
		public void Awake()
		{
			_canvas.worldCamera = Camera.main;
			closeButton.onClick.AddListener(OnClickCloseButton);
			helpButton.onClick.AddListener(HelpButtonClick);
			matchButton.onClick.AddListener(OnClickMatchButton);
			startButton.onClick.AddListener(OnClickStartButton);
            start2Button.onClick.AddListener(OnClickStartButton);
			complateDiamondButton.onClick.AddListener(OnClickComplateButton);
			getRewardButton.onClick.AddListener(OnClickGetRewardButton);

			for (int i = 0; i < addButtonViews.Length; i++) {
				addButtonViews[i].InitView(i,OnAddRoleButtonClick);
			}
		}

		void OnSpawned()
		{
			SingletonBase<GlobalMessage>.Instance.EnterGuildFieldWorkTeam.Invoke();
		}

		/// <summary>
		/// Turns every control on so UpdateView only has to hide what the current status doesn't
		/// use. Without it, a control hidden in one status would stay hidden after the status
		/// changes.
		/// </summary>
		void EnableAll() {
			matchButton.gameObject.SetActive(true);
			startButton.gameObject.SetActive(true);
            start2Button.gameObject.SetActive(true);
			remainTimes.gameObject.SetActive(true);
			complateDiamondButton.gameObject.SetActive(true);
			remainTimeSlider.gameObject.SetActive(true);
			getRewardButton.gameObject.SetActive(true);
			for (int i = 0; i < addButtonViews.Length; i++) {
				addButtonViews[i].gameObject.SetActive(true);
			}
		}

		public void InitView()
		{          
            GetComponent<CanvasGroup>().alpha = 1;
        
			roleInts.Clear();
			for (int i = 0; i < _fieldWorkModel.Team.Heros.Count; i++)
			{
				roleInts.Add(_fieldWorkModel.Team.Heros[i].Id);
			}
			// Passing an empty list destroys every hero object first, so the UpdateView below
			// spawns fresh ones at the slot positions.
			sceneView.UpdateView(new List<int>());
            sceneView.InitSceneView(_fieldWorkModel.ScenseStyle);
            bottomView.InitView();
            UpdateView();
            missionStatement.text = _fieldWorkModel.Info;
		}

		#endregion

		#region EventHandler

		void OnClickStartButton()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The limit check comes before the team check, so with zero runs left the player sees
            // the limit tip even for an empty team.
            if (_fieldWorkModel.LastFieldWorkTimes == 0){
                TipsUtility.WarningTips(TxtConst.Instance.fieldWorkTimesLimitTips);
                return;
			}

            if (roleInts.Count == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.fieldWorkTeamMumbersRequesTips);
                return;
            }

			_fieldWorkModel.GuildFieldWorkStart(roleInts, responseInfo =>
			{                 
				NetCallBackHandler(responseInfo);
			});
		}

		/// <summary>
		/// Shared by start, speed-up and reward. Success refreshes the view, out-of-guild warns and
		/// closes the screen, and every other status shows the server message.
		/// </summary>
		void NetCallBackHandler(ResponseInfo responseInfo)
		{                  
			switch (responseInfo.Status)
			{
				case RequestStatus.SUCCESS:
                    UpdateView();
				break;
				case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
				break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    OnClickCloseButton();
                break;
				default:
                    TipsUtility.WarningTips(responseInfo.Msg);
				break;
			}
		}

		void UpdateView()
		{
            EnableAll();
            sceneView.sceneCamera.gameObject.SetActive(true);
            // An empty roleInts leaves the scene untouched, so callers that need the heroes
            // removed clear the scene themselves.
            if (roleInts.Count > 0)
            {
                sceneView.UpdateView(roleInts);
            }

			switch (_fieldWorkModel.Status)
			{
                // 准备出发状态 
				case FieldWorkStatus.Wait:                                                 
					UpdateAddButtonView();
                    complateDiamondButton.gameObject.SetActive(false);
                    remainTimeSlider.gameObject.SetActive(false);                 
                    getRewardButton.gameObject.SetActive(false);

                    // Shows remaining over maximum runs, e.g. 3 left of 5 gives "3/5".
                    remainTimes.text = string.Format("{0}/{1}",_fieldWorkModel.LastFieldWorkTimes,_fieldWorkModel.MaxFieldWorkTimes);

                    sceneView.exploreDetailGraphicView.RoadStop();
				break;
                // 结束状态 
				case FieldWorkStatus.Complete:                       
					DisableUpdateAddButtonView();
				    
				    // Completion cancels any countdown still running from the working state.
				    if (coroutine != null)
				    {                                                 
				        StopCoroutine(coroutine);
				    }

                    matchButton.gameObject.SetActive(false);
                    startButton.gameObject.SetActive(false);
                    start2Button.gameObject.SetActive(false);
                    remainTimes.gameObject.SetActive(false);
					complateDiamondButton.gameObject.SetActive(false);
					remainTimeSlider.gameObject.SetActive(false);

                    sceneView.exploreDetailGraphicView.RoadStop();
                    sceneView.StopAttack();
                    sceneView.HeroAnimatinToIdle();
				break;
                // 出发中状态
				case FieldWorkStatus.FieldWorking:
					DisableUpdateAddButtonView();

					matchButton.gameObject.SetActive(false);
					startButton.gameObject.SetActive(false);
                    start2Button.gameObject.SetActive(false);
					remainTimes.gameObject.SetActive(false);
					getRewardButton.gameObject.SetActive(false);


					remainTimeText.text = _fieldWorkModel.LastTime.ToString();
				    // Stops any earlier countdown so only one drives the text and slider. The new
				    // countdown gets a callback that re-runs UpdateView, so the model's status
				    // decides the next state, and one that writes the speed-up cost.
				    if (_fieldWorkModel.LastTime >= 0)
				    {
				        if (coroutine != null)
				        {
				            StopCoroutine(coroutine);
				        }

				        coroutine = TimeUtility.CountdownAndReturn(_fieldWorkModel.LastTime, _fieldWorkModel.NeedTime, 
                        remainTimeText, I2.Loc.ScriptLocalization.Get("View-FieldWorkTeam/CountDownTitle"), ()=>{
				            UpdateView();
				        }, remainTimeSlider, ()=>{
                            complateDiamondText.text = _fieldWorkModel.SpeedUpCost.ToString();
				        });
				        StartCoroutine(coroutine);
				    }

                    // While working, the road scrolls and the scene keeps looping its random enemy
                    // encounters.
                    sceneView.exploreDetailGraphicView.RoadMove(() => { });       
                    sceneView.StartAttack();
				    sceneView.HeroAnimatinToWalk();
				break;
			}
	
            
			// The bottom view is rebuilt on every refresh, not only on open.
			bottomView.InitView();
            bottomView.UpdateCanGetShardActiveState();
		}

		void OnClickMatchButton()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            
            if (_fieldWorkModel.LastFieldWorkTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.fieldWorkTimesLimitTips);
                return;
            }

			// The model fills its own team automatically; roleInts is then copied from that team.
			_fieldWorkModel.QuickFieldHeroIdList();
			roleInts.Clear();
			for (int i = 0; i < _fieldWorkModel.Team.Heros.Count; i++)
			{
				roleInts.Add(_fieldWorkModel.Team.Heros[i].Id);
			}

			UpdateView();
		}

		void OnClickComplateButton()
		{
			// The reply goes to the shared handler, which refreshes the view on success.
			_fieldWorkModel.GuildFieldWorkSpeedUp(NetCallBackHandler);
		}

		void OnClickGetRewardButton()
		{
			// On success roleInts is cleared and the reward window opens. When that window closes,
			// the heroes are removed and the view refreshed. NetCallBackHandler still runs
			// afterwards for every status, so a success also refreshes at once.
			_fieldWorkModel.GuildFieldWorkReward((responseInfo,itemModels)=>
			{                                                           
				if (responseInfo.Status == RequestStatus.SUCCESS)
				{
					roleInts.Clear();
                    GeneralView.OpenRewardWindow(I2.Loc.ScriptLocalization.Get("View-FieldWorkTeam/OpenRewardTitle"), itemModels.ToArray(), () =>
                    {
                        roleInts.Clear();  
                        sceneView.UpdateView(new List<int>());                      
                        UpdateView();                       
                    });
				}
				NetCallBackHandler(responseInfo);
			});
		}

		public override void OnOpen(UnityAction callback, INodeViewParam param = null)
		{
            // Without a guild the screen closes and returns before callback is invoked.
            if (!SingletonBase<GuildModel>.Instance.HasGuild)
            {
                OnClickCloseButton();
                return;
            }
            _fieldWorkModel = SingletonBase<GuildFieldWorkModel>.Instance;

			// sceneView is destroyed in OnClose, so each reopen instantiates a new scene from the
			// prefab.
			if (!sceneView)
			{
				GameObject sceneViewObj = (GameObject)Instantiate(sceneViewPrefab);
                sceneView = sceneViewObj.GetComponent<GuildFieldWorkTeamSceneView>();                
			}
			InitView();

            AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);           
		}

		public override void OnClose(UnityAction callback)
		{
            // After the fade-out, heroes are cleared only in Wait, and the scene is then
            // destroyed. Foreground position is reset before the caller's callback runs.
            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj, backgroundObj, () => {

                if (_fieldWorkModel.Status == FieldWorkStatus.Wait)
                {                
                    roleInts.Clear();
                    sceneView.UpdateView(roleInts);
                }

                sceneView.exploreDetailGraphicView.RoadStop();
                sceneView.StopAttack();

                Destroy(sceneView.gameObject);
                foregroundObj.transform.localPosition = Vector3.zero;
                callback.SafeInvoke();               
            });              
		}

		/// <summary>
		/// Closes the current node view and has the guild home refresh the player's guild state.
		/// </summary>
		void OnClickCloseButton()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

            Singleton<GeneralView>.Instance.CloseCurrentNodeView();

            GuildHomeView.Instance._nodeView.ChangePlayerGuildState();
		}

        //当从后台重连时调用的方法
		public void OnReconnected()
		{
            // The model is fetched again and roleInts rebuilt from its team before refreshing.
            _fieldWorkModel = SingletonBase<GuildFieldWorkModel>.Instance;
            TeamModel teamModel = _fieldWorkModel.Team;
            roleInts.Clear();
            for (int i = 0; i < teamModel.Heros.Count; i++)
            {
                roleInts.Add(teamModel.Heros[i].Id);
            }
            UpdateView();
			if (_fieldWorkModel.Status == FieldWorkStatus.Wait)
			{
                // UpdateView skips an empty list, so this call is what clears the scene when the
                // reconnected team is empty.
                sceneView.UpdateView(roleInts);
			}
		}
		#endregion

		#region Update View

		void UpdateAddButtonView()
		{
			for (int i = 0; i < addButtonViews.Length; i++)
			{                         
				// Slots below the team size show as filled, e.g. 2 heroes over 4 slots give true,
				// true, false, false.
				if (i < roleInts.Count)
				{
					addButtonViews[i].UpdateState(true);
				}
				else
				{
					addButtonViews[i].UpdateState(false);
				}
			}
		}

		void DisableUpdateAddButtonView()
		{
			// Slots are hidden outright while working and after completion, so the team can't be
			// edited then.
			for (int i = 0; i < addButtonViews.Length; i++)
			{
				addButtonViews[i].gameObject.SetActive(false);
			}
		}

		#endregion

        public void HelpButtonClick()
        {
            CommonHelpDialog.Craete(SecondaryParent, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildFieldWork));
            
        }

        void OnAddRoleButtonClick(int index)
        {
            tempIndex = index;
            // The selector offers only heroes in Peaceful status, sorted by working status, then
            // rating, then id. It receives the current team ids and returns through
            // OnChooseFinish.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[] { HeroGlobalStatus.Peaceful }, new HeroGlobalStatus[] { }, new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id }, OnChooseFinish, roleInts.ToArray(), 1, false, false));
        }

        /// <summary>
        /// A negative id means nothing was picked. The pick takes the clicked slot when it is
        /// filled, else the next one (the slots show the team in order); roleInts is then rebuilt
        /// from the team, as the match button does.
        /// </summary>
        void OnChooseFinish(int selectID)
        {
            if (selectID < 0)
            {
                return;
            }
            // With tempIndex 3 and one hero in roleInts, Math.Min gives 1, so the pick fills the
            // second position instead of leaving a gap.
            _fieldWorkModel.Team.SetPortraitWithId(Math.Min(tempIndex, roleInts.Count), selectID);
            roleInts.Clear();
            for (int i = 0; i < _fieldWorkModel.Team.Heros.Count; i++)
            {
                roleInts.Add(_fieldWorkModel.Team.Heros[i].Id);
            }
            UpdateView();
        }
	}

}
