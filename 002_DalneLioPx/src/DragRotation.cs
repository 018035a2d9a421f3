/*
 * Rotates this object as the mouse drags, but only when the press began over the planet collider
 * or one of the build colliders. A raycast runs once at the start of each press and picks the
 * collider that enables rotation. A press that misses every build collider hides the home view's
 * build option. Releasing the button clears the press state for the next drag.
 */
using DalneLio.Px.Home;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DragRotation ")]
    public class DragRotation : MonoBehaviour
    {
        public int speed;
        public float friction;
        public float lerpSpeed;
        private float xDeg;
        private float yDeg;
        private Quaternion fromRotation;
        private Quaternion toRotation;

        [Header("星球上的碰撞体")] public Collider planetColliders;
        public Collider[] buildColliders;
        private RaycastHit hit;
        private Collider _collider;
        private Collider _colliding;
        private Vector2 _mousePosFirst = Vector2.zero;

        private void Update()
        {
            if (Input.GetMouseButton(0))
            {
                // A zero position means no press is in progress, so the hit test runs only on the
                // first frame of a press.
                if (_mousePosFirst.Equals(Vector2.zero))
                {
                    _mousePosFirst = Input.mousePosition;
                    _colliding = _checkIsCollider(Input.mousePosition);
                }

                if (_colliding != null)
                {
                    // The angles keep adding up across drags, so each new drag continues from
                    // where the last one ended.
                    xDeg -= Input.GetAxis("Mouse X") * speed * friction;
                    yDeg -= Input.GetAxis("Mouse Y") * speed * friction;

                    fromRotation = transform.rotation;
                    toRotation = Quaternion.Euler(yDeg, xDeg, 0);
                    // The rotation eases toward its target. With deltaTime 0.016 and lerpSpeed 10,
                    // it moves 16% of the way each frame.
                    transform.rotation = Quaternion.Lerp(fromRotation, toRotation, Time.deltaTime * lerpSpeed);
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                _mousePosFirst = Vector2.zero;
                _colliding = null;
            }
        }

        private Collider _checkIsCollider(Vector2 mousePos)
        {
            Ray ray = Camera.main.ScreenPointToRay(mousePos);

            // The ray stops at 1000 units; a miss also hides the build option.
            if (Physics.Raycast(ray, out hit, 1000))
            {
                // Build colliders are checked first, and a match returns before the build option
                // is hidden.
                for (int i = 0; i < buildColliders.Length; i++)
                {
                    if (hit.collider.Equals(buildColliders[i]))
                    {
                        return buildColliders[i];
                    }
                }

                HomeView.Instance.planetView.DisableBuildOption();
                if (useGUILayout)
                {
                    if (hit.collider.Equals(planetColliders))
                    {
                        return planetColliders;
                    }
                }
            }
            else
            {
                HomeView.Instance.planetView.DisableBuildOption();
            }

            return null;
        }
    }
}
