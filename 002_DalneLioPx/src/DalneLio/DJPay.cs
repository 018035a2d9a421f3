/*
 * Android payment bridge kept as a lazily found-or-created MonoBehaviour singleton that survives
 * scene loads. Init passes the current Unity activity, the app id and the order and notify URLs
 * from NetModel's login data to the Java class's static Init. Init therefore needs the game-server
 * login data to be present.
 */
using DalneLio.Px;
using UnityEngine;
namespace DalneLio
{
    public class DJPay : MonoBehaviour
    {
        private static DJPay _instance;
        public static DJPay GetInstance()
        {
            // Cached after the first lookup, so later calls skip the scene search.
            if (_instance != null) return _instance;
            DJPay instance = FindObjectOfType<DJPay>();
            if (instance == null)
            { // 注意 查找Hierarchy上所有激活的物体   若未找到，新建一个
                GameObject go = new GameObject("DJPay");
                instance = go.AddComponent<DJPay>();
            }

            _instance = instance;
            return _instance;
        }

        static private string UNITIY_CLASS = "com.unity3d.player.UnityPlayer";
        static private string Pay_CLASS = "com.dalnelio.ipaynow.DJPay";
        static private string AppID = "YOUR_APP_ID";

        static AndroidJavaClass unityClass;
        static AndroidJavaClass payClass;

        public DJPay()
        {

        }

        void Start()
        {
            // Keeps the DJPay object alive across scene changes so the cached instance stays
            // valid.
            DontDestroyOnLoad(this);
        }

        public void Init()
        {
            // The Java class handles are created on every Init call and kept in static fields.
            unityClass = new AndroidJavaClass(UNITIY_CLASS);
            payClass = new AndroidJavaClass(Pay_CLASS);
            AndroidJavaObject unityActivity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
            //调用方法
            payClass.CallStatic("Init", unityActivity, AppID, SingletonBase<NetModel>.Instance.LoginGameServerData.GetOrderUrl,
                                SingletonBase<NetModel>.Instance.LoginGameServerData.NotifyUrl);
        }

    }
}
