/*
 * Payment handler that needs no store. It invents prices from template order, reports every
 * purchase as successful at once, and reports every order validation as forbidden, so pending
 * orders are never confirmed through it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class TestPayHandler : IPayHandler
    {
        UnityAction<ResponseInfo, string> _payRequestSuccessCallback;
        UnityAction<List<PurchaseInfo>> _pullPurchaseCallback;

        public string GetPayName()
        {
            return "EditorTest";
        }

        public string GetPayTips()
        {
            return "测试用验证提示……";
        }

        public void Init()
        {
        }

        public void PullPurchaseInfo(PayTemplate[] templates, UnityAction<List<PurchaseInfo>> callBack)
        {
            var res = new List<PurchaseInfo>();

            for (int i = 0; i < templates.Length; i++)
            {
                // Price follows the template index: the third template gets Price 2 and display
                // text with 2 after the yuan sign, in CNY.
                res.Add(new PurchaseInfo
                {
                    Id = templates[i].SKU,
                    LocalizedPrice = "￥" + i,
                    CurrencyType = "CNY",
                    Price = i,
                });
            }
            callBack.SafeInvoke(res);
        }

        public void StartPay(string sku, UnityAction<ResponseInfo, string, Dictionary<string, string>> OnPayRequestSuccess)
        {
            // The callback runs synchronously with an empty validation dictionary.
            OnPayRequestSuccess.SafeInvoke(ResponseInfo.SuccessCreate(), sku, new Dictionary<string, string>());
        }

        public IEnumerator ValidateOrder(Dictionary<string, string> validateData, UnityAction<ResponseInfo, string> callback)
        {
            // The callback runs on the first step of the enumerator, which then ends.
            callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("Test 环境下支付无法生效"), string.Empty);
            yield break;
        }
    }
}
