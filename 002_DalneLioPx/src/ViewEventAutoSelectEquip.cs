/*
 * Tells the equipment layer panel in the scene to show the item identified by an id and a sub-tab,
 * then finishes in the same call.
 */
using DalneLio.Px.Office;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoSelectEquip ")]
    public class ViewEventAutoSelectEquip : ViewEvent
    {
        private int _id;
        private int _subTab;

        public ViewEventAutoSelectEquip(int id, int subTab)
        {
            _id = id;
            _subTab = subTab;
        }

        public override void Run()
        {
            var charId = SelectTeamRootView.Instance.GetCharShowInAttributeViewTabPage();
            // Unlike the polling events, this does not wait. An EquipLayerPanel must already be
            // present when Run is called, since the result of FindObjectOfType is used directly.
            var layerPanel = UnityEngine.Object.FindObjectOfType<EquipLayerPanel>();
            layerPanel.SetShowEquipItem(_id, _subTab);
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
