// Stand-in for the Facebook SDK for Unity (Facebook.Unity): Init calls back, nobody is logged in, a login answers cancelled, events are not sent.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET }

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult { AccessToken AccessToken { get; } }
    public interface IGraphResult : IResult { }
    public interface IAppRequestResult : IResult { IEnumerable<string> To { get; } }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; private set; }
        public string UserId { get; private set; }
    }

    public static class FB
    {
        sealed class Result : ILoginResult, IGraphResult, IAppRequestResult
        {
            public string Error { get; set; }
            public string RawResult => "";
            public bool Cancelled { get; set; }
            public AccessToken AccessToken => null;
            public IEnumerable<string> To => new string[0];
        }

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn => false;

        /// <summary>
        /// onInitComplete runs at once, inside this call, and onHideUnity is never called; the real
        /// SDK calls back only after it has finished loading.
        /// </summary>
        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() { }
        public static void LogOut() { }
        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) { }
        public static void LogPurchase(float logPurchase, string currency = null, Dictionary<string, object> parameters = null) { }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null) =>
            callback?.Invoke(new Result { Cancelled = true });

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null) =>
            callback?.Invoke(new Result { Error = "Not logged in" });

        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null, IEnumerable<string> excludeIds = null,
            int? maxRecipients = null, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null) =>
            callback?.Invoke(new Result { Error = "Not logged in" });
    }
}
