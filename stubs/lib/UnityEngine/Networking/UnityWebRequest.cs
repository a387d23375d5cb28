// Stand-in for Unity's UnityWebRequest: real HTTP (HttpClient) to this machine and file:// reads on a worker thread, finished on the frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET", kHttpVerbPOST = "POST", kHttpVerbPUT = "PUT";
        /// <summary>
        /// Unity also has DataProcessingError; here an exception thrown by the download handler
        /// when the transfer completes is stored as the error, so result reports ConnectionError,
        /// or ProtocolError when responseCode is 400 or more.
        /// </summary>
        public enum Result { InProgress = 0, Success = 1, ConnectionError = 2, ProtocolError = 3 }

        static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = Validate }) { Timeout = Timeout.InfiniteTimeSpan };
        [ThreadStatic] static UnityWebRequest t_Current;
        readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>();
        UnityWebRequestAsyncOperation m_Op;
        CancellationTokenSource m_Cancel;
        volatile bool m_WorkerDone;
        long m_Downloaded, m_Expected = -1, m_Uploaded;
        string m_Error;
        bool m_Disposed;

        public UnityWebRequest() { method = kHttpVerbGET; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        { this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler; }

        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public CertificateHandler certificateHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public bool disposeUploadHandlerOnDispose { get; set; } = true;
        public bool disposeCertificateHandlerOnDispose { get; set; } = true;
        public bool isDone { get { return m_Op != null && m_Op.isDone; } }
        public long responseCode { get; private set; }
        public string error { get { return isDone ? m_Error : null; } }
        public Result result { get { return !isDone ? Result.InProgress : m_Error == null ? Result.Success : responseCode >= 400 ? Result.ProtocolError : Result.ConnectionError; } }
        [Obsolete] public bool isNetworkError { get { return result == Result.ConnectionError; } }
        [Obsolete] public bool isHttpError { get { return result == Result.ProtocolError; } }
        public ulong downloadedBytes { get { return (ulong)Interlocked.Read(ref m_Downloaded); } }
        public float downloadProgress
        {
            get
            {
                if (m_Op == null) return -1f;
                if (isDone) return 1f;
                long exp = Interlocked.Read(ref m_Expected);
                return exp > 0 ? Mathf.Clamp01((float)downloadedBytes / exp * 0.99f) : 0f;
            }
        }

        public void SetRequestHeader(string name, string value) { m_RequestHeaders[name] = value; }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Op != null) throw new InvalidOperationException("UnityWebRequest has already been sent; cannot begin sending the request again");
            m_Op = new UnityWebRequestAsyncOperation();
            m_Cancel = new CancellationTokenSource();
            if (timeout > 0) m_Cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            string target = url;
            Task.Run(() => Work(target));
            EngineLoop.AddJob(() =>
            {
                if (!m_WorkerDone) { m_Op.m_Progress = downloadProgress; return false; }
                if (downloadHandler != null)
                {
                    try { downloadHandler.Complete(this, m_Error == null); }
                    catch (Exception e) { if (m_Error == null) m_Error = e.Message; }
                }
                m_Op.Complete();
                return true;
            });
            return m_Op;
        }

        void Work(string target)
        {
            t_Current = this;
            try
            {
                if (string.IsNullOrEmpty(target)) throw new ArgumentException("URL is empty");
                if (target.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || Path.IsPathRooted(target)) ReadFile(target);
                else Fetch(target).GetAwaiter().GetResult();
            }
            catch (OperationCanceledException) { m_Error = m_Cancel.IsCancellationRequested && m_Aborted ? "Request aborted" : "Request timeout"; }
            catch (HttpRequestException e) { m_Error = e.InnerException is System.Net.Sockets.SocketException s && s.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound ? "Cannot resolve destination host" : "Cannot connect to destination host"; }
            catch (Exception e) { if (m_Error == null) m_Error = e.Message; }
            finally { t_Current = null; m_WorkerDone = true; }
        }
        bool m_Aborted;

        void ReadFile(string target)
        {
            string path = !target.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? target
                : target.StartsWith("file:///", StringComparison.OrdinalIgnoreCase) ? new Uri(target).LocalPath : Uri.UnescapeDataString(target.Substring(7));
            if (method == kHttpVerbPUT || method == kHttpVerbPOST)
            {
                byte[] body = uploadHandler != null ? uploadHandler.data : new byte[0];
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                File.WriteAllBytes(path, body);
                Interlocked.Exchange(ref m_Uploaded, body.Length);
                responseCode = 200;
                return;
            }
            if (!File.Exists(path)) { m_Error = "Cannot connect to destination host"; return; }
            using (FileStream fs = File.OpenRead(path))
            {
                Interlocked.Exchange(ref m_Expected, fs.Length);
                Copy(fs);
            }
            responseCode = 200;
        }

        async Task Fetch(string target)
        {
            // Only this machine is reached: a request to another host fails as an unreachable one.
            if (!new Uri(target).IsLoopback) throw new HttpRequestException("not this machine");
            HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(method ?? kHttpVerbGET), target);
            if (uploadHandler != null && uploadHandler.data != null)
            {
                msg.Content = new ByteArrayContent(uploadHandler.data);
                msg.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType ?? "application/octet-stream");
                Interlocked.Exchange(ref m_Uploaded, uploadHandler.data.Length);
            }
            foreach (var kv in m_RequestHeaders)
                if (!msg.Headers.TryAddWithoutValidation(kv.Key, kv.Value) && msg.Content != null)
                {
                    msg.Content.Headers.Remove(kv.Key);
                    msg.Content.Headers.TryAddWithoutValidation(kv.Key, kv.Value);
                }
            using (HttpResponseMessage resp = await s_Client.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead, m_Cancel.Token))
            {
                responseCode = (long)resp.StatusCode;
                if (resp.Content.Headers.ContentLength.HasValue) Interlocked.Exchange(ref m_Expected, resp.Content.Headers.ContentLength.Value);
                using (Stream s = await resp.Content.ReadAsStreamAsync(m_Cancel.Token)) Copy(s);
                if (responseCode >= 400) m_Error = "HTTP/1.1 " + responseCode + " " + resp.ReasonPhrase;
            }
        }

        void Copy(Stream s)
        {
            byte[] buf = new byte[65536];
            int n;
            while ((n = s.Read(buf, 0, buf.Length)) > 0)
            {
                m_Cancel.Token.ThrowIfCancellationRequested();
                if (downloadHandler != null) downloadHandler.Receive(buf, n);
                Interlocked.Add(ref m_Downloaded, n);
            }
        }

        static bool Validate(HttpRequestMessage m, System.Security.Cryptography.X509Certificates.X509Certificate2 cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            UnityWebRequest r = t_Current;
            if (r != null && r.certificateHandler != null) return r.certificateHandler.Check(cert.RawData);
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        public void Abort() { if (m_Cancel != null && !m_WorkerDone) { m_Aborted = true; m_Cancel.Cancel(); } }
        public void Dispose()
        {
            if (m_Disposed) return;
            m_Disposed = true;
            Abort();
            if (disposeDownloadHandlerOnDispose && downloadHandler != null) downloadHandler.Dispose();
            if (disposeUploadHandlerOnDispose && uploadHandler != null) uploadHandler.Dispose();
            if (disposeCertificateHandlerOnDispose && certificateHandler != null) certificateHandler.Dispose();
        }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null); }
        public static UnityWebRequest PostWwwForm(string uri, string form)
        {
            byte[] body = string.IsNullOrEmpty(form) ? null : Encoding.UTF8.GetBytes(WWWTranscoder.Escape(form, Encoding.UTF8, "=&"));
            return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), body == null ? null : new UploadHandlerRaw(body) { contentType = "application/x-www-form-urlencoded" });
        }
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest r = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
            if (formData != null)
            {
                byte[] data = formData.data;
                if (data.Length > 0) r.uploadHandler = new UploadHandlerRaw(data) { contentType = formData.headers["Content-Type"] };
            }
            return r;
        }
        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }
        public static string EscapeURL(string s, Encoding e) { return s == null ? null : WWWTranscoder.Escape(s, e); }
    }

    internal static class WWWTranscoder
    {
        internal static string Escape(string s, Encoding e, string keep = "")
        {
            StringBuilder b = new StringBuilder();
            foreach (byte c in e.GetBytes(s))
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.' || c == '*' || keep.IndexOf((char)c) >= 0) b.Append((char)c);
                else if (c == ' ') b.Append('+');
                else b.Append('%').Append(c.ToString("x2"));
            }
            return b.ToString();
        }
    }

    public class CertificateHandler : IDisposable
    {
        protected virtual bool ValidateCertificate(byte[] certificateData) { return false; }
        internal bool Check(byte[] data) { return ValidateCertificate(data); }
        public void Dispose() { }
    }

    public class UploadHandler : IDisposable
    {
        internal byte[] m_Data;
        public byte[] data { get { return m_Data; } }
        public string contentType { get; set; }
        public void Dispose() { }
    }
    public sealed class UploadHandlerRaw : UploadHandler { public UploadHandlerRaw(byte[] data) { m_Data = data ?? new byte[0]; } }
}
