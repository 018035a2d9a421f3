/*
 * Drives the home screen: when the node opens it runs a one-time camera glow, initialises the
 * planet view, refreshes unlock tips and item badges, spawns a pooled chat canvas, and fills six
 * team slots with hero models and their name, level, type and star labels. InitTeamMember must run
 * before SetTeamMember, because it builds the per-slot lists and dictionary that SetTeamMember
 * indexes by slot. Each frame, Update plays a flyby sound once when the satellite's Y rotation
 * drops below a threshold, re-arms it once the angle climbs ten degrees past it, and toggles the
 * tutorial click hints. While enabled, the view listens to global notifications and refreshes only
 * the home item each one affects.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Guild;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px.Home
{
	/// <summary>
	/// Home node view whose static Instance is set in Awake and cleared in OnDestroy; the chat
	/// canvas it spawns goes back to the pool on hide, close or destroy.
	/// </summary>
	[RequireComponent(typeof(CanvasGroup))]
	[AddComponentMenu("DalneLio/Px/Home/ HomeView")]
	public class HomeView : NodeView
	{
		/// <summary>
		/// OnOpen calls Init on this planet, and the static RotationToBuilding forwards to it.
		/// </summary>
		public PlanetView planetView;
		/// <summary>
		/// Must carry a Canvas, because Awake points that Canvas's worldCamera at Camera.main.
		/// </summary>
		public Transform UIRoot;
        /// <summary>
        /// Object whose local Y Euler angle Update compares against weixinRotationYRot to time the
        /// flyby sound.
        /// </summary>
        [SerializeField]
        private Transform weixingObj;
        /// <summary>
        /// Angle in degrees: the sound fires when the Y angle falls below it and re-arms once the
        /// angle rises above it plus 10.
        /// </summary>
        [SerializeField]
        private float weixinRotationYRot;
        [SerializeField]
        private GameObject _worldRootGo;

		/// <summary>
		/// Parent holding children Member1 to Member6, each with a Model node and name and level UI
		/// under fixed child paths.
		/// </summary>
		[SerializeField]
		private GameObject m_TeamMemberRoot;
		/// <summary>
		/// Model node of each slot, index 0 for Member1; hero instances are parented under these.
		/// </summary>
		private List<GameObject> m_TeamMemberGos;
		/// <summary>
		/// Label and star references per slot, indexed the same way as m_TeamMemberGos.
		/// </summary>
		private List<MemberPoseData> m_TeamMemberDates;
		//currentHeroGo
		private Dictionary<int, GameObject> m_TeamMembers;
		// Level panel X as first found in each slot, keyed by slot index.
		private Dictionary<int, float> m_LevelBgBaseX = new Dictionary<int, float>();
		/// <summary>
		/// Slot count; InitTeamMember and SetTeamMember both loop this many times, so the hero
		/// portrait list must hold at least six entries.
		/// </summary>
		private const int m_TeamMemberNum = 6;
		/// <summary>
		/// Together with m_RoleHorizontal, offsets the level panel from the model: e.g. a
		/// BoxCollider height of 2 and a base X of -30 put the panel at (20, 52).
		/// </summary>
		private const float m_RoleHeight = 50f;
		private const float m_RoleHorizontal = 50f;

		/// <summary>
		/// Stars per slot; SetTeamMember hides this many before lighting the hero's StarCount of
		/// them.
		/// </summary>
		private const int starCount = 6;

		/// <summary>
		/// Reset to false whenever the view is enabled.
		/// </summary>
		public static bool isLock = false;
		/// <summary>
		/// Set by OnSpawned; until then enabling and disabling leave the top UI untouched.
		/// </summary>
		private bool isSpawned;

        /// <summary>
        /// Each tip is refreshed through UpdateUnlockInfo in UpdateAllUIs.
        /// </summary>
        [SerializeField]
        private HomeNewTipView[] _newTips;
        /// <summary>
        /// CoInitItem reinitialises all of these, while a red-dot notification reinitialises only
        /// the one whose NodeView matches.
        /// </summary>
        [SerializeField]
        private HomeNewItemView[] _newItems;

        /// <summary>
        /// Tutorial hints that Update shows or hides from story session progress.
        /// </summary>
        [SerializeField]
        private GameObject _storyXinshouClickObj;
        [SerializeField]
        private GameObject _storyXinshouHandClickObj;

        /// <summary>
        /// Clicking opens the bag node; CoInitItem shows it only when RedDotManager.BagChestNotice
        /// is true.
        /// </summary>
        public GameObject ChestBagObj;

		/// <summary>
		/// Non-null while a pooled chat canvas is spawned; ShowChatUI will not spawn a second one.
		/// </summary>
		private Transform ChatCanvasTr;

		/// <summary>
		/// Scale passed with _bg to Utils.SpriteFitWithScreen in Awake.
		/// </summary>
		private Vector3 _newBgScale = new Vector3 (3, 2, 2);
		/// <summary>
		/// Local position that SetTalkButton applies to the function item.
		/// </summary>
		private Vector3 _newBgPos = new Vector3 (326f,469f,0);

        /// <summary>
        /// Latch so the flyby sound plays once per pass below the threshold.
        /// </summary>
        private bool isCanPlayWeixingSound = true;
		/// <summary>
		/// Working list that InitTeamMember replaces for each slot, so every slot's MemberPoseData
		/// keeps its own list.
		/// </summary>
		private List<GameObject> _stars;

        public Transform _bg;
        /// <summary>
        /// Found by path in Awake before SetTalkButton positions it.
        /// </summary>
        private Transform _funcItem;

		/// <summary>
		/// 单例实例。
		/// </summary>
		private static HomeView _instance;

		/// <summary>This property provides an instance reference for all other
		/// scripts to use.  This singleton can be only initialized on
		/// Awake(), therefore all scripts intend on using it should have
		/// a lower execution order than this class.
		/// </summary>
		public static HomeView Instance
		{
			get
			{
				// Falls back to a scene search when Awake has not run yet or the instance was
				// destroyed; if none exists it logs an error and returns null.
				if (_instance == null)
				{
					_instance = FindObjectOfType(typeof(HomeView)) as HomeView;
					if (_instance == null)
					{
						Debug.LogError("An _instance of " + typeof(HomeView) + " is needed in the scene, but there is none.");
					}
				}

				return _instance;
			}
		}

		/// <summary>
		/// Clears the singleton and returns any spawned chat canvas to the pool.
		/// </summary>
		public void OnDestroy()
		{
			_instance = null;
			if (ChatCanvasTr)
			{
				PoolController.Despawn(ChatCanvasTr, 0);
				ChatCanvasTr = null;
			}
		}

		/// <summary>
		/// _funcItem must be found before SetTalkButton uses it; the instance is assigned last, so
		/// Instance calls made before that go through FindObjectOfType.
		/// </summary>
		public void Awake()
		{
            _funcItem = transform.Find ("UIRoot_new/LeftBottomLine1/FuncItem54");
			SetTalkButton ();
            Utils.SpriteFitWithScreen (_bg, _newBgScale);
            UIRoot.GetComponent<Canvas>().worldCamera = Camera.main;
            ChestBagObj.GetComponent<Button>().onClick.AddListener(EnterBagBtn_Click);
            _instance = this;
        }

		/// <summary>
		/// Moves the function item to _newBgPos and logs the device model.
		/// </summary>
		private void SetTalkButton()
		{
			_funcItem.localPosition = _newBgPos;
			string model = SystemInfo.deviceModel;
			Debug.LogError ("============" + model);
			if (model.Contains ("iPhone10,3") || model.Contains ("iPhone10,6")) {
				//iPhonex
				_funcItem.localPosition = _newBgPos;
			}
		}

        /// <summary>
        /// E.g. with a threshold of 30: an angle of 25 plays the sound and clears the latch, angles
        /// kept below 40 play nothing more, and an angle of 41 re-arms it.
        /// </summary>
        void Update()
        {
            if (isCanPlayWeixingSound)
            {
                Vector3 rotation = weixingObj.localEulerAngles;
                if (rotation.y < weixinRotationYRot)
                {
                    isCanPlayWeixingSound = false;
                    Singleton<SoundManager>.Instance.Play("Sound/UI/flyby", 0);
                }
            }
            if (weixingObj.localEulerAngles.y > weixinRotationYRot + 10)
            {
                isCanPlayWeixingSound = true;
            }

			// While a game event runs both hints are hidden; otherwise the click hint shows after
			// session 0 is passed but before session 1, and the hand hint shows until session 0 is
			// passed.
			if (!Singleton<GameEventCenter>.Instance.IsRunning ()) {
				_storyXinshouClickObj.SetActive (StoryActButton.IsPassSession1 () == false && StoryActButton.IsPassSession0 ());
				_storyXinshouHandClickObj.SetActive (StoryActButton.IsPassSession0 () == false);
			} else {
				_storyXinshouClickObj.SetActive (false);
				_storyXinshouHandClickObj.SetActive (false);

			}
            
        }

        /// <summary>
        /// Listeners are added on every enable and removed in OnDisable, so the two stay paired
        /// across toggles.
        /// </summary>
        void OnEnable()
		{
			isLock = false;
			if (isSpawned && Singleton<GeneralView>.Instance)
			{
				Singleton<GeneralView>.Instance.topUiView.SetRatingState(true);
				Singleton<GeneralView>.Instance.KillerRoadDisplayTopUI(0.3F);
			}
			HandleRedDotListeners(true);
		}

		void OnDisable()
		{
			if (isSpawned && Singleton<GeneralView>.Instance)
			{
				Singleton<GeneralView>.Instance.topUiView.SetRatingState(false);
				Singleton<GeneralView>.Instance.KillerRoadDisappearTopUI(0.3F);
			}
			HandleRedDotListeners(false);
		}

		public void OnSpawned()
		{
			transform.localPosition = Vector3.zero;
			isSpawned = true;
		}

		/// <summary>
		/// IsCameraGlowed keeps the glow to one run. The callback runs before EnterHome fires, the
		/// chat spawns and the team is built. Because InitTeamMember recreates the slot dictionary,
		/// every open rebuilds each slot's hero model.
		/// </summary>
		public override void OnOpen(UnityAction callback, INodeViewParam param = null)
		{
			if(!Singleton<MainView>.Instance.IsCameraGlowed)
			{
				Singleton<CameraEffect>.Instance.Glow();

				Singleton<MainView>.Instance.IsCameraGlowed = true;
			}
			planetView.Init();
			UpdateAllUIs();
			callback();
            SingletonBase<GlobalMessage>.Instance.EnterHome.Invoke();
            ShowChatUI();
			InitTeamMember ();
            SetTeamMember();
        }

		/// <summary>
		/// For each MemberN child it records the level panel's original X the first time the slot
		/// is seen, so later placement starts from that base instead of adding up offsets. It then
		/// collects the six stars, hides all labels, and stores a MemberPoseData and the Model node
		/// in slot order.
		/// </summary>
		public void InitTeamMember()
		{
			m_TeamMemberGos = new List<GameObject> ();
			m_TeamMemberDates = new List<MemberPoseData> ();
			m_TeamMembers = new Dictionary<int, GameObject> ();
			for(int i=1;i<=m_TeamMemberNum;i++)
			{
				_stars = new List<GameObject> ();
				GameObject go = m_TeamMemberRoot.transform.FindChild(string.Format("Member{0}",i)).gameObject;
				GameObject modelNode = go.transform.FindChild ("Model").gameObject;
				Text nameText = go.transform.FindChild ("Text_Name").GetComponent<Text>();
				Text levelText = go.transform.FindChild ("Image_levelBg/Text_Lv").GetComponent<Text>();
				Image typeImage = go.transform.FindChild ("Image_levelBg/Image_Type").GetComponent<Image> ();
				Image nameBg = go.transform.FindChild ("Image_nameBg").GetComponent<Image> ();
				Image levelBg = go.transform.FindChild ("Image_levelBg").GetComponent<Image> ();
				if (!m_LevelBgBaseX.ContainsKey (i - 1)) {
					m_LevelBgBaseX [i - 1] = levelBg.transform.localPosition.x;
				}
				for (int j=1;j<=6;j++)
				{
					GameObject star = go.transform.Find (string.Format("Image_levelBg/star/star{0}",j)).gameObject;
					_stars.Add (star);
				}
				// Hides the stars of member i, which is 1-based.
				StarSetActive (i);
				nameText.gameObject.SetActive (false);
				levelText.gameObject.SetActive (false);
				typeImage.gameObject.SetActive (false);
				nameBg.gameObject.SetActive (false);
				levelBg.gameObject.SetActive (false);
				MemberPoseData memberPoseData = new MemberPoseData (nameText, levelText, typeImage, _stars, nameBg, levelBg);
				m_TeamMemberDates.Add (memberPoseData);
				m_TeamMemberGos.Add (modelNode);
			}
		}

		/// <summary>
		/// A null portrait clears its slot. With no cached model, or when the cached model's name
		/// differs from the hero's prefab, it loads the prefab from Resources, places it at the
		/// origin with unit scale and names it after the prefab. The type icon arrives
		/// asynchronously.
		/// </summary>
		public void SetTeamMember()
		{
			List<HeroModel> tempHeros = PlayerModel.Instance.PlayerCorps.HeroPortraits;
			for(int i= 0;i<m_TeamMemberNum;i++)
			{
				if (tempHeros [i] == null) {
					m_TeamMemberGos [i].RemoveAllChildren();
					continue;
				}
				GameObject currentHeroGo;
				// TryGetValue leaves currentHeroGo null for a missing slot, and a destroyed model
				// also equals null in Unity, so both cases rebuild.
				m_TeamMembers.TryGetValue (i,out currentHeroGo);
				if (currentHeroGo == null) {
					m_TeamMemberGos [i].RemoveAllChildren();
					var instaniateResource = Resources.Load (Const.CharacterPrefab + tempHeros [i].HeroTemplate.Prefab);
					var temp = Instantiate (instaniateResource) as GameObject;
					temp.transform.SetParent (m_TeamMemberGos [i].transform);
					temp.transform.localPosition = Vector3.zero;
					temp.transform.localScale = Vector3.one;
					// The else branch compares against this name to detect that the slot's hero
					// changed.
					temp.name = tempHeros [i].HeroTemplate.Prefab;
					m_TeamMembers.Add (i, temp);
					m_TeamMemberDates [i].NameText.gameObject.SetActive (true);
					SetNameText (m_TeamMemberDates [i].NameText , tempHeros[i]);
					m_TeamMemberDates [i].LevelText.gameObject.SetActive (true);
					m_TeamMemberDates [i].LevelText.text = string.Format ("Lv.{0}", tempHeros [i].HeroData.Level);
					for (var j = 0; j < tempHeros[i].HeroData.StarCount; j++) {
						m_TeamMemberDates [i].Stars [j].gameObject.SetActive (true);
					}
					m_TeamMemberDates [i].TypeImage.gameObject.SetActive (true);
					m_TeamMemberDates [i].NameBg.gameObject.SetActive (true);
					m_TeamMemberDates [i].LevelBg.gameObject.SetActive (true);

					// Copy of i so the async sprite callback writes to this slot.
					var tempType = i;
					Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], tempHeros[i].HeroTemplate.TypeTemplate.Icon,(s) => {
						m_TeamMemberDates [tempType].TypeImage.sprite = s;  
					});

					float height = temp.GetComponent<BoxCollider>().size.y;
					m_TeamMemberDates[i].LevelBg.transform.localPosition = new Vector3(m_LevelBgBaseX[i] + m_RoleHorizontal, height + m_RoleHeight, m_TeamMemberDates[i].LevelBg.transform.localPosition.z);
				}else {
					if(!tempHeros[i].HeroTemplate.Prefab.Equals(currentHeroGo.name))
					{
						m_TeamMemberGos[i].RemoveAllChildren();
						//创建英雄Model
						var instaniateResource = Resources.Load (Const.CharacterPrefab + tempHeros[i].HeroTemplate.Prefab);
						var temp = Instantiate (instaniateResource) as GameObject;
						temp.transform.SetParent (m_TeamMemberGos [i].transform);
						temp.transform.localPosition = Vector3.zero;
						temp.transform.localScale = Vector3.one;
						temp.name = tempHeros [i].HeroTemplate.Prefab;
						// Remove comes before Add because Dictionary.Add throws on an existing
						// key.
						m_TeamMembers.Remove (i);
						m_TeamMembers.Add (i, temp);
						//图片
						m_TeamMemberDates [i].TypeImage.gameObject.SetActive (true);
						m_TeamMemberDates [i].NameBg.gameObject.SetActive (true);
						m_TeamMemberDates [i].LevelBg.gameObject.SetActive (true);
						var tempType = i;
						Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], tempHeros[i].HeroTemplate.TypeTemplate.Icon,(s) => {
							m_TeamMemberDates [tempType].TypeImage.sprite = s;  
						});

						var height = temp.GetComponent<BoxCollider>().size.y;
						m_TeamMemberDates[i].LevelBg.transform.localPosition = new Vector3(m_LevelBgBaseX[i] + m_RoleHorizontal, height + m_RoleHeight, m_TeamMemberDates[i].LevelBg.transform.localPosition.z);
					}


					// Hiding every star first keeps stars from an earlier, higher count from
					// staying lit.
					for (var j = 0; j < starCount; j++) {
						m_TeamMemberDates [i].Stars [j].gameObject.SetActive (false);
					}
					for (var j = 0; j < tempHeros[i].HeroData.StarCount; j++) {
						m_TeamMemberDates [i].Stars [j].gameObject.SetActive (true);
					}
					m_TeamMemberDates [i].NameText.gameObject.SetActive (true);
					SetNameText (m_TeamMemberDates [i].NameText, tempHeros[i]);
					m_TeamMemberDates [i].LevelText.gameObject.SetActive (true);
					m_TeamMemberDates [i].LevelText.text = string.Format ("Lv.{0}", tempHeros [i].HeroData.Level);
				}
			}
		}

		/// <summary>
		/// Finds member i's six stars by full path from this view's root, appends them to _stars
		/// and hides them.
		/// </summary>
		public void StarSetActive(int i)
		{
			for (var j = 1; j <= starCount; j++) {
				GameObject star = transform.Find(string.Format("UIRoot_new/TeamMemberRoot/Member{0}/Image_levelBg/star/star{1}",i,j)).gameObject;
				_stars.Add (star);
				star.gameObject.SetActive (false);
			}
		}



		/// <summary>
		/// Converts QualityCount into a quality tier and a remainder; the name is coloured by tier
		/// and gets a suffix when the remainder is non-zero, e.g. remainder 2 gives "Name +2".
		/// </summary>
		private void SetNameText(Text nameText, HeroModel currentHeroModel)
		{
			int quaCount = 0;
			QualityType quality = DataConvertUtility.IntToQuality (currentHeroModel.HeroData.QualityCount, out quaCount);
			if (quaCount == 0)
			{
				nameText.text = DataConvertUtility.SetStringColor(currentHeroModel.HeroTemplate.Name, DataConvertUtility.QualityToColor(quality));
			}
			else
			{
				nameText.text = DataConvertUtility.SetStringColor (string.Format ("{0} +{1}", currentHeroModel.HeroTemplate.Name, quaCount), DataConvertUtility.QualityToColor(quality));
			}
		}

		/// <summary>
		/// Spawns the chat canvas from the pool, initialises its ChatView and parents it under this
		/// view.
		/// </summary>
		private void ShowChatUI()
		{
			if (ChatCanvasTr == null) {
				ChatCanvasTr = PoolController.Spawn ("ChatCanvas");
				ChatCanvasTr.GetComponent<ChatView>().Init (true);
				ChatCanvasTr.SetParent (transform);
				ChatCanvasTr.gameObject.SetActive (true);
			} else {
				Debug.LogError ("不能重复加载这个 Chat界面");
			}
		}

		/// <summary>
		/// Respawns the chat canvas that OnHide released and refreshes the items, but does not
		/// rebuild the team.
		/// </summary>
		public override void OnResume(UnityAction callback)
		{
			ShowChatUI();
			UpdateAllUIs();
			Singleton<MusicManager>.Instance.ToNormal();
			callback();
            SingletonBase<GlobalMessage>.Instance.ResumeHome.Invoke();
        }

		/// <summary>
		/// Releases the chat canvas before reporting completion; OnClose does the same.
		/// </summary>
		public override void OnHide(UnityAction callback)
		{
			if (ChatCanvasTr)
			{
				PoolController.Despawn(ChatCanvasTr, 0);
				ChatCanvasTr = null;
			}
			callback();
		}

		public override void OnClose(UnityAction callback)
		{
			if (ChatCanvasTr)
			{
				PoolController.Despawn(ChatCanvasTr, 0);
				ChatCanvasTr = null;
			}
			callback();
		}

		public static void RotationToBuilding(Buildings id, System.Action callback = null)
		{
			 Instance.planetView.RotationToBuilding(id, callback);
		}

        public void EnableWorldRoot(bool enable)
        {
        }

        /// <summary>
        /// 供外部调用更新UI
        /// </summary>
        public void UpdateUI()
        {
            UpdateAllUIs();
        }

		/// <summary>
		/// A coroutine cannot start on an inactive GameObject, so when inactive the item refresh
		/// waits 0.3 s in a DOTween delayed call that ignores time scale.
		/// </summary>
		private void UpdateAllUIs()
		{
            for (int i = 0; i < _newTips.Length; i++)
            {
                _newTips[i].UpdateUnlockInfo();
            }
            if (gameObject.activeSelf)
            {
                StartCoroutine(CoInitItem());
            }
            else
            {
                DOVirtual.DelayedCall(0.3F, () => {
                    StartCoroutine(CoInitItem());
                    if (!gameObject.activeSelf)
                    {
                    }
                }, true);
            }

        }


        /// <summary>
        /// Reinitialises every home item and sets the bag button from its red-dot flag, then yields
        /// one frame.
        /// </summary>
        IEnumerator CoInitItem()
        {
            for (int i = 0; i < _newItems.Length; i++)
            {
                _newItems[i].InitItem();
            }
            ChestBagObj.SetActive(RedDotManager.BagChestNotice);
            yield return null;
        }

        #region 红点
        /// <summary>
        /// True subscribes, false unsubscribes, to the same five events.
        /// </summary>
        private void HandleRedDotListeners(bool idAdd)
        {
            if (idAdd)
            {
                SingletonBase<GlobalMessage>.Instance.RedDotChangedNotify.AddListener(OnReceiveRedDotChangedNotify);
                SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.AddListener(OnReceiveTroopChangeNotify);
                SingletonBase<GlobalMessage>.Instance.NewGuildApplication.AddListener(OnNewGuildApplication);
                SingletonBase<GlobalMessage>.Instance.RefreshPrivateChatRelevantUIEvent.AddListener(NewPrivateMesssageNotify);
                SingletonBase<GlobalMessage>.Instance.NewMail.AddListener(OnNewMailNotify);
            }
            else
            {
                SingletonBase<GlobalMessage>.Instance.RedDotChangedNotify.RemoveListener(OnReceiveRedDotChangedNotify);
                SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.RemoveListener(OnReceiveTroopChangeNotify);
                SingletonBase<GlobalMessage>.Instance.NewGuildApplication.RemoveListener(OnNewGuildApplication);
                SingletonBase<GlobalMessage>.Instance.RefreshPrivateChatRelevantUIEvent.RemoveListener(NewPrivateMesssageNotify);
                SingletonBase<GlobalMessage>.Instance.NewMail.RemoveListener(OnNewMailNotify);
            }


        }

        /// <summary>
        /// These handlers map each notification onto the NodeViewEnum of the item it affects.
        /// </summary>
        private void NewPrivateMesssageNotify(PrivateChatChannelData arg0, bool arg1)
        {
            OnReceiveRedDotChangedNotify(NodeViewEnum.PrivateChat);
        }
        private void OnNewMailNotify(IList<Mail> arg0, int arg1)
        {
            OnReceiveRedDotChangedNotify(NodeViewEnum.Mail);
        }
        /// <summary>
        /// Array.Find returns the first item whose NodeView matches, or null, in which case nothing
        /// is refreshed.
        /// </summary>
        private void OnReceiveRedDotChangedNotify(NodeViewEnum node)
        {
            HomeNewItemView item = System.Array.Find(_newItems, deadObj => deadObj.NodeView == node);
            if (item != null)
            {
                item.InitItem();
            }
        }
        private void OnReceiveTroopChangeNotify(Troop troop)
        {
            OnReceiveRedDotChangedNotify(NodeViewEnum.ChallengeBattleJoin);
        }

        private void OnNewGuildApplication()
        {
            OnReceiveRedDotChangedNotify(NodeViewEnum.Guild);
        }
        
		private void EnterBagBtn_Click()
		{
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Bag);
		}
		#endregion


	}

}
