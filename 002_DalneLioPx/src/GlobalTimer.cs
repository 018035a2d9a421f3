/*
 * Gives registered callbacks a one-second tick. Awake starts a coroutine that loops forever, waits
 * one real second per pass, and then calls each listener in the order it was added.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalTimer ")]
    public class GlobalTimer : Singleton<GlobalTimer>
    {
        private List<UnityAction> _listeners;

        public void Awake()
        {
            // AddListener depends on this list, so it must not be called before Awake.
            this._listeners = new List<UnityAction>();
            this.StartCoroutine(this.CountDown());
        }

        public void AddListener(UnityAction callBack)
        {
            this._listeners.Add(callBack);
        }

        private IEnumerator CountDown()
        {
            while (true)
            {
                yield return new WaitForRealSeconds(1.0f);
                for (int i = 0; i < this._listeners.Count; i++)
                {
                    this._listeners[i].SafeInvoke();
                }
            }
        }

    }
}
