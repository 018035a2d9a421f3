/*
 * Caches one value and fetches it again through a caller-supplied asynchronous callback once the
 * value is older than a set delay.
 */
using System;
using UnityEngine;

/// <summary>
/// 用于缓存数据。这个类基本都是自动管理的，每隔指定时间从外部来源刷新数据。
/// 这样做可以避免一些 CD 时间久的 RPC 操作（如背包）。
/// </summary>
/// <typeparam name="T"></typeparam>
public class DataCache<T>
{
    float refreshDelay;
    Action<Action<T>> refreshCallback;

    float lastRefreshTime;
    T data;

    public DataCache(float refreshDelay, Action<Action<T>> refreshCallback)
    {
        this.refreshDelay = refreshDelay;
        this.refreshCallback = refreshCallback;
        // Starting one delay in the past makes the first GetData refresh once Time.time is above
        // zero.
        lastRefreshTime = -refreshDelay;
    }

    /// <summary>
    /// 以回调的形式获取当前缓存的数据
    /// </summary>
    /// <param name="callback"></param>
    public void GetData(Action<T> callback)
    {
        // lastRefreshTime moves only when the refresh answers, so calls made while a refresh is
        // pending start another one.
        if (refreshCallback != null && Time.time - lastRefreshTime > refreshDelay)
        {
            refreshCallback(newData =>
            {
                data = newData;
                lastRefreshTime = Time.time;
                if (callback != null)
                {
                    callback(data);
                }
            });          
        }
        else if (callback != null)
        {
            callback(data);
        }
    }
}
