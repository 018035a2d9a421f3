/*
 * Keeps a singleton list of IDisposable objects apart from battle state so they can be released
 * together: RegisterDisposable and UnRegisterDisposable add or drop an entry, and DisposeAll
 * disposes each non-null entry in registration order, then empties the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 不能放到 BattleStatic里，因为BattleStatic在战斗结束后，会Clear掉
    /// 使用资源管理需要避免缓存，都放到这边统一释放。 
    /// 目前缓存的都是一些播放特效而创建GameObject的地方
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ BattleStaticDisposable ")]
    public class BattleStaticDisposable : SingletonBase<BattleStaticDisposable>
    {
        private List<IDisposable> disposeList = new List<IDisposable>();

        private static Action<IDisposable> bsr;

        public void RegisterDisposable(IDisposable disposableInstance)
        {
            // The Contains check stops duplicates, so an object registered twice is still disposed
            // only once by DisposeAll.
            if (!disposeList.Contains(disposableInstance))
            {
                disposeList.Add(disposableInstance);
            }
        }

        public void UnRegisterDisposable(IDisposable disposableInstance)
        {
            if (disposeList.Contains(disposableInstance))
            {
                disposeList.Remove(disposableInstance);
            }
        }

        public void DisposeAll()
        {
            disposeList.ForEach(disposableInstance =>
            {
                if (disposableInstance != null)
                {
                    disposableInstance.Dispose();
                }
            });
            disposeList.Clear();
        }
    }
}
