using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class PayModel : SingletonModelBase<PayModel>, IPushRecevier
    {
        const string ValidateHasFailed = "ValidateHasFailed";
        const string ValidateOrderTimeKey = "ValidateOrderTime";
        const int ValidateTimeLimit = 300;

        public IPayHandler PayHandler;
        List<PurchaseInfo> _purchaseInfos;
        bool _isPurchaseInfoOk;
        UnityAction<List<PurchaseInfo>> _pullPurchaseInfoViewCallBack;
        UnityAction<ResponseInfo> _payRequestViewCallBack;
        public PayTemplate[] ChargeTemplates;
        Coroutine _coroutine;

        string _localKeyOfPendingOrder;
        string _localKeyOfOrderFinalFailed;
        public string PayTips { get { return TxtConst.Instance.PayConnecting; } }
        public bool IsOpenOtherPayMethond = false;
        private Dictionary<string, bool> _thirdPartPaySwitch;

        public void Init()
        {
            _localKeyOfPendingOrder = SingletonBase<AccountModel>.Instance.UniPlayerId + "Pay";
            _localKeyOfOrderFinalFailed = _localKeyOfPendingOrder + "Failed";

            ChargeTemplates = SingletonBase<TemplateCenter>.Instance.PayTemplateList;
#if UNITY_EDITOR
            PayHandler = new TestPayHandler();
#else
            PayHandler = new GooglePayHandler();
#endif
            PayHandler.Init();

            StartValidatePendingOrder();
        }

        public void PullPurchaseInfo(UnityAction<List<PurchaseInfo>> callBack)
        {
            if (_isPurchaseInfoOk)
            {
                callBack.SafeInvoke(_purchaseInfos);
            }
            else
            {
                _pullPurchaseInfoViewCallBack = callBack;
                PayHandler.PullPurchaseInfo(ChargeTemplates, PullPurchaseInfoDone);
            }
        }

        private void PullPurchaseInfoDone(List<PurchaseInfo> datas)
        {
            _purchaseInfos = datas;
            _isPurchaseInfoOk = true;

            _pullPurchaseInfoViewCallBack.SafeInvoke(_purchaseInfos);
        }

        public void PayRequest(string sku, IPayHandler payHandler, UnityAction<ResponseInfo> onPayRequestSuccess)
        {
            var data = System.Array.Find(ChargeTemplates, item => item.SKU.Equals(sku));
            var purInfo = GetPurchaseInfoBySku(sku);
            GameAnalytics.Instance().ChargeRequest(purInfo, data.Diamond, payHandler.GetPayName());
            _payRequestViewCallBack = onPayRequestSuccess;
            PayHandler.StartPay(sku, PayRequestSuccess);
        }
        
        private void PayRequestSuccess(ResponseInfo ri, string sku,Dictionary<string, string> validateData)
        {
            if (ri.IsSuccess)
            {
                StopValidatePendingOrder();
                var list = LoadAllBillings();
                if (list == null)
                    list = new List<Dictionary<string, string>>();
                validateData.Add(ValidateOrderTimeKey, TimeUtility.GetUnixTimeStamp().ToString());
                list.Insert(0, validateData);
                SaveAllBillings(list);
                SingletonBase<GlobalMessage>.Instance.PayEvent.Invoke(ri.IsSuccess, sku);
                StartValidatePendingOrder();
            }
            _payRequestViewCallBack.SafeInvoke(ri);
        }
        
        public PayTemplate GetPayTemplateBySku(string sku)
        {
            return System.Array.Find(ChargeTemplates, data => data.SKU.Equals(sku));
        }

        void StartValidatePendingOrder()
        {
            StopValidatePendingOrder();
            _coroutine = CoroutineUtil.Instance.StartCoroutine(ValidatePendingOrder());
        }

        void StopValidatePendingOrder()
        {
            if(_coroutine != null)
                CoroutineUtil.Instance.StopCoroutine(_coroutine);
        }

        List<Dictionary<string, string>> _currentValidateBillings;
        int _currentValidateBillingIndex = 0;
        IEnumerator ValidatePendingOrder()
        {
            
            _currentValidateBillings = LoadAllBillings();
            _currentValidateBillingIndex = 0;

            while (_currentValidateBillings != null && _currentValidateBillings.Count > 0)
            {
                if(_currentValidateBillingIndex >= _currentValidateBillings.Count)
                {
                    _currentValidateBillingIndex = 0;
                    yield return new WaitForRealSeconds(15f);
                }

                var billing = _currentValidateBillings[_currentValidateBillingIndex];
                if (TimeUtility.GetUnixTimeStamp() - int.Parse(billing[ValidateOrderTimeKey]) < ValidateTimeLimit)
                {
                    yield return PayHandler.ValidateOrder(billing,(ri , res) => HandlerValidateResult(ri , billing));
                }
                else
                {
                    SaveFinalFailedOrderAndDeletePending(billing);
                }
            }
        }

        void HandlerValidateResult(ResponseInfo ri, Dictionary<string, string> billing)
        {
            if (ri.IsSuccess)
            {
                if (billing.ContainsKey(ValidateHasFailed))
                {
                    //最终验证成功，那么之前验证失败过
                    GameAnalytics.Instance().OnPayFinalSuccess();
                }
                _currentValidateBillings.RemoveAt(_currentValidateBillingIndex);
            }
            else
            {
                if (!billing.ContainsKey(ValidateHasFailed))
                {
                    billing.Add(ValidateHasFailed, "1");
                    GameAnalytics.Instance().OnPayOrderFailed();
                }
                _currentValidateBillingIndex++;
            }
            SaveAllBillings(_currentValidateBillings);
        }

        public PurchaseInfo GetPurchaseInfoBySku(string sku)
        {
            return _purchaseInfos.Find(data => data.Id.Equals(sku));
        }

        void SaveAllBillings(List<Dictionary<string, string>> billings)
        {
            LocalDataUtil.Save(_localKeyOfPendingOrder, billings);
        }

        List<Dictionary<string, string>> LoadAllBillings()
        {
            return LocalDataUtil.Load<List<Dictionary<string, string>>>(_localKeyOfPendingOrder);
        }

        void SaveFinalFailedOrderAndDeletePending(Dictionary<string, string> failedBillding)
        {
            LocalDataUtil.Save(_localKeyOfOrderFinalFailed, failedBillding);
            _currentValidateBillings.Remove(failedBillding);
            SaveAllBillings(_currentValidateBillings);
        }

        public static string GetUniOrderId(string sku)
        {
            return string.Format("{0}_{1}_{2}", SingletonBase<AccountModel>.Instance.UniPlayerId, sku, TimeUtility.GetUnixTimeStamp());
        }


        public bool IsThirdPartPayMethondOpen(string payName)
        {
            if(_thirdPartPaySwitch.ContainsKey(payName))
            {
                return _thirdPartPaySwitch[payName];
            }

            return false;
        }

        /// <summary>
        /// 首次拉取开关是否打开
        /// </summary>
        public void InitThirdPayMethond()
        {
            _thirdPartPaySwitch = new Dictionary<string, bool>();
            IsOpenOtherPayMethond = false;

            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add ("channel", Datas.GetDataVersion().Channel);

            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.Instance.HttpGetMethod(NetConfig.PayActionUrl, (ri, result) =>
            {
                Dictionary<string, string> tempData = JsonReader.Deserialize<Dictionary<string, string>>(result);

                foreach (KeyValuePair<string, string> pair in tempData)
                {
                    bool isOpen = pair.Value.Equals("True"); 

                    //如果为true   说明当前版本可以使用第三方支付
                    IsOpenOtherPayMethond = isOpen || IsOpenOtherPayMethond;

                    _thirdPartPaySwitch.Add(pair.Key, isOpen);
                }

            }, data, false));
        }

        #region IPushRecevier

        void GiftPayArrive(Message msg)
        {
            var ext = msg.GetExtension(GiftNotice.Msg);
            SingletonBase<GiftStoreModel>.Instance.OnGiftPayArrive(ext.Id);
            SingletonBase<MailModel>.Instance.OnMailRecive(ext.MailsList);
            PayArriveHelper(ext.Money, ext.Diamond);
        }

        void ChargeArrive(Message msg)
        {
            var ext = msg.GetExtension(PayNotice.Msg);

            //通知充值数据统计
            SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyPayNum, ext.Money);
            //充值是走推送
            SingletonBase<PlayerModel>.Instance.DiamondChangeWithoutLog(ext.Diamond);
            SingletonBase<PlayerModel>.Instance.MonthCardDate += ext.MonthCardDays;
            if (ext.MonthCardDays > 0)
            {
                SingletonBase<VipModel>.Instance.SetMonthCardDate(ext.MonthCardDays);
                TipsUtility.WarningTips(TxtConst.Instance.MonthCardPayArrive);
            }
            else
            {
                TipsUtility.WarningTips(string.Format(TxtConst.Instance.DiamondPayArrive, ext.Diamond));
            }
            PayArriveHelper(ext.Money, ext.Diamond);
        }

        void PayArriveHelper (int money , int diamond)
        {
            if (GameAnalytics.Orders != null && GameAnalytics.Orders.Count >= 1)
            {
                GameAnalytics.Instance().ChargeSuccess(GameAnalytics.Orders[0].OrderId, diamond);
            }

            SingletonBase<GlobalMessage>.Instance.PayArriveEvent.Invoke(money);
        }

        public void ReceviePush(Message msg)
        {
            if (msg.Cmd == Cmds.PAY_NOTICE)
            {
                ChargeArrive(msg);
            }
            else if(msg.Cmd == Cmds.GIFT_NOTICE)
            {
                GiftPayArrive(msg);
            }
        }
        #endregion
    }
}
