/*
 * Returning false makes UI raycasts pass through this object's graphics.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class IgnoreCanvasRaycast : MonoBehaviour, ICanvasRaycastFilter
    {
        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return false;
        }
    }
}
