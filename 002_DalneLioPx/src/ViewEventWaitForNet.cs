/*
 * Holds the event chain until NetManager reports a connection, checking every 0.2 seconds in a
 * coroutine. If the connection is already up, Done runs on the coroutine's first step without any
 * wait.
 */
using System.Collections;
using UnityEngine;
using DalneLio.ViewEventSystem;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitForNet ")]
    public class ViewEventWaitForNet : ViewEvent
    {
        public ViewEventWaitForNet() { }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        private IEnumerator CoCheck()
        {
            while (!NetManager.GetInstance().State.IsConnected)
            {
                yield return new WaitForSeconds(0.2f);
            }
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
