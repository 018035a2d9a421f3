/*
 * Polls every half second until an active object with the given name exists in the scene, then
 * advances the chain.
 */
using System.Collections;
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitTarget ")]
    public class ViewEventWaitTarget : ViewEvent
    {
        private string _goName;
        public ViewEventWaitTarget(string goTarget)
        {
            _goName = goTarget;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        IEnumerator CoCheck()
        {
            GameObject goTarget = null;
            // The wait comes after each Find, so even a target found on the first check delays
            // Done by 0.5 s.
            while (goTarget== null)
            {
                goTarget = GameObject.Find(_goName);
                yield return new WaitForSeconds(0.5f);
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
