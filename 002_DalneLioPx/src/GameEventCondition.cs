/*
 * Parses a condition string into GameEventConditionFunc terms and evaluates them as a conjunction.
 * Terms are split on '&', and each is a name, optionally prefixed by '!', followed by integer
 * arguments in parentheses separated by commas.
 */
using System;
using System.Text;
using DalneLio;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalneLio.Px
{

    public class GameEventCondition
    {

        // 条件
        public GameEventConditionFunc[] Funcs;

        public GameEventCondition(string strCondition)
        {
            // Null or empty input leaves Funcs null, which IsTrue treats as true.
            if (strCondition.IsNullOrEmpty())
            {
                Funcs = null;
                return;
            }
            var funcStr = strCondition.Split('&');
            Funcs = new GameEventConditionFunc[funcStr.Length];
            for (int j = 0; j < funcStr.Length; j++)
            {
                Funcs[j] = StringToConditionFunc(funcStr[j]);
            }

        }


        public bool IsTrue()
        {
            // 返回真
            var trueFlag = true;
            if (Funcs != null)
            {
                StringBuilder strResult = new StringBuilder();
                for (int i = 0; i < Funcs.Length; i++)
                {
                    // Every term is evaluated and logged even after one fails. Once the flag turns
                    // false it stays false, so the log shows the running result, for example
                    // true,false,false.
                    if (!Funcs[i].IsTrue())
                        trueFlag = false;
                    strResult.Append(trueFlag);
                    strResult.Append(',');
                }
                Debug.Log("Process Condition | " + strResult + ":" + string.Join(",", Funcs.Select(x => x.ToString()).ToArray()));
            }
            return trueFlag;
        }

        public GameEventConditionFunc StringToConditionFunc(string aCondition)
        {
            // Splitting "lv(3,5)" on parentheses and commas gives "lv", "3", "5" and a trailing
            // empty piece, which the loop skips.
            string[] strTmp = Regex.Split(aCondition, "[\\(\\),]");

            List<int> paramList = new List<int>(); ;
            if (strTmp.Length > 1)
                for (int i = 1; i < strTmp.Length; i++)
                {
                    if (!string.IsNullOrEmpty(strTmp[i]))
                        paramList.Add(strTmp[i].ToInt());
                }
            // Inversion is read only from a leading '!', and the name is then passed through
            // RemoveChar('!').
            var isInvert = strTmp[0].StartsWith("!");
            var conditionFunc = new GameEventConditionFunc
            {
                FuncName = (strTmp[0]).RemoveChar('!'),
                ParamList = paramList,
                IsInvert = isInvert,
            };
            return conditionFunc;
        }
    }


}
