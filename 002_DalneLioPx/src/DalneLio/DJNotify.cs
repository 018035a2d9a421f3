/*
 * Android bridge that schedules local notifications. It calls the static Java method
 * sendNotification on the Notifier class, passing the current Unity activity, the name, title and
 * content, and either a time of day or a millisecond delay. Both methods look up the activity
 * again and build new Java objects on every call.
 */
using UnityEngine;
namespace DalneLio
{
    public class DJNotify
    {
        static private string UNTIFY_CLASS = "com.unity3d.player.UnityPlayer";
        static AndroidJavaClass unityClass;

        public DJNotify()
        {

        }

        /// <summary>
        /// hourOfDay and minute go to Java unchanged; passing two ints after the content selects
        /// the time-of-day form of sendNotification.
        /// </summary>
        public static void RegisterDailyNotify(string name, string title, string content, int hourOfDay, int minute)
        {
            //插入每天的定时启动
            unityClass = new AndroidJavaClass(UNTIFY_CLASS);
            AndroidJavaObject unityActivity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject notificationManager = new AndroidJavaObject("com.dalnelio.notifications.Notifier");
            //调用方法
            notificationManager.CallStatic("sendNotification", unityActivity, name, title, content, hourOfDay, minute);
        }

        /// <summary>
        /// Uses the same Java method name as the daily version; the single int after the content
        /// selects the delay form instead.
        /// </summary>
        public static void RegisterMillisNotify(string name, string title, string content, int millis)
        {
            unityClass = new AndroidJavaClass(UNTIFY_CLASS);
            AndroidJavaObject unityActivity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject notificationManager = new AndroidJavaObject("com.dalnelio.notifications.Notifier");
            //调用方法
            notificationManager.CallStatic("sendNotification", unityActivity, name, title, content, millis);
           
        }
    }
}
