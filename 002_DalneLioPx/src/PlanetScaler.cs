/*
 * Moves a planet transform along its local Z axis with pinch gestures, keeping its starting X and
 * Y. OnSpawned subscribes to EasyTouch pinch events, and OnDespawned or OnDestroy removes them. A
 * pinch-out lowers Z toward MinZ and a pinch-in raises it toward MaxZ, by ChangeDelta per second.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    [AddComponentMenu("DalneLio/Px/ PlanetScaler ")]
    public class PlanetScaler  : MonoBehaviour
    {
        public float MaxZ;
        public float MinZ;
        public Transform PlanetTrans;
        public float ChangeDelta;
        private float originX; //  记录X的初始位置
        private float originY; // 记录Y的初始位置
        private float currentZ; //  用于返回当前z的位置

        void Awake()
        {
            // X and Y are captured once, and every later move writes them back unchanged.
            originX = PlanetTrans.localPosition.x;
            originY = PlanetTrans.localPosition.y;
        }
        /// <summary>
        /// Raises the spawned event.
        /// </summary>
        void OnSpawned()
        {
           EasyTouch.On_PinchIn += OnPinchIn;
           EasyTouch.On_PinchOut += OnPinchOut;
        }
        /// <summary>
        /// Raises the pinch out event.
        /// </summary>
        /// <param name="gesture">Gesture.</param>
        void OnPinchOut(Gesture gesture)
        {
            Debug.Log("Hit OnPinchIn");
            Debug.Log("PlanetTrans.localPosition.z:" + PlanetTrans.localPosition.z);
            Debug.Log("MinZ:" + MinZ);
            // The bound is tested before stepping, so Z can pass MinZ by one step. With
            // ChangeDelta 60 and deltaTime 0.02, the step is 1.2, so z of −10 with MinZ −10.5 ends
            // at −11.2.
            if (PlanetTrans.localPosition.z > MinZ)
            {
                currentZ = PlanetTrans.localPosition.z;
                PlanetTrans.localPosition = new Vector3(originX, originY, currentZ - ChangeDelta * Time.deltaTime);
            }
        }
        /// <summary>
        /// Raises the pinch in event.
        /// </summary>
        /// <param name="gesture">Gesture.</param>
        void OnPinchIn(Gesture gesture)
        {
            Debug.Log("Hit OnPinchOut");
            Debug.Log("PlanetTrans.localPosition.z:" + PlanetTrans.localPosition.z);
            Debug.Log("MaxZ:" + MaxZ);
            // Same rule upward: z can exceed MaxZ by at most one ChangeDelta × deltaTime step.
            if (PlanetTrans.localPosition.z < MaxZ)
            {
                currentZ = PlanetTrans.localPosition.z;
                PlanetTrans.localPosition = new Vector3(originX, originY, currentZ+ ChangeDelta * Time.deltaTime);
            }
        }


        /// <summary>
        /// Raises the despawned event.
        /// </summary>
        void OnDespawned()
        {
            EasyTouch.On_PinchIn -= OnPinchIn;
            EasyTouch.On_PinchOut -= OnPinchOut;
        }

        void OnDestroy()
        {
            // Unsubscribes on destroy, so the static events do not keep calling this destroyed
            // component.
            OnDespawned();
        }
    }
}
