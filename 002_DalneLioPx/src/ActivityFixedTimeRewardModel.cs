/*
 * Tracks a daily popcorn giveaway made of fixed time windows, one per template of the activity
 * type, and lets the player claim each window once. The constructor unpacks the claimed flags from
 * the server's bit masks and builds the start and end lists, so later lookups index _startTime,
 * _endTime and _gotten in step. NextGetIndex picks the window that is open and unclaimed, or the
 * next one ahead. The countdown, the claim status, the current-task view and the red dot all
 * derive from that index. A successful claim sets the window's flag, adds its reward to the
 * popcorn total and refreshes the red dots.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;
using DateTime = System.DateTime;
using Random = System.Random;

namespace DalneLio.Px
{
    public class ActivityFixedTimeRewardModel : ModelBase
    {
        private int _type;
        private List<int> _startTime;
        private List<int> _endTime;
        /// <summary>
        /// Claimed flag per window, in template order; a flag becomes true once that window's
        /// reward has been taken.
        /// </summary>
        private List<bool> _gotten;

        public ActivityFixedTimeRewardModel(int type, PopcornMachineData netData)
        {
            _type = type;
            var tempCount = SingletonBase<TemplateCenter>.Instance.ActivityPopcornMachineDic[_type].Count;

            _gotten = new List<bool>();
            // With no server data, or no masks in it, every window starts unclaimed.
            if (netData == null || netData.MskCount == 0)
            {
                for (var i = 0; i < tempCount; i++)
                {
                    _gotten.Add(false);
                }
            }
            else
            {
                // Each mask int holds up to 32 flags, and tempCount tracks how many flags are
                // still to read. For 40 windows, the first mask yields 32 flags and leaves 8; the
                // second yields those 8 and the loop stops.
                for (var i = 0; i < netData.MskCount; i++)
                {
                    if (tempCount <= 32)
                    {
                        var geteddata = DataConvertUtility.IntConvertBoolArray(netData.GetMsk(i), tempCount);
                        _gotten.AddRange(geteddata);
                        break;
                    }
                    tempCount = tempCount - 32;
                    var geteddata2 = DataConvertUtility.IntConvertBoolArray(netData.GetMsk(i), 32);
                    _gotten.AddRange(geteddata2);
                }
            }

            // The activity's red dot for this type is evaluated by RedDotGet each time it is
            // checked.
            SingletonBase<ActivityModel>.Instance.SetRedDot(_type, TypeCheckDot.QuickCreateActivityTypeRedDot(_type, RedDotGet));

            InitTimeList();
        }

        /// <summary>
        /// Rebuilt on first read if the list is null; the constructor normally fills it already.
        /// </summary>
        private List<int> StartTime
        {
            get
            {
                if (_startTime == null)
                {
                    InitTimeList();
                }
                return _startTime;
            }
        }

        private List<int> EndTime
        {
            get
            {
                if (_endTime == null)
                {
                    InitTimeList();
                }
                return _endTime;
            }
        }

        /// <summary>
        /// Index of the window to claim next, or -1 when none is left today. Windows are scanned in
        /// order: a closed one is skipped, an open unclaimed one is returned, an open claimed one
        /// yields the next index, and the first one not yet open is returned. With windows
        /// 3600–7200 and 43200–46800 and now at 10000, window 0 is skipped as closed and 1 is
        /// returned.
        /// </summary>
        private int NextGetIndex
        {
            get
            {
                var now = SingletonBase<TimeCenter>.Instance.TimeOfDay;
                for (var i = 0; i < StartTime.Count; i++)
                {
                    if (now >= StartTime[i])
                    {
                        if (now <= EndTime[i])
                        {
                            if (_gotten[i])
                            {
                                // When the claimed window is the last one, -1 means nothing is
                                // left for the day.
                                return i + 1 < StartTime.Count ? i + 1 : -1;
                            }
                            return i;
                        }
                    }
                    else
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        #region View

        /// <summary>
        /// Time until the chosen window opens; zero or below means it is already open. With no
        /// window left, 86400 (one day in seconds) is added, so the count runs to the first
        /// window's start on the next day. For now at 5000 and an unclaimed window starting at
        /// 3600, the result is -1400.
        /// </summary>
        public int CountDown
        {
            get
            {
                var now = SingletonBase<TimeCenter>.Instance.TimeOfDay;
                var nextIndex = NextGetIndex;
                if (nextIndex < 0)
                {
                    return StartTime[0] + 86400 - now;
                }
                return StartTime[nextIndex] - now;
            }
        }
        /// <summary>
        /// 获得是否可用状态
        /// </summary>
        public GetStatus GetAbleStatus
        {
            // Claimable only while the countdown is zero or below, which means the chosen window
            // is open.
            get
            {
                if (CountDown > 0)
                {
                    return GetStatus.UnableGet;
                }
                return GetStatus.GetAble;
            }
        }


        #endregion

        public void GetPopcorn(UnityAction<ResponseInfo, int> callBack)
        {
            // Fails locally with a not-in-time error and a reward of 0, and sends no request.
            if (GetAbleStatus != GetStatus.GetAble)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.PopcornMachineNotInTime), 0);
                return;
            }
            // The index is read here and carried through the request, so the response marks the
            // window that was open when the claim was made.
            OnGetPopcornRequest(NextGetIndex, callBack);
        }

        #region NetWork

        private void OnGetPopcornRequest(int index, UnityAction<ResponseInfo, int> callBack)
        {
            var builder = GetPopcornReq.CreateBuilder();
            builder.SetActId(_type);

            Debug.ModelLog("Send GetPopcorn Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_GET_POPCORN, GetPopcornReq.Msg, builder.Build(), GetPopcornRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice GetPopcorn Response");
                    OnGetPopcornResponse(index, message, callBack);
                });
        }

        private void OnGetPopcornResponse(int index, Message GetPopcornMessage, UnityAction<ResponseInfo, int> callBack)
        {
            var responseInfo = new ResponseInfo(GetPopcornMessage);
            if (responseInfo.IsSuccess)
            {
                // The flag and the popcorn total change only after the server reports success; the
                // reward amount comes from the template at the same index.
                _gotten[index] = true;
                var reward = SingletonBase<TemplateCenter>.Instance.ActivityPopcornMachineDic[_type][index].Reward.Amount;
                SingletonBase<PopcornModel>.Instance.CurrentPopcorn += reward;
                SingletonBase<ActivityModel>.Instance.RefreshRedDot();
                callBack.Invoke(ResponseInfo.SuccessCreate(), reward);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, 0);
            }
        }
        #endregion

        public void InitTimeList()
        {
            // Both lists are replaced, not appended to.
            _startTime = new List<int>();
            _endTime = new List<int>();
            for (var i = 0; i < SingletonBase<TemplateCenter>.Instance.ActivityPopcornMachineDic[_type].Count; i++)
            {
                var template = SingletonBase<TemplateCenter>.Instance.ActivityPopcornMachineDic[_type][i];
                // A null template is logged and skipped, and adds no entry to either list.
                if (template == null)
                {
                    Debug.LogError("PopcornMachine " + i + " is null!");
                    continue;
                }
                // Red-dot change notices fire when a window opens and one unit after it ends, so
                // the badge updates at both edges.
                SingletonBase<TimeCenter>.Instance.AddTimePointListener(template.StartTime,
                    () => { RedDotManager.PushRedDotChanged(NodeViewEnum.Task); });
                SingletonBase<TimeCenter>.Instance.AddTimePointListener(template.EndTime + 1,
                    () => { RedDotManager.PushRedDotChanged(NodeViewEnum.Task); });
                _startTime.Add(template.StartTime);
                _endTime.Add(template.EndTime);
            }
        }

        public PopcornTaskData GetCurrentTaskData()
        {
            var nextIndex = NextGetIndex;
            if (nextIndex < 0)
            {
                return null;
            }

            var now = SingletonBase<TimeCenter>.Instance.TimeOfDay;
            // Task data exists only inside an open, unclaimed window. NextGetIndex can point to a
            // window that has not opened yet, and that case returns null here. The first value
            // passed is the time left until the window ends.
            if (now >= StartTime[nextIndex] && now <= EndTime[nextIndex] && !_gotten[nextIndex])
            {
                return new PopcornTaskData(EndTime[nextIndex] - now, SingletonBase<TemplateCenter>.Instance.ActivityPopcornMachineDic[_type][nextIndex].Reward.Amount);
            }
            return null;
        }

        private bool RedDotGet()
        {
            var nextIndex = NextGetIndex;
            if (nextIndex < 0)
            {
                return false;
            }
            // The red dot shows while the chosen window is open, as TimeCenter.IsInTime judges it.
            return SingletonBase<TimeCenter>.Instance.IsInTime(StartTime[nextIndex], EndTime[nextIndex]);
        }
    }
}
