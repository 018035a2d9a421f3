/*
 * Drives a lottery activity panel. InitView asks ActivityTurntableModel to refresh, and on success
 * OnRefreshComplete fills the texts, reward icons, rare-reward slots and marquee lines from the
 * model. A draw click sets _isDrawing, which blocks further draws, the reward dialog and closing.
 * The server callback then starts a coroutine that steps SelectFrame around the nine reward icons,
 * slows over the last nine steps and stops on the server's index. When the animation ends, a
 * pooled result view is spawned and handed InitView as its callback, and the flag is cleared.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SecretTableActivityView ")]
    public class SecretTableActivityView : ActivityBase
    {
        [Header("SecretTable视图组件")]
        public Transform SelectFrame;
        public Transform SelectFrameParent;
        public Transform RewardContent;
        public Text MyScorePointText;
        public Text SingleDrawPriceText;
        public Text MultiDrawPriceText;
        public Text FreeDrawText;
        public GameObject OriDialog;
        public GameObject RedDot;
        [SerializeField] private Image _hotImage;
        private List<Transform> RewardItemList = new List<Transform>();
        public List<Transform> RareRewardLeftTrans = new List<Transform>();
        public List<Text> RareRewardNumLeftTexts = new List<Text>();
        public List<Text> SysInfoTexts = new List<Text>();

        private bool _isDrawing;
        private int _moveCount;
        private const float InternalTime = 0.03f;
        private const int TotalCount = 45;
        private float _internalTime1;
        private int _totalCount;
        private GameObject _secretTableRewardDialogGo;

        void Start()
        {
            // Looks the banner sprite up in a bundle that is already loaded; the lambda assigns it
            // to _hotImage whenever the lookup delivers it.
            AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(
                AssetBundleLoader.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_secrettable",
                s => _hotImage.sprite = s);
        }

        public override void InitView()
        {
            // The refresh is requested before the loading panel is shown. The panel is closed
            // later, by LoadItems after the icons are built or by the failure branch of
            // OnRefreshComplete.
            ActivityTurntableModel.Instance.RefreshData(OnRefreshComplete);
            GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
            base.InitView();
        }

        protected override void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            InitTexts();
            StartCoroutine(LoadItems(ActivityTurntableModel.Instance.TurntableItems));
            InitRareRewards();
            InitMarquee();
            RedDot.SetActive(ActivityTurntableModel.Instance.PointReward.RedDotGet());
            // Clearing the flag here re-enables drawing, closing and the reward button once the
            // data has been reloaded.
            _isDrawing = false;
            base.InitViewData(timeData, helpInfo);
        }

        /// <summary>
        /// 初始化显示文本
        /// </summary>
        private void InitTexts()
        {
            MyScorePointText.text = string.Format(TxtConst.Instance.MyScorePoint, ActivityTurntableModel.Instance.Point);
            SingleDrawPriceText.text = ActivityTurntableModel.Instance.SingleDrawPrice + string.Empty;
            MultiDrawPriceText.text = ActivityTurntableModel.Instance.MultiDrawPrice + string.Empty;
            // Shows the free-draw label followed by remaining/maximum; for example, LastFreeTimes
            // 2 and MaxFreeTimes 3 append "2/3".
            FreeDrawText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel +
                                ActivityTurntableModel.Instance.LastFreeTimes + "/" +
                                ActivityTurntableModel.Instance.MaxFreeTimes;

            // While free draws remain, the single-draw price is swapped for the free-draw count,
            // so only one of the two is visible.
            if (ActivityTurntableModel.Instance.LastFreeTimes > 0)
            {
                SingleDrawPriceText.gameObject.SetActive(false);
                FreeDrawText.gameObject.SetActive(true);
            }
            else
            {
                SingleDrawPriceText.gameObject.SetActive(true);
                FreeDrawText.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 加载奖励显示
        /// </summary>
        IEnumerator LoadItems(List<Item.ItemModel> itemDatas)
        {
            // InitView has usually shown the panel already, so it is only shown here when this
            // coroutine runs without it.
            if (!GlobalLoadingDelayPannel.Instance.IsShowing())
            {
                GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
            }
            // Clears the previous icons so that repeated reloads do not stack them; StartLuckDraw
            // expects exactly nine children here.
            DataConvertUtility.RemoveAllChild(RewardContent);

            // ToList forces the Select to run now, so every icon is created under RewardContent in
            // this frame.
            var itemIcons = itemDatas.Select(t => ItemIcon.CreateIcon(t, RewardContent)).ToList();

            // Yielding a bool makes Unity wait one frame whatever its value, so the loading panel
            // closes on the next frame.
            yield return itemIcons.Count == itemDatas.Count;
            GlobalLoadingDelayPannel.Instance.Close();
        }

        private void InitRareRewards()
        {
            foreach (var item in RareRewardLeftTrans)
            {
                item.gameObject.SetActive(false);
            }
            foreach (var txt in RareRewardNumLeftTexts)
            {
                txt.gameObject.SetActive(false);
            }
            // Fills the smaller of the reward count and the slot count; for example, 5 rare
            // rewards and 3 slots show 3. RareRewardNumLeftTexts is indexed with the same i, so it
            // needs at least as many entries as RareRewardLeftTrans.
            int count = ActivityTurntableModel.Instance.RareRewards.Count >= RareRewardLeftTrans.Count
                ? RareRewardLeftTrans.Count
                : ActivityTurntableModel.Instance.RareRewards.Count;

            for (int i = 0; i < count; i++)
            {
                RareRewardLeftTrans[i].gameObject.SetActive(true);
                RareRewardNumLeftTexts[i].gameObject.SetActive(true);
                var itemIconGo = ItemIcon.CreateIcon(ActivityTurntableModel.Instance.RareRewards[i], RareRewardLeftTrans[i]);
                itemIconGo.GetComponent<RectTransform>().sizeDelta = new Vector2(120, 120);
                // A remaining amount of zero or less grays the icon and shows the sold-out text
                // instead of a number.
                if (ActivityTurntableModel.Instance.RareRewardsLastAmount[i] > 0)
                {
                    RareRewardNumLeftTexts[i].text = ActivityTurntableModel.Instance.RareRewardsLastAmount[i] + string.Empty;
                }
                else
                {
                    itemIconGo.gameObject.SetChildUIToGrayColor();
                    RareRewardNumLeftTexts[i].text = TxtConst.Instance.SellOut;
                }
            }
        }
        private void InitMarquee()
        {
            foreach (var txt in SysInfoTexts)
            {
                txt.gameObject.SetActive(false);
            }
            // Uses the smaller of the text-slot count and the marquee count; any extra text slots
            // stay hidden.
            int count = SysInfoTexts.Count >= ActivityTurntableModel.Instance.Marquees.Count
                ? ActivityTurntableModel.Instance.Marquees.Count
                : SysInfoTexts.Count;
            for (int i = 0; i < count; i++)
            {
                SysInfoTexts[i].gameObject.SetActive(true);
                SysInfoTexts[i].text = ActivityTurntableModel.Instance.Marquees[i];
            }
        }

        private void OnRefreshComplete(ResponseInfo info)
        {
            if (info.IsSuccess)
            {
                InitViewData(ActivityTurntableModel.Instance.TimeData,
                    TemplateCenter.Instance.GetHelpInfo(HelpInfoId.Turntable));
            }
            else
            {
                GlobalLoadingDelayPannel.Instance.Close();
                TipsUtility.WarningTips(info.Msg);
            }
            // This check is independent of IsSuccess, so an expired status also rebuilds the view.
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitViewData(ActivityTurntableModel.Instance.TimeData, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.Turntable));
            }
        }
        /// <summary>
        /// 点击单抽五抽
        /// </summary>
        /// <param name="isMulti"></param>
        public void OnClickLuckyDraw(bool isMulti)
        {
            // The flag stays set until the server reports a failure or the animation finishes, so
            // repeated clicks start no second request.
            if (_isDrawing)
            {
                return;
            }
            _isDrawing = true;
            ActivityTurntableModel.Instance.Draw(isMulti, OnClickLuckyDrawCallback);
        }
        /// <summary>
        /// 单抽五抽回调
        /// </summary>
        private void OnClickLuckyDrawCallback(ResponseInfo info, int score, int finalIndex, List<DrawResult> results)
        {
            if (info.IsSuccess)
            {
                StartLuckDraw(finalIndex, OnDrawAnimactionComplete, results, score);
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
                _isDrawing = false;
            }
            // Runs after the success or failure branch; an expired status reloads everything
            // through InitView.
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }


        /// <summary>
        /// 抽奖动画完成
        /// </summary>
        private void OnDrawAnimactionComplete(List<DrawResult> results, int score)
        {
            var phoneBoothResultedView = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
            // More than one result uses the five-draw layout. Otherwise only results[0] is read,
            // so the list must hold at least one entry.
            if (results.Count > 1)
            {
                phoneBoothResultedView.InitResultViewFiveDraw(results, InitView);
            }
            else
            {
                phoneBoothResultedView.InitResultViewSingleOrFree(results[0], InitView);
            }
            phoneBoothResultedView.SetTipStr(string.Format(TxtConst.Instance.CongratulationsScore, score));
            // Drawing is marked finished only after the result view is set up, so closing stays
            // blocked until then.
            _isDrawing = false;
            ResetSelectFrame();
        }

        private GameObject GenericObject()
        {
            // A fresh result view is spawned from the pool each time. It is parented to the scene
            // root without keeping its world transform, then reset and pointed at the main camera.
            var go = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            go.transform.SetParent(transform.root, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<Canvas>().worldCamera = Camera.main;
            return go;
        }

        public void StartLuckDraw(int finalIndex, UnityAction<List<DrawResult>, int> onComplete,
            List<DrawResult> results, int score)
        {
            RewardItemList.Clear();
            // The list is filled only when there are exactly nine icons. Otherwise an error is
            // logged and the list stays empty.
            if (RewardContent.childCount == 9)
            {
                for (var i = 0; i < RewardContent.childCount; i++)
                {
                    RewardItemList.Add(RewardContent.GetChild(i));
                }
            }
            else
            {
                Debug.LogError("奖励个数不为9");
            }
            // Adds 45 (five full laps of nine) to the target index; for example, finalIndex 4
            // gives 49.
            _totalCount = TotalCount + finalIndex;
            StartCoroutine(Move(onComplete, results, score));
        }
        /// <summary>
        /// Each pass puts the frame on item _moveCount % 9 and then counts up. With _totalCount 49,
        /// positions 0 to 49 are visited and the last one is 49 % 9 = 4, the server's index. Steps
        /// 1 to 40 wait 0.03 s. Steps 41 to 49 wait 0.08, 0.13 and so on up to 0.48 s. The 50th
        /// placement waits 0.5 s and then invokes onComplete.
        /// </summary>
        IEnumerator Move(UnityAction<List<DrawResult>, int> onComplete, List<DrawResult> results, int score)
        {
            _moveCount = 0;
            _internalTime1 = InternalTime;
            while (true)
            {
                var moveToIndex = _moveCount % RewardItemList.Count;
                Debug.Log("移动到 ：" + moveToIndex);
                SelectFrame.SetParent(RewardItemList[moveToIndex]);
                SelectFrame.localPosition = Vector3.zero;
                _moveCount++;
                if (_moveCount <= _totalCount - 9)
                {
                    yield return new WaitForSeconds(_internalTime1);
                }
                else if (_moveCount <= _totalCount)
                {
                    _internalTime1 += 0.05f;
                    yield return new WaitForSeconds(_internalTime1);
                }
                else
                {
                    yield return new WaitForSeconds(0.5f);
                    onComplete.SafeInvoke(results, score);
                    break;
                }
            }
        }
        private void ResetSelectFrame()
        {
            // Moves SelectFrame out from under the reward icons into SelectFrameParent. Both
            // SetParent calls use Unity's default of keeping the world position.
            SelectFrame.SetParent(RewardContent.GetChild(0));
            SelectFrame.SetParent(SelectFrameParent);
        }

        /// <summary>
        /// 点击奖励
        /// </summary>
        public void OnClickRewardBtn()
        {
            if (_isDrawing)
            {
                return;
            }
            // The dialog is instantiated once, on first use, and reused afterward; InitDialog
            // rebuilds its rows on each open.
            if (_secretTableRewardDialogGo == null)
            {
                _secretTableRewardDialogGo = Instantiate(OriDialog);
                _secretTableRewardDialogGo.transform.SetParent(transform, false);
            }
            _secretTableRewardDialogGo.SetActive(true);
            _secretTableRewardDialogGo.GetComponent<SecretTableRewardDialog>().InitDialog(ActivityTurntableModel.Instance.PointReward.Rewards);
        }

        /// <summary>
        /// 点击关闭
        /// </summary>
        public override void OnClickClose()
        {
            // Closing is ignored while a draw is in progress, so the animation and its callback
            // are not cut off.
            if (_isDrawing)
            {
                return;
            }
            base.OnClickClose();
        }
    }
}
