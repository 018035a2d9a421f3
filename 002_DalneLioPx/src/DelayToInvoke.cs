/*
 * Coroutine bodies that run an action once after a wait; a MonoBehaviour must start them with
 * StartCoroutine for anything to happen.
 */
using System.Collections;
using UnityEngine;
using System;
/// <summary>
/// 延时执行器
/// 1、延迟count秒后调用action方法
/// 2、延迟到下一帧调用action方法
/// </summary>
public class DelayToInvoke : MonoBehaviour 
{
    /// <summary>
    /// 延迟delaySeconds秒执行action
    /// </summary>
    /// <param name="action"></param>
    /// <param name="delaySeconds"></param>
    /// <returns></returns>
    public static IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
    {
        // WaitForSeconds counts scaled time, so Time.timeScale stretches or pauses this delay.
        yield return new WaitForSeconds(delaySeconds);
        action();
    }

    /// <summary>
    /// 无视掉系统的时间倒数以及控制速度的东西，完全靠现实时间倒数（确保倒数的绝对准确性）
    /// </summary>
    /// <param name="action"></param>
    /// <param name="delaySeconds"></param>
    /// <returns></returns>
    public static IEnumerator DelayRealtimeToInvokeDo(Action action, float delaySeconds)
    {
        float start = Time.realtimeSinceStartup;
        // Polls unscaled real time once per frame, so the action runs on the first frame at or
        // after the deadline, even when timeScale is 0.
        while (Time.realtimeSinceStartup < (start + delaySeconds))
        {
            yield return null;
        }
        action();
    }

    /// <summary>
    /// 下一帧调用action
    /// </summary>
    /// <param name="action"></param>
    /// <returns></returns>
    public static IEnumerator DelayOneFrameToInvokeDo(Action action)
    {
        yield return null;
        action();
    }
}
