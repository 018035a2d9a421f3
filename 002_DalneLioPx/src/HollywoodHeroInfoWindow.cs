/*
 * Shows one hero's detail window: it loads the hero's character model under _charParent and feeds
 * the hero to the handle view and the attribute view. Items queued in
 * HollywoodAttributeHandleView.itemUseNums are sent to HollywoodModel in one request, before
 * switching heroes and on close, and the queue is cleared on success. Previous and next buttons
 * walk HollywoodRootView's list of unlocked heroes, using GetHeroIDIndex to find the current
 * position. The one-key button asks the server for a quick upgrade, then refreshes the views and
 * opens popups for combat-rating or rank changes. InitView must run before any button is used,
 * since every handler reads _heroModel or _closeAction.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class HollywoodHeroInfoWindow:MonoBehaviour
	{
		[SerializeField] private RectTransform _front;
		[SerializeField] private RectTransform _window;
		[SerializeField] private CanvasGroup _backGround;
		[SerializeField] private Button BtClose;
		[SerializeField] private Button _attributeBtn;
		[SerializeField] private Button _oneKeyUseBtn;
		[SerializeField] private Button _nextButton;
		[SerializeField] private Button _preButton;
		public HollywoodAttributeAddInfoView _AddInfoView;
		public HollywoodAttributeHandleView _HandleView;
		public Text _nameText;
		public int _srotingOrder;
		public Transform _charParent;
		private GameObject _charObj;
		private HeroModel _heroModel;
		private UnityAction _closeAction;
		/// <summary>
		/// Static, so it is shared by every window instance; while true, the close button does
		/// nothing.
		/// </summary>
		public static bool viewLock = false;
		private GameObject fxObj = null;

		private void Start()
		{
            BtClose.onClick.AddListener(OnBtClose_Click);
            _attributeBtn.onClick.AddListener(OnAttributeButton_Click);
			_oneKeyUseBtn.onClick.AddListener(OnOnekeyUseButton_Click);
			_nextButton.onClick.AddListener(OnNextButton_Click);
			_preButton.onClick.AddListener(OnPreButton_Click);

		}
        /// <summary>
        /// 关闭界面
        /// </summary>
        public void OnBtClose_Click()
        {
			if (viewLock)
			{
				return;
			}

			if (_charObj)
			{
				Destroy(_charObj);
			}

			// Runs the owner's close callback at once; if items are queued, NetHollywoodExpUp runs
			// it again after the server reports success.
			_closeAction.SafeInvoke();

			//向服务器发送使用经验丹请求
			NetHollywoodExpUp(true);

			BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
			Destroy(gameObject);
        }

		/// <summary>
		/// 进入升阶结果界面
		/// </summary>
		/// <param name="oldQuality">Old quality.</param>
		/// <param name="newQuality">New quality.</param>
		public void EnterHollywoodUpRankResultWindow(int oldQuality, int newQuality)
		{
			// The popup is added as a child of this window, so destroying the window also removes
			// it.
			GameObject PrefabObj = Resources.Load<GameObject>("Hollywood/HollywoodUpRankResultWindow");

			GameObject objGO = Utils.AddChild(gameObject, PrefabObj);
			HollywoodUpRankResultWindow view = objGO.GetComponent<HollywoodUpRankResultWindow>();
			view.InitView(oldQuality, newQuality);
		}

		/// <summary>
		/// 进入属性界面
		/// </summary>
        public void OnAttributeButton_Click()
        {
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
			// Toggles the attribute panel; its own close callback just hides it again.
			if (_AddInfoView.gameObject.activeSelf)
			{
				_AddInfoView.gameObject.SetActive(false);
			}
			else
			{
				_AddInfoView.InitView(_heroModel, () => 
				{
					_AddInfoView.gameObject.SetActive(false);
				}, false);
				_AddInfoView.gameObject.SetActive(true);
			}
        }

		/// <summary>
		/// Raises the onekey use button click event.
		/// </summary>
		public void OnOnekeyUseButton_Click()
		{
			// Old quality and level are captured before the request so the response can detect a
			// rise by comparing against the updated model.
			var oldQuality = _heroModel.HollywoodData.Quality;
			var oldLevel = _heroModel.HollywoodData.TruthLevel;
			SingletonBase<HollywoodModel>.Instance.QuickHollywoodExpUp(_heroModel.Id, (respons, combatRatingChanged) =>
			{
				if (respons.IsSuccess)
				{
					Debug.Log(combatRatingChanged);
					// A zero change means the rating did not move, so no promotion popup is
					// spawned.
					if (combatRatingChanged != 0)
					{
						var view = PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>();
						view.Init(_heroModel.HeroData.CombatRating, combatRatingChanged);
					}

					_HandleView.UpdateView();

					if (oldLevel < _heroModel.HollywoodData.TruthLevel)
					{
						TipsUtility.WarningTips(TxtConst.Instance.TechUpgradeSuccessTip);
					}
					if (oldQuality < _heroModel.HollywoodData.Quality)
					{
						EnterHollywoodUpRankResultWindow(oldQuality, _heroModel.HollywoodData.Quality);
					}
					// Re-fetches the model by id so the view binds to the manager's current
					// instance after the server update.
					UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroModel.Id));
					_AddInfoView.InitView(_heroModel, () => { }, true);
				}
				else
				{
					TipsUtility.WarningTips(respons.Msg);
				}
			});
		}

		/// <summary>
		/// 更新道具界面数据
		/// </summary>
		public void OnClickItem()
		{
			UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroModel.Id));
			_AddInfoView.InitView(_heroModel, () => { }, true);
		}

		/// <summary>
		/// 生成粒子特效
		/// </summary>
		/// <param name="fxName">Fx name.</param>
		/// <param name="time">Time.</param>
		public void GenerialFX(string fxName, float time)
		{
			// The effect is parented at the origin of _charParent and destroyed after time
			// seconds; fxObj only keeps the most recent one.
			GameObject fxPrefab = Resources.Load<GameObject>(fxName);
			fxObj = Instantiate(fxPrefab) as GameObject;
			fxObj.transform.SetParent(_charParent, false);
			fxObj.transform.localPosition = new Vector3(0f, 0f, 0);
			Destroy(fxObj, time);
		}

		/// <summary>
		/// 请求总升级
		/// </summary>
		private void NetHollywoodExpUp(bool isClose = false)
		{
			// Nothing is sent when the queue is empty; keys and values go out as two parallel
			// lists.
			if (HollywoodAttributeHandleView.itemUseNums.Count > 0)
			{
				SingletonBase<HollywoodModel>.Instance.HollywoodExpUp(_heroModel.Id, HollywoodAttributeHandleView.itemUseNums.Keys.ToList(), HollywoodAttributeHandleView.itemUseNums.Values.ToList(), respons =>
				{
					if (respons.IsSuccess)
					{
						HollywoodAttributeHandleView.itemUseNums.Clear();
						// When switching heroes the handle view is refreshed; when closing, the
						// close callback runs instead.
						if (!isClose)
						{
							_HandleView.UpdateView();
						}
						else
						{
							_closeAction.SafeInvoke();
						}
					}
					else
					{
						TipsUtility.WarningTips(respons.Msg);
					}
				});
			}
		}

		/// <summary>
		/// 前一个英雄
		/// </summary>
		public void OnPreButton_Click()
		{
			// Flushes queued item uses for the current hero before the view moves to another hero.
			NetHollywoodExpUp();
			// For an unlocked hero, index is its own slot in _allOwnShowHeroIds, so the previous
			// hero is index - 1; for a locked hero, index already points at the nearest unlocked
			// hero before it. With heroes [A unlocked, B locked, C unlocked], B gets 0 and goes
			// back to A.
			var index = HollywoodRootView.Instance.GetHeroIDIndex(_heroModel.Id);
			if (_heroModel.UnlockStatus == GeneralUnlockStatus.Unlocked)
			{
				UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HollywoodRootView.Instance._allOwnShowHeroIds[index - 1]));
			}
			else
			{
				UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HollywoodRootView.Instance._allOwnShowHeroIds[index]));
			}
		}

		/// <summary>
		/// 下一个英雄
		/// </summary>
		public void OnNextButton_Click()
		{
			NetHollywoodExpUp();
			var index = HollywoodRootView.Instance.GetHeroIDIndex(_heroModel.Id);
			// Locked or unlocked, index + 1 is the next unlocked hero: from B in the example
			// above, index 0 leads to C.
			UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HollywoodRootView.Instance._allOwnShowHeroIds[index + 1]));
		}

		/// <summary>
		/// Init界面
		/// </summary>
		/// <param name="heroModel">Hero model.</param>
		public void InitView(HeroModel heroModel, UnityAction closeAction)
		{
			// Kept so the close paths can tell the root view to refresh and show itself again.
			_closeAction = closeAction;
			UpdateView(heroModel);
		}
			
		/// <summary>
		/// 更新界面
		/// </summary>
		/// <param name="heroModel">Hero model.</param>
		public void UpdateView(HeroModel heroModel)
		{
			_heroModel = heroModel;

			// 加载角色
			if (_charObj)    // 销毁旧角色
			{
				Destroy(_charObj);
			}

			GameObject charPrefab = Resources.Load<GameObject>(Const.CharacterPrefab + _heroModel.HeroTemplate.Prefab);
			_charObj = _charParent.AddChild(charPrefab).gameObject;
			MeshRenderer rend = _charObj.GetComponent<MeshRenderer>();
			rend.sortingOrder = _srotingOrder;
			// Puts the model in the main UI sorting layer at _srotingOrder so it draws in order
			// with the UI.
			rend.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;

			// 缩放 
			_charObj.transform.localScale = new Vector3(1, 1, 1) * _heroModel.HeroTemplate.Scale;

			// 添加旋转组件
			if (_charObj.GetComponent<ClickRoleSwitchAnimation>() == null)
			{
				_charObj.AddComponent<ClickRoleSwitchAnimation>();
			}

            _HandleView.gameObject.SetActive(true);

			_HandleView.InitView(this ,heroModel);

            BtClose.interactable = true;

			// One-key use is grayed out and disabled for locked heroes; the item views also ignore
			// input for them.
			if (_heroModel.UnlockStatus != GeneralUnlockStatus.Unlocked)
			{
				_oneKeyUseBtn.gameObject.SetChildUIToGrayColor();
				_oneKeyUseBtn.interactable = false;
			}
			else
			{
				_oneKeyUseBtn.gameObject.SetChildUIToNormalColor();
				_oneKeyUseBtn.interactable = true;
			}

			_nameText.text = _heroModel.HeroTemplate.Name;
			var index = HollywoodRootView.Instance.GetHeroIDIndex(_heroModel.Id);
			// Next is shown only when an unlocked hero follows the current index in
			// _allOwnShowHeroIds.
			_nextButton.gameObject.SetActive(index >= 0 && index < HollywoodRootView.Instance._allOwnShowHeroIds.Count - 1);

			// A locked hero's index already names the unlocked hero before it, so 0 is allowed. An
			// unlocked hero needs index > 0 to have a predecessor.
			if (_heroModel.UnlockStatus != GeneralUnlockStatus.Unlocked)
			{
				_preButton.gameObject.SetActive((index >= 0 && index <= HollywoodRootView.Instance._allOwnShowHeroIds.Count - 1));
			}
			else
			{
				_preButton.gameObject.SetActive((index > 0 && index <= HollywoodRootView.Instance._allOwnShowHeroIds.Count - 1));
			}
		}
	}
}
