/*
 * Shows a five-day recharge activity with a daily reward, which can be claimed after that day's
 * recharge, and a final reward whose progress appears as a row of state icons. InitView reads the
 * ActivityTimeLimitModel for TypeId from ActivityModel, then fills the texts, the buttons, the
 * reward icons and the progress icons, restarts the countdown and loads the banner picture.
 * RefreshDataByTypeId sets TypeId and calls InitView, and OnEnable calls it again once a model
 * exists. Both claim buttons go through the model, and every reply, success or failure, ends in
 * OnGetAward, which shows the rewards or the message and then rebuilds the whole view.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityRechargeFiveDaysView : BaseActivityView
    {
        [SerializeField]
        private  Button GotoChargeButton;     //去充值按钮
       [SerializeField]
        private  Button GetRewardButton;      //领取每日奖励按钮
       [SerializeField]
        private  Button EndRewardButton;      //领取终极奖励按钮
        public GameObject GetedIconObj;      //已领取图
        public ItemIcon EndRewardItem;       //终极奖励物品图标
        public Image[] RewardStates;         //当前充值次数图标
        public Sprite activeState;           //当前充值次数激活状态
        public Sprite deActiveState;         //当前充值次数未激活状态
        public GameObject EndRewardGetedState;//终极奖励已领取状态
        public GameObject EndRewardRedDotObj; //终极奖励可领取小红点
        public Text TitleText;                //标题
        public Text DataTimeText;             //时间
        public Text TipsText;                 //文本提示
        public Text TodayChargeTipText;      //今日充值提示

        [SerializeField]
        private Transform rewardParent;

        [SerializeField]
        private Image _pic;


        /// <summary>
        /// This stays null until the first InitView; OnEnable relies on that to skip a refresh
        /// before any data has been loaded.
        /// </summary>
        private ActivityTimeLimitModel _model;
        /// <summary>
        /// Holds the daily reward list taken at the last InitView. The daily claim shows this list
        /// in the reward window, not a list returned by the server.
        /// </summary>
        private List<ItemModel> Rewards;               //当前奖励  物品ID  数量
        /// <summary>
        /// The countdown coroutine runs on CoroutineUtil.Instance and not on this view, so it is
        /// stopped by hand when it is restarted and in OnDestroy.
        /// </summary>
        private IEnumerator countdownTime;

        private void Awake()
        {
            // The picture stays hidden until the first load. OnPicLoadSuccess uses the enabled
            // flag to tell whether the current sprite came from an earlier load.
            _pic.enabled = false;
        }

        private void Start()
        {
            // Listeners are added only once, in Start, so repeated InitView calls do not stack
            // click handlers.
            GotoChargeButton.onClick.AddListener(GotoRechargeBtn_Click);
            GetRewardButton.onClick.AddListener(GetRewardButton_Click);
            EndRewardButton.onClick.AddListener(GetFinalRewardBtn_Click);
        }

        private void OnEnable()
        {
            if (_model != null)
            {
                InitView();
            }
        }
        //每日领奖励按钮
        void GetRewardButton_Click()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            //每日奖励;
            _model.GetTodayReward((ResponseInfo respons) =>
            {
                OnGetAward(respons.Status == RequestStatus.SUCCESS, Rewards, respons.Msg);
            });
        }
        //领奖励按钮
        void GetFinalRewardBtn_Click()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            // A claim request is sent only when the final reward is GetAble. In every other state
            // the click opens a detail window for the first final reward: a hero or shard window,
            // or else an item info window. The window is parented to the first Canvas found under
            // the root, and nothing opens if there is no Canvas.
            switch (_model.FinalGetStatus)
            {
                case GetStatus.GetAble:
                    _model.GetFinalReward((ResponseInfo respons) =>
                    {
                        OnGetAward(respons.Status == RequestStatus.SUCCESS, _model.FinalReward, respons.Msg);
                    });
                    break;
                default:
                    //显示物品详细信息
                    Canvas canvas = this.transform.root.GetComponentInChildren<Canvas>();

                    if (canvas)
                    {
                        Transform root = canvas.transform;
                        if (_model.FinalReward[0].Type == ItemType.Hero || _model.FinalReward[0].Type == ItemType.Shard)
                        {
                            RewardShowHeroOrShardInfoWindow.Craete(_model.FinalReward[0], root);
                        }
                        else
                        {
                            ItemInfoWindow.Craete(_model.FinalReward[0], root);
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// InitView runs after every reply, success or failure, so the buttons and the progress
        /// icons reflect the model's state after the request.
        /// </summary>
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose);
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }

            InitView();
        }


        void OnAwardWindowClose()
        {

        }
        //去充值按钮
        private  void GotoRechargeBtn_Click()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            GeneralView.Instance.OpenNodeView(NodeViewEnum.Charge);
        }

        public void InitView()
        {
            // The dictionary indexer throws if TypeId has no entry, so a model for TypeId must
            // already be registered in ActivityModel.
            _model = SingletonBase<ActivityModel>.Instance.TimeLimitModelDic[TypeId];
            var templateInfo = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(TypeId);
            TitleText.text = templateInfo.Name;
            DataTimeText.text = string.Empty;
            TipsText.text = string.Format(TxtConst.Instance.ActivityRechargeFiveDaysTips, _model.FinalNeedProgress);
            TodayChargeTipText.text = string.Format(TxtConst.Instance.ActivityRechargeFiveDaysTodayChargeTip,
            (string.Empty + _model.TodayNeedPayNum).SetStringColor("#3c91e8ff"));

            // All three controls are hidden first, and then exactly one is shown: the claimed icon
            // for Gotten, the claim button for GetAble, and the go-to-recharge button for any
            // other status.
            GotoChargeButton.gameObject.SetActive(false);
            GetRewardButton.gameObject.SetActive(false);
            GetedIconObj.gameObject.SetActive(false);

            if (_model.TodayGetStatus == GetStatus.Gotten)
            {
                GetedIconObj.gameObject.SetActive(true);
            }
            else if (_model.TodayGetStatus == GetStatus.GetAble)
            {
                GetRewardButton.gameObject.SetActive(true);
            }
            else
            {
                GotoChargeButton.gameObject.SetActive(true);
            }
            //每日奖励
            for (int i = 0; i < rewardParent.childCount; i++)
            {
                Destroy(rewardParent.GetChild(i).gameObject);
            }
            Rewards = _model.TodayReward;

            for (int i = 0; i < Rewards.Count; i++)
            {
                ItemIcon itemIcon = ItemIcon.CreateIcon(Rewards[i], rewardParent);
                var layout = itemIcon.gameObject.AddComponent<LayoutElement>();
                layout.preferredHeight = 140;
                layout.preferredWidth = 140;
            }
            //终极奖励
            EndRewardItem.Init(_model.FinalReward[0]);
            GetStatus finalGetState = _model.FinalGetStatus;

            EndRewardGetedState.SetActive(finalGetState == GetStatus.Gotten);
            EndRewardRedDotObj.SetActive(finalGetState == GetStatus.GetAble);

            // Icon i is active when i is less than FinalProgress. For example, with FinalProgress
            // 3 and five icons, icons 0 to 2 are active and icons 3 and 4 are not.
            for (int i = 0; i < RewardStates.Length; i++)
            {
                if (i < _model.FinalProgress)
                {
                    RewardStates[i].sprite = activeState;
                }
                else
                {
                    RewardStates[i].sprite = deActiveState;
                }
            }

            // The old countdown is stopped before the check. When CountDown is 0 or less, no new
            // countdown starts, the date text stays empty from the reset above, and an error is
            // logged instead.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            if (templateInfo.CountDown > 0)
            {
                CountDownTime(templateInfo.CountDown, TxtConst.Instance.ActivityCountdownLabel);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
            var strs = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId);
            // Only the first picture path for TypeId is loaded, so the array must not be empty.
            StartCoroutine(NetHttpUtil.GetLocalTexture(strs[0], OnPicLoadSuccess));
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        private void CountDownTime(float remainTime, string tips)
        {
            // Stopping the old coroutine first keeps a single countdown writing to DataTimeText.
            // When the countdown finishes, it refreshes DailyTaskView only if an instance exists.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips, () =>
            {
                //倒计时结束刷新每日任务红点
                if (DailyTaskView.Instance)
                    DailyTaskView.Instance.UpdateView();

            }, (string times) =>
            {
                DataTimeText.text = times;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        void OnPicLoadSuccess(Texture texture)
        {
            // Replaces the sprite on every load; the previous loaded sprite and its texture are
            // destroyed first.
            if (_pic.enabled && _pic.sprite != null)
            {
                if (_pic.sprite.texture != texture)
                {
                    Destroy(_pic.sprite.texture);
                }
                Destroy(_pic.sprite);
            }
            _pic.sprite = Sprite.Create((Texture2D)texture,
                new Rect(0, 0, texture.width, texture.height),
                new Vector2(0, 0));

            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        /// <summary>
        /// Both clean-up steps are needed: the countdown runs on another object and would keep
        /// writing to DataTimeText, and the loaded texture belongs to this view.
        /// </summary>
        void OnDestroy()
        {
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            if (_pic != null && _pic.sprite != null)
            {
                Destroy(_pic.sprite.texture);
            }
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            // TypeId must be set before InitView, because InitView looks up both the model and the
            // template by TypeId.
            TypeId = typeId;
            InitView();
        }
    }
}
