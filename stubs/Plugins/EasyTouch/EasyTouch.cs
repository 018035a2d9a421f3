// Stand-in for EasyTouch (HedgehogTeam.EasyTouch): no touches arrive here, so its gesture events never fire.
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
    public class BaseFinger
    {
        public Vector2 position;
        public GameObject pickedObject;
    }

    public class Gesture : BaseFinger { }

    public class EasyTouch : MonoBehaviour
    {
        public enum SwipeDirection { Left, Right }

        public delegate void SimpleTapHandler(Gesture gesture);
        public delegate void TouchStartHandler(Gesture gesture);
        public delegate void TouchDownHandler(Gesture gesture);
        public delegate void TouchUpHandler(Gesture gesture);
        public delegate void LongTapStartHandler(Gesture gesture);
        public delegate void LongTapEndHandler(Gesture gesture);
        public delegate void PinchInHandler(Gesture gesture);
        public delegate void PinchOutHandler(Gesture gesture);

        public static event SimpleTapHandler On_SimpleTap;
        public static event TouchStartHandler On_TouchStart;
        public static event TouchDownHandler On_TouchDown;
        public static event TouchUpHandler On_TouchUp;
        public static event LongTapStartHandler On_LongTapStart;
        public static event LongTapEndHandler On_LongTapEnd;
        public static event PinchInHandler On_PinchIn;
        public static event PinchOutHandler On_PinchOut;

        public static void SetEnabled(bool enable) { }
    }
}
