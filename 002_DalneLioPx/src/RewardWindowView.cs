/*
 * Builds and runs a pooled reward popup. CreateView spawns the window inactive under the
 * GeneralView root. If any item is a hero, it first shows a hero draw result screen and only
 * activates and initialises the window from that screen's confirm callback; otherwise it
 * initialises the window at once. Init shrinks the display panel by the height of each absent
 * section, fills the sections that are present, fades in the backdrop and scales in the
 * foreground. ShutView reverses these animations, reports a player level rise, returns the object
 * to the pool and then runs the caller's callback.
 */
using DalneLio.Px.Item;
using DalneLio.Px.PhoneBoothView;
using DG.Tweening;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	/// <summary>
	/// 奖励窗口
	/// </summary>
	[AddComponentMenu("DalneLio/Px/ RewardWindowView ")]
	public class RewardWindowView : MonoBehaviour
	{
		/// <summary>
		/// Pool key that both Create methods use to spawn the window.
		/// </summary>
		private const string WindowViewName = "RewardWindow";

		#region for unity
		public RectTransform DisplayPanel;
		public RewardTitle TitlePanel;
		public RewardHeroPanelView HeroPanel;
		public RewardPlayerExpGoldPanelView PlayerExpPanel;
		public RewardItemList ItemList;
		public GameObject ObjItemList;
		public Text TagText;
		public Image BackAnimation;
		public GameObject FxObj;
		public Transform ForeAnimation;
		public Button CloseButton;
		#endregion

		#region private field
		/// <summary>
		/// Read from the prefab once in Awake, so it is the height with all three sections shown;
		/// Init subtracts the missing sections from this base on every use, including when the
		/// window is reused from the pool.
		/// </summary>
		private float _displayPanelHeight;
		private float _heroPanelHeight;
		private float _playerExpPanelHeight;
		private float _itemPanelHeight;
		#endregion

		#region event
		/// <summary>
		/// Stored by Init and cleared after it runs in ShutView, so the callback from one Init runs
		/// at most once.
		/// </summary>
		private System.Action _callBack;
		#endregion

		public static Transform CreateView(string title, ItemModel[] items, System.Action callBack = null, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData palyerData = null)
		{
			Transform viewTransform = PoolController.Spawn(WindowViewName);
			viewTransform.localScale = Vector3.zero;
			viewTransform.SetParent(Singleton<GeneralView>.Instance.transform);
			viewTransform.gameObject.SetActive(false);
			if (items != null)
			{
				for (int i = 0; i < items.Length; i++)
				{
					// The first hero item found ends the method here, so later items are not
					// checked. The window stays inactive until the draw result screen's confirm
					// callback runs.
					if (items[i].Type == ItemType.Hero)
					{
						DrawResult drawResult = DrawResult.GetHeroDrawResult(items[i] as HeroItemModel);
                       
						PhoneBoothResultedView resultedView = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
						resultedView.InitResultViewSingleOrFree(drawResult, () =>
						{
                            //确认键的回调，显示RewardWindow
							viewTransform.gameObject.SetActive(true);
							// The closure keeps the original arguments, so after confirmation the
							// window lists every item, the hero included.
							viewTransform.GetComponent<RewardWindowView>().Init(title, items, callBack, heroDatas, palyerData);
						});
						return viewTransform;
					}
				}
			}
			viewTransform.gameObject.SetActive(true);
			return viewTransform.GetComponent<RewardWindowView>().Init(title, items, callBack, heroDatas, palyerData);
		}

		/// <summary>
		/// Same setup as CreateView but never shows the draw result screen, even when hero items
		/// are present.
		/// </summary>
		public static Transform CreateViewNoHero(string title, ItemModel[] items, System.Action callBack = null, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData palyerData = null)
		{
			Transform viewTransform = PoolController.Spawn(WindowViewName);
			viewTransform.localScale = Vector3.zero;
			viewTransform.SetParent(Singleton<GeneralView>.Instance.transform);
			viewTransform.gameObject.SetActive(false);
			viewTransform.gameObject.SetActive(true);
			return viewTransform.GetComponent<RewardWindowView>().Init(title, items, callBack, heroDatas, palyerData);
		}

		/// <summary>
		/// Spawns the draw result prefab from the pool, parents it under GeneralView while keeping
		/// its local values, gives its canvas the main camera and centres it.
		/// </summary>
		private static GameObject GenericObject()
		{
            Transform storyModel = PoolController.Spawn(Const.PhoneBoothResultName);
			GameObject obj = storyModel.gameObject;
            obj.transform.SetParent(Singleton<GeneralView>.Instance.transform, false);
			obj.GetComponent<Canvas>().worldCamera = Camera.main;
			obj.transform.localPosition = Vector3.zero;
			return obj;
		}


        public Image _foreBg;

		public void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
			this._foreBg.sprite= Resources.Load<Sprite>("characer_bommon");

			_displayPanelHeight = DisplayPanel.sizeDelta.y;
			// The section heights are fixed numbers rather than read from the prefab; Init uses
			// them to shrink the display panel.
			_heroPanelHeight = 171f;
			_playerExpPanelHeight = 104f;
			_itemPanelHeight = 320f;
		}

		
		private Transform Init(string title, ItemModel[] items, System.Action callBack = null, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData playerData = null)
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen, 0);
			TitlePanel.Init(title);

			bool hasItem = items != null && items.Length > 0;
			// The hero section shows only when exactly four entries are given; any other count
			// hides it.
			bool hasHero = heroDatas != null && heroDatas.Length == 4;
			bool hasPlayerExpAndGold = playerData != null && (playerData.Gold != 0 || playerData.PlayerExpData.ExpTotal != 0);
			// Example: with a prefab height of 900, no hero and no exp or gold, the panel becomes
			// 900 - 171 - 104 = 625.
			float displayPanelHeigt = _displayPanelHeight
				- (hasHero ? 0 : _heroPanelHeight)
				- (hasPlayerExpAndGold ? 0 : _playerExpPanelHeight)
				- (hasItem ? 0 : _itemPanelHeight)
				;
			DisplayPanel.sizeDelta = new Vector2(DisplayPanel.sizeDelta.x, displayPanelHeigt);
			HeroPanel.gameObject.SetActive(hasHero);
			if (hasHero)
			{
				HeroPanel.Init(heroDatas);
			}
			// The exp panel always receives the flag and data, and handles its own hidden state.
			PlayerExpPanel.Init(hasPlayerExpAndGold, playerData);
			ObjItemList.SetActive(hasItem);
			if (hasItem)
			{
				ItemList.Init(items);
			}
            // Tag text is cleared only for a null array; an empty array keeps whatever text is
            // already set.
            if (items == null)
            {
                this.TagText.text = string.Empty;
            }
            // The tag shows only when all three sections are hidden, so it stands in for an empty
            // reward.
            TagText.gameObject.SetActive(!hasHero && !hasPlayerExpAndGold && !hasItem);
			_callBack = callBack;
            BackAnimation.DOFade(0.8f, 0.2f);
			// A Button is added to the backdrop on each Init, and ShutView destroys it again. A
			// backdrop click closes the window unless GameEventCenter reports that it is running.
			Button buttonHandle = BackAnimation.gameObject.AddComponent<Button>();
        
            buttonHandle.onClick.AddListener(() => 
                                                 {
                                                     
                                                     if(!Singleton<GameEventCenter>.Instance.IsRunning())
                                                        this.ShutView();
                                                 });
			ForeAnimation.DOScale(Vector3.one, 0.1f);
			// Clearing the listeners first keeps a reused pooled window from calling OnClick more
			// than once per press.
			CloseButton.onClick.RemoveAllListeners();
			CloseButton.onClick.AddListener(OnClick);
            CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.CommonButtonState;
            CloseButton.image.color = Color.white;

			return transform;
		}


		// 给buttonEvent预留的
		public void OnClick()
		{
			ShutView();
		}





		public void Start()
		{


		}

		#region public method
        public void ShutView()
		{
            // Removes the backdrop button that Init added, so a further backdrop click cannot
            // start a second close.
            Destroy(this.BackAnimation.gameObject.GetComponent<Button>());

			// The level-up message goes out before the close animation, not after it.
			SendLevelUpAction();

			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose, 0);
            BackAnimation.DOFade(0, 0.2f);
			// Despawn and the callback wait until the foreground has finished scaling out.
			ForeAnimation.DOScale(Vector3.zero, 0.1f).OnComplete(() =>
			{
				FxObj.SetActive(true);
				PoolController.Despawn(gameObject);
                
                // Runs after Despawn, so the callback sees this window already back in the pool.
                _callBack.SafeInvoke();
                _callBack = null;

			});
		}
		#endregion

		/// <summary>
		/// Fires PlayerLevelUpAtReward with the old and new level only when the new level is
		/// higher; equal levels or null data send nothing.
		/// </summary>
		private void SendLevelUpAction()
		{
			//发送角色升级消息
			GrowthExpData levelData = PlayerExpPanel.GetLevelData();
			if (levelData != null)
			{
				if (levelData.NewLevel > levelData.OldLevel)
				{
					SingletonBase<GlobalMessage>.Instance.PlayerLevelUpAtReward.Invoke((int)levelData.OldLevel, (int)levelData.NewLevel);
				}
			}
		}

		#region from PoolController
		void OnSpawned()
		{
		}
		public void OnDespawned()
		{
		}
		#endregion
	}
}
