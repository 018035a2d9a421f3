/*
 * Sends game telemetry to several analytics back ends held in a static list of AbstractAnalytic. A
 * persistent MonoBehaviour builds the list in Awake and forwards Unity lifecycle callbacks, and
 * the public methods pass game events to each back end in list order. Charge requests are recorded
 * in the static Orders list so that ChargeSuccess can find the purchase by order id and then drop
 * it. Every forwarding method depends on Awake having created the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DalneLio.Px;

namespace DalneLio
{
    public class GameAnalytics : MonoBehaviour
    {
        public const string Event_CreateRole = "CreateRole";
        public const string Event_CreateAccount = "CreateAccount";

        private static GameAnalytics _instance;

        public static List<OrderData> Orders = new List<OrderData>();
        private static bool IsInited = false;

        private static List<AbstractAnalytic> _analyticList;

        private static TDGAAccount tdgaAccount;


        /// <summary>
        /// Looks the component up in the scene on first use and caches it; returns null if no
        /// GameAnalytics object exists.
        /// </summary>
        public static GameAnalytics Instance()
        {
            if (_instance == null)
            {
                _instance = GameObject.FindObjectOfType<GameAnalytics>();
            }
            return _instance;
        }

        void Awake()
        {
            // Kept across scene loads so the one set of back ends lives for the whole session.
            DontDestroyOnLoad(this.gameObject);
            Init();
        }

        void Start()
        {
            OnStart();
        }

        void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus)
            {
                OnPause();
            }
            else
            {
                OnResume();
            }
        }

        void OnApplicationQuit()
        {
            // Quit is forwarded to every back end so each can close its session.
            _analyticList.ForEach(analytic => analytic.OnQuit());
        }

        private void Init()
        {
            // Only these two back ends are notified, and each call reaches them in this order.
            _analyticList = new List<AbstractAnalytic>
            {
                 new TalkingDataAnalytic(),
                  new TaltanoAnalytic()
            };

            _analyticList.ForEach(analytic => analytic.OnAwake());

            // Ratings made through the reviews guide reach OnRated without any caller having to
            // invoke it.
            SingletonBase<GlobalMessage>.Instance.ReviewsGuideGotoEvent.AddListener(OnRated);
        }

        void OnStart()
        {
            _analyticList.ForEach(analytic => analytic.OnStart());
        }

        void OnPause()
        {
            _analyticList.ForEach(analytic => analytic.OnPause());
        }

        void OnResume()
        {
            _analyticList.ForEach(analytic => analytic.OnResume());
        }

        public void OnStartPurchaseItem(string itemName)
        {
            _analyticList.ForEach(analytic => analytic.OnStartPurchaseItem(itemName));
        }

        public void OnStartTutorial(string tutName)
        {
            _analyticList.ForEach(analytic => analytic.OnStartTutorial(tutName));
        }

        public void OnEnterView(string viewName)
        {
            _analyticList.ForEach(analytic => analytic.OnEnterView(viewName));
        }

        public void SetAccountInfo(string accountId, string serverId)
        {
            _analyticList.ForEach(analytic => analytic.SetAccount(accountId, serverId));
        }

        public void SetPlayerLevel(int level)
        {
            _analyticList.ForEach(analytic => analytic.SetPlayerLevel(level));
        }

        public void SetLevelBegin(BattleTypes type, int levelId)
        {
            _analyticList.ForEach(analytic => analytic.OnLevelBegin(GetLevelName(type, levelId)));
        }

        public void SetLevelFinish(BattleTypes type, int levelId)
        {
            _analyticList.ForEach(analytic => analytic.OnLevelSuccess(GetLevelName(type, levelId)));
        }

        public void SetLevelFailed(BattleTypes type, int levelId, string cause)
        {
            _analyticList.ForEach(analytic => analytic.OnLevelFail(GetLevelName(type, levelId), cause));
        }

        public void SendPurchaseInfo(string pname, int num, double price, bool isGold)
        {
            _analyticList.ForEach(analytic => analytic.OnPurchased(pname, num, price, isGold));
        }

        public void ChargeRequest(PurchaseInfo pi, double virtualCurrencyAmount, string paymentType)
        {
            // The order id is generated here and stored with the purchase so the later success
            // report can be matched to it.
            string orderId = PayModel.GetUniOrderId(pi.Id);
            Orders.Add(new OrderData { OrderId = orderId, PurchaseData = pi });

            _analyticList.ForEach(analytic => analytic.OnChargeRequest(orderId, pi.Id, pi.Price, pi.CurrencyType, virtualCurrencyAmount, paymentType));
        }


        public void ChargeSuccess(string orderId, double diamond)
        {
            // Unknown order ids are ignored. Each back end is called inside its own try, so one
            // that throws does not stop the rest, and the order is removed only after all have
            // been tried.
            OrderData tempOrder = Orders.Find(data => data.OrderId.Equals(orderId));
            if (tempOrder != null)
            {
                for (int i = 0; i < _analyticList.Count; i++)
                {
                    try
                    {
                        _analyticList[i].OnChargeSuccess(tempOrder, diamond);
                    }
                    catch (Exception e)
                    {
                        TipsUtility.WarningTips(_analyticList[i].GetType() + e.ToString());
                    }

                }
                Orders.Remove(tempOrder);
            }
        }

        public void Reward(double virtualCurrencyAmount, string reason)
        {
            _analyticList.ForEach(analyic => analyic.OnReward(virtualCurrencyAmount, reason));
        }

        /// <summary>
        /// Only diamond items are reported: gains go out as rewards, and costs go out as a purchase
        /// named by the reason, with count 1 and the amount as the price.
        /// </summary>
        public void OnArticleGet(Px.Item.ItemModel item, string reason)
        {
            if (item.Type == ItemType.Diamond)
            {
                Reward(item.Amount, reason);
            }
        }

        public void OnArticleCost(Px.Item.ItemModel item, string reason)
        {
            if (item.Type == ItemType.Diamond)
            {
                SendPurchaseInfo(reason, 1, item.Amount, false);
            }
        }

        public void OnRated()
        {
            _analyticList.ForEach(analyic => analyic.OnRated());
        }

        public void OnErrorHappen(AnalyticErrorEnum errorType, string errorInfo)
        {
            // The enum name is prefixed directly to the text with no separator.
            _analyticList.ForEach(analyic => analyic.OnErrorHappen(errorType.ToString() + errorInfo));
        }

        public void LoginStep(LoginStepEnum stepType)
        {
            _analyticList.ForEach(analyic => analyic.LoginStep(stepType.ToString()));
        }

        public void PullResourceTime(float durationTime)
        {
            // The float is truncated to an int; TalkingDataAnalytic reads this value as
            // milliseconds.
            _analyticList.ForEach(analyic => analyic.UpdateResourceTime((int)durationTime));
        }

        public void OnPayOrderFailed()
        {
            _analyticList.ForEach(analyic => analyic.OnPayFailed());
        }

        public void OnPayFinalSuccess()
        {
            _analyticList.ForEach(analyic => analyic.OnPayFinalSuccess());
        }

        void OnDestory()
        {
            _analyticList.ForEach(analytic => analytic.OnQuit());
        }

        /// <summary>
        /// Story levels are named from their act data and other types as type plus id. Example: a
        /// story act whose map model has Id 2 and whose template GroupIndex is 5 becomes
        /// Story_003_005; for other types, id 12 becomes the type name followed by _12.
        /// </summary>
        private string GetLevelName(BattleTypes type, int levelId)
        {
            if (type == BattleTypes.Story)
            {
                int actIndex = 0, groupIndex = 0;
                StoryActData actData = SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(levelId);
                StoryModel mapData = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(levelId);
                groupIndex = mapData.Id + 1;
                actIndex = actData.Template.GroupIndex;
                return type + "_" + groupIndex.ToString("D3") + "_" + actIndex.ToString("D3");
            }
            else
            {
                return type + "_" + levelId;
            }
        }
    }
}
