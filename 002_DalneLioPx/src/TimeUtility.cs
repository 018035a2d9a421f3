/*
 * Provides coroutine countdowns and time conversions for the UI. The countdowns split a remaining
 * second count into days, hours, minutes and seconds, step the fields down once per second with
 * borrowing, and push text to a callback, a Text or a Slider, calling the completion action at
 * zero. They must be run with StartCoroutine. The helpers convert between Unix timestamps, local
 * DateTime values and whole seconds since launch, with -1 marking a timer that has no value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TimeUtility ")]
    public class TimeUtility
    {
        //Unix Time Stamp 起始时间  
        public static readonly DateTime UnixOrginTime = new DateTime(1970, 1, 1);
        /// <summary>
        /// Waits in unscaled real time, so it still finishes when Time.timeScale is 0, unlike the
        /// WaitForSeconds steps in the countdowns below.
        /// </summary>
        public static IEnumerator WaitForRealSeconds(float time)
        {
            float start = Time.realtimeSinceStartup;
            // The end point is fixed at the first step and checked once per frame, so the wait can
            // overshoot by up to one frame.
            while (Time.realtimeSinceStartup < start + time)
            {
                yield return null;
            }
        }

        /// <summary>
        /// 显示剩余倒计时02:22:11格式
        /// </summary>
        /// <param name="remainTime">剩余时间/s</param>
        /// <param name="displayText">显示文字框</param>
        /// <param name="label">显示的标签</param>
        /// <param name="completeAction">结束的回掉</param>
        /// <param name="frameAction">每帧刷新的回掉  返回显示的string</param>
        /// <returns></returns>
        public static IEnumerator Countdown(float remainTime, Text displayText, String label, UnityAction completeAction, UnityAction<string> frameAction = null)
        {
            // The cast applies to remainTime before the division, so fractions are dropped: 3725.9
            // gives 1 hour, 2 minutes and 5 seconds.
            int hours = (int)remainTime / 3600;
            int minutes = ((int)remainTime % 3600) / 60;
            int seconds = (int)remainTime % 60;
            // Zero or negative time completes at once without writing any text. A value such as
            // 0.5 passes this check but splits to 00:00:00, so the text is written and the loop
            // completes on its first pass.
            if (remainTime <= 0)
            {
                if (completeAction != null)
                    completeAction();
                yield break;
            }
            // The callback leaves out the hours field when it is zero ("05:07"), while displayText
            // always shows three fields ("00:05:07"); the label is prefixed unchanged and each
            // field is padded to two digits.
            if (frameAction != null)
            {
                if (hours == 0)
                    frameAction(String.Format("{0}{1,2:00}:{2,2:00}", label, minutes, seconds));
                else
                    frameAction(String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
            }
            if (displayText != null)
            {
                displayText.text = String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
            }
            // The zero check comes before the wait. For remainTime 3 the callback gets "00:03",
            // "00:02", "00:01" and "00:00" one second apart, and completeAction runs right after
            // the last one.
            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {
                if (hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                        completeAction();
                    break;
                }
                // WaitForSeconds uses scaled time, so this countdown slows or pauses along with
                // Time.timeScale.
                yield return new WaitForSeconds(1);
                seconds--;
                // Borrowing example: 1:00:00 becomes 0:59:59 after one step.
                if (seconds < 0)
                {
                    minutes--;
                    seconds = 59;

                    if (minutes < 0)
                    {
                        hours--;
                        minutes = 59;

                        if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }
                if (frameAction != null)
                {
                    if (hours == 0)
                        frameAction(String.Format("{0}{1,2:00}:{2,2:00}", label, minutes, seconds));
                    else
                        frameAction(String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
                }
                if (displayText != null)
                {
                    displayText.text = String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
                }

            }
        }

        /// <summary>
        /// 显示剩余倒计时02:22:11格式
        /// </summary>
        /// <param name="remainTime">剩余时间/s</param>
        /// <param name="displayText">显示文字框</param>
        /// <param name="label">显示的标签</param>
        /// <param name="completeAction">结束的回掉</param>
        /// <param name="frameAction">每帧刷新的回掉  返回显示的string</param>
        /// <returns></returns>
        public static IEnumerator CountdownChinese(float remainTime, Text displayText, String label, UnityAction completeAction, UnityAction<string> frameAction)
        {
            // 90061 seconds splits into 1 day, 1 hour, 1 minute and 1 second. Minutes can use %
            // 3600 directly because a day is a whole number of hours.
            int days = (int)remainTime / (24 * 3600);
            int hours = ((int)remainTime - days * (24 * 3600)) / 3600;
            int minutes = ((int)remainTime % 3600) / 60;
            int seconds = (int)remainTime % 60;
            // As in Countdown, zero or negative time completes at once without writing any text.
            if (remainTime <= 0)
            {
                if (completeAction != null)
                    completeAction();
                yield break;
            }
            if (frameAction != null)
            {
                // The format follows the current day count, so a multi-day timer switches format
                // once its days run down to zero.
                if (days == 0)
                    frameAction(String.Format(TxtConst.Instance.CountdownChinese1, hours, label, minutes, seconds));
                else if (hours == 0 && days == 0)
                    frameAction(String.Format(TxtConst.Instance.CountdownChinese2, label, minutes, seconds));
                else
                    frameAction(String.Format(TxtConst.Instance.CountdownChinese3, label, days, hours, minutes, seconds));
            }
            if (displayText != null)
            {
                // The Text target always uses the full day format, even when days is zero.
                displayText.text = String.Format(TxtConst.Instance.CountdownChinese3, label, days, hours, minutes, seconds);
            }
            // Days are borrowed into the hours as they run out; the loop ends once every field,
            // days included, reaches zero.
            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {
                if (days == 0 && hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                        completeAction();
                    break;
                }
                yield return new WaitForSeconds(1);
                seconds--;
                if (seconds < 0)
                {
                    minutes--;
                    seconds = 59;

                    if (minutes < 0)
                    {
                        hours--;
                        minutes = 59;

                        // Example: 1 day 00:00:00 steps to 0 days 23:59:59.
                        if (hours < 0 && days > 0)
                        {
                            days--;
                            hours = 23;
                        }
                        else if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }
                if (frameAction != null)
                {
                    if (days == 0)
                        frameAction(String.Format(TxtConst.Instance.CountdownChinese1, hours, label, minutes, seconds));
                    else if (hours == 0 && days == 0)
                        frameAction(String.Format(TxtConst.Instance.CountdownChinese2, label, minutes, seconds));
                    else
                        frameAction(String.Format(TxtConst.Instance.CountdownChinese3, label, days, hours, minutes, seconds));
                }
                if (displayText != null)
                {
                    displayText.text = String.Format(TxtConst.Instance.CountdownChinese3, label, days, hours, minutes, seconds);
                }

            }
        }

        /// <summary>
        /// 纯倒计时
        /// </summary>
        /// <param name="remainTime">剩余时间/s</param>
        /// <param name="label">显示的标签</param>
        /// <param name="completeAction">结束的回掉</param>
        /// <param name="frameAction">每帧刷新的回掉  返回显示的string</param>
        /// <returns></returns>
        public static IEnumerator NormalCountDown(float remainTime, String label, UnityAction completeAction, UnityAction<string> frameAction)
        {
            // Reports the raw remaining value as a string, without splitting it: 2.5 reports
            // "2.5", "1.5" and "0.5", then reaches -0.5 and completes. 3 reports "3", "2" and "1".
            // Zero or negative input completes at once without reporting.
            while (remainTime > 0)
            {
                if (frameAction != null)
                {
                    frameAction.SafeInvoke(remainTime + String.Empty);
                }
                yield return new WaitForSeconds(1);
                remainTime--;
            }
            if (remainTime <= 0)
            {
                if (completeAction != null)
                    completeAction();
            }
        }

        /// <summary>
        /// 返回      * 天 * 小时 * 分
        /// </summary>
        /// <param name="remainTime"></param>
        /// <param name="label"></param>
        /// <param name="completeAction"></param>
        /// <param name="frameAction"></param>
        /// <returns></returns>
        public static IEnumerator CountdownChinese2(float remainTime, String label, UnityAction completeAction, UnityAction<string> frameAction)
        {
            // Splits the time as CountdownChinese does but reports only through frameAction, with
            // no Text target. Under one day it fills ActivityCountdownChinese1 with label, hours,
            // minutes and seconds; otherwise ActivityCountdownChinese2 also gets days.
            int days = (int)remainTime / (24 * 3600);
            int hours = ((int)remainTime - days * (24 * 3600)) / 3600;
            int minutes = ((int)remainTime % 3600) / 60;
            int seconds = (int)remainTime % 60;
            if (remainTime <= 0)
            {
                if (completeAction != null)
                    completeAction();
                yield break;
            }
            if (frameAction != null)
            {
                if (days == 0)
                    frameAction(String.Format(TxtConst.Instance.ActivityCountdownChinese1,label,hours, minutes, seconds));
                else if (hours == 0 && days == 0)
                    frameAction(String.Format(TxtConst.Instance.ActivityCountdownChinese1,label,hours, minutes, seconds));
                else
                    frameAction(String.Format(TxtConst.Instance.ActivityCountdownChinese2,label, days, hours, minutes, seconds));
            }
            // Completion also needs days to be zero; when hours run out while days remain, one day
            // is borrowed as 23 hours.
            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {
                if (days == 0 && hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                        completeAction();
                    break;
                }
                yield return new WaitForSeconds(1);
                seconds--;
                if (seconds < 0)
                {
                    minutes--;
                    seconds = 59;

                    if (minutes < 0)
                    {
                        hours--;
                        minutes = 59;

                        if (hours < 0 && days > 0)
                        {
                            days--;
                            hours = 23;
                        }
                        else if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }
                if (frameAction != null)
                {
                    if (days == 0)
                        frameAction(String.Format(TxtConst.Instance.ActivityCountdownChinese1,label,hours, minutes, seconds));
                    else if (hours == 0 && days == 0)
                        frameAction(String.Format(TxtConst.Instance.ActivityCountdownChinese1,label,hours, minutes, seconds));
                    else
                        frameAction(String.Format(TxtConst.Instance.ActivityCountdownChinese2,label, days, hours, minutes, seconds));
                } 
            }
        }

        /// <summary>
        /// 显示剩余倒计时02:22:11格式
        /// </summary>
        /// <param name="remainTime">剩余时间/s</param>
        /// <param name="displayText">显示文字框</param>
        /// <param name="label">显示的标签</param>
        /// <param name="completeAction">结束的回掉</param>
        /// <param name="frameAction">每帧刷新的回掉 不返回显示的string</param>
        /// <returns></returns>
        public static IEnumerator CountdownAndReturn(float remainTime,float maxTime, Text displayText, String label, UnityAction completeAction,Slider progSlider,UnityAction frameAction)
        {
            // Counts down like Countdown, but frameAction gets no text, and an optional Slider
            // shows progress toward zero.
            int hours = (int)remainTime / 3600;
            int minutes = ((int)remainTime % 3600) / 60;
            int seconds = (int)remainTime % 60;
            if (remainTime <= 0)
            {
                if (completeAction != null)
                {
                    completeAction();
                }
                yield break;
            }

            if (frameAction != null)
            {
                frameAction();
            }
            if (displayText)
            {
                displayText.text = String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
            }

            if (progSlider)
            {
                // The slider shows the elapsed share of maxTime: with maxTime 100 and 75 seconds
                // left it is (100 - 75) / 100 = 0.25, rising to 1 at zero. The whole-second fields
                // are used, so 75.8 seconds counts as 75. maxTime is a float, so 0 gives infinity
                // or NaN rather than an exception.
                progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds)) / maxTime;
            }

            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {
                if (hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                        completeAction();
                    break;
                }
                yield return new WaitForSeconds(1);
                seconds--;
                if (seconds < 0)
                {
                    minutes--;
                    seconds = 59;

                    if (minutes < 0)
                    {
                        hours--;
                        minutes = 59;

                        if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }
                if (frameAction != null)
                {
                    frameAction();
                }

                if (displayText)
                {
                    displayText.text = String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
                }

                if (progSlider) 
                {
                    progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds))/maxTime;
                }
            }

        }

        /// <summary>
        /// 显示剩余倒计时02:22:11格式
        /// </summary>
        /// <param name="remainTime">剩余时间/s</param>
        /// <param name="displayText">显示文字框</param>
        /// <param name="label">显示的标签</param>
        /// <param name="completeAction">结束的回掉</param>
        /// <param name="frameAction">每帧刷新的回掉 返回显示的string</param>
        /// <returns></returns>
        public static IEnumerator CountdownAndReturn2(float remainTime, float maxTime, Text displayText, String label, UnityAction completeAction, Slider progSlider, UnityAction<string> frameAction)
        {
            // Same as CountdownAndReturn, except that frameAction receives the text, always with
            // three fields like displayText.
            int hours = (int)remainTime / 3600;
            int minutes = ((int)remainTime % 3600) / 60;
            int seconds = (int)remainTime % 60;
            if (remainTime <= 0)
            {
                if (completeAction != null)
                {
                    completeAction();
                }
                yield break;
            }

            if (frameAction != null)
            {
                frameAction(String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
            }
            if (displayText)
            {
                displayText.text = String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
            }

            if (progSlider)
            {
                progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds)) / maxTime;
            }

            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {
                if (hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                        completeAction();
                    break;
                }
                yield return new WaitForSeconds(1);
                seconds--;
                if (seconds < 0)
                {
                    minutes--;
                    seconds = 59;

                    if (minutes < 0)
                    {
                        hours--;
                        minutes = 59;

                        if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }
                if (frameAction != null)
                {
                    frameAction(String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
                }

                if (displayText)
                {
                    displayText.text = String.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
                }

                if (progSlider)
                {
                    progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds)) / maxTime;
                }

            }

        }



        public static string TimeToThreePart(float remainTime)
        {
            // 3725 gives "01:02:05". Hours are not capped at two digits, so 360000 seconds gives
            // "100:00:00".
            int hours = (int)remainTime / 3600;
            int minutes = ((int)remainTime % 3600) / 60;
            int seconds = (int)remainTime % 60;
            return String.Format("{0,2:00}:{1,2:00}:{2,2:00}", hours, minutes, seconds);
        }

        //返回年或月或日或小时
        public static string TimeToDate(long secend)
        {

            if (secend < 0)
            {
                // A negative count is answered with the online text rather than a duration.
                return TxtConst.Instance.TimeToDateOnline;
            }

            // Only the largest whole unit is returned: 90000 seconds is 1 day, 7200 is 2 hours and
            // 150 is 2 minutes.
            long day = secend / (60 * 60 * 24);
            if (day > 0)
            {
                return string.Format(TxtConst.Instance.TimeToDateDay, day);
            }
            long hours = secend / (60 * 60);
            if (hours > 0)
            {
                return string.Format(TxtConst.Instance.TimeToDateHour, hours);
            }
            long min = secend / 60;
            if (min > 0)
            {
                return string.Format(TxtConst.Instance.TimeToDateMinume, min);
            }
            // Anything under a minute, including 0, is reported as 1 minute.
            return string.Format(TxtConst.Instance.TimeToDateMinume, 1);
        }

        //获取UTC格林尼治时间 再转化为secondTime返回
        public static int GetUnixTimeStamp()
        {
            // Based on UtcNow, so the result does not depend on the device time zone; fractional
            // seconds are truncated.
            return (int)(DateTime.UtcNow - UnixOrginTime).TotalSeconds;
        }

        //获取程序启动以来所有的秒数 返回int类型 用来存到服务器里面的
        public static int GetRealStartUpTime()
        {
            // Whole unscaled seconds since this launch. The count starts again at 0 on each
            // launch, so start times stored from it compare only within one session.
            return (int)Time.realtimeSinceStartup;
        }

        /// <summary>  
        /// UnixTimeStamp时间戳转化为本地时间  
        /// </summary>  
        /// <returns>本地时间</returns>  
        public static DateTime UnixTimeStampToLocalDateTime(int timeStamp)
        {
            //定义DateTime时间  
            DateTime dt = DateTime.MinValue;
            //Unix时间戳格式  
            dt = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1).AddSeconds(timeStamp));
            // The seconds are added to the 1970 origin before it is turned to local time, so the
            // result uses the device's offset at that moment.
            return dt;
        }

        /// <summary>  
        /// 取得服务器秒数换成运行时间
        /// </summary> 
        ///<param name="startTime">起始时间</param> 
        /// <returns>剩余时间</returns> 
        public static int GetRunTime(int startTime)
        {
            // -1 marks a timer with no start and is passed through; otherwise a start of 100 with
            // now at 160 gives 60 seconds run.
            if (startTime == -1)
            {
                return -1;
            }
            var nowTime = GetRealStartUpTime();
            return nowTime - startTime;
        }

        /// <summary>  
        /// 取得倒计时剩下的时间 
        /// </summary> 
        ///<param name="startTime">起始时间</param> 
        /// <param name="needTime">需要的时间</param> 
        /// <returns>剩余时间</returns> 
        public static int GetLastTime(int startTime, int needTime)
        {
            // -1 is returned for an unset start or a negative needTime.
            if (startTime == -1 || needTime < 0)
            {
                return -1;
            }
            // With needTime 300 and 60 seconds run the result is 240; after 400 seconds run, the
            // negative result is clamped to 0.
            int lastTime = needTime - GetRunTime(startTime);
            if (lastTime < 0)
            {
                return 0;
            }
            return lastTime;
        }

        /// <summary>  
        /// 取得服务器秒数换成运行时间
        /// </summary> 
        ///<param name="runTime">运行时间</param> 
        /// <returns>剩余时间</returns> 
        public static int GetStartTimeByRunTime(int runTime)
        {
            // This is the inverse of GetRunTime: with now at 160 and runTime 60 it returns 100,
            // which GetRunTime turns back into 60 within the same second. A negative runTime gives
            // -1.
            if (runTime < 0)
            {
                return -1;
            }
            var nowTime = GetRealStartUpTime();
            return nowTime - runTime;
        }
        /// <summary>
        /// 获取时间(格式：几月几号到几月几号)
        /// </summary>
        public static string GetTimeInfo(int startSecond,int endSecond)
        {
            Debug.Log(startSecond);
            // Both timestamps are turned into local time, then start month, start day, end month
            // and end day fill ActivityDateInfo in that order.
            var startTime = UnixTimeStampToLocalDateTime(startSecond);
            var endTime = UnixTimeStampToLocalDateTime(endSecond);
            return string.Format(TxtConst.Instance.ActivityDateInfo, startTime.Month,startTime.Day,endTime.Month,endTime.Day);
        }

        /// <summary>  
        /// 获取开始时间到现在还有多久  s == sec milli
        /// </summary> 
        /// <param name="now">现在时间</param> 
        /// <param name="end">结束撞上时间</param> 
        /// <returns>剩余时间</returns> 

        public static int GetCountDown(DateTime now, DateTime end)
        {
            // TotalSeconds is truncated toward zero, so 90.9 seconds gives 90, and an end already
            // in the past gives a negative value.
            return (int)(end - now).TotalSeconds;
        }
    }

    /// <summary>
    /// A yield instruction that makes a coroutine wait a number of unscaled real seconds; Unity
    /// polls keepWaiting each frame and resumes the coroutine once it is false. The static
    /// TimeUtility.WaitForRealSeconds iterator waits the same way.
    /// </summary>
    public sealed class WaitForRealSeconds : CustomYieldInstruction
    {
        private readonly float _endTime;

        public WaitForRealSeconds(float seconds)
        {
            // The clock starts when the instruction is constructed, not when the coroutine yields
            // it.
            _endTime = Time.realtimeSinceStartup + seconds;
        }

        public override bool keepWaiting
        {
            get
            {
                return _endTime > Time.realtimeSinceStartup;
            }
        }
    }
}
