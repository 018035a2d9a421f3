/*
 * Bridges pay requests to a Google Play manager singleton through events. Init subscribes
 * PullPurchaseInfoDone and EndPay to the manager's product and purchase events. The public calls
 * only store a callback before asking the manager to act. Product lists come back in
 * PullPurchaseInfoDone and purchase results in EndPay, each answering through the callback stored
 * last. A successful purchase yields the original JSON and signature, which ValidateOrder posts
 * with the account token.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using DalneLio.Px.Net;
    using UnityEngine;
    using UnityEngine.Events;
    using Debug = DalneLio.Debug;

    public class GooglePayHandler : IPayHandler
    {
        private const string ValidateDataKey = "OriginalJson";
        private const string ValidateSignature = "Signature";
        private UnityAction<ResponseInfo, string, Dictionary<string, string>> _payRequestSuccessCallback;

        private UnityAction<List<PurchaseInfo>> _pullPurchaseCallback;

        public string GetPayName()
        {
            return "GooglePay";
        }

        public string GetPayTips()
        {
            return TxtConst.Instance.ConnectGoogleServerTips;
        }

        public void Init()
        {
            // Removing before adding keeps a repeated Init from subscribing the same handler
            // twice, which would deliver each result twice.
            SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.RemoveListener(PullPurchaseInfoDone);
            SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.AddListener(PullPurchaseInfoDone);

            SA_Singleton<DJGooglePlayManager>.Instance.OnPurchaseComplete.RemoveListener(EndPay);
            SA_Singleton<DJGooglePlayManager>.Instance.OnPurchaseComplete.AddListener(EndPay);
        }

        public void PullPurchaseInfo(PayTemplate[] templates, UnityAction<List<PurchaseInfo>> callBack)
        {
            // The list is returned later by PullPurchaseInfoDone, not by this call. Init must have
            // run first, or no handler receives the result.
            _pullPurchaseCallback = callBack;
            SA_Singleton<DJGooglePlayManager>.Instance.InitPlayStore(templates);
        }

        public void StartPay(string sku, UnityAction<ResponseInfo, string, Dictionary<string, string>> OnPayRequestSuccess)
        {
            // The outcome arrives in EndPay through the purchase event. A second StartPay before
            // that replaces the stored callback.
            _payRequestSuccessCallback = OnPayRequestSuccess;
            DJGooglePlayManager.Purchase(sku);
        }
        public System.Collections.IEnumerator ValidateOrder(Dictionary<string, string> validateData, UnityAction<ResponseInfo, string> callback)
        {
            var param = new Dictionary<string, string>
                {
                    {"INAPP_PURCHASE_DATA", validateData[ValidateDataKey]},
                    {"INAPP_DATA_SIGNATURE", validateData[ValidateSignature]},
                    {"token", AccountModel.Instance.Token},
                };
            yield return NetHttpUtil.Instance.HttpPostMethod(NetModel.Instance.LoginGameServerData.GooglePayValidataUrl, callback, param);
        }

        private void PullPurchaseInfoDone(GoogleProductTemplate[] datas)
        {
            var retList = new List<PurchaseInfo>();
            for (var i = 0; i < datas.Length; i++)
            {
                retList.Add(new PurchaseInfo
                {
                    Id = datas[i].SKU,
                    LocalizedPrice = datas[i].LocalizedPrice,
                    CurrencyType = datas[i].PriceCurrencyCode,
                    Price = datas[i].Price
                });
            }
            _pullPurchaseCallback.SafeInvoke(retList);
        }

        private void EndPay(BillingResult result)
        {
            Debug.LogError("Receive callBack");
            ResponseInfo ri = null;
            if (result.isSuccess)
            {
                Debug.LogError("Purchase succeeded: " + result.purchase.SKU);
                var validateData = new Dictionary<string, string>()
                {
                    {ValidateDataKey, result.purchase.originalJson},
                    {ValidateSignature, result.purchase.signature}
                };
                ri = ResponseInfo.SuccessCreate();
                _payRequestSuccessCallback.SafeInvoke(ri, result.purchase.SKU, validateData);
            }
            else
            {
                // A failure forwards the store's message and still reads the purchase SKU, passing
                // null validation data.
                ri = ResponseInfo.ClientForbiddenCreate(result.message);
                _payRequestSuccessCallback.SafeInvoke(ri, result.purchase.SKU, null);
            }
        }
    }
}
