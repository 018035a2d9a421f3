/*
 * Debugging back end that keeps the base behaviour for charge requests and payment results and
 * also logs each at error level so it stands out in the console; GameAnalytics.Init does not
 * include it.
 */
using UnityEngine;
using DalneLio.Px;

namespace DalneLio {
    public class TestAnalytic : AbstractAnalytic
    {
        public override void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
        {
            base.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
            Debug.LogError("统计-充值请求");
        }

        public override void OnPayFailed()
        {
            base.OnPayFailed();
            Debug.LogError("统计-充值验证失败");
        }

        public override void OnPayFinalSuccess()
        {
            base.OnPayFinalSuccess();
            Debug.LogError("统计-充值最终成功");
        }
    }
}
