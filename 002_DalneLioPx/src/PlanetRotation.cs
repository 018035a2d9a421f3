/*
 * Spins a rigidbody planet by touch drags and lets it auto-rotate when idle. Touch events from
 * EasyTouch are subscribed in OnSpawned and removed in OnDespawned or OnDestroy. While a finger is
 * down, OnTouchDown turns each frame's movement into torque, but only if the touch began on the
 * planet collider or a building collider. OnTouchUp clears the touch state and re-enables
 * spinning. Update then resumes slow world-space rotation after a 2-second delay, gated by the
 * shared static flags.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    using System;
    /// <summary>
    /// 星球旋转.
    /// </summary>
    public class PlanetRotation :MonoBehaviour
    {
        /// <summary>
        /// Scales drag distance into torque. At its default of 0, drags add no torque.
        /// </summary>
        public float Amount = 0;
        /// <summary>
        /// Zero means no touch is in progress; OnTouchUp resets it to zero.
        /// </summary>
        Vector2 _mousePosFirst = Vector2.zero;
        Vector2 _mousePosNow;
        Vector2 _mousePosPreFrame;
        [Header("星球上的碰撞体")]    
        public Collider planetColliders;
        public Collider[] buildColliders;
        /// <summary>
        /// 是否处于自体运动状态.
        /// </summary>
        bool isSpin = true;
        /// <summary>
        /// 开场动画.
        /// </summary>
        public static bool  outsideIsSpin = true;
        /// <summary>
        /// 自体旋转速度.
        /// </summary>
        float spinSpeed = 0.1f;
        /// <summary>
        /// 延迟自动旋转，等场景切换结束.
        /// </summary>
        float spindelayTime = 2f;
        /// <summary>
        /// Counts idle time toward spindelayTime and resets to zero whenever spinning is blocked.
        /// </summary>
        float spindelayDeltaTime;
        /// <summary>
        /// 允许手动旋转星球.
        /// </summary>
        private static bool _enableManualRotation = true;

        private RaycastHit hit;
        private Rigidbody _rigidbody;
        private float _initAngularDrag;
        private Collider _collider;

        /// <summary>
        /// 当前星球碰撞体.
        /// </summary>
        private Collider _colliding;

        void Awake()
        {
            _rigidbody = GetComponent<Rigidbody>();
            // The original drag is saved so a real drag can restore it after a touch has set it to
            // 1000.
            _initAngularDrag = _rigidbody.angularDrag;
        }
        /// <summary>
        /// Raises the spawned event.
        /// </summary>
        void OnSpawned()
        {
            EasyTouch.On_TouchDown += OnTouchDown;
            // Without this subscription, touch input has no effect on the planet.
            EasyTouch.On_TouchUp += OnTouchUp;

        }

        /// <summary>
        /// Enables the manual rotation.
        /// </summary>
        /// <param name="isEnable">If set to <c>true</c> is enable.</param>
        public static void EnableManualRotation(bool isEnable)
        {
            _enableManualRotation = isEnable;
        }
        /// <summary>
        /// Raises the touch down event.
        /// </summary>
        /// <param name="gesture">Gesture.</param>
        void OnTouchDown( Gesture gesture)
        {        
            if (!_enableManualRotation)
            {
                return;
            }
            // Multi-finger touches are ignored entirely.
            if (Input.touchCount > 1)
            {
                return;
            }
            if (_mousePosFirst.Equals(Vector2.zero))
            {
                _mousePosFirst = gesture.position;
                _mousePosPreFrame = gesture.position;
                // The picked object is checked only on the first event of a touch, so a drag that
                // leaves the planet keeps rotating it.
                _colliding = _checkIsCollider(gesture.pickedObject);
            }
            _mousePosNow = gesture.position;
            Vector2 mousePosDelta = _mousePosNow -_mousePosPreFrame ;
            _mousePosPreFrame = _mousePosNow;
            // Movement under 1 pixel since the last event, or a touch that did not start on a
            // known collider, applies no torque.
            if (_colliding != null && mousePosDelta.magnitude >= 1f)
            {
                isSpin = false;
                _rigidbody.angularDrag = _initAngularDrag;

                // For a 10-pixel horizontal move with Amount 0.5 and deltaTime 0.02, dx is 0.1.
                float dx = mousePosDelta.x * Amount * Time.deltaTime;
                float dy = mousePosDelta.y * Amount * Time.deltaTime;
                // InverseTransformDirection(transform.up) is always (0,1,0), and AddTorque reads
                // it in world space. Horizontal drags therefore turn the planet about world Y, and
                // vertical drags about world X.
                _rigidbody.AddTorque(transform.InverseTransformDirection(transform.up) * -dx, ForceMode.VelocityChange);
                _rigidbody.AddTorque(transform.InverseTransformDirection(transform.right) * dy, ForceMode.VelocityChange);
            }
            else
            {
                // Very high drag brakes the planet almost at once, for example while the finger is
                // held still.
                _rigidbody.angularDrag = 1000;
            }
        }
        /// <summary>
        /// Raises the touch up event.
        /// </summary>
        /// <param name="gesture">Gesture.</param>
        void OnTouchUp(Gesture gesture)
        {
            // Auto-spin may resume, but Update waits out the delay first.
            isSpin = true;
            _mousePosFirst = Vector2.zero;
            _colliding = null;
        }

        void Update()
        {            
            if (isSpin && outsideIsSpin)
            {
                spindelayDeltaTime += Time.deltaTime;
                if (spindelayDeltaTime>= spindelayTime)
                {
                    // At speed 0.1, this rotates −4.5 degrees per second about both world X and
                    // world Y.
                    transform.Rotate(new Vector3(45, 45, 0) * Time.deltaTime * -spinSpeed, Space.World);
                }
            }
            else
            {
                // Any drag or a cleared static flag restarts the 2-second wait.
                spindelayDeltaTime = 0f;
            }
        }
        /// <summary>
        /// Checks the is collider.
        /// </summary>
        /// <returns>The is collider.</returns>
        /// <param name="mousePos">Mouse position.</param>
        private Collider _checkIsCollider(Vector2 mousePos)
        {
            Ray ray = Camera.main.ScreenPointToRay(mousePos);

            // Casts from the main camera up to 1000 units. Building colliders are matched before
            // the planet collider.
            if (Physics.Raycast(ray, out hit, 1000f))
            {
                for (int i = 0; i < buildColliders.Length; i++)
                {
                    if (hit.collider.Equals(buildColliders[i]))
                    {
                        return buildColliders[i];
                    }
                }
                if (hit.collider.Equals(planetColliders))
                {
                    return planetColliders;
                }
            }
            return null;
        }
        /// <summary>
        /// Checks the is collider.
        /// </summary>
        /// <returns>The is collider.</returns>
        /// <param name="pickedObject">Picked object.</param>
        private Collider _checkIsCollider(GameObject pickedObject)
        {
            // Returns null for no object, an object without a Collider, or a collider that is
            // neither a building nor the planet.
            if (pickedObject == null)
            {
                return null;
            }
            Collider pickedCollider = pickedObject.GetComponent<Collider>();
            if (pickedCollider == null)
            {
                return null;
            }
            for (int i = 0; i < buildColliders.Length; i++)
            {
                if (pickedCollider == buildColliders[i])
                {
                    return buildColliders[i];
                }
            }
            if (pickedCollider == planetColliders)
            {
                return planetColliders;
            }
            return null;
        }


        /// <summary>
        /// Raises the despawned event.
        /// </summary>
        void OnDespawned()
        {
            EasyTouch.On_TouchDown -= OnTouchDown;
            EasyTouch.On_TouchUp -= OnTouchUp;
        }

        void OnDestroy()
        {
            // Unsubscribes here too, so the handlers are removed even without a despawn.
            OnDespawned();
        }
    }
}
