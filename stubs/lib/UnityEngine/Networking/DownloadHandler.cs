// Stand-in for Unity's download handlers: buffer, file, texture, audio clip and asset bundle.
using System;
using System.IO;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        readonly MemoryStream m_Buffer = new MemoryStream();

        public byte[] data { get { return GetData(); } }
        public string text { get { return GetText(); } }

        protected virtual byte[] GetData() { lock (m_Buffer) return m_Buffer.ToArray(); }
        protected virtual string GetText()
        {
            byte[] d = GetData();
            if (d == null) return null;
            return d.Length >= 3 && d[0] == 0xEF && d[1] == 0xBB && d[2] == 0xBF ? Encoding.UTF8.GetString(d, 3, d.Length - 3) : Encoding.UTF8.GetString(d);
        }
        protected virtual bool ReceiveData(byte[] data, int dataLength) { lock (m_Buffer) m_Buffer.Write(data, 0, dataLength); return true; }
        protected virtual void CompleteContent() { }
        // Called on the worker thread for each block, then on the frame loop once the transfer ends.
        internal void Receive(byte[] data, int n) { ReceiveData(data, n); }
        internal virtual void Complete(UnityWebRequest request, bool ok) { if (ok) CompleteContent(); }
        public virtual void Dispose() { }
        protected static T GetCheckedDownloader<T>(UnityWebRequest www) where T : DownloadHandler
        {
            if (www == null) throw new NullReferenceException("Cannot get content from a null UnityWebRequest object");
            if (!www.isDone) throw new InvalidOperationException("Cannot get content from an unfinished UnityWebRequest object");
            if (www.result == UnityWebRequest.Result.ProtocolError || www.result == UnityWebRequest.Result.ConnectionError) throw new InvalidOperationException(www.error);
            return (T)www.downloadHandler;
        }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    // Writes straight to a file; the bytes are not kept in memory.
    public sealed class DownloadHandlerFile : DownloadHandler
    {
        readonly string m_Path;
        FileStream m_File;
        public bool removeFileOnAbort { get; set; }
        public DownloadHandlerFile(string path) { m_Path = path; }
        readonly bool m_Append;
        protected override bool ReceiveData(byte[] data, int dataLength)
        {
            if (m_File == null) Open();
            m_File.Write(data, 0, dataLength);
            return true;
        }
        void Open()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(m_Path));
            Directory.CreateDirectory(dir);
            m_File = new FileStream(m_Path, m_Append ? FileMode.Append : FileMode.Create, FileAccess.Write);
        }
        internal override void Complete(UnityWebRequest request, bool ok)
        {
            if (m_File == null && ok) Open();
            if (m_File != null) { m_File.Dispose(); m_File = null; }
            if (!ok && removeFileOnAbort && File.Exists(m_Path)) File.Delete(m_Path);
            base.Complete(request, ok);
        }
        protected override byte[] GetData() { throw new NotSupportedException("Raw data access is not supported"); }
        protected override string GetText() { throw new NotSupportedException("String access is not supported"); }
        public override void Dispose() { if (m_File != null) { m_File.Dispose(); m_File = null; } }
    }

    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        Texture2D m_Texture;
        public DownloadHandlerTexture() : this(true) { }
        /// <summary>
        /// The readable flag is ignored here; in Unity it decides whether the texture keeps a copy
        /// of its pixels that script can read.
        /// </summary>
        public DownloadHandlerTexture(bool readable) { }
        public Texture2D texture { get { return m_Texture; } }
        protected override void CompleteContent() { m_Texture = new Texture2D(2, 2); m_Texture.LoadImage(data); }
        public static Texture2D GetContent(UnityWebRequest www) { return GetCheckedDownloader<DownloadHandlerTexture>(www).texture; }
    }

    public sealed class DownloadHandlerAudioClip : DownloadHandler
    {
        AudioClip m_Clip;
        readonly string m_Url;
        /// <summary>
        /// The audio type is ignored and the clip is built from the bytes alone; in Unity the audio
        /// type selects how the downloaded data is decoded.
        /// </summary>
        public DownloadHandlerAudioClip(string url, AudioType audioType) { m_Url = url; }
        public AudioClip audioClip { get { return m_Clip; } }
        protected override void CompleteContent() { m_Clip = AudioClip.FromBytes(Path.GetFileNameWithoutExtension(m_Url ?? ""), data); }
        public static AudioClip GetContent(UnityWebRequest www) { return GetCheckedDownloader<DownloadHandlerAudioClip>(www).audioClip; }
    }

    public sealed class DownloadHandlerAssetBundle : DownloadHandler
    {
        AssetBundle m_Bundle;
        /// <summary>
        /// The url and crc are ignored here; in Unity a nonzero crc is compared with the downloaded
        /// bundle's checksum, and a mismatch leaves the bundle unloaded.
        /// </summary>
        public DownloadHandlerAssetBundle(string url, uint crc) { }
        public AssetBundle assetBundle { get { return m_Bundle; } }
        protected override void CompleteContent() { m_Bundle = AssetBundle.LoadFromMemory(base.GetData()); }
        protected override byte[] GetData() { throw new NotSupportedException("Raw data access is not supported for asset bundles"); }
        protected override string GetText() { throw new NotSupportedException("String access is not supported for asset bundles"); }
        public static AssetBundle GetContent(UnityWebRequest www) { return GetCheckedDownloader<DownloadHandlerAssetBundle>(www).assetBundle; }
    }
}
