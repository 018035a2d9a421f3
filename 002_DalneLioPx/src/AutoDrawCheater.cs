/*
 * Runs the diamond multi-draw again and again until a requested count is reached. Action reads the
 * count, resets the shared counter and starts AutoDraw. AutoDraw sends one draw request, and its
 * completion callback either sends the next request or reports back, so the caller's callback
 * fires exactly once.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;

using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class AutoDrawCheater : ICheater
    {
        /// <summary>
        /// Shared by every callback in one chain of draws; Action resets it to 0 before each run.
        /// </summary>
        private int _currentTimes = 0;

        public string GetName()
        {
            return "自动十连";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            // The count is read from index 1, so at least two entries are needed; anything shorter
            // or non-numeric gets the format error.
            if (paramList.Length >= 2)
            {
                int times = 0;
                if (int.TryParse(paramList[1], out times))
                {
                    _currentTimes = 0;
                    AutoDraw(times, callback);
                }
                else
                {
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效命令格式"));
                }

            }
            else
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效命令格式"));
            }

        }

        public string GetHelpInfo()
        {
            return "draw 2 等于自动十连抽2次";
        }

        public void AutoDraw(int drawTimes, UnityAction<ResponseInfo> callback)
        {
            SingletonBase<DrawCardModel>.Instance.DrawMultiPaid(DrawTypes.DIAMOND_DRAW, delegate (ResponseInfo ri, List<DrawResult> rl)
            {
                if (ri.IsSuccess)
                {
                    _currentTimes++;
                    // For "draw 2", the first success sets the counter to 1 and recurses, and the
                    // second sets it to 2 and reports. A count of 0 or less still performs one
                    // draw, because the check comes after the draw.
                    if (_currentTimes >= drawTimes)
                    {
                        callback.SafeInvoke(ri);
                    }
                    else
                    {
                        AutoDraw(drawTimes, callback);
                    }
                }
                else
                {
                    // Any failed draw ends the chain with this message in place of the server's
                    // response.
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("没钱啦"));
                }
            });
        }
    }
}
