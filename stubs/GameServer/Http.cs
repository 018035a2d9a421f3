// Stand-in for the game's servers: the HTTP side (resource update, channel config, server list, announcements, pay, sensitive words, analytics).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>One HTTP request: path, the Host it was sent to, query and form fields.</summary>
    public sealed class Request
    {
        public string Method, Path, Host;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        public string this[string key] => Fields.TryGetValue(key, out string v) ? v : "";
        public string Url(string path) => "http://" + Host + "/" + path;
    }

    /// <summary>A tiny HTTP/1.1 server on 127.0.0.1 (one request per connection); it answers whatever host name the request names.</summary>
    public sealed class Http
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly GameServers servers;
        readonly AccountServer account;
        string filesSignature;
        Dictionary<string, byte[]> files;
        State State => servers.State;
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public Http(GameServers servers)
        {
            this.servers = servers;
            account = new AccountServer(servers.State);
        }

        public void Start()
        {
            Frame.Accept(listener, Serve, false);
        }

        public void Stop() => listener.Stop();

        void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    Request req = Read(stream);
                    int code = 200;
                    byte[] body;
                    try
                    {
                        object answer;
                        lock (State.Sync) answer = Answer(req);
                        body = answer as byte[] ?? Encoding.UTF8.GetBytes(answer as string ?? JsonSerializer.Serialize(answer));
                    }
                    catch (HttpRefusal r) { code = r.Code; body = Encoding.UTF8.GetBytes(r.Message); }
                    catch (Exception e) when (!(e is IOException)) { Console.Error.WriteLine(e); code = 500; body = Encoding.UTF8.GetBytes(e.Message); }
                    // Every answer carries Connection: close, and the socket is disposed after one
                    // response. A persistent HTTP/1.1 server would keep the connection open, but
                    // here each request needs a new connection. JSON and file bytes are labelled
                    // text/plain as well.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + code + " " + (code == 200 ? "OK" : "Error") +
                        "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head);
                    stream.Write(body);
                }
                catch (IOException) { }
            }
        }

        static Request Read(Stream stream)
        {
            var line = new StringBuilder();
            var lines = new List<string>();
            while (true)
            {
                int c = stream.ReadByte();
                if (c < 0) throw new IOException("closed");
                if (c != '\n') { if (c != '\r') line.Append((char)c); continue; }
                if (line.Length == 0) break;
                lines.Add(line.ToString());
                line.Clear();
            }
            string[] first = lines[0].Split(' ');
            var req = new Request { Method = first[0] };
            int length = 0;
            foreach (string h in lines.Skip(1))
            {
                int i = h.IndexOf(':');
                string name = h.Substring(0, i).Trim().ToLowerInvariant(), value = h.Substring(i + 1).Trim();
                if (name == "host") req.Host = value;
                if (name == "content-length") length = int.Parse(value);
            }
            string target = first[1];
            int q = target.IndexOf('?');
            req.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
            if (q >= 0) Parse(target.Substring(q + 1), req.Fields);
            var body = new byte[length];
            // Only a body sized by Content-Length is read here; a body sent with chunked transfer
            // encoding, which HTTP/1.1 servers accept, is left unread, and its form fields never
            // reach Fields.
            for (int read = 0; read < length;)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0) throw new IOException("closed");
                read += n;
            }
            Parse(Encoding.UTF8.GetString(body), req.Fields);
            return req;
        }

        static void Parse(string form, Dictionary<string, string> into)
        {
            foreach (string pair in form.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=', 2);
                into[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
            }
        }

        /// <summary>The answer to a request: text, bytes, or an object sent as JSON.</summary>
        object Answer(Request req)
        {
            string[] parts = req.Path.Trim('/').Split('/', 2);
            if (parts[0].StartsWith("Res_") && parts.Length == 2) return Resource(req, parts[1]);
            switch (parts[0])
            {
                case "update": return req.Url(ResRoot() + "/");
                case "announce":
                    return State.Announcements.Select(a => new { id = a.Id.ToString(), typeName = a.TypeName, title = a.Title, text = a.Text, time = a.Time, image = a.Image });
                case "serverlist":
                    return new[] { new Dictionary<string, object>
                    {
                        ["id"] = "1", ["ip"] = "127.0.0.1", ["port"] = servers.GamePort, ["name"] = "Local", ["summarystate"] = 0, ["devicestate"] = 1,
                        ["chat_ip"] = "127.0.0.1", ["chat_port"] = servers.ChatPort, ["stat"] = req.Url("stat"), ["ipaynowsign"] = req.Url("paysign"),
                        ["ipaynownotify"] = req.Url("paynotify"), ["paygoogle"] = req.Url("paygoogle"), ["payapple"] = req.Url("payapple"),
                        ["createrole"] = req.Url("createrole"), ["namerandom"] = req.Url("namerandom"), ["getrole"] = req.Url("getrole"), ["senswords"] = req.Url("senswords"),
                    } };
                // The third-party pay channels the stand-in serves: MyCard's order endpoint (MOL's is on https, BluePay's elsewhere).
                case "payaction": return new Dictionary<string, string> { ["bluepay"] = "False", ["mol"] = "False", ["mycard"] = "True" };
                case "mycard" when parts.Length == 1:
                    return "ok:" + (Payments.MyCardOrder(State, req["order"], req.Url("mycard/pay")) ?? throw new HttpRefusal(400, "bad order"));
                case "mycard": return "MyCard payment for order " + req["order"] + ": unpaid";
                case "paygoogle": case "payapple": return Pay(req);
                case "senswords":
                    string text = req["text"];
                    return text.Trim().Length == 0 ? new { status = 1, ticket = "" } : new { status = 0, ticket = State.Mask(text) };
                case "stat": return "";
                case "global_mail" when parts.Length == 2 && parts[1].Trim('/') == "send_mail": return GmMail(req);
                case "global_mail" when parts.Length == 2 && parts[1].Trim('/') == "marquee": servers.Chat.Marquee(req["text"], int.TryParse(req["order"], out int order) ? order : 0); return "";
                // The GM tool's internal top-up is a payment too: refused, as the store's are.
                case "global_mail" when parts.Length == 2 && parts[1].Trim('/') == "inside_pay": throw new HttpRefusal(402, "unpaid");
                case "getrole": return account.GetRole(req);
                case "createrole": return account.CreateRole(req);
                case "namerandom": return account.RandomName();
            }
            throw new HttpRefusal(404, "not found");
        }

        /// <summary>The files of the resource folder (channel_config.ini is served on its own), plus res.zip made from them when the folder has none.</summary>
        Dictionary<string, byte[]> Files()
        {
            string[] paths = Directory.Exists(State.ResFolder) ? Directory.GetFiles(State.ResFolder, "*", SearchOption.AllDirectories) : new string[0];
            string signature = string.Join("|", paths.Select(p => p + File.GetLastWriteTimeUtc(p).Ticks + ":" + new FileInfo(p).Length));
            if (signature == filesSignature) return files;
            var all = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
            foreach (string p in paths)
            {
                string rel = Path.GetRelativePath(State.ResFolder, p).Replace('\\', '/');
                if (rel != "channel_config.ini") all[rel] = File.ReadAllBytes(p);
            }
            if (!all.ContainsKey("res.zip"))
            {
                var ms = new MemoryStream();
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    foreach (var f in all)
                    {
                        ZipArchiveEntry e = zip.CreateEntry(f.Key);
                        e.LastWriteTime = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
                        using (Stream s = e.Open()) s.Write(f.Value);
                    }
                all["res.zip"] = ms.ToArray();
            }
            filesSignature = signature;
            return files = all.ToDictionary(f => f.Key, f => f.Value);
        }

        static string Md5(byte[] data) => Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();

        /// <summary>The resource root: Res_ and 9 characters the client shows as the resource version, here from the files' digest.</summary>
        string ResRoot() => "Res_" + Md5(Files().SelectMany(f => Encoding.UTF8.GetBytes(f.Key + Md5(f.Value))).ToArray()).Substring(0, 9);

        object Resource(Request req, string name)
        {
            Dictionary<string, byte[]> files = Files();
            if (name == "resource.ini")
                return files.Select(f => new
                {
                    fileName = f.Key, filePath = "/" + f.Key, fileMD5 = Md5(f.Value), fileSize = f.Value.Length.ToString(),
                    fileLastModifyTime = File.Exists(Path.Combine(State.ResFolder, f.Key)) ? File.GetLastWriteTime(Path.Combine(State.ResFolder, f.Key)).ToString("yy-MM-dd hh:mm:ss") : "",
                });
            if (name == "channel_config.ini") return ChannelConfig(req);
            if (files.TryGetValue(name, out byte[] data)) return data;
            throw new HttpRefusal(404, "not found");
        }

        /// <summary>res/channel_config.ini when present, else a default one, with every URL the client reads pointed here.</summary>
        object ChannelConfig(Request req)
        {
            string path = Path.Combine(State.ResFolder, "channel_config.ini");
            var config = File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path))
                : new Dictionary<string, Dictionary<string, string>>
                {
                    ["CurrentMinimumVersion"] = new Dictionary<string, string> { ["default"] = "0" },
                    ["facebook"] = new Dictionary<string, string> { ["default"] = "False" },
                    ["molparam"] = new Dictionary<string, string> { ["default"] = "" },
                    ["mcparam"] = new Dictionary<string, string> { ["default"] = "" },
                };
            foreach (var (key, url) in new[] { ("GetServerUrl", "serverlist"), ("ForceUpdateUrl", "forceupdate"), ("payAction", "payaction") })
            {
                Dictionary<string, string> byChannel = config.TryGetValue(key, out var d) ? d : config[key] = new Dictionary<string, string>();
                foreach (string channel in byChannel.Keys.Append("default").Distinct().ToList()) byChannel[channel] = req.Url(url);
            }
            return config;
        }

        /// <summary>The GM tool's mail: data {roleId: [ids], mailTitle, mailContent, rewards: [{type_id (0 gold, 1 diamond, 2 popcorn), item_count}]}
        /// goes to each role with its rewards attached, and is pushed.</summary>
        object GmMail(Request req)
        {
            JsonElement data = JsonDocument.Parse(req["data"]).RootElement;
            TOArticles[] types = { TOArticles.GOLD, TOArticles.DIAMOND, TOArticles.POPCORN };
            var rewards = data.GetProperty("rewards").EnumerateArray().Select(r => Store.Article(types[int.Parse(r.GetProperty("type_id").GetString())],
                int.Parse(r.GetProperty("item_id").GetString()), int.Parse(r.GetProperty("item_count").GetString()))).ToList();
            foreach (JsonElement id in data.GetProperty("roleId").EnumerateArray())
                State.AddMail(State.ById(int.Parse(id.GetString())) ?? throw new HttpRefusal(404, "no such role"), "GM", data.GetProperty("mailTitle").GetString(),
                    data.GetProperty("mailContent").GetString(), rewards);
            return "";
        }

        /// <summary>A store receipt: refused (unpaid) unless payments are accepted; then the order's product (a store SKU, sku table)
        /// is credited to the token's role and pushed (Payments.Credit).</summary>
        object Pay(Request req)
        {
            Account acc = State.ByToken(req["token"]);
            if (!State.PaymentsAccepted || acc == null) throw new HttpRefusal(402, "unpaid");
            JsonElement data = JsonDocument.Parse(req["INAPP_PURCHASE_DATA"]).RootElement;
            string sku = data.GetProperty("productId").GetString();
            JsonElement map = State.Rows("sku").FirstOrDefault(r => r.TryGetProperty("SKU", out JsonElement s) && s.GetString() == sku);
            string product = map.ValueKind == JsonValueKind.Object ? map.GetProperty("productId").GetString() : sku;
            string order = data.TryGetProperty("orderId", out JsonElement o) ? o.GetString() : req["INAPP_DATA_SIGNATURE"] + sku;
            if (!Payments.Credit(State, acc, order, product)) throw new HttpRefusal(404, "no such product");
            return "";
        }
    }

    sealed class HttpRefusal : Exception
    {
        public readonly int Code;
        public HttpRefusal(int code, string message) : base(message) { Code = code; }
    }
}
