/*
 * Wraps Unity IAP as a pay handler. Init registers every pay template SKU as a consumable and
 * starts asynchronous initialization, which ends in OnInitialized storing the controller and
 * extensions. PullPurchaseInfo and StartPay depend on that stored state. StartPay keeps the
 * caller's callback, and Unity IAP later reports through ProcessPurchase or OnPurchaseFailed, both
 * of which answer through that stored callback. On success the receipt travels in a one-entry
 * dictionary, which ValidateOrder later posts to the game server along with the account token.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using DalneLio.Px.Net;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.Purchasing;
    using Debug = DalneLio.Debug;
    public class ApplePayHandler : IStoreListener, IPayHandler
    {
        private const string ValidateDataKey = "Receipt";

        /// <summary>
        /// Only the most recent StartPay callback is kept, so purchase results always go to the
        /// last caller.
        /// </summary>
        private UnityAction<ResponseInfo, string, Dictionary<string, string>> _payRequestSuccessCallback;

        private IStoreController _controller;

        private IExtensionProvider _extensions;

        public string GetPayName()
        {
            return "Apple";
        }

        public string GetPayTips()
        {
            return TxtConst.Instance.ConnectAppleServerTips;
        }

        public void Init()
        {
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            //GooglePlay和AppStore共用一套计费点ID
            var templates = TemplateCenter.Instance.PayTemplateList;
            for (var i = 0; i < templates.Length; i++)
            {
                builder.AddProduct(templates[i].SKU, ProductType.Consumable);
            }
            UnityPurchasing.Initialize(this, builder);
        }

        public void PullPurchaseInfo(PayTemplate[] templates, UnityAction<List<PurchaseInfo>> callBack)
        {
            var retList = new List<PurchaseInfo>();
            for (var i = 0; i < templates.Length; i++)
            {
                // Needs OnInitialized to have run first, because _controller is null until then.
                // Price comes from the template's Diamond value, while the localized price and
                // currency come from store metadata.
                var product = _controller.products.WithStoreSpecificID(templates[i].SKU);
                retList.Add(new PurchaseInfo
                {
                    Id = templates[i].SKU,
                    LocalizedPrice = product.metadata.localizedPriceString,
                    CurrencyType = product.metadata.isoCurrencyCode,
                    Price = templates[i].Diamond
                });
            }
            callBack.SafeInvoke(retList);
        }

        public void StartPay(string sku, UnityAction<ResponseInfo, string, Dictionary<string, string>> OnPayRequestSuccess)
        {
            // Initialization is asynchronous, so Init here only starts it. The caller gets an
            // immediate error response with an empty SKU and must retry later.
            if (!IsInitialized())
            {
                Init();
                //客户端需要明确，提示 Buy...界面 但是还不能立刻进行支付调用 2000是测试等待时间暂时定的数字
                Debug.LogError("ApplePay Handler Not Init");
                OnPayRequestSuccess.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + '\n' + 2000), string.Empty, null);
                return;
            }

            _payRequestSuccessCallback = OnPayRequestSuccess;
            _controller.InitiatePurchase(sku);
        }
        public System.Collections.IEnumerator ValidateOrder(Dictionary<string, string> validateData, UnityAction<ResponseInfo, string> callback)
        {
            var param = new Dictionary<string, string>
                {
                    {"INAPP_PURCHASE_DATA", validateData[ValidateDataKey]},
                    {"token", AccountModel.Instance.Token},
                };
            yield return NetHttpUtil.Instance.HttpPostMethod(NetModel.Instance.LoginGameServerData.ApplePayValidateUrl, callback, param);
        }

        public void OnInitializeFailed(InitializationFailureReason error)
        {
            Debug.LogError(error);
        }
        
        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
        {
            var validateData = new Dictionary<string, string>()
            {
                {ValidateDataKey, e.purchasedProduct.receipt},
            };
            _payRequestSuccessCallback.SafeInvoke(ResponseInfo.SuccessCreate(),e.purchasedProduct.definition.id, validateData);
            // Complete tells Unity IAP the transaction is finished right away, without waiting for
            // ValidateOrder.
            return PurchaseProcessingResult.Complete;
        }

        public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
        {
            var ri = ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.PayFailed + "\n" + p);
            // A failure reports "0" as the SKU and null validation data, with the failure reason
            // appended to the message.
            _payRequestSuccessCallback.SafeInvoke(ri, "0", null);
        }

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            _controller = controller;
            _extensions = extensions;
        }

        private bool IsInitialized()
        {
            // Both fields must be set, and only OnInitialized sets them.
            return _controller != null && _extensions != null;
        }
    }
}
