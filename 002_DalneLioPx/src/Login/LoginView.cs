/*
 * Drives the login screen from start-up to entering the game. A cover fades in, then NetResUtil
 * checks and downloads resource updates and reports back through ReceiverProgress. Asset bundles
 * load next, and only then are the account handlers, the server list, the announcements and the
 * start button set up, in that order. Update animates the download bar toward _progress, a target
 * that UpdateProgress sets for both the resource download and the asset-bundle load. The start
 * button and the server picker share isLock, so neither acts while a login request is pending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using Spine;
using DG.Tweening;
using UnityEngine.Events;
using DalneLio.Px.Net;
using I2.Loc;
using DalneLio.ConfigFileManager;
using System.Security.Cryptography;

namespace DalneLio.Px.Login
{
	[AddComponentMenu ("DalneLio/Px/Login/ LoginView ")]
	public class LoginView : MonoBehaviour, IDownloadResProgressReceiver
	{
		/// <summary>
		/// Spine animation names: the one-shot intro, and the loop that State_Complete switches to
		/// once the intro ends.
		/// </summary>
		private const string _aniGoName = "goin";
        private const string _aniLoopName = "loop";
		/// <summary>
		/// Number of running-figure frames, loaded from Resources as Transition/run_0 to run_5 and
		/// cycled while the download bar is shown.
		/// </summary>
		private const int m_ListSprites = 6;

		[SerializeField] InputField UserNameInputField;
		[SerializeField] private LoadingTrundle[] _trundles;
		[SerializeField] private Scrollbar _downloadProgress;
		[SerializeField] private Text _downloadProgressText;
		[SerializeField] private Text _channelVersion;
		[SerializeField] private Text _gameVersion;
		[SerializeField] private Text _resVersion;
		SkeletonAnimation _loginAni;
		[SerializeField] private CanvasGroup _pannelCanvasGroup;
		[SerializeField] private CanvasGroup _loginBtsCanvasGroup;
		[SerializeField] private CanvasGroup _cover;
		[SerializeField] private GameObject _loginMethondButtonGroup;
		[SerializeField] private GameObject _loginMethondButtonLayout;
		[SerializeField] private GameObject _loginButtonGroup;
		[SerializeField] GameObject _oldBts;
		[SerializeField] private GameObject _loginMethondButtonGO;
		[SerializeField] private UnityEngine.UI.Button _startGameButton;
		[SerializeField] private GameObject _startGameAbout;
		[SerializeField] private ServerButtonView _serverButtonPrefab;
		[SerializeField] private Button _currentChooseServer;
		[SerializeField] private GameObject _serversPanel;
		[SerializeField] private AnnouncementView _announcement;
		[SerializeField] private GameObject NetWorkCheckDialog;
		[SerializeField] private Text _downloadConfirmInfoText;
		[SerializeField] private UnityEngine.UI.Button NetWorkCheckDialogConfirmButton;
		[SerializeField] private UnityEngine.UI.Button NetWorkCheckDialogCancelButton;
		[SerializeField] private GameObject _netTip;
		[SerializeField] private GameObject _unzipTip;
		/// <summary>
		/// Filled from the notify config in RegisterNotifys, where entries are read by keys 0 to
		/// Count-1.
		/// </summary>
		private Dictionary<int, NotifyTemplate> _notifyTemplate = new Dictionary<int, NotifyTemplate>();

		private List<AbstractAccountHandler> _accountHandlers = new List<AbstractAccountHandler>();
		/// <summary>
		/// Set when a login request is sent and kept after a success, so further start clicks and
		/// attempts to open the server panel are ignored; ShowStartGameAbout or a failed login
		/// clears it.
		/// </summary>
		private bool isLock;
		/// <summary>
		/// Gates the bar animation and sprite cycling in Update; it is true from the first progress
		/// report until asset-bundle loading ends or an error retry resets it.
		/// </summary>
		private bool _isNeedShowDownLoadProgress = false; 

		private void Awake()
		{
			// A canvas rendered against a camera needs one assigned, and the scene's main camera
			// is used.
			GetComponent<Canvas>().worldCamera = Camera.main;
		}

		public void Start()
		{
			// Makes the first Update call ShowCover exactly once, which starts the whole update
			// and login chain.
			_isCanPass = true;
			_cover.alpha = 0;

			_netTip.SetActive(false);

			GameAnalytics.Instance().LoginStep(LoginStepEnum.Init);
			_channelVersion.text = Datas.GetDataVersion().Channel;
			_gameVersion.text = Datas.GetDataVersion().ChannelDateVersion.ToString();

			m_ListSprite = new List<Sprite>();
			for (var i=0;i<m_ListSprites;i++)
			{
				m_ListSprite.Add(Resources.Load<Sprite>("Transition/run_" + i));
			}
			m_RunSprite.sprite = m_ListSprite[0];
			_startGameButton.onClick.AddListener (OnClickStartGame);
		}

		public void OnEnable()
		{
			// Entering the login screen drops any existing server connection, and registering lets
			// download progress reach ReceiverProgress; OnDestroy removes the registration.
			NetService.GetInstance().Disconnect();
			NetReciverManager.RegisterDownloadResProgressReceiver(this);
		}

		/// <summary>
		/// Lerp factor for the bar; UpdateProgress resets it to 0 and it grows by TimeSpeed per
		/// second, so a new target is reached after about 1/TimeSpeed seconds.
		/// </summary>
		public float Timer = 0f;
		public float TimeSpeed = 1;       
		private float _progress = 0;
		bool _isCanPass;
		
		public void Update()
		{
			if(_isNeedShowDownLoadProgress)
			{
				Timer += Time.deltaTime * TimeSpeed;
				
				float value = 0f;
				
				// With no target yet, the bar stays at 0. Each frame starts from the bar's current
				// size, so the motion eases out: size 0.2, target 0.6 and Timer 0.5 give 0.4 for
				// this frame.
				if(_progress>0)
				{
					value = Mathf.Lerp(_downloadProgress.size, _progress, Timer);
				}
				
				_downloadProgress.size = value;
				foreach (var trundle in _trundles)
				{
					trundle.Trundle(value);
				}

				//滚动图片
				if(m_SpriteNum>=m_ListSprites)
				{
					m_SpriteNum = 0;
				}
				// Advances one sprite per frame and wraps after the sixth back to run_0.
				m_RunSprite.sprite = m_ListSprite[m_SpriteNum];
				m_SpriteNum++;
			}
			
			if(_isCanPass)
			{
				// Cleared first so the cover fade starts only once.
				_isCanPass=false;
				ShowCover();
			}
			
			
		}

		List<Sprite> m_ListSprite;
		int m_SpriteNum = 0;
		public Image m_RunSprite;

		private void OnDestroy()
		{
			NetReciverManager.UnRegisterDownloadResProgressReceiver(this);
		}

		private void SpanerAnima()
		{
			// Picks one of four prefabs, Login/LoginAni0 to LoginAni3, because integer
			// Random.Range excludes its upper bound.
			GameObject go = Resources.Load<GameObject>("Login/LoginAni" + UnityEngine.Random.Range(0, 4));
			var item = UnityEngine.Object.Instantiate(go);
			item.transform.SetParent(this.transform, false);
			item.transform.localScale = new Vector3(1.25f,1.25f,1);
			_loginAni = item.GetComponent<SkeletonAnimation>();
			// Subscribed before the intro starts so its completion is caught; State_Complete
			// unsubscribes itself.
			_loginAni.state.Complete += State_Complete;

			_loginAni.state.SetAnimation(0, _aniGoName, false);
		}

		private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
		{
			// Reacts only when the finished entry is the intro. It then starts the loop, shows the
			// cover if it is not yet opaque, stops the first-Update cover call, unhooks itself and
			// destroys the animation object one second later.
			if(state.GetCurrent(trackIndex).ToString().Contains(_aniGoName))
			{
				//设置为循环播放
				_loginAni.state.SetAnimation(0, _aniLoopName, true);
				//显示遮盖
                if((int)_cover.alpha !=1 )
				{
					ShowCover();
				}
				_isCanPass = false;
				_loginAni.state.Complete -= State_Complete;
				Destroy(_loginAni.gameObject, 1);
			}
		}
		void ShowCover()
		{
			// The cover takes 0.6 s to become opaque, and the resource check starts only when the
			// fade finishes.
			_cover.DOFade(1, 0.6f).OnComplete(StartCheckDownload);
		}

		private void StartCheckDownload()
		{
			// The instance is kept because later steps (download, unzip and retry) call it again;
			// its results come back through ReceiverProgress.
			_netResUtil = NetResUtil.Init(this);
			_netResUtil.CheckUpdateRes();
		}

		/// <summary>
		/// Handles each resource-update state. progress arrives as a percentage from 0 to 100 and
		/// is scaled to the 0-1 bar, so 45 becomes 0.45.
		/// </summary>
		public void ReceiverProgress(NetResUtil.ResDownloadState state, int fileCount, int fileNowSeq, string filesSizeCountStr, string filesSizeNowStr, int progress)
		{
			
			switch (state)
			{
				case NetResUtil.ResDownloadState.DownloadNeed:
					ConfirmDownloadUpdateRes(filesSizeCountStr);
					break;
				case NetResUtil.ResDownloadState.Downloading://开始下载
					_isNeedShowDownLoadProgress = true;
					UpdateProgress((float)progress / 100, TxtConst.Instance.HintDownloading + "(" + filesSizeNowStr + "/" + filesSizeCountStr + ")");
					break;
				case NetResUtil.ResDownloadState.DownloadDone:
					_unzipTip.SetActive(true);
					// Localization is initialised again after unzipping and before asset bundles
					// load; the unzip tip stays visible until this callback runs.
					_netResUtil.UnZipRes(()=> {
						LocalizationManager.Init();
						_unzipTip.SetActive(false);
						DownloadAssetBundle();
					});
					
					break;
				case NetResUtil.ResDownloadState.DownloadNoNeed:
					DownloadAssetBundle();
					break;
				case NetResUtil.ResDownloadState.DownloadError:
					// A retry empties the bar and restarts the file download coroutine on
					// CoroutineUtil rather than on this component.
					Singleton<GlobalDialogPannel>.Instance.ShowRetry(ErrorConst.ResDownloadError, () =>
					{
						_isNeedShowDownLoadProgress = false;
						_downloadProgress.size = 0;
						UpdateProgress((float)progress / 100, TxtConst.Instance.HintDownloading + "(" + filesSizeNowStr + "/" + filesSizeCountStr + ")");
						CoroutineUtil.Instance.StartCoroutine(_netResUtil.StartUpdateResFile());
					});
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Second loading stage, reached whether or not a resource download happened. Its
		/// completion callback hides the bar and begins the login UI: account handlers, the panel
		/// fade, then the server list request.
		/// </summary>
		private void DownloadAssetBundle()
		{
			_isNeedShowDownLoadProgress = true;
			UpdateProgress(0.0f, "正在读取更新包大小");
			Singleton<AssetBundleLoader>.Instance.InitAndLoad(UpdateProcess, () =>
			{
				_isNeedShowDownLoadProgress = false;
				_downloadProgress.gameObject.SetActive(false);
				InitAccountHandlers();
				FadeInLoginPanel();
				GetServerInfo();
			});
		}


		private void UpdateProcess(float process)
		{
			// Values above 0.999 are skipped, and the InitAndLoad completion callback hides the
			// bar instead. {0:P} formats a fraction as a percentage in the current culture, so 0.5
			// shows as 50.00 %.
			if(process > 0.999f) 
				return;
            UpdateProgress(process, TxtConst.Instance.HintDownloading+"("+ string.Format("{0:P}",process) +")"  );
		}

        private void ConfirmDownloadUpdateRes(string size)
		{
			// With no connection, a retry dialog calls this method again. On mobile data the user
			// is first asked, with the download size shown. On a local network or Wi-Fi the
			// download starts at once.
			switch (Application.internetReachability)
			{
				case NetworkReachability.NotReachable:
					Singleton<GlobalDialogPannel>.Instance.ShowRetry(ErrorConst.InternetNotRechable, () =>
					{
						ConfirmDownloadUpdateRes(size);
					});
					break;
				case NetworkReachability.ReachableViaCarrierDataNetwork://4g or 3g.
					ShowNetWorkCheckDialog(size);
					break;
				case NetworkReachability.ReachableViaLocalAreaNetwork://wifi.
					StartCoroutine(_netResUtil.StartUpdateResFile());
					break;
				default:
					break;
			}
		}

		private void ShowNetWorkCheckDialog(string size)
		{
			NetWorkCheckDialog.gameObject.SetActive(true);
			// The dialog's existing text serves as the format string, and the download size
			// replaces {0}.
			_downloadConfirmInfoText.text = string.Format(_downloadConfirmInfoText.text, size);
            NetWorkCheckDialogConfirmButton.onClick.AddListener(OnConfirmDownload);
			NetWorkCheckDialogCancelButton.onClick.AddListener(OnCancelDownload);
		}
		private void OnConfirmDownload()
		{
			NetWorkCheckDialog.gameObject.SetActive(false);
			StartCoroutine(_netResUtil.StartUpdateResFile());
		}

		private void UpdateProgress(float progress, string text)
		{
			// The bar must be reactivated here because the completion callback in
			// DownloadAssetBundle hides it.
			if(!_downloadProgress.gameObject.IsActive()){
				_downloadProgress.gameObject.SetActive(true);
			}
			_progress = progress;
            _downloadProgressText.text = text;
			// Resetting Timer restarts the lerp in Update, from the bar's current size toward the
			// new target.
			Timer = 0;
		}

		private void OnCancelDownload()
		{
			GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.UserCancelDownload, string.Empty);
			// Logs the cancellation, then quits the application.
			Application.Quit();
		}

		private NetResUtil _netResUtil;

		/// <summary>
		/// Shows a one-button dialog whose action opens the configured update link, if one is set,
		/// and then quits.
		/// </summary>
		public void AskForceUpdate()
		{
			Singleton<GlobalDialogPannel>.Instance.Show1Button(TxtConst.Instance.NeedForceUpdateTips,
				TxtConst.Instance.CommonButtonState, ConfirmUpdateVersion);
		}

		private void ConfirmUpdateVersion()
		{
			if (NetConfig.ForceUpdateUrl.IsNOTNullOrEmpty())
			{
				Application.OpenURL(NetConfig.ForceUpdateUrl);
			}
			Application.Quit();
		}

		#region Network

		public void GetServerInfo()
		{
			SingletonBase<NetModel>.Instance.GetServerList(OnGetServerList);
		}

		private void OnGetServerList()
		{
			var netModel = SingletonBase<NetModel>.Instance;
			var list = netModel.AllGameServerDatas;
			// An empty server list stops the flow here, and the retry dialog requests the list
			// again through GetServerInfo.
			if (list.Count <= 0)
			{
				Singleton<GlobalDialogPannel>.Instance.ShowRetry(ErrorConst.NoUseableServer, GetServerInfo);
				return;
			}
			//显示选择服务器按钮
			InitCurrentChooseServerBt(netModel.DefaultGameServerData);
			// The login method buttons appear only after the announcement fetch finishes, whether
			// it succeeded or failed.
			TryInitAnnouncementPanel(ShowLoginMethondButtonGroup);
        }
        
        /// <summary>
        /// Shows the chosen server on the main button, whose own click opens the picker, and
        /// records that server as the login target. Listeners are removed first so repeated calls
        /// do not stack handlers.
        /// </summary>
        private void InitCurrentChooseServerBt(GameServerData data)
		{
			_currentChooseServer.onClick.RemoveAllListeners();
			_currentChooseServer.onClick.AddListener(OpenChooseGameServerPanel);
			_currentChooseServer.GetComponent<ServerButtonView>().SetData(data,null);
			_currentChooseServer.gameObject.SetActive(true);

			SingletonBase<NetModel>.Instance.LoginGameServerData = data;
		}

		private void OnServerBtClick(GameServerData data)
		{
			CloseChooseGameServerPanel();
			 //显示选择服务器按钮
			_currentChooseServer.GetComponent<ServerButtonView>().SetData(data,null);
			SingletonBase<NetModel>.Instance.LoginGameServerData = data;
			
		}

		private void CloseChooseGameServerPanel()
		{
			// Shrinks the panel over 0.3 s, then hides it and brings back the current-server
			// button.
			_serversPanel.transform.DOScale(Vector3.zero, 0.3f).OnComplete(() =>
			{
				_serversPanel.SetActive(false);
				_currentChooseServer.gameObject.SetActive(true);
			});
		}

		private void OpenChooseGameServerPanel()
		{
			if(isLock){
				return;
			}
			_currentChooseServer.gameObject.SetActive(false);
			_serversPanel.SetActive(true);
			// The panel builds its tabs and buttons each time it opens, and the picked server is
			// passed back to OnServerBtClick.
			_serversPanel.GetComponent<ServersSelectPannel>().InitView((GameServerData data) => { OnServerBtClick(data); });
			_serversPanel.transform.DOScale(Vector3.one, 0.1f);
		}

		#endregion

		private void ShowLoginMethondButtonGroup()
		{
			// If an account handler is already chosen, method selection is skipped; with exactly
			// one handler, it is chosen automatically. Otherwise a button is created for each
			// handler, and picking one leads on to the start button.
			if (SingletonBase<AccountModel>.Instance.AccountHandler != null)//已经有登录方式，直接显示开始游戏按钮
			{
				ShowStartGameAndServerChoiceBtn();
			}
			else
			{
				if (_accountHandlers.Count == 1)
				{
					SingletonBase<AccountModel>.Instance.AccountHandler = _accountHandlers[0];
					ShowStartGameAndServerChoiceBtn();
				}
				else
				{
					_loginMethondButtonGroup.SetActive(true);
                    Utils.ClearChild(_loginMethondButtonLayout);
                    for (int i = 0; i < _accountHandlers.Count; i++)
                    {
                        GameObject go = Utils.AddChild(_loginMethondButtonLayout,_loginMethondButtonGO);
                        go.SetActive(true);
                        go.GetComponent<LoginMethondButton>().InitView(_accountHandlers[i],()=> {
                            _loginMethondButtonGO.SetActive(false);
                            ShowStartGameAndServerChoiceBtn();
                        });
	                }   
				}
			}
		}

		private void ShowStartGameAndServerChoiceBtn()
		{
			_loginMethondButtonGroup.SetActive(false);
			FadeInLoginBts();
			ShowStartGameAbout();
			_loginButtonGroup.SetActive(true);
			RegisterNotifys();
		}

		#region Fade in
		private void FadeInLoginPanel()
		{
			_pannelCanvasGroup.alpha = 0;
			_pannelCanvasGroup.DOFade(1, 1);
		}

		private void FadeInLoginBts()
		{
			_loginBtsCanvasGroup.alpha = 0;
			_loginBtsCanvasGroup.DOFade(1, 1);
		}
		#endregion

		#region 更新服务器按钮状态
		public void ShowStartGameAbout()
		{
			isLock = false;
			_startGameAbout.SetActive(true);
		} 
		#endregion

		#region 本地通知

		private void RegisterNotifys()
		{
			NotifyTemplate.InitNotifyTemplateDic(out _notifyTemplate, new ConfigFile[] { SingletonBase<ConfigFileReader>.Instance.GetConfigFile("notify") });
			for (int i = 0; i < _notifyTemplate.Count; i++)
			{
				// Each entry is registered as a daily local notification at its hour and minute.
				DJNotify.RegisterDailyNotify(_notifyTemplate[i].Title, _notifyTemplate[i].Title, _notifyTemplate[i].Content, _notifyTemplate[i].HourOfDay, _notifyTemplate[i].Minute);
			}
		} 
		#endregion

		private void TryInitAnnouncementPanel(UnityAction onAnnoucementShow)
		{
			StartCoroutine(GetAnnouncementTemplate(
				(List<AnnouncementTemplate> annoucements) =>
				{
					if (annoucements != null && annoucements.Count > 0)
					{
						// Announcements are shown in ascending Id order, so Ids 3, 1, 2 become 1,
						// 2, 3.
						annoucements.Sort((AnnouncementTemplate data1, AnnouncementTemplate data2) =>
						{
							return data1.Id - data2.Id;
						});
						_announcement.gameObject.SetActive(true);
						_announcement.Init(annoucements);
					}
					// Called whether or not any announcement was shown, so login continues even
					// when the fetch fails.
					onAnnoucementShow.SafeInvoke();
				}));
		}

		private IEnumerator GetAnnouncementTemplate(UnityAction<List<AnnouncementTemplate>> onPullAnnoucementDone)
		{
			Dictionary<string, string> param = new Dictionary<string, string>();
			// The channel and the channel data version are sent as request parameters, the same
			// values Start shows on screen.
			param.Add("channel", Datas.GetDataVersion().Channel);
			param.Add("version", Datas.GetDataVersion().ChannelDateVersion.ToString());
			yield return NetHttpUtil.Instance.HttpGetMethod(NetConfig.AnnouncementUrl, (ri, res) =>
				{
					if (ri.IsSuccess)
					{
						List<AnnouncementTemplate> annoucements = new List<AnnouncementTemplate>();
						ConfigFile[] cfs = new ConfigFile[] { SingletonBase<ConfigFileReader>.Instance.GetConfigFileFromText(res) };
						AnnouncementTemplate.InitAnnouncementTemplateDic(out annoucements, cfs);
						onPullAnnoucementDone.SafeInvoke(annoucements);
					}
					else
					{
						// A failed request passes null, which the caller handles the same as an
						// empty list.
						onPullAnnoucementDone.SafeInvoke(null);
					}
				}, param, true);
		}

		#region OnClick
		private void OnClickStartGame()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
			GameAnalytics.Instance().LoginStep(LoginStepEnum.ClickStartGame);
			// The sound and the analytics step run on every click, but only the first click sends
			// a login; the lock holds until OnLoginResultFromGameServer runs.
			if (!isLock)
			{
				isLock = true;
				_netTip.SetActive(true);
				SingletonBase<AccountModel>.Instance.Login(OnLoginResultFromGameServer);
			}
		}

		private void InitAccountHandlers()
		{
			// Cleared first so that rebuilding does not duplicate handlers. Guest and Google
			// handlers are always added, and Facebook only when the config flag is on. Each
			// handler is then initialised in list order.
			_accountHandlers.Clear();
			_accountHandlers.Add(new GuestAccountHandler());
			if (NetConfig.IsOpenFaceBookLogin)
				_accountHandlers.Add(new FacebookAccountHandler());
			_accountHandlers.Add(new GoogleAccountHandler());


			for (int i = 0; i < _accountHandlers.Count; i++)
			{
				_accountHandlers[i].Init();

			}
		} 
		#endregion

		private void OnLoginResultFromGameServer(ResponseInfo ri, bool isNewPlayer)
		{
			// A failed login clears the lock so the player can tap start again; a successful one
			// keeps it while the scene changes.
			isLock = ri.IsSuccess;
			_netTip.SetActive(false);
			if (ri.IsSuccess)
			{
				// New players go to name creation, and everyone else loads the main scene with the
				// general pool.
				if (isNewPlayer)
				{
                    GameSceneController.Instance.ChangeScene(GameScene.CreatePlayerName);
				}
				else
				{					
                    GameSceneController.Instance.ChangeScene(GameScene.Main,PoolController.Pools.General,null,true,false);
				}
			}
			else
			{
				Singleton<GlobalDialogPannel>.Instance.ShowTips(ri.Msg);
			}
		}

		public void SetResVersion(string resVersion)
		{
			_resVersion.text = resVersion;
		}
	}

}
