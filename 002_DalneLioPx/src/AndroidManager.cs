using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// AndroidManager ：单例模式
    /// 职责 ：调用Android平台特有功能，处理原生插件返回的数据。
    /// </summary>
    public class AndroidManager : Singleton<AndroidManager>
    {
        /// <summary>
        /// Calls the static method. 给安卓端发送消息
        /// </summary>
        public void CallStaticMethod(string className,string methodName, params object[] args)
        {
            // The using block disposes the Java class reference after each call, so every call
            // looks the class up again by name.
            using (AndroidJavaClass jc = new AndroidJavaClass(className))
            {
                // Any exception thrown on the Java side propagates to the caller.
                jc.CallStatic(methodName, args);
            }
        }
    }
}
