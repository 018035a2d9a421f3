/*
 * Dispatches text debug commands to ICheater handlers keyed by their first word, and builds that
 * lookup table lazily on first use. CheatAction splits the command on spaces. A second word of
 * "-h" returns the handler's help text; otherwise the whole word array, command name included,
 * goes to the handler's Action. CheatActionList runs a list one command at a time and starts each
 * next command only from the previous command's callback, so asynchronous handlers complete in
 * order.
 */
using System.Collections.Generic;
using DalneLio.Px.Cheater;
using UnityEngine.Events;
using UnityEngine;

namespace DalneLio.Px
{
    public class DebugModel
    {
        /// <summary>
        /// Maps each command word to its handler and stays null until either entry point first
        /// fills it. Keys are matched case-sensitively, so "equipLevelUp" must be typed with
        /// exactly that casing.
        /// </summary>
        public static Dictionary<string, ICheater> CheaterDic;

        public static void CheatAction(string command, UnityAction<ResponseInfo> callBack)
        {
            if (CheaterDic == null)
            {
                InitCheaterDic();
            }

            // Runs of spaces produce no empty entries, so "push   easy" gives ["push","easy"]. A
            // blank or all-space command gives an empty array and gets the unknown-command reply.
            string[] splitNames = command.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (splitNames.Length > 0 && CheaterDic.ContainsKey(splitNames[0]))
            {
                if (splitNames.Length > 1 && splitNames[1].Equals("-h"))
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(CheaterDic[splitNames[0]].GetHelpInfo()));
                }
                else
                {
                    CheaterDic[splitNames[0]].Action(splitNames, callBack);
                }
            }
            else
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate("不存在该命令"));
            }
        }

        /// <summary>
        /// 挨着执行指令列表
        /// </summary>
        /// <param name="commands">Command list.</param>
        /// <param name="callback">Callback.</param>
        public static void CheatActionList(List<string> commands, UnityAction<ResponseInfo> callback)
        {
            if(CheaterDic == null)
            {
                InitCheaterDic();
            }

            if (commands.Count <= 0)
            {
                callback.SafeInvoke(ResponseInfo.SuccessCreate());
                return;
            }
            Debug.Log("Running Cheater" + commands[0]);
            // The list is consumed in place: each success removes the head and recurses. After
            // full success the caller's list is empty; after a failure it begins with the failing
            // command.
            CheatAction(commands[0], delegate(ResponseInfo ri)
            {
                if (ri.IsSuccess)
                {
                    commands.RemoveAt(0);
                    CheatActionList(commands, callback);
                }
                else
                {
                    callback.SafeInvoke(ri);
                }
            });
        }

        static void InitCheaterDic()
        {
            CheaterDic = new Dictionary<string, ICheater>();
            CheaterDic.Add("push", new PushCheater());
            CheaterDic.Add("draw", new AutoDrawCheater());
            CheaterDic.Add("list", new CommandListCheater());
            CheaterDic.Add("levelup", new LevelUpCheater());
            CheaterDic.Add("lc", new LegendChallengeCheater());
            CheaterDic.Add("equipLevelUp", new EquipLevelUpCheater());
            CheaterDic.Add("rating", new CombatRatingCheater());
            CheaterDic.Add("pay", new PayCheater());
            CheaterDic.Add("item", new ItemCheater());
            CheaterDic.Add("max", new MaxCheater());
        }
    }
}
