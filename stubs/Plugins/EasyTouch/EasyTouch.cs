// Stand-in for EasyTouch (HedgehogTeam.EasyTouch): no touches arrive by themselves; start/ raises a simple tap on a picked object (SimpleTap).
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

        static bool enabled = true;
        public static void SetEnabled(bool enable) { enabled = enable; }

        // For start/: a finger's tap whose ray picked this object (nothing while EasyTouch is disabled).
        public static void SimpleTap(GameObject picked) { if (enabled) On_SimpleTap?.Invoke(new Gesture { pickedObject = picked }); }
    }
}
