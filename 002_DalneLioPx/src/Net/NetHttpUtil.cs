/*
 * Runs HTTP GET and POST requests through Unity's WWW inside coroutines, and builds a server-list
 * fetch and a local texture load on top of them. A single persistent component is created on first
 * use of Instance. Its request methods are iterators, so callers must run them as coroutines, and
 * each method reports its outcome once through a callback with a ResponseInfo and the body text.
 * Around every request the static state handler hears Connecting before the wait and NotConnect
 * after it, whether or not the request failed, so subscribers of OnHttpStateChange can show and
 * hide a hint.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;
using JsonFx.Json;
using System;
using System.Text;

namespace DalneLio.Px.Net
{
    public class NetHttpUtil : MonoBehaviour, IDisposable
    {
        /// <summary>
        /// Set by both the Instance getter and Awake. AddComponent runs Awake at once, so a newly
        /// created component is already stored before the getter's own assignment.
        /// </summary>
        private static NetHttpUtil _instance = null;
        /// <summary>
        /// Static delegate behind OnHttpStateChange, shared by every request. It is null when
        /// nobody has subscribed, which is why each call site checks it first.
        /// </summary>
        private static HttpStateHandler httpStateHandler;

        public static event HttpStateHandler OnHttpStateChange
        {
            add
            {
                httpStateHandler += value;
            }
            remove
            {
                httpStateHandler -= value;
            }
        }
        
        public enum HttpState
        {
            NotConnect,
            Connecting
        }

        public delegate void HttpStateHandler(HttpState state, bool showHint = true);

        public static NetHttpUtil Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameObject("_NetHttpUtil").AddComponent<NetHttpUtil>();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Clearing _instance first means the next Instance access builds a fresh component instead
        /// of returning the one being destroyed.
        /// </summary>
        public void Dispose()
        {
            _instance = null;
            Destroy(gameObject);
        }

        void Awake()
        {
            // A later Awake replaces whatever instance was stored before. Registering with
            // ApplicationController lets Dispose be called from there.
            _instance = this;
            DontDestroyOnLoad(this.gameObject);
            ApplicationController.RegisterDisposable( this );
        }

        /// <summary>
        /// 请求服务端发送GET/POST
        /// </summary>
        /// <param name="url">服务器url{必须}</param>
        /// <param name="callback">http回调 {必须}</param>
        /// <param name="paramters">请求参数{必须}</param>
        public IEnumerator HttpPostMethod(string url, UnityAction<ResponseInfo, string> callback, Dictionary<string, string> paramters, bool showHint = true)
        {
            Debug.Log("Http Post Request:" + url);
            //复制参数
            WWWForm paramatersForm = new WWWForm();
            // Keys are copied into a list so they can be walked by index. paramters must not be
            // null, because reading its Keys would throw.
            List<string> paraKeys = new List<string>(paramters.Keys);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < paraKeys.Count; i++)
            {
                sb.Append(paraKeys[i]).Append(":").Append(paramters[paraKeys[i]]).Append('\n');
                paramatersForm.AddField(paraKeys[i], paramters[paraKeys[i]]);
            }
            Debug.Log("Param :" + sb);

            // Passing a form makes WWW send a POST with every pair in the body.
            WWW www = new WWW(url, paramatersForm);
            if (httpStateHandler != null)
            {
                httpStateHandler(HttpState.Connecting, showHint);
            }
            yield return www;

            if (httpStateHandler != null)
            {
                httpStateHandler(HttpState.NotConnect, showHint);
            }
            if (www.error != null)
            {
                Debug.LogError("error :" + www.error + ",url:" + url);
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(www.error), string.Empty);
            }
            else
            {
                string result = new UTF8Encoding(false).GetString(www.bytes);
                Debug.Log("HttpGetText success:" + result);
                callback.SafeInvoke(ResponseInfo.SuccessCreate(), result);
            }
        }

        /// <summary>
        /// 请求服务端发送GET/POST
        /// </summary>
        /// <param name="url">服务器url{必须}</param>
        /// <param name="param">请求参数{非必须}</param>
        /// <param name="callback">http回调，Response是JSON {必须}</param>
        public IEnumerator HttpGetMethod(string url, UnityAction<ResponseInfo, string> callback,
            Dictionary<string, string> param = null, bool showHint = true)
        {
            //将请求参数拼接到URL上
            if(!param.IsNullOrEmpty())
            {
                // The pairs are appended as key=value, joined by '&' in dictionary order, with
                // values passed as given and not through UrlEncode. For url "list" and {channel:
                // "a", version: "1"} the result is "list?channel=a&version=1".
                StringBuilder sb = new StringBuilder(url);
                sb.Append("?");
                List<string> keys = new List<string>(param.Keys);
                for (int i = 0; i < keys.Count; i++)
                {
                    sb.Append(keys[i]).Append("=").Append(param[keys[i]]);
                    // The separator goes only between pairs, so the query never ends in '&'.
                    if (i < keys.Count - 1)
                    {
                        sb.Append("&");
                    }
                }
                url = sb.ToString();
            }

            Debug.Log("Http Request:" + url);

            WWW www = new WWW(url);
            if (httpStateHandler != null)
            {
                httpStateHandler(HttpState.Connecting, showHint);
            }

            yield return www;

            if (httpStateHandler != null)
            {
                httpStateHandler(HttpState.NotConnect, showHint);
            }
            if (www.error != null)
            {
                Debug.Log("error :" + www.error + ",url:" + url);
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(www.error), string.Empty);
            }
            else
            {
                string res = new UTF8Encoding(false).GetString(www.bytes);
                callback.SafeInvoke(ResponseInfo.SuccessCreate(), res);
                Debug.LogWarning("HttpGetText success:" + res);
            }
        }
        
        /// <summary>
        /// Percent-encodes every UTF-8 byte, not only reserved characters, as lowercase hex padded
        /// to two digits. For example, "A" becomes "%41", a byte of 10 becomes "%0a", and "é" (two
        /// bytes) becomes "%c3%a9".
        /// </summary>
        public static string UrlEncode(string str)
        {
            StringBuilder builder = new StringBuilder();
            byte[] msgBytes = UTF8Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < msgBytes.Length; i++)
            {
                builder.Append("%" + Convert.ToString(msgBytes[i], 16).PadLeft(2, '0'));
            }
            return builder.ToString();
        }

        /// <summary>
        /// 获取服务器列表
        /// </summary>
        public static IEnumerator GetServerList(Action<ResponseInfo, List<GameServerData>> callback)
        {
            Debug.LogWarning("GetServerList");
            // The list is selected by the channel and version from Datas.GetDataVersion(), sent as
            // query parameters.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("channel", Datas.GetDataVersion().Channel);
            param.Add("version", Datas.GetDataVersion().Version);

            string url = NetConfig.ServerListUrl;
            // Yielding on the coroutine started through CoroutineUtil.StartMonoCoroutine ties the
            // caller's wait to this request and the callback below.
            yield return CoroutineUtil.StartMonoCoroutine(Instance.HttpGetMethod(url, (ri, res) =>
            {
                List<GameServerData> sers = new List<GameServerData>();
                if (ri.IsSuccess)
                {
                    // The body is expected to be a JSON array of objects, and each object becomes
                    // one GameServerData in array order.
                    var mJsonDict = JsonReader.Deserialize<Dictionary<string, object>[]>(res);
                    Debug.LogWarning("mContent:" + res);
                    for (int i = 0; i < mJsonDict.Length; i++)
                    {
                        GameServerData gameServerData = GameServerData.GetGameServerFromJson(mJsonDict[i]);
                        sers.Add(gameServerData);
                    }
                }
                // On a failed request the callback still runs, with the error ResponseInfo and an
                // empty list rather than null.
                if(callback != null)
                    callback(ri, sers);
            }, param));
        }

        public static IEnumerator GetLocalTexture(string picName, Action<Texture> callback)
        {
            // picName is appended straight after NetResUtil.LocalFilePath, so any path separator
            // has to come from one of them.
            WWW wwwTexture = new WWW("file://" + NetResUtil.LocalFilePath + picName);
            yield return wwwTexture;

            Texture2D mPicture = wwwTexture.texture;
            if (callback != null)
                callback(mPicture);
        }
    }
}
