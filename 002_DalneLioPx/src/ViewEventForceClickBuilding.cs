/*
 * Guides the player to tap one building of a given type in the home scene. Run spawns a pooled
 * overlay and registers it with GameEventCenter. It then locks manual planet rotation, makes only
 * the target building clickable and rotates the view to it. Finally it subscribes to EasyTouch
 * simple taps. Taped waits for a tap on the building's collider, then undoes each of these
 * settings, despawns the overlay and advances the chain.
 */
using System;
using DalneLio.Px.Home;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClick ")]
    public class ViewEventForceClickBuilding : ViewEvent
    {
        private readonly Buildings _buildingType;
        private readonly string _infoText;
        
        private BuildingView _building;
        private BuildingView[] _buildings;
        private GameObject _goEvent;
        private Collider _collider;
        private Vector3 _infoOffset;
        private UIEventForceClick _uiForceClick;

        public ViewEventForceClickBuilding(Buildings buildingType, string infoText, Vector3 infoOffset)
        {
            _buildingType = buildingType;
            _infoText = infoText;
            _infoOffset = infoOffset;
        }

        public override void Run()
        {
            // The cover mask's collider is turned off while this event runs, and Taped turns it
            // back on.
            Singleton<UIEventCoverMask>.Instance.SetColliderMask(false);
            _goEvent = PoolController.Spawn("EventForceClickBuilding").gameObject;
            Singleton<GameEventCenter>.Instance.AddEventGameObject(_goEvent);
            _buildings = UnityEngine.Object.FindObjectsOfType<BuildingView>();
            // Array.Find returns the first building whose BuildingType matches. A building of that
            // type must exist, since the result is used without a check.
            _building = Array.Find(_buildings, view => view.BuildingType == _buildingType);
            _collider = _building.GetComponentInChildren<Collider>();

            PlanetRotation.EnableManualRotation(false);

            // All buildings are disabled first and the target is then re-enabled, so exactly one
            // is clickable, and only if the type occurs once.
            Array.ForEach(_buildings, view => view.EnableClick(false));
            _building.EnableClick(true);
            // The callback runs when the rotation finishes. It moves the building to layer 9 and
            // stops the outside spin.
            HomeView.RotationToBuilding(_buildingType, () =>
            {
                Utils.ChangeLayer(_building.gameObject, 9);
                PlanetRotation.outsideIsSpin = false;
            });

            _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
            _uiForceClick.Init(_building.gameObject, _infoText, _infoOffset);
            EasyTouch.SetEnabled(true);
            // The handler stays subscribed until a matching tap arrives. Taps on other objects
            // leave the event waiting.
            EasyTouch.On_SimpleTap += Taped;
        }

        private void Taped(Gesture gesture)
        {
            // Only a tap whose picked object is the building's child collider completes the event.
            if (gesture.pickedObject == _collider.gameObject)
            {
                PlanetRotation.EnableManualRotation(true);
                Array.ForEach(_buildings, view => view.EnableClick(true));
                // Both the building and the overlay are set back to layer 0, whatever their layer
                // was before.
                Utils.ChangeLayer(_building.gameObject, 0);
                Utils.ChangeLayer(_uiForceClick.gameObject, 0);
                PoolController.Despawn(_goEvent, 0f);
                if (_uiForceClick != null) _uiForceClick.HideCursor();
                Singleton<UIEventCoverMask>.Instance.SetColliderMask(true);
                EasyTouch.SetEnabled(false);
                // Unsubscribing here keeps later taps from reaching this already finished event.
                EasyTouch.On_SimpleTap -= Taped;
                Debug.Log(GetType().Name + "事件结束");
                Next();
                Clear();
            }
        }
    }
}
