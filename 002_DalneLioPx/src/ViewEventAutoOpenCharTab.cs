/*
 * Finds the character attribute view in the scene, polling until one exists, and switches it to
 * the requested tab unless that tab is already selected, then finishes.
 */
using System.Collections;
using DalneLio.Px.Office;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoOpenCharTab ")]
    public class ViewEventAutoOpenCharTab : ViewEvent
    {
        private int _tab;

        public ViewEventAutoOpenCharTab(int tab)
        {
            _tab = tab;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            CharacterAttributeView attributeView;
            // This is a do-while loop with the wait after the search, so even if the view is found
            // on the first try, the event waits 0.5 seconds before reading the tab.
            do
            {
                attributeView = UnityEngine.Object.FindObjectOfType<CharacterAttributeView>();
                yield return new WaitForSeconds(0.5f);
            } while (attributeView == null);
            var currentTab = attributeView.CurrentTablePanelIndex;
            // The toggle handler is called only on a mismatch. For example, with _tab 2 and
            // current tab 2 it is skipped, while with current tab 0 it is called with (true, 2).
            if (currentTab != _tab)
            {
                attributeView.OnTabToggleChange(true, _tab);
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
