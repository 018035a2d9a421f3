/*
 * Sends text to the login server's sensitive-word check URL as a POST with a single "text" field.
 * The JSON reply is turned into a ResponseInfo plus a ticket string for the callback. The returned
 * enumerator yields the request itself, so callers run it as a coroutine and learn the outcome
 * only through the callback.
 */
using System.Collections;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// json结果解析
    /// </summary>
    public static class HttpRequestUtility
    {    

        /// <summary>
        /// 脏字检查
        /// </summary>
        /// <param name="s"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public static IEnumerator SenswordsCheck(string s, UnityEngine.Events.UnityAction<ResponseInfo, string> callback)
        {
            var param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("text", s);
            yield return NetHttpUtil.Instance.HttpPostMethod(SingletonBase<NetModel>.Instance.LoginGameServerData.SenswordCheckUrl
                , (ri, response) =>
                    {
                        // A failed request is reported as SERVER_BUSY with the default error
                        // message and an empty ticket.
                        if (ri.IsSuccess)
                        {
                            System.Collections.Generic.Dictionary<string, object> dictionary = JsonReader.Deserialize<System.Collections.Generic.Dictionary<string, object>>(response);
                            // A reply that does not parse to a dictionary or lacks "status" is
                            // treated like a failed request.
                            if (dictionary == null || !dictionary.ContainsKey("status"))
                            {
                                ri.Status = RequestStatus.SERVER_BUSY;
                                ri.RefreshDefaultErrorMsg();
                                callback(ri, string.Empty);
                            }
                            else
                            {
                                // Status 0 means the text passed and carries the ticket. Status 1
                                // maps to content not valid and 2 to text too long, both as
                                // client-forbidden results with an empty ticket.
                                int status = (int)dictionary["status"];
                                switch (status)
                                {
                                    case 0:
                                        callback(ResponseInfo.SuccessCreate(), (string)dictionary["ticket"]);
                                        break;
                                    case 1:
                                        callback(ResponseInfo.ClientForbiddenCreate(ErrorConst.TextContentNotValidate), string.Empty);
                                        break;
                                    case 2:
                                        callback(ResponseInfo.ClientForbiddenCreate(ErrorConst.TextContentTooLong), string.Empty);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            ri.Status = RequestStatus.SERVER_BUSY;
                            ri.RefreshDefaultErrorMsg();
                            callback(ri, string.Empty);
                        }
                    }, param, true);
        }

    }

}
