/*
 * Waits 0.5 s, then asks the planet view to cut the ribbon of the given building every 0.5 s until
 * it reports success. Only then does it advance the chain.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCutRibbon ")]
    public class ViewEventAutoCutRibbon : ViewEvent
    {
        private Buildings _building;

        public ViewEventAutoCutRibbon(Buildings building)
        {
            _building = building;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            yield return new WaitForSeconds(0.5f);
            bool isCutted;
            do
            {
                // The building is retried with no limit, so the chain stays here until CutRibbon
                // returns true.
                isCutted = Home.HomeView.Instance.planetView.CutRibbon(_building);
                if (!isCutted)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while (!isCutted);
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
