// Stand-in for the Unity engine (UnityEngine): WWW, WWWForm and UnityWebRequest doing real HTTP (PX_HOSTS maps a host to a local address).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal static class Net
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        static readonly List<Task> pending = new List<Task>();

        /// <summary>
        /// PX_HOSTS holds comma-separated host=addr or host=addr:port pairs. Hosts match
        /// case-insensitively, the last pair for a repeated host wins, and entries without '=' are
        /// dropped.
        /// </summary>
        static Dictionary<string, string> Hosts() => (Environment.GetEnvironmentVariable("PX_HOSTS") ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2)).Where(p => p.Length == 2)
            .GroupBy(p => p[0].Trim().ToLowerInvariant()).ToDictionary(g => g.Key, g => g.Last()[1].Trim());

        internal static Task<(byte[] body, string error, long code)> Send(string url, HttpContent post)
        {
            var t = Fetch(url, post);
            lock (pending) pending.Add(t);
            return t;
        }

        static async Task<(byte[], string, long)> Fetch(string url, HttpContent post)
        {
            try
            {
                var uri = new Uri(url);
                if (uri.IsFile) return (await File.ReadAllBytesAsync(uri.LocalPath), null, 200);
                var req = new HttpRequestMessage(post == null ? HttpMethod.Get : HttpMethod.Post, uri) { Content = post };
                if (Hosts().TryGetValue(uri.Host.ToLowerInvariant(), out var addr))
                {
                    // The request is sent to the mapped address, using its port when one is given.
                    // The Host header keeps the original authority, so the server still sees the
                    // requested host name.
                    req.RequestUri = new UriBuilder(uri) { Host = addr.Split(':')[0], Port = addr.Contains(':') ? int.Parse(addr.Split(':')[1]) : uri.Port }.Uri;
                    req.Headers.Host = uri.Authority;
                }
                using var res = await http.SendAsync(req);
                byte[] body = await res.Content.ReadAsByteArrayAsync();
                return (body, res.IsSuccessStatusCode ? null : (int)res.StatusCode + " " + res.ReasonPhrase, (long)res.StatusCode);
            }
            catch (Exception e) { return (new byte[0], e.InnerException?.Message ?? e.Message, 0); }
        }

        internal static void Wait(int ms)
        {
            Task[] ts;
            lock (pending) { pending.RemoveAll(t => t.IsCompleted); ts = pending.ToArray(); }
            if (ts.Length > 0) Task.WaitAny(ts, ms);
        }
    }

    public sealed class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value));
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
    }

    public sealed class WWW : CustomYieldInstruction, IDisposable
    {
        readonly Task<(byte[] body, string error, long code)> task;
        Texture2D tex;
        public WWW(string url) : this(url, (WWWForm)null) { }
        public WWW(string url, WWWForm form)
        {
            this.url = url;
            task = Net.Send(url, form == null ? null : new FormUrlEncodedContent(form.fields));
        }
        public string url { get; }
        public bool isDone => task.IsCompleted;
        public override bool keepWaiting => !isDone;
        public string error => isDone ? task.Result.error : null;
        public byte[] bytes => isDone ? task.Result.body : new byte[0];
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        public Texture2D texture { get { if (tex == null) { tex = new Texture2D(8, 8); tex.LoadImage(bytes); } return tex; } }
        public void Dispose() { }
    }
}

namespace UnityEngine.Experimental.Networking
{
    public class DownloadHandler
    {
        internal byte[] bytes = new byte[0];
        public byte[] data => bytes;
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
    }

    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        Texture2D tex;
        public Texture2D texture { get { if (tex == null) { tex = new Texture2D(8, 8); tex.LoadImage(bytes); } return tex; } }
    }

    public class UnityWebRequest : IDisposable
    {
        Task<(byte[] body, string error, long code)> task;
        public string url { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool isDone => task != null && task.IsCompleted;
        public string error => isDone ? task.Result.error : null;
        public bool isError => error != null;
        public long responseCode => isDone ? task.Result.code : -1;
        public static UnityWebRequest GetTexture(string uri) => new UnityWebRequest { url = uri, downloadHandler = new DownloadHandlerTexture() };
        public AsyncOperation Send()
        {
            task = Net.Send(url, null).ContinueWith(t => { if (downloadHandler != null) downloadHandler.bytes = t.Result.body; return t.Result; }, TaskContinuationOptions.ExecuteSynchronously);
            return new Op(this);
        }
        public void Dispose() { }

        class Op : AsyncOperation
        {
            readonly UnityWebRequest r;
            public Op(UnityWebRequest r) { this.r = r; }
            public override bool isDone => r.isDone;
        }
    }
}
