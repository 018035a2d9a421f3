/*
 * Builds a text listing of every registered command and returns it as the response message. Each
 * entry of DebugModel.CheaterDic becomes one line holding the key, a dash and that command's
 * GetName text, followed by a newline.
 */
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class CommandListCheater : ICheater
    {
        public string GetName()
        {
            return "获取全部命令";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            string res = string.Empty;

            foreach (string name in DebugModel.CheaterDic.Keys)
            {
                res += string.Format("{0}-{1}\n", name, DebugModel.CheaterDic[name].GetName());
            }

            callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(res));
        }

        public string GetHelpInfo()
        {
            return "输入获取全部命令";
        }
    }
}
