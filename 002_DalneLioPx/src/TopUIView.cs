/*
 * Drives the top bar: player name, portrait, level, VIP level, popcorn count and refill countdown,
 * gold, diamonds, combat rating and a clock. Values come from the PlayerModel, PopcornModel and
 * VipModel singletons, read once in Start through a manual OnApplicationFocus(true) and again
 * whenever the app regains focus. Between those reads, model events subscribed in Start and
 * removed in OnDestroy keep the values current. A chain of coroutines, restarted by UpdatePopcorn,
 * keeps the popcorn display fresh. Tween methods slide the whole bar or the first title in and
 * out, and _isClickable gates the three currency add buttons.
 */
using Spine.Unity;
using Spine;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Home;
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{

	[AddComponentMenu("DalneLio/Px/ TopUIView ")]
	[RequireComponent(typeof(CanvasGroup))]
	public class TopUIView : MonoBehaviour
	{
		[SerializeField]
		private Text name;
		[SerializeField]
		private Image _portrait;
		[SerializeField]
		private Text level;
		[SerializeField]
		private Text vipLevelText;
		[SerializeField]
		private Text popcornNum;
		[SerializeField]
		private Text popcornFillRemainTime;
		[SerializeField]
		private Text gold;
		[SerializeField]
		private Text diamond;
		[SerializeField]
		private Button popcornAddButton;
		[SerializeField]
		private Button diamondAddButton;
		[SerializeField]
		private Button coinAddButton;
		[SerializeField]
		private PurchaseCoinPopcornView purchaseCoinPopcornView;

        /// <summary>
        /// Root of the whole bar; DisplayTopUI moves it to local Y 0, and DisappearTopUI moves it
        /// to Y 200 before hiding it.
        /// </summary>
        public Transform nodeTransform;

        /// <summary>
        /// Only the first entry is used, by Start and the KillerRoad tween methods; they index it
        /// directly, so the array needs at least one element.
        /// </summary>
        public Transform[] titles;

        [SerializeField, Header("战队战力")]
        private Text ratingText;

        [SerializeField, Header("信息和设置窗口")]
        private Button _openInfoAndSettingButton;
        [SerializeField]
        private ChaInfoAndSettingWindowView _chaInfoAndSettingWindow;

        [SerializeField]
        private Button _vipAreaButton;

        private float expMaskOriginWidth;
		private float popcornMaskOriginWidth;
		
		private float currentPopcornValue;

		/// <summary>
		/// Checked only by AddBuyDiamond, AddBuyPopcorn and AddBuyCoin; the VIP area and info
		/// buttons do not read it.
		/// </summary>
		private bool _isClickable = true;


		private void Awake()
		{
			// Needs a Canvas on this same GameObject so the main camera can be assigned to it.
			GetComponent<Canvas>().worldCamera = Camera.main;
            // Caches the clock's parent object so Update can toggle it without looking it up each
            // frame.
            _timeGo = _timeText.transform.parent.gameObject;

            _openInfoAndSettingButton.onClick.AddListener(() => {

                _chaInfoAndSettingWindow.OpenWindow();
            });
		}
        private int hours;
        private int minutes;
        private int seconds;
        /// <summary>
        /// Serialized, but Start overwrites it with titles[0]'s starting local Y. That value is the
        /// shown position, and 200 above it is the hidden one.
        /// </summary>
        [SerializeField]
        private float title0Posy;
        [SerializeField]
        private Text _timeText;
        private GameObject _timeGo;
		// Use this for initialization
		private void Start ()
        {
            title0Posy = titles[0].localPosition.y;
            diamondAddButton.onClick.AddListener(AddBuyDiamond);
			popcornAddButton.onClick.AddListener(AddBuyPopcorn);
			coinAddButton.onClick.AddListener(AddBuyCoin);
            _vipAreaButton.onClick.AddListener(OpenVipChargeWindow);


            // Reuses the focus handler for the first full refresh of every text and to start the
            // popcorn timers.
            OnApplicationFocus(true);

            // Subscriptions start here, after the first refresh; OnDestroy removes each of them.
            AddModelListener();

            SetRatingState(true);

            RefreshPlayerProfileImage();
        }

        private void Update()
        {
            // Runs every frame. The clock is shown only while the current node view is Home, and
            // there its text is rewritten from local time, for example 14:05.
            if(Singleton<GeneralView>.Instance.GetCurrentNodeView().ViewEnum != NodeViewEnum.Home)
            {
                if (_timeGo.activeSelf)
                {
                    _timeGo.SetActive(false);
                }
            }
            else
            {
                if (!_timeGo.activeSelf)
                {
                    _timeGo.SetActive(true);
                }
                string time = System.DateTime.Now.ToString("HH:mm");

                _timeText.text = time;

            }
        }

        public void SetClickable(bool isOn)
        {
            _isClickable = isOn;
        }

        private void OnApplicationFocus(bool focusStatus)
        {
            // Losing focus does nothing; only regaining it re-reads the models, because values may
            // have changed in the meantime.
            if (!focusStatus) return;
            Debug.Log("应用程序获得了焦点 ， 被激活了！！！！      ");
            currentPopcornValue = SingletonBase<PopcornModel>.Instance.CurrentPopcorn;
			name.text = SingletonBase<PlayerModel>.Instance.NickName;
			UpdateExpNumUI();
			UpdatePopcornNumUI();
			level.text = SingletonBase<PlayerModel>.Instance.Level.ToString();
			vipLevelText.text = SingletonBase<VipModel>.Instance.Level.ToString();
			UpdatePopconText();

			gold.text = DataConvertUtility.FormatNumberToWAN(SingletonBase<PlayerModel>.Instance.GoldNum);
			diamond.text = SingletonBase<PlayerModel>.Instance.DiamondNum.ToString();
			// This restarts the popcorn countdown and counting coroutines as well as refreshing
			// the text.
			UpdatePopcorn();
        }

        /// <summary>
        /// Start already calls this. Each further call adds another subscription, so a handler
        /// would run once per subscription for each event, while OnDestroy removes only one.
        /// </summary>
        public void AddModelListener()
        {
            SingletonBase<PlayerModel>.Instance.DiamondRefreshEvent += UpdateDiamond;
            SingletonBase<PlayerModel>.Instance.GoldRefreshEvent += UpdateGold;
			SingletonBase<PlayerModel>.Instance.ExpRefreshEvent += UpdateExpLevel;
			SingletonBase<PopcornModel>.Instance.PopcornRefreshEvent += UpdatePopcorn;
			SingletonBase<VipModel>.Instance.VipLevelChangedEvent.AddListener(OnVipChanged);
		}

		public void OnDestroy()
		{
            // Each subscription is removed here because the model singletons outlive this view and
            // would otherwise keep calling into a destroyed object.
            SingletonBase<PlayerModel>.Instance.DiamondRefreshEvent -= UpdateDiamond;
			SingletonBase<PlayerModel>.Instance.GoldRefreshEvent -= UpdateGold;
			SingletonBase<PlayerModel>.Instance.ExpRefreshEvent -= UpdateExpLevel;
			SingletonBase<PopcornModel>.Instance.PopcornRefreshEvent -= UpdatePopcorn;
            SingletonBase<VipModel>.Instance.VipLevelChangedEvent.RemoveListener(OnVipChanged);

		}

        public void SetRatingState(bool isEnable)
        {
            // The text object is shown whatever the argument; false only skips the count-up tween.
            ratingText.gameObject.SetActive(true);
            if (isEnable)
            {
                int tempMaximumCombatRating = SingletonBase<PlayerModel>.Instance.PlayerCorps.Rating;

                // Counts the text from the last completed rating up to the current one over 1
                // second, writing the truncated value at each step. For example, a first call with
                // rating 1500 shows 0 rising to 1500. The start value changes only on completion,
                // so a call made during a running tween starts again from the older value.
                DOTween.To(x => {
                    ratingText.text = ((int)x).ToString();
                }, oldMaximumCombatRating, tempMaximumCombatRating, 1f).OnComplete(() => {
                    oldMaximumCombatRating = tempMaximumCombatRating;
                });

            }
        }

        /// <summary>
        /// Rating the last finished tween counted to; starts at 0.
        /// </summary>
        private float oldMaximumCombatRating;

        public void DisplayTopUI(float duringTime, UnityAction endAction = null)
        {
            nodeTransform.gameObject.SetActive(true);
            nodeTransform.DOLocalMoveY(0f, duringTime).OnComplete(() =>
            {
                if (endAction != null)
                {
                    endAction();
                }
            });
        }
        
        public void DisappearTopUI(float duringTime, UnityAction endAction = null)
        {
            nodeTransform.DOLocalMoveY(200f, duringTime).OnComplete(() =>
            {
                // Hidden only after the slide ends, so the bar stays visible while it moves.
                nodeTransform.gameObject.SetActive(false);
                if (endAction != null)
                {
                    endAction();
                }
            });
        }

        public void KillerRoadDisplayTopUI(float duringTime, UnityAction endAction = null)
        {
            titles[0].gameObject.SetActive(true);
             if (titles.Length == 0)
            {
                Debug.LogError("编辑器没有赋值");
            }
            // Slides back to the Y recorded in Start.
            titles[0].DOLocalMoveY(title0Posy, duringTime).OnComplete(() =>
            {
                if (endAction != null)
                {
                    endAction();
                }
            });
        }

        public void KillerRoadDisappearTopUI(float duringTime, UnityAction endAction = null)
        {
             if (titles.Length == 0)
            {
                Debug.LogError("编辑器没有赋值");
            }
                // Slides to 200 above the recorded Y, then deactivates the title.
                titles[0].DOLocalMoveY(title0Posy+200f, duringTime).OnComplete(() =>
            {
                titles[0].gameObject.SetActive(false);
                if (endAction != null)
                {
                    endAction();
                }
            });
        }
        #region 个人信息相关事件处理
        private IEnumerator popcornInCreaceStart;
		private IEnumerator popcornInCreace;
		private IEnumerator countdownTime;
		/// <summary>
		/// Does not change the model; it only re-reads it every cycleTime seconds while the count
		/// is below storage. The condition is checked before each wait, so the loop ends at the
		/// first check that finds the count at or above storage.
		/// </summary>
		private IEnumerator PopcornInCreace(float cycleTime)
		{
            while (SingletonBase<PopcornModel>.Instance.CurrentPopcorn < SingletonBase<PopcornModel>.Instance.MaxPopcornStorage)
            {
				yield return new WaitForSeconds(cycleTime);
                UpdatePopcornCount();

            }
		}
        //刷新产出总次数
		private void UpdatePopcornCount()
		{
            
			UpdatePopconText();
            //刷新爆米花
			UpdatePopcornNumUI();
		}
		private void UpdatePopcornTime()
        {
            // Seconds until storage is full, as the model computes it.
            int second =SingletonBase<PopcornModel>.Instance.LastTimeToMaxStorage();
            popcornFillRemainTime.gameObject.SetActive(false);
            // Any running countdown is stopped and replaced, so only one coroutine writes
            // popcornFillRemainTime; the completion callback hides the text.
            if (countdownTime == null)
            {
                countdownTime = TimeUtility.Countdown(second, popcornFillRemainTime, string.Empty, () =>
                {
                    popcornFillRemainTime.gameObject.SetActive(false);
                 }, null);

            }
            else
            {
                this.StopCoroutine(countdownTime);
                countdownTime = TimeUtility.Countdown(second, popcornFillRemainTime, string.Empty, () =>
                {
                    popcornFillRemainTime.gameObject.SetActive(false);
                }, null);

            }
            this.StartCoroutine(countdownTime);
        }

        #endregion
        /// <summary>
        /// 刷新爆米花
        /// </summary>
        private void UpdatePopcornNumUI()
        { 
            // Reads the current count and caps it at storage; for example, 120 with storage 100
            // gives 100.
            float temptPopcornValue = SingletonBase<PopcornModel>.Instance.CurrentPopcorn;
            if (temptPopcornValue > SingletonBase<PopcornModel>.Instance.MaxPopcornStorage)
			{
				temptPopcornValue = SingletonBase<PopcornModel>.Instance.MaxPopcornStorage;
            }
        }

        /// <summary>
        /// 刷新爆米花
        /// </summary>
        /// <param name="currentPopcorn"></param>
        /// <param name="maxStorageNum"></param>
        /// <param name="fullTime"></param>
        public void UpdatePopcorn(int currentPopcorn = 0, int maxStorageNum = 0, int fullTime = 0)
        {
		  
            // The parameters are ignored and the model is read instead. The defaults let
            // OnApplicationFocus and UpdateTopUI call this with no arguments, and the same method
            // also serves as the PopcornRefreshEvent handler.
            UpdatePopcornTime();//采用服务端同步， 下次爆米花满的时间	

            //停掉当前正在运作的携程
            if (popcornInCreaceStart != null)
            {
                this.StopCoroutine(popcornInCreaceStart);

            } 
            //重新开启这个携程
            popcornInCreaceStart = UpdatePopcornData(360 - SingletonBase<PopcornModel>.Instance.CurrentProductionTimeWithOneStep, 360f);
            this.StartCoroutine(popcornInCreaceStart);
		}

        /// <summary>
        /// Refreshes immediately and again after remainTime, then hands off to PopcornInCreace,
        /// first stopping any earlier periodic coroutine so only one runs.
        /// </summary>
        private IEnumerator UpdatePopcornData(float remainTime,float cycleTime)//remainTime 剩余时间 倒计时， cycleTime 总循环时间
        {

            UpdatePopconText();
            UpdatePopcornNumUI();
            yield return new WaitForSeconds(remainTime);
            UpdatePopconText();
            UpdatePopcornNumUI();

            if (popcornInCreace != null)
            {
                this.StopCoroutine(popcornInCreace);

            }
            popcornInCreace = PopcornInCreace(cycleTime);
            this.StartCoroutine(popcornInCreace);
        }

        #region 经验值更新
        private void UpdateExpNumUI()
		{
			
		}
		#endregion
		#region 钻石石相关事件处理
		public void UpdateDiamondGold()
		{
			UpdateDiamond();
			UpdateGold();
		}
		/// <summary>
		/// Handler for DiamondRefreshEvent; the parameterless overload reads the model when a
		/// refresh is requested directly.
		/// </summary>
		private void UpdateDiamond(int value)
		{
			diamond.text = value.ToString();
		}

		public void UpdateDiamond()
		{
			UpdateDiamond(SingletonBase<PlayerModel>.Instance.DiamondNum);
		}

		private void UpdateGold(long value)
		{
			// Gold goes through FormatNumberToWAN, while diamonds show the raw number.
			gold.text = DataConvertUtility.FormatNumberToWAN(value);
		}

		private void UpdateGold()
		{
			UpdateGold(SingletonBase<PlayerModel>.Instance.GoldNum);
		}


		/// <summary>
		/// The increment argument is not read; the level comes from the model.
		/// </summary>
		private void UpdateExpLevel(ExpLevelIncrement expLevelIncrement)
		{

			level.text = SingletonBase<PlayerModel>.Instance.Level.ToString();
			UpdateExpNumUI();
		}
		#endregion

		#region add cash and 爆米花
		private void AddBuyDiamond()
		{
            if (!_isClickable) return;

			//跳转到购买砖石界面
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
			Debug.Log("点击加号按钮 购买 砖石");

            // Opens the charge screen directly, with no unlock check, unlike the popcorn and gold
            // buttons.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge);

		}

		public void AddBuyPopcorn()
		{
            if (!_isClickable) return;

			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            string temptIdentifier;
            // When the feature is locked, the out string is shown as the tip and no panel opens.
            if (!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.BuyPopcornButton, out temptIdentifier))
            {
                TipsUtility.WarningTips(temptIdentifier);
                return;
            }
            
			Debug.Log("点击加号按钮 爆米花 砖石");

            purchaseCoinPopcornView.gameObject.SetActive(true);
			// Popcorn and gold share one purchase panel; the buy type passed to InitView picks
			// which purchase it shows.
			purchaseCoinPopcornView.InitView(PurchaseCoinPopcornView.BuyType.Popcorn);
		}

		private void AddBuyCoin()
		{
            if (!_isClickable) return;

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            string temptIdentifier;
            if (!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.BuyGoldButton, out temptIdentifier))
            {
                TipsUtility.WarningTips(temptIdentifier);
                return;
            }

            Debug.Log("点击加号按钮 金币 砖石");
            purchaseCoinPopcornView.InitView(PurchaseCoinPopcornView.BuyType.Coin);
		}

        #endregion

        // vip等级改变的回调
        private void OnVipChanged(int old, int newlevel)
        {
            // Both level arguments are ignored; the model's current level is shown.
            vipLevelText.text = SingletonBase<VipModel>.Instance.Level.ToString();
        }
        //刷新界面
        public void UpdateTopUI()
        {
            // Refreshes everything except the name and portrait, and restarts the popcorn
            // coroutines through UpdatePopcorn.
            UpdateDiamondGold();
            UpdatePopcorn();
            level.text = SingletonBase<PlayerModel>.Instance.Level.ToString();
            UpdateExpNumUI();
            vipLevelText.text = SingletonBase<VipModel>.Instance.Level.ToString();
        }
        private void UpdatePopconText()
        {
            currentPopcornValue = SingletonBase<PopcornModel>.Instance.CurrentPopcorn;
            int popcornStorage = SingletonBase<PopcornModel>.Instance.MaxPopcornStorage;
            // Yellow marks a count above storage, such as 120/100; at or below storage, such as
            // 100/100, the count stays white. Format index 0 is the count, 1 is the storage and 2
            // is the color.
            string colorStr = currentPopcornValue <= popcornStorage ? "white" : "yellow";
            popcornNum.text = string.Format("<color={2}>{0}</color>/{1}", currentPopcornValue, popcornStorage, colorStr);
        }

        private void OpenVipChargeWindow()
        {
            TargetChargeWindow temptTargetChargeWindow = new TargetChargeWindow(TargetChargeWindowEnum.VIP);
            // Opens the charge screen aimed at its VIP window; this path is not gated by
            // _isClickable.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge, temptTargetChargeWindow);
        }

        public void RefreshPlayerProfileImage(Sprite sprite = null)
        {
            // With no sprite, the portrait is loaded asynchronously from the character bundle by
            // the player's head name and set in the callback, so the bundle must already be in
            // BundleDic. A sprite that is passed in is set at once.
            if (sprite == null)
            {
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>
                    .Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + SingletonBase<PlayerModel>.Instance.Head, (s) =>
                    {
                        _portrait.sprite = s;
                    });
            }
            if (sprite != null)
                _portrait.sprite = sprite;
        }
    }

}
