// Stand-in for the web APIs the model calls (Banqup, Ibanity e-invoicing, Smartlink and its OAuth token
// endpoint, Peppol Directory): one in-memory HTTP server on 127.0.0.1, each API under its own path prefix.
// Tests start it in-process with ReplacementServices.Start(port, dataFile); run/ starts it as a program.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Web;

namespace Stubs.Services
{
    public sealed class ReplacementServices : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread loop;
        private readonly BanqupApi banqup;
        private readonly IbanityApi ibanity;
        private readonly SmartlinkApi smartlink;
        private readonly DirectoryApi directory;

        public int Port { get; }
        public string BaseUrl { get; }
        public Store Store { get; }

        public string BanqupUrl { get { return BaseUrl + "/banqup"; } }
        public string IbanityUrl { get { return BaseUrl + "/ibanity"; } }
        public string SmartlinkUrl { get { return BaseUrl + "/smartlink"; } }
        public string SmartlinkOAuthUrl { get { return BaseUrl + "/smartlink-oauth"; } }
        public string DirectoryUrl { get { return BaseUrl + "/directory"; } }

        private ReplacementServices(int port, Store store)
        {
            Port = port;
            BaseUrl = "http://127.0.0.1:" + port;
            Store = store;
            banqup = new BanqupApi(store, BaseUrl + "/banqup");
            ibanity = new IbanityApi(store);
            smartlink = new SmartlinkApi(store);
            directory = new DirectoryApi(store);
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "ReplacementServices" };
            loop.Start();
        }

        /// <summary>Starts the server on 127.0.0.1:port (0 picks a free port), seeded from the data file.</summary>
        public static ReplacementServices Start(int port, string dataFile)
        {
            return new ReplacementServices(port == 0 ? FreePort() : port, Store.Load(dataFile));
        }

        public void Stop()
        {
            if (listener.IsListening)
            {
                listener.Stop();
            }
            listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var call = new Call(context);
            try
            {
                lock (Store)
                {
                    if (call.TakePrefix("banqup")) banqup.Handle(call);
                    else if (call.TakePrefix("ibanity")) ibanity.Handle(call);
                    else if (call.TakePrefix("smartlink")) smartlink.Handle(call);
                    else if (call.TakePrefix("smartlink-oauth")) smartlink.HandleOAuth(call);
                    else if (call.TakePrefix("directory")) directory.Handle(call);
                    else call.Error(404, "No API at " + call.Path);
                }
            }
            catch (Exception e)
            {
                try { call.Error(500, e.Message); } catch (Exception) { }
            }
        }
    }

    /// <summary>One HTTP request and its answer.</summary>
    public class Call
    {
        private readonly HttpListenerContext context;
        private byte[] body;

        public string Method { get; }
        public string Path { get; private set; }
        public NameValueCollection Query { get; }

        public Call(HttpListenerContext context)
        {
            this.context = context;
            Method = context.Request.HttpMethod;
            Path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Trim('/');
            Query = HttpUtility.ParseQueryString(context.Request.Url.Query);
        }

        public bool TakePrefix(string prefix)
        {
            if (Path == prefix || Path.StartsWith(prefix + "/"))
            {
                Path = Path.Substring(prefix.Length).Trim('/');
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches the path against a pattern such as "spaces/{space}/documents/{doc}:markAsPaid";
        /// a {name} segment may end in a literal suffix.
        /// </summary>
        public bool Is(string method, string pattern, out Dictionary<string, string> values)
        {
            values = new Dictionary<string, string>();
            if (method != Method) return false;
            string[] want = pattern.Split('/');
            string[] have = Path.Split('/');
            if (want.Length != have.Length) return false;
            for (int i = 0; i < want.Length; i++)
            {
                if (want[i].StartsWith("{"))
                {
                    int close = want[i].IndexOf('}');
                    string suffix = want[i].Substring(close + 1);
                    if (!have[i].EndsWith(suffix) || have[i].Length == suffix.Length) return false;
                    values[want[i].Substring(1, close - 1)] = have[i].Substring(0, have[i].Length - suffix.Length);
                }
                else if (want[i] != have[i])
                {
                    return false;
                }
            }
            return true;
        }

        public string Header(string name)
        {
            return context.Request.Headers[name];
        }

        public string BearerToken()
        {
            string value = Header("Authorization");
            return value != null && value.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? value.Substring(7).Trim() : null;
        }

        public byte[] Body()
        {
            if (body == null)
            {
                using var buffer = new MemoryStream();
                context.Request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            return body;
        }

        public string BodyText()
        {
            return Encoding.UTF8.GetString(Body()).TrimStart('\uFEFF');
        }

        public NameValueCollection Form()
        {
            return HttpUtility.ParseQueryString(BodyText());
        }

        public JsonNode BodyJson()
        {
            try { return JsonNode.Parse(BodyText()); } catch (Exception) { return null; }
        }

        public void Json(int status, JsonNode json)
        {
            Bytes(status, Encoding.UTF8.GetBytes(json.ToJsonString()), "application/json; charset=utf-8");
        }

        public void Text(int status, string text, string contentType)
        {
            Bytes(status, Encoding.UTF8.GetBytes(text ?? ""), contentType + "; charset=utf-8");
        }

        public void Error(int status, string message)
        {
            Json(status, new JsonObject { ["status"] = status, ["message"] = message });
        }

        public void Bytes(int status, byte[] content, string contentType)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }
    }
}
