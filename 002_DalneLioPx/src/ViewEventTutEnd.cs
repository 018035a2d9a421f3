/*
 * Saves the tutorial-end flag as 1 in the client record and advances the chain from the save
 * callback. A failed save is logged as an error, but the chain still advances.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventTutEnd ")]
    public class ViewEventTutEnd : ViewEvent
    {
        public ViewEventTutEnd() { }

        public override void Run()
        {
            SingletonBase<PlayerModel>.Instance.SetClientRecord(PlayerRecordKey.TutorialTutEnd, 1, delegate (bool success, string tip)
            {
                if (!success)
                {
                    UnityEngine.Debug.LogError("TutEnd保存失败");
                }
                Done();
            });
        }

        private void Done()
        {
            Next();
            Clear();
        }
    }
}
