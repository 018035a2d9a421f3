/*
 * Waits 0.5 s, then calls DisableBuildOption every 0.5 s until it reports success, and then
 * advances the chain. The loop has no limit, so it waits until the call succeeds.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCloseBuildOption ")]
    public class ViewEventAutoCloseBuildOption : ViewEvent
    {
        public ViewEventAutoCloseBuildOption()
        {

        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            yield return new WaitForSeconds(0.5f);
            bool isClosed;
            do
            {
                isClosed = Home.HomeView.Instance.planetView.DisableBuildOption();
                if (!isClosed)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while (!isClosed);
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
