/*
 * Enters the first-charge screen only when the FirstPay node reports Unlocked. The event advances
 * immediately in both cases.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterMission ")]
    public class ViewEventAutoEnterFirstCharge : ViewEvent
    {
        public ViewEventAutoEnterFirstCharge()
        {

        }

        public override void Run()
        {
            if (SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.FirstPay) == NodeViewUnlockStatus.Unlocked)
            {
                HomeNewItemView.EnterFirstCharge();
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
