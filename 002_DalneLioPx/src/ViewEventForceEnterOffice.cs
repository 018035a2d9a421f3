/*
 * When the home view is current, queues a forced click on the "FuncItem3" object with the given
 * hint text and offset. It then finishes whether or not anything was queued.
 */
using DalneLio.Px.Home;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventEnterOffice ")]
    public class ViewEventForceEnterOffice : ViewEvent
    {
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventForceEnterOffice(string infoText, Vector2 infoOffset)
        {
            _infoText = infoText;
            _infoOffset = infoOffset;
        }

        public override void Run()
        {
            var current = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (current is HomeView)
            {
                // The ViewEventForceClick is inserted at index 0 of the GameEventCenter queue
                // before Done calls Next.
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick("FuncItem3", _infoText, _infoOffset),0);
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
