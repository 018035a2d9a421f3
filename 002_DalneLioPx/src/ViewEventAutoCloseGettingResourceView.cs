/*
 * CoCheck polls every 0.5 s until a GettingMaterialResourceView exists and stores it in the shared
 * field. CoRun waits for that nested coroutine, then closes the stored view and advances the
 * chain.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCloseGettingResourceView ")]
    public class ViewEventAutoCloseGettingResourceView : ViewEvent
    {
        private GettingMaterialResourceView _gettingMaterialResourceView;

        public ViewEventAutoCloseGettingResourceView()
        {

        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            yield return CoroutineUtil.StartMonoCoroutine(CoCheck());
            _gettingMaterialResourceView.CloseView();
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

        private IEnumerator CoCheck()
        {
            while (_gettingMaterialResourceView == null)
            {
                _gettingMaterialResourceView = GameObject.FindObjectOfType<GettingMaterialResourceView>();
                // Also waits after a successful lookup, so closing comes 0.5 s after the view is
                // found.
                yield return new WaitForSeconds(0.5f);
            }
        }
    }
}
