/*
 * Triggers an internal payment for the current role by posting to a fixed HTTP endpoint from a
 * coroutine. The role id and a fixed product id are serialised to JSON as the data field, with the
 * server id as a separate field. The caller gets success or the HTTP layer's message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;
using DalneLio.Px.Net;
using JsonFx.Json;

namespace DalneLio.Px
{
    public class PayCheater : ICheater
    {
        public string GetName()
        {
            return "内部充值";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            CoroutineUtil.Instance.StartCoroutine(InnerPay(callback));
        }

        public string GetHelpInfo()
        {
            return "自动冲一笔6480";
        }

        private IEnumerator InnerPay(UnityAction<ResponseInfo> callback)
        {
            string url = "http://192.168.1.71/global_mail/inside_pay/";
            Dictionary<string, string> dataParam = new Dictionary<string, string>();
            dataParam.Add("roleId", SingletonBase<PlayerModel>.Instance.RoleId.ToString());
            // The product id is constant, so every call requests the same product.
            dataParam.Add("productId", "px_01_006");
            Dictionary<string, string> param = new Dictionary<string, string>();
            // JsonWriter serialises the dictionary, so the data field is a JSON object holding the
            // two string values.
            param.Add("data", JsonWriter.Serialize(dataParam));
            param.Add("server", SingletonBase<NetModel>.Instance.LoginGameServerData.id);
            yield return CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.Instance.HttpPostMethod(url, delegate (ResponseInfo ri, string response)
            {
                if (ri.IsSuccess)
                {
                    callback.SafeInvoke(ResponseInfo.SuccessCreate());
                }
                else
                {
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ri.Msg));
                }
            }, param, true));
        }
    }
}
