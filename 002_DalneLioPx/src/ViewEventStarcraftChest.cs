/*
 * Attaches a tutorial prefab as a child of a named chest object in the scene, then waits for the
 * chest to be collected. The prefab is removed when collection starts. When the chest is obtained,
 * Done removes both message listeners and advances the chain.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventStarcraftChest ")]
    public class ViewEventStarcraftChest : ViewEvent
    {
        private Transform _tut;
        private GameObject _chest;

        public ViewEventStarcraftChest()
        {
        }

        public override void Run()
        {
            //获取新手宝箱，用于细节
            _chest = GameObject.Find("StarcraftChest (24)");
            GameObject tut = GameObject.Instantiate(Resources.Load<GameObject>("GameEvent/EventStarcraftChest"));
            _tut = DataConvertUtility.AddChild(_chest.transform, tut);
            // The loaded instance is destroyed right after being passed to AddChild; the event
            // keeps only the transform that AddChild returned.
            GameObject.Destroy(tut);

            SingletonBase<GlobalMessage>.Instance.StartCollectStarcraftChest.AddListener(HideTut);
            SingletonBase<GlobalMessage>.Instance.GotStarcraftChest.AddListener(Done);
        }

        private void HideTut()
        {
            // The null check lets HideTut run more than once without touching an object that was
            // already destroyed.
            if (_tut != null)
            {
                GameObject.Destroy(_tut.gameObject);
                _tut = null;
            }
        }

        private void Done()
        {
            SingletonBase<GlobalMessage>.Instance.StartCollectStarcraftChest.RemoveListener(HideTut);
            SingletonBase<GlobalMessage>.Instance.GotStarcraftChest.RemoveListener(Done);
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
