/*
 * Drives the recruitment phone booth screen. It shows diamond, ticket and gold prices, free-draw
 * red dots and the gold cooldown from DrawCardModel, and sends single, free and five-draw requests
 * to DrawCardModel. After a successful request it spawns a pooled result view for the returned
 * cards. Each draw handler sets IsLock and shows globalblocks through SetButtonState(false) before
 * its request. A failed request clears both again, while after a success this view leaves them set
 * until OnReconnected clears them. UpdateView is the shared refresh; it stops any running cooldown
 * coroutine and starts a new one only in the cooldown state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.PhoneBoothView
{
    [AddComponentMenu("DalneLio/Px/ TelephoneBooth/PhoneBoothRootView ")]
    [RequireComponent(typeof(CanvasGroup))]
    public class PhoneBoothRootView : NodeView
    {

        [SerializeField] private Transform PhoneBooth;                             //电话
        [SerializeField] private Transform PhoneBoothPos;                      //电话在while里的位置
        [SerializeField] private GameObject _goldRedDotObj;                 //表示可以免费抽取的标记
        [SerializeField] private GameObject _diamondRedDotObj;           //表示可以免费抽取的标记
        [SerializeField] private CanvasGroup backgroundObj;                 //背景
        [SerializeField] private Button singleButton;                       //钻石找高手按钮
        [SerializeField] private Button goldSingleButton;                   //金币找帮手按钮
        [SerializeField] private Button mutilButton;                        //钻石5连找高手按钮
        [SerializeField] private Button goldMutilButton;                    //金币5连找帮手按钮
        public Button _goldPreviewBtn;                              //金币预览按钮
        public Button _diamondPreviewBtn;                       //钻石预览按钮
        public Image _singlgCostIamge;                                 //单抽钻石或者单抽门票
        public Image _mutilCostImage;                                   //5连抽钻石或者5连抽门票
        [SerializeField] private Image[] _hotImages;                   //热门图标
        [SerializeField] private Text singleCost;                           //单个钻石抽取价格
        [SerializeField] private Text mutiDrawCost;                     //多钻石抽取价格
        [SerializeField] private Text goldSingleCost;                       //单金币抽取价格
        [SerializeField] private Text goldMutiDrawCost;                 //多金币抽取价格
        [SerializeField] private Text goldTitleText;                            //金币提示
        [SerializeField] private GameObject firstBuyPreTipsObj;    //钻石找高手预览提示
        [SerializeField] private GameObject dimondMutilDrawTipsObj;  //钻石找高手提示
        [SerializeField] private Text tipsText;                                                    //首测获得5星英雄
        /// <summary>
        /// Active while input is blocked: SetButtonState(false) shows it and SetButtonState(true)
        /// hides it.
        /// </summary>
        [SerializeField] private GameObject globalblocks;             //相机遮罩防止狂点

        private PhoneBoothResultedView PhoneBoothResult;  //电话一个好找人的状态
        private GameObject character;                     //电话上随机蹦出来的一个好找人，比之前的更亮

        /// <summary>
        /// True while a draw request is pending; the draw handlers and OnCloseButtonClick return
        /// early while it is set.
        /// </summary>
        public bool IsLock = false;
        private Spine.AnimationState.StartEndDelegate dele;

        /// <summary>
        /// Keeps the running cooldown coroutine so it can be stopped before another starts;
        /// otherwise two countdowns would both write goldTitleText.
        /// </summary>
        private IEnumerator countdownTime;                  //倒计时类实例
        /// <summary>
        /// Last preview dialog opened; OnResume refreshes it only if the object still exists, since
        /// Unity's check on a destroyed object tests false.
        /// </summary>
        private GameObject phoneBoothDrawRewardsBrowseDialog; //预览的类实例

        /// <summary>
        /// Results from the latest draw callback; they are read when the result view is built, and
        /// single draws use only the first entry.
        /// </summary>
        private List<DrawResult> listOfDrawResult;         //抽卡返回的结果
        /// <summary>
        /// After UpdateView exactly one of oneDrawTimes and otherDrawTimes is active, chosen by
        /// SingelDiamondDrawNum.
        /// </summary>
        public GameObject oneDrawTimes;                    //单抽符号
        public GameObject otherDrawTimes;                  //2-5次次数
        public Image OtherDrawImage;


        /// <summary>
        /// Free gold draws left, computed as max minus used; e.g. max 5 and used 2 gives 3. A value
        /// of zero or less puts the gold single draw in the Charge state.
        /// </summary>
        public int goldFreeLastTimes                        //获得金币抽免费次数的剩余次数
        {
            get { return SingletonBase<DrawCardModel>.Instance.GoldFreeDrawMaxTimes - SingletonBase<DrawCardModel>.Instance.GoldFreeDrawTimes; }
        }

        private static PhoneBoothRootView _instance;

        /// <summary>
        /// Finds the scene object on first access and caches it; if none exists it logs an error
        /// and returns null. OnDestroy clears the cache so the next access searches again.
        /// </summary>
        public static PhoneBoothRootView Instance
        {
            get
            {
                if (_instance == null) //第一次回来加载
                {
                    _instance = FindObjectOfType(typeof(PhoneBoothRootView)) as PhoneBoothRootView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(PhoneBoothRootView) +
                        " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }


        /// <summary>
        /// Sets the Canvas camera, wires the six buttons and hides the blocker and first-buy tip
        /// before OnOpen runs.
        /// </summary>
        public void Awake()
        {
            // Camera Set            
            GetComponent<Canvas>().worldCamera = Camera.main;

            // Init Event
            singleButton.onClick.AddListener(OnSingleButton_Click);                   //钻石找高手点击事件
            mutilButton.onClick.AddListener(OnMutilButton_Click);                         //钻石5连找高手点击事件
            goldSingleButton.onClick.AddListener(OnGoldSingleButton_Click);      //金币找帮手
            goldMutilButton.onClick.AddListener(OnGoldMutilButton_Click);           //金币5连找帮手
            // Both preview buttons open the same dialog type, passing true for the diamond pool
            // and false for the gold pool.
            _goldPreviewBtn.onClick.AddListener(OnGoldPreviewBtn_Click);            //金币预览
            _diamondPreviewBtn.onClick.AddListener(OnDiamondPreviewBtn_Click); //钻石预览

            // Init State
            globalblocks.SetActive(false);

            firstBuyPreTipsObj.SetActive(false);
        }

        //钻石预览按钮的点击事件
        private void OnDiamondPreviewBtn_Click()
        {
            // 创建奖励预览对话框
            phoneBoothDrawRewardsBrowseDialog = PhoneBoothDrawRewardsBrowse.Craete(transform, true);
        }

        //金币预览按钮的点击事件
        private void OnGoldPreviewBtn_Click()
        {
            // 创建奖励预览对话框
            phoneBoothDrawRewardsBrowseDialog = PhoneBoothDrawRewardsBrowse.Craete(transform, false);
        }

        /// <summary>
        /// Sets the idle state and loads one sprite per hot icon from the other-UI bundle, named
        /// "recruit_" plus the index, e.g. "recruit_0" for the first image.
        /// </summary>
        private void Start()
        {
            Instance.PhoneAnswerAniamtion("idle", null, true);
            for (int i = 0; i < _hotImages.Length; i++)
            {
                // The loop variable is copied so each callback writes its own image; a lambda
                // capturing i directly would see the final value if it ran after the loop.
                int index = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                "recruit_" + i, (s) => { _hotImages[index].sprite = s; });
            }

        }

        /// <summary>
        /// Resets the position, unblocks input (which also refreshes the view), writes the
        /// five-draw prices, refreshes again, and then hands callback to the open animation instead
        /// of calling it here.
        /// </summary>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            transform.localPosition = Vector3.zero;

            SetButtonState(true);

            mutiDrawCost.text = SingletonBase<DrawCardModel>.Instance.MultiDiamondDrawPrice.ToString();
            goldMutiDrawCost.text = SingletonBase<DrawCardModel>.Instance.MultiGoldDrawPrice.ToString();

            UpdateView();
            AnimationUtility.AnimaBGfdFGrise(PhoneBooth.gameObject, backgroundObj, PhoneBoothPos.localPosition, callback);
        }


        // 获得当前金币找帮手的状态
        public GoldSingleDrawState GetGoldSingleDrawState()
        {
            // Free when free draws remain and the cooldown is zero or less, CutDown when free
            // draws remain but time is still left, otherwise Charge; e.g. 2 free draws left with
            // 30 seconds left gives CutDown.
            var draw = SingletonBase<DrawCardModel>.Instance;

            //金币找帮手有免费机会且冷却时间为零，使用免费机会抽卡
            if (goldFreeLastTimes > 0 && draw.SingelGoldDrawCountDown <= 0)
            {
                return GoldSingleDrawState.Free;
            }
            //金币找帮手有免费机会且冷却时间大于零，冷却倒计时
            else if (goldFreeLastTimes > 0 && draw.SingelGoldDrawCountDown > 0)
            {
                return GoldSingleDrawState.CutDown;
            }
            //其他情况直接使用付费机会
            else
            {
                return GoldSingleDrawState.Charge;
            }
        }

        /// <summary>
        /// Decides what the diamond buttons show. A free diamond draw shows the free label, hides
        /// the cost icon and shows the red dot. Otherwise it shows the ticket count as needed/owned
        /// with the ticket icon if the bag has enough tickets, or the diamond price and icon if it
        /// does not. The five-draw button makes the same ticket-or-diamond choice against the multi
        /// ticket cost, whether or not a free draw exists.
        /// </summary>
        private void ShowDiamandDrawUI()
        {
            var ticket = Px.Item.BagModel.Instance.GetItem(19, ItemType.Misc);   //调取物品
            if (SingletonBase<DrawCardModel>.Instance.CanDiamondFreeDraw)
            {
                singleCost.text = TxtConst.Instance.PhoneBoothDrawFreeLabel;
                _singlgCostIamge.enabled = false;
                _diamondRedDotObj.SetActive(true);
            }
            else
            {
                _diamondRedDotObj.SetActive(false);
                _singlgCostIamge.enabled = true;

                var needCost = SingletonBase<DrawCardModel>.Instance.PhoneSingleDrawTicketCost;
                // e.g. needCost 1 with 3 tickets shows "1/3" and the ticket icon, while 0 tickets
                // falls back to the diamond price.
                if (ticket.Amount >= needCost)
                {
                    singleCost.text = string.Format("{0}/{1}", needCost, ticket.Amount);
                    _singlgCostIamge.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + ticket.IconFile);
                }
                else
                {
                    singleCost.text = SingletonBase<DrawCardModel>.Instance.SingleDiamondDrawPrice.ToString();
                    _singlgCostIamge.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                }
            }


            var currentCost = SingletonBase<DrawCardModel>.Instance.PhoneMultiDrawTicketCost;
            if (ticket.Amount >= currentCost)
            {
                mutiDrawCost.text = string.Format("{0}/{1}", currentCost, ticket.Amount);
                _mutilCostImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + ticket.IconFile);
            }
            else
            {
                mutiDrawCost.text = SingletonBase<DrawCardModel>.Instance.MultiDiamondDrawPrice.ToString();
                _mutilCostImage.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
            }
        }

        public void UpdateView()
        {
            // The first-buy tip and the regular five-draw tip are shown one at a time, never
            // together.
            var firstKaipin = SingletonBase<DrawCardModel>.Instance.IsFirstDiamondMulti;

            firstBuyPreTipsObj.SetActive(firstKaipin);
            dimondMutilDrawTipsObj.SetActive(!firstKaipin);

            ShowDiamandDrawUI();

            // Stops the old countdown first so it cannot overwrite goldTitleText after the state
            // has changed.
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            var state = GetGoldSingleDrawState();
            // The dot is cleared first, and only the Free case turns it back on.
            _goldRedDotObj.SetActive(false); //免费小红点

            switch (state)
            {
                //免费状态
                case GoldSingleDrawState.Free:
                    goldSingleCost.text = TxtConst.Instance.PhoneBoothDrawFreeLabel;
                    // Shows the free draws left against the maximum in yellow, e.g. "3/5".
                    goldTitleText.text = string.Format(TxtConst.Instance.PhoneBoothGSDrawStateFree + " <color=#FAFE02FF>{0}/{1}</color>",
                    goldFreeLastTimes, SingletonBase<DrawCardModel>.Instance.GoldFreeDrawMaxTimes);
                    _goldRedDotObj.SetActive(true);
                    break;
                //冷却状态
                case GoldSingleDrawState.CutDown:
                    goldSingleCost.text = SingletonBase<DrawCardModel>.Instance.SingleGoldDrawPrice.ToString();
                    // The countdown calls UpdateView again when it finishes, so the state is
                    // evaluated again at that point.
                    GoldSingleDrawCutdown(SingletonBase<DrawCardModel>.Instance.SingelGoldDrawCountDown);
                    break;

                //充钱状态
                case GoldSingleDrawState.Charge:
                    goldSingleCost.text = SingletonBase<DrawCardModel>.Instance.SingleGoldDrawPrice.ToString();
                    goldTitleText.text = string.Format(TxtConst.Instance.PhoneBoothGSDrawStateFree + " {0}/{1}",
                    0, 5);
                    break;
            }

            // Zero single diamond draws shows the plain marker. Otherwise count-1 picks the sprite
            // from the drawtimes sheet, e.g. count 3 uses index 2.
            if (SingletonBase<DrawCardModel>.Instance.SingelDiamondDrawNum == 0)
            {
                oneDrawTimes.SetActive(true);
                otherDrawTimes.SetActive(false);
            }
            else
            {
                var sprite = Resources.LoadAll<Sprite>("PhoneBooth/Image/drawtimes");
                oneDrawTimes.SetActive(false);
                otherDrawTimes.SetActive(true);
                var count = SingletonBase<DrawCardModel>.Instance.SingelDiamondDrawNum;
                Debug.Log(count);

                OtherDrawImage.sprite = sprite[count - 1];
                Debug.Log(sprite[count - 1].name);
            }
        }

        //剩余冷却时间
        private void GoldSingleDrawCutdown(float lastTime)
        {
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            // TimeUtility.Countdown gets two callbacks: one refreshes the whole view, the other
            // writes its argument in green into the gold title.
            countdownTime = TimeUtility.Countdown(lastTime, null, string.Empty, () =>
            {
                UpdateView();
            }, times =>
            {
                goldTitleText.text = string.Format(TxtConst.Instance.PhoneBoothGSDrawStateCharge + " <color=#00FF00FF>{0}</color>", times);
            });

            // The coroutine is stored before it starts so that UpdateView and the next call here
            // can stop it.
            StartCoroutine(countdownTime);
        }

        /// <summary>
        /// Releases the draw lock and the input blocker; without this, a request whose callback
        /// never ran would keep every draw handler returning early.
        /// </summary>
        public override void OnReconnected()
        {
            IsLock = false;
            SetButtonState(true);
        }

        /// <summary>
        /// Refreshes the preview dialog if it still exists, then always calls callback, so callback
        /// must not be null.
        /// </summary>
        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            if (phoneBoothDrawRewardsBrowseDialog)
            {
                phoneBoothDrawRewardsBrowseDialog.GetComponent<PhoneBoothDrawRewardsBrowse>().UpdateView();
            }
            callback();
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(PhoneBooth.gameObject, backgroundObj, callback);
        }

        /// <summary>
        /// Every call, whether enabling or disabling, also runs a full UpdateView.
        /// </summary>
        public void SetButtonState(bool isEnable)
        {
            globalblocks.gameObject.SetActive(!isEnable);
            UpdateView();
        }

        private void OnGoldSingleButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The draw type is recorded before the IsLock check, so a click that the lock rejects
            // still sets it.
            Const._currentDrawType = DrawTypes.GOLD_DRAW;
            if (IsLock) return;
            // The lock and blocker are set before the request goes out, so a double tap sends only
            // one request.
            IsLock = true;
            SetButtonState(false);
            // A free draw is used only in the Free state; both CutDown and Charge send a paid gold
            // draw.
            if (GetGoldSingleDrawState() == GoldSingleDrawState.Free)
            {
                DrawCardModel.Instance.FreeDraw(DrawTypes.GOLD_DRAW, (ri, results) =>
                {
                    listOfDrawResult = results; //添加记录
                    SingleOrFreeDraw(ri.IsSuccess, ri.Msg);
                });
            }
            else
            {
                DrawCardModel.Instance.DrawSinglePaid(DrawTypes.GOLD_DRAW, (ri, results) =>
                {
                    listOfDrawResult = results; //添加记录
                    SingleOrFreeDraw(ri.IsSuccess, ri.Msg);

                });
            }
        }

        private void OnGoldMutilButton_Click()
        {
            Const._currentDrawType = DrawTypes.GOLD_DRAW;
            MutilDrawButton_ClickHandle(DrawTypes.GOLD_DRAW);
        }

        /// <summary>
        /// Shared by both five-draw buttons; useGold carries whichever DrawTypes the caller picked,
        /// including a ticket draw.
        /// </summary>
        private void MutilDrawButton_ClickHandle(DrawTypes useGold)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (IsLock) return;
            IsLock = true;
            SetButtonState(false);
            DrawCardModel.Instance.DrawMultiPaid(useGold, (ri, results) =>
            {
                listOfDrawResult = results; //添加记录
                // On success the view refreshes, the answer step runs and a result view shows all
                // the returned cards. The handler gets Const._currentDrawType, which the diamond
                // button leaves as DIAMOND_DRAW even when tickets paid.
                if (ri.IsSuccess)
                {
                    UpdateView();
                    PhoneAnswerAniamtion("bohao_jiedianhua", () =>
                    {
                        UpdateView();

                        //生成旋转的卡牌
                        var svc = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                        var inHndl = new PhoneBoothResultedViewPhoneAgainHndler(listOfDrawResult, svc, Const._currentDrawType);
                        svc.InitResultViewFiveDraw(results, null, inHndl);
                        Singleton<GeneralView>.Instance.topUiView.UpdateDiamond();
                    });
                }
                else
                {
                    // On failure the blocker and lock are released and the returned message is
                    // shown.
                    SetButtonState(true);
                    IsLock = false;

                    TipsUtility.WarningTips(ri.Msg);

                }
            });
        }

        private void OnSingleButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Const._currentDrawType = DrawTypes.DIAMOND_DRAW;
            if (IsLock) return;
            IsLock = true;
            SetButtonState(false);

            // A free diamond draw comes first; otherwise tickets pay if the bag holds at least the
            // single ticket cost, and diamonds pay if it does not.
            if (DrawCardModel.Instance.CanDiamondFreeDraw)
            {
                DrawCardModel.Instance.FreeDraw(DrawTypes.DIAMOND_DRAW, (ri, results) =>
                {
                    listOfDrawResult = results; //添加记录
                    SingleOrFreeDraw(ri.IsSuccess, ri.Msg);
                });
            }
            else
            {
                DrawTypes drawType;
                var ticket = Px.Item.BagModel.Instance.GetItem(19, ItemType.Misc);   //调取物品
                var needCost = SingletonBase<DrawCardModel>.Instance.PhoneSingleDrawTicketCost;
                if (ticket.Amount >= needCost)
                {
                    drawType = DrawTypes.PHONE_TICKET_DRAW;
                }
                else
                {
                    drawType = DrawTypes.DIAMOND_DRAW;
                }


                DrawCardModel.Instance.DrawSinglePaid(drawType, (ri, results) =>
                {
                    listOfDrawResult = results; //添加记录
                    SingleOrFreeDraw(ri.IsSuccess, ri.Msg);
                    // In this handler only the paid path refreshes the top bar's diamond display.
                    Singleton<GeneralView>.Instance.topUiView.UpdateDiamond();
                });
            }
        }

        /// <summary>
        /// Shared ending for every single and free draw. On success it refreshes, runs the answer
        /// step and shows the first result in a new result view. On failure it unlocks and shows
        /// the tips message.
        /// </summary>
        private void SingleOrFreeDraw(bool isSuccess, string tips)
        {
            if (isSuccess)
            {
                UpdateView();

                PhoneAnswerAniamtion("bohao_jiedianhua", () =>
                {
                    UpdateView();

                    //生成旋转的卡牌
                    var svc = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                    var inHndl = new PhoneBoothResultedViewPhoneAgainHndler(listOfDrawResult, svc, Const._currentDrawType);
                    // Only the first result is shown, so a successful response must carry at least
                    // one entry.
                    svc.InitResultViewSingleOrFree(listOfDrawResult[0], null, inHndl);
                });
            }
            else
            {
                IsLock = false;
                SetButtonState(true);
                TipsUtility.WarningTips(tips);
            }

        }

        /// <summary>
        /// Tickets pay if the bag holds at least the five-draw ticket cost; e.g. a cost of 5 with 4
        /// owned falls back to diamonds. The click sound and lock check happen later, in
        /// MutilDrawButton_ClickHandle.
        /// </summary>
        private void OnMutilButton_Click()
        {
            Const._currentDrawType = DrawTypes.DIAMOND_DRAW;
            DrawTypes drawType;
            var ticket = Px.Item.BagModel.Instance.GetItem(19, ItemType.Misc);   //调取物品
            var needCost = SingletonBase<DrawCardModel>.Instance.PhoneMultiDrawTicketCost;
            if (ticket.Amount >= needCost)
            {
                drawType = DrawTypes.PHONE_TICKET_DRAW;
            }
            else
            {
                drawType = DrawTypes.DIAMOND_DRAW;
            }
            MutilDrawButton_ClickHandle(drawType);
        }

        public void PhoneAnswerAniamtion(string AnimationName, UnityEngine.Events.UnityAction callBackAction, bool isLoop = false)
        {
            // Only this name loads the "Sound/phoneBooth" clip and plays it through this object's
            // AudioSource; other names, such as the idle one from Start, play nothing.
            if (AnimationName.Equals("bohao_jiedianhua"))
            {
                var audioClip = Resources.Load<AudioClip>(string.Format("{0}{1}", "Sound/", "phoneBooth"));
                MusicMnager.Instance.PlaySound(GetComponent<AudioSource>(), audioClip);
            }
            //这个回调就是个执行现有方法的回调类型，不是等待动画回调，而是程序要做完动画回调
            if (callBackAction != null)
            {
                callBackAction();
            }


        }

        public IEnumerator PhoneIdleAniamtion()
        {
            yield return null;
        }

        /// <summary>
        /// Spawns the result screen from the pool under the root transform, resets its position and
        /// scale, and points its Canvas at the main camera. Callers then find
        /// PhoneBoothResultedView among its children.
        /// </summary>
        private GameObject GenericObject()
        {
            var resSelect = PoolController.Spawn(Const.PhoneBoothResultName);
            var go = resSelect.gameObject;
            go.transform.SetParent(transform.root, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<Canvas>().worldCamera = Camera.main;
            return go;
        }

        public void OnCloseButtonClick()
        {
            // Ignored while a draw is pending, so the view cannot close before the draw's callback
            // runs.
            if (IsLock) return;
            Close();
        }
    }
}
