/*
 * Waits for a BuildingCutRibbon message that names the configured building, and only then advances
 * the chain.
 */
using UnityEngine;
using UnityEngine.Events;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitRibbonDone ")]
    public class ViewEventWaitRibbonDone : ViewEvent
    {
        private int _buildingId;

        public ViewEventWaitRibbonDone(int buildingId)
        {
            _buildingId = buildingId;
        }

        public override void Run()
        {
            SingletonBase<GlobalMessage>.Instance.BuildingCutRibbon.AddListener(Done);
        }

        private void Done(Buildings buildingId)
        {
            // The enum is compared by its int value. Messages for other buildings are ignored, and
            // the listener stays registered for the next message.
            if ((int)buildingId == _buildingId)
            {
                Debug.Log(GetType().Name + "事件结束");
                Next();
                Clear();
            }
        }
    }
}
