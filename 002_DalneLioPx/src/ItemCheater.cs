/*
 * Grants currency to the current role by posting a mail request to a fixed HTTP endpoint, then
 * marks every unread mail as read. Action maps the type word to a type id and starts SendItem as a
 * coroutine. SendItem builds the JSON payload, posts it together with the server id and, on
 * success, collects unread mail ids for MarkMailReaded. The result of that final call is what
 * reaches the caller.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;
using DalneLio.Px.Net;
using JsonFx.Json;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
    public class ItemCheater : ICheater
    {
        public string GetName()
        {
            return "直接给物品";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            // Exactly three entries are required: the command, the type word and the count.
            if(paramList.Length==3)
            {
                string type=paramList[1];
                int typeId=0;
                int itemId=0;
                string itemName=type;
                // int.Parse throws FormatException on a non-numeric count instead of reporting
                // through the callback.
                int itemCount=int.Parse(paramList[2]);
                // A type word other than these three keeps typeId 0, the same id as gold, but is
                // still sent as type_name and item_name; item_id is always 0.
                if(type.Equals("gold"))
                {
                    typeId=0;
                }
                else if(type.Equals("diamond"))
                {
                    typeId=1;
                }
                else if(type.Equals("popcorn"))
                {
                    typeId=2;
                }
                

                CoroutineUtil.Instance.StartCoroutine(SendItem(typeId,type, itemId , itemName , itemCount,callback));
            }
            else
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效的命令格式"));
            }
        }

        IEnumerator SendItem(int typeId,string typeName,int itemId,string itemName,int itemCount,UnityAction<ResponseInfo> callback)
        {
            string url = "http://192.168.1.71/global_mail/send_mail/";
            // The payload is built by string concatenation. Every value, including the ids and the
            // count, is sent as a JSON string, and sendTime is local time in yyyy-MM-dd HH:mm:ss
            // form.
            string dataString = "{\"server\":\"" + SingletonBase<NetModel>.Instance.LoginGameServerData.id + "\",\"roleId\":[\"" + SingletonBase<DalneLio.Px.PlayerModel>.Instance.RoleId + "\"],\"mailTitle\":\"客户端Cheater发送物品\",\"mailContent\":\"您要的货\",\"rewards\":[{\"type_id\":\"" + typeId + "\",\"type_name\":\"" + typeName + "\",\"item_id\":\"" + itemId + "\",\"item_name\":\"" + itemName + "\",\"item_count\":\"" + itemCount + "\"}],\"sendTime\":\"" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\"}";
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("data", dataString);
            // The server id goes both inside the data JSON and as its own form field.
            param.Add("server", SingletonBase<NetModel>.Instance.LoginGameServerData.id);
            Debug.Log(param["data"]);
            // yield return keeps this coroutine alive until the HTTP post coroutine finishes.
            yield return CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.Instance.HttpPostMethod(url, delegate (ResponseInfo ri, string response)
            {
                if (ri.IsSuccess)
                {
                        // Collects every unread mail, not only the one just sent, so all of them
                        // are marked read in one request.
                        List<int> mailIdList = new List<int>();
                        List<Mail> l = SingletonBase<MailModel>.Instance.Mails;
                        for (int i = 0; i < l.Count; i++)
                        {
                            if (!l[i].ReadMarked)
                            {
                                mailIdList.Add(l[i].Id);
                            }
                        }
                        SingletonBase<MailModel>.Instance.MarkMailReaded(mailIdList.ToArray(), delegate (bool isSuccess, List<ItemModel> items, string tips)
                        {
                            if (isSuccess)
                            {
                                callback.SafeInvoke(ResponseInfo.SuccessCreate());
                            }
                            else
                            {
                                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(tips));
                            }
                        });
                   
                }
                else
                {
                    // A failed post forwards the HTTP layer's message unchanged.
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ri.Msg));
                }
            }, param, true  ));
        }

        public string GetHelpInfo()
        {
            return "push easy 是推进简单主线\npush hard 是推进困难主线";
        }

    }
}
