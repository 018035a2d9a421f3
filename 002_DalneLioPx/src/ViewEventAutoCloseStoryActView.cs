/*
 * Closes the StoryActView singleton, passing false to CloseView, and advances the chain at once.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoCloseStoryActView ")]
    public class ViewEventAutoCloseStoryActView : ViewEvent
    {
        public ViewEventAutoCloseStoryActView()
        {

        }

        public override void Run()
        {
            Singleton<StoryActView>.Instance.CloseView(false);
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
