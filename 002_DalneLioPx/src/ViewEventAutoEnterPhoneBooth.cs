/*
 * Opens the phone booth node view through the GeneralView singleton unless that view is already
 * current, then finishes at once by logging, advancing the event chain and clearing itself.
 */
using DalneLio.Px.PhoneBoothView;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterPhoneBooth ")]
    public class ViewEventAutoEnterPhoneBooth : ViewEvent
    {
        public override void Run()
        {
            var current = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(current is PhoneBoothRootView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.PhoneBooth);
            }
            // Done runs right away whether or not a view was opened, so the next event does not
            // wait for the phone booth view to finish opening.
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
