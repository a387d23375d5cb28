// Stand-in for Unity's WWW and WWWForm, WWW running over UnityWebRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWWForm
    {
        readonly List<string> m_Names = new List<string>(), m_Files = new List<string>(), m_Types = new List<string>();
        readonly List<byte[]> m_Values = new List<byte[]>();
        bool m_Multipart;
        readonly string m_Boundary = "----UnityBoundary" + Guid.NewGuid().ToString("N");

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
        /// <summary>
        /// The part type always says utf-8 whatever encoding e is, unlike Unity, which names the
        /// encoding passed in.
        /// </summary>
        public void AddField(string fieldName, string value, Encoding e) { Add(fieldName, e.GetBytes(value ?? ""), null, "text/plain; charset=\"utf-8\""); }
        void Add(string n, byte[] v, string f, string t) { m_Names.Add(n); m_Values.Add(v); m_Files.Add(f); m_Types.Add(t); }

        public Dictionary<string, string> headers
        {
            get { return new Dictionary<string, string> { { "Content-Type", m_Multipart ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded" } }; }
        }
        public byte[] data
        {
            get
            {
                MemoryStream m = new MemoryStream();
                for (int i = 0; i < m_Names.Count; i++)
                {
                    if (m_Multipart)
                    {
                        string head = "--" + m_Boundary + "\r\nContent-Type: " + m_Types[i] + "\r\nContent-disposition: form-data; name=\"" + m_Names[i] + "\"" + (m_Files[i] != null ? "; filename=\"" + m_Files[i] + "\"" : "") + "\r\n\r\n";
                        Write(m, Encoding.UTF8.GetBytes(head)); Write(m, m_Values[i]); Write(m, Encoding.UTF8.GetBytes("\r\n"));
                    }
                    else
                    {
                        if (i > 0) m.WriteByte((byte)'&');
                        Write(m, Encoding.UTF8.GetBytes(UnityWebRequest.EscapeURL(m_Names[i]) + "=" + UnityWebRequest.EscapeURL(Encoding.UTF8.GetString(m_Values[i]))));
                    }
                }
                if (m_Multipart) Write(m, Encoding.UTF8.GetBytes("--" + m_Boundary + "--\r\n"));
                return m.ToArray();
            }
        }
        static void Write(MemoryStream m, byte[] b) { m.Write(b, 0, b.Length); }
    }

    [Obsolete("Use UnityWebRequest")]
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly UnityWebRequest m_Request;
        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Request = new UnityWebRequest(url, postData == null ? UnityWebRequest.kHttpVerbGET : UnityWebRequest.kHttpVerbPOST, new DownloadHandlerBuffer(), postData == null ? null : new UploadHandlerRaw(postData));
            if (headers != null) foreach (var kv in headers) m_Request.SetRequestHeader(kv.Key, kv.Value);
            m_Request.SendWebRequest();
        }

        public override bool keepWaiting { get { return !m_Request.isDone; } }
        public bool isDone { get { return m_Request.isDone; } }
        public string error { get { return m_Request.error; } }
        public byte[] bytes { get { return isDone && error == null ? m_Request.downloadHandler.data : new byte[0]; } }
        public void Dispose() { m_Request.Dispose(); }
    }
}
