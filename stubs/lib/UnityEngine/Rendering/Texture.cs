// Stand-in for Unity's textures: Texture, Texture2D (pixels kept in memory), Cubemap and RenderTexture.
using System;
using System.Collections.Generic;
using UnityEngine.Experimental.Rendering;

namespace UnityEngine
{
    public class Texture : Object
    {
        internal int m_Width, m_Height;
        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public TextureWrapMode wrapModeU { get { return wrapMode; } set { wrapMode = value; } }
        public TextureWrapMode wrapModeV { get { return wrapMode; } set { wrapMode = value; } }
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public virtual int mipmapCount { get { return 1; } }
        public virtual bool isReadable { get { return true; } }
        public Rendering.TextureDimension dimension { get; protected set; } = Rendering.TextureDimension.Tex2D;
        public Vector2 texelSize { get { return new Vector2(m_Width == 0 ? 0 : 1f / m_Width, m_Height == 0 ? 0 : 1f / m_Height); } }
        public IntPtr GetNativeTexturePtr() { return new IntPtr(GetInstanceID()); }
        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; }
        public uint updateCount { get; protected set; }
        public void IncrementUpdateCount() { updateCount++; }
    }

    public sealed class Texture2D : Texture
    {
        Color32[] m_Pixels;
        static Texture2D s_White, s_Black;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            m_Width = width; m_Height = height; format = textureFormat; m_Mips = mipChain;
            m_Pixels = new Color32[Math.Max(0, width * height)];
        }
        public Texture2D(int width, int height, GraphicsFormat format, Experimental.Rendering.TextureCreationFlags flags) : this(width, height, TextureFormat.RGBA32, false, false) { }
        bool m_Mips;

        public TextureFormat format { get; private set; }
        public override int mipmapCount { get { return m_Mips ? 1 + (int)Math.Floor(Math.Log(Math.Max(1, Math.Max(m_Width, m_Height)), 2)) : 1; } }
        public bool alphaIsTransparency { get; set; }
        public static Texture2D whiteTexture { get { if (!s_White) { s_White = new Texture2D(4, 4) { name = "UnityWhite" }; s_White.Fill(Color.white); } return s_White; } }
        public static Texture2D blackTexture { get { if (!s_Black) { s_Black = new Texture2D(4, 4) { name = "UnityBlack" }; s_Black.Fill(Color.black); } return s_Black; } }
        void Fill(Color c) { Color32 c32 = c; for (int i = 0; i < m_Pixels.Length; i++) m_Pixels[i] = c32; }

        public Color GetPixel(int x, int y)
        {
            if (m_Pixels.Length == 0) return Color.clear;
            x = Mathf.Clamp(x, 0, m_Width - 1); y = Mathf.Clamp(y, 0, m_Height - 1);
            return m_Pixels[y * m_Width + x];
        }
        public Color GetPixelBilinear(float u, float v)
        {
            float x = u * m_Width - 0.5f, y = v * m_Height - 0.5f;
            int x0 = Mathf.FloorToInt(x), y0 = Mathf.FloorToInt(y);
            float fx = x - x0, fy = y - y0;
            Color a = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx), b = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx);
            return Color.Lerp(a, b, fy);
        }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) m_Pixels[y * m_Width + x] = color; }
        public Color[] GetPixels() { return Array.ConvertAll(m_Pixels, c => (Color)c); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) r[j * blockWidth + i] = GetPixel(x + i, y + j);
            return r;
        }
        public Color32[] GetPixels32() { return (Color32[])m_Pixels.Clone(); }
        public void SetPixels(Color[] colors) { for (int i = 0; i < m_Pixels.Length && i < colors.Length; i++) m_Pixels[i] = colors[i]; }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public void SetPixels32(Color32[] colors) { for (int i = 0; i < m_Pixels.Length && i < colors.Length; i++) m_Pixels[i] = colors[i]; }
        public void Apply() { updateCount++; }
        public void Apply(bool updateMipmaps) { updateCount++; }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { updateCount++; }
        public bool Resize(int width, int height) { m_Width = width; m_Height = height; m_Pixels = new Color32[width * height]; return true; }
        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap) { this.format = format; return Resize(width, height); }
        public bool Reinitialize(int width, int height) { return Resize(width, height); }
        public void Compress(bool highQuality) { }
        public byte[] GetRawTextureData() { byte[] b = new byte[m_Pixels.Length * 4]; for (int i = 0; i < m_Pixels.Length; i++) { b[i * 4] = m_Pixels[i].r; b[i * 4 + 1] = m_Pixels[i].g; b[i * 4 + 2] = m_Pixels[i].b; b[i * 4 + 3] = m_Pixels[i].a; } return b; }
        public void LoadRawTextureData(byte[] data) { for (int i = 0; i < m_Pixels.Length && i * 4 + 3 < data.Length; i++) m_Pixels[i] = new Color32(data[i * 4], data[i * 4 + 1], data[i * 4 + 2], data[i * 4 + 3]); }
        // Reads back pixels from the active render target: nothing is drawn, so they stay as they are.
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

        // Image files: the size is read from a PNG or JPEG header; the pixels are not decoded (blank).
        public bool LoadImage(byte[] data) { return LoadImage(data, false); }
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            int w, h;
            if (!ImageSize(data, out w, out h)) { Resize(8, 8); Fill(new Color(1f, 0f, 1f, 1f)); return false; }
            Resize(w, h);
            Fill(Color.white);
            return true;
        }
        public byte[] EncodeToPNG() { return Png.Encode(m_Width, m_Height, m_Pixels); }
        public byte[] EncodeToJPG() { return EncodeToPNG(); }
        public byte[] EncodeToJPG(int quality) { return EncodeToPNG(); }

        internal static bool ImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null || d.Length < 24) return false;
            if (d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return w > 0 && h > 0;
            }
            if (d[0] == 0xFF && d[1] == 0xD8)
            {
                for (int i = 2; i + 9 < d.Length;)
                {
                    if (d[i] != 0xFF) return false;
                    int marker = d[i + 1], len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3) { h = (d[i + 5] << 8) | d[i + 6]; w = (d[i + 7] << 8) | d[i + 8]; return w > 0 && h > 0; }
                    i += 2 + len;
                }
            }
            return false;
        }
    }

    // Writes RGBA pixels (bottom row first, as Unity keeps them) as a PNG file.
    internal static class Png
    {
        internal static byte[] Encode(int w, int h, Color32[] px)
        {
            System.IO.MemoryStream raw = new System.IO.MemoryStream();
            using (System.IO.Compression.ZLibStream z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
                for (int y = h - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < w; x++) { Color32 c = px[y * w + x]; z.WriteByte(c.r); z.WriteByte(c.g); z.WriteByte(c.b); z.WriteByte(c.a); }
                }
            System.IO.MemoryStream o = new System.IO.MemoryStream();
            o.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            Chunk(o, "IHDR", new byte[] { (byte)(w >> 24), (byte)(w >> 16), (byte)(w >> 8), (byte)w, (byte)(h >> 24), (byte)(h >> 16), (byte)(h >> 8), (byte)h, 8, 6, 0, 0, 0 });
            Chunk(o, "IDAT", raw.ToArray());
            Chunk(o, "IEND", new byte[0]);
            return o.ToArray();
        }
        static void Chunk(System.IO.Stream o, string type, byte[] data)
        {
            byte[] head = { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length, (byte)type[0], (byte)type[1], (byte)type[2], (byte)type[3] };
            o.Write(head, 0, 8);
            o.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            crc ^= 0xFFFFFFFF;
            o.Write(new[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc }, 0, 4);
        }
    }

    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(Texture2D tex) { return tex.EncodeToPNG(); }
        public static byte[] EncodeToJPG(Texture2D tex) { return tex.EncodeToJPG(); }
        public static byte[] EncodeToJPG(Texture2D tex, int quality) { return tex.EncodeToJPG(quality); }
        public static bool LoadImage(Texture2D tex, byte[] data) { return tex.LoadImage(data); }
    }

    public sealed class Cubemap : Texture
    {
        public Cubemap(int width, TextureFormat format, bool mipmap) { m_Width = m_Height = width; dimension = Rendering.TextureDimension.Cube; }
    }

    public sealed class Texture3D : Texture
    {
        public Texture3D(int width, int height, int depth, TextureFormat format, bool mipChain) { m_Width = width; m_Height = height; this.depth = depth; dimension = Rendering.TextureDimension.Tex3D; }
        public int depth { get; private set; }
        public void SetPixels(Color[] colors) { }
        public void Apply() { }
    }

    public enum RenderTextureMemoryless { None = 0, Color = 1, Depth = 2, MSAA = 4 }

    public struct RenderTextureDescriptor
    {
        public int width { get; set; }
        public int height { get; set; }
        public int depthBufferBits { get; set; }
        public RenderTextureFormat colorFormat { get; set; }
        public int msaaSamples { get; set; }
        public bool useMipMap { get; set; }
        public bool sRGB { get; set; }
        public RenderTextureDescriptor(int width, int height) : this(width, height, RenderTextureFormat.Default, 0) { }
        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat, int depthBufferBits) : this()
        { this.width = width; this.height = height; this.colorFormat = colorFormat; this.depthBufferBits = depthBufferBits; msaaSamples = 1; }
    }

    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> s_Free = new List<RenderTexture>();
        bool m_Created;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { m_Width = width; m_Height = height; this.depth = depth; this.format = format; antiAliasing = 1; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite) : this(width, height, depth, format) { }
        public RenderTexture(int width, int height, int depth, GraphicsFormat format) : this(width, height, depth, RenderTextureFormat.Default) { graphicsFormat = format; }
        public RenderTexture(RenderTextureDescriptor desc) : this(desc.width, desc.height, desc.depthBufferBits, desc.colorFormat) { antiAliasing = desc.msaaSamples; }
        public RenderTexture(RenderTexture textureToCopy) : this(textureToCopy.width, textureToCopy.height, textureToCopy.depth, textureToCopy.format) { }

        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public GraphicsFormat graphicsFormat { get; set; }
        public int antiAliasing { get; set; }
        public bool useMipMap { get; set; }
        public bool autoGenerateMips { get; set; } = true;
        public bool enableRandomWrite { get; set; }
        public bool sRGB { get { return false; } }
        public bool isPowerOfTwo { get; set; }
        public RenderTextureMemoryless memorylessMode { get; set; }
        public RenderTextureDescriptor descriptor { get { return new RenderTextureDescriptor(m_Width, m_Height, format, depth) { msaaSamples = antiAliasing }; } }
        public bool Create() { m_Created = true; return true; }
        public void Release() { m_Created = false; }
        public bool IsCreated() { return m_Created; }
        public void DiscardContents() { }
        public void DiscardContents(bool discardColor, bool discardDepth) { }
        public void MarkRestoreExpected() { }
        public void GenerateMips() { }

        // Temporary textures are pooled by size and format, as in Unity.
        public static RenderTexture GetTemporary(int width, int height) { return GetTemporary(width, height, 0, RenderTextureFormat.Default); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return GetTemporary(width, height, depthBuffer, format, RenderTextureReadWrite.Default, 1); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite) { return GetTemporary(width, height, depthBuffer, format, readWrite, 1); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
        {
            RenderTexture rt = s_Free.Find(t => t && t.m_Width == width && t.m_Height == height && t.depth == depthBuffer && t.format == format && t.antiAliasing == antiAliasing);
            if (rt != null) { s_Free.Remove(rt); return rt; }
            rt = new RenderTexture(width, height, depthBuffer, format) { antiAliasing = antiAliasing, name = "TempBuffer" };
            rt.Create();
            return rt;
        }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, GraphicsFormat format) { RenderTexture rt = GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default); rt.graphicsFormat = format; return rt; }
        public static RenderTexture GetTemporary(RenderTextureDescriptor desc) { return GetTemporary(desc.width, desc.height, desc.depthBufferBits, desc.colorFormat, RenderTextureReadWrite.Default, Math.Max(1, desc.msaaSamples)); }
        public static void ReleaseTemporary(RenderTexture temp) { if (temp && !s_Free.Contains(temp)) s_Free.Add(temp); }
    }
}

namespace UnityEngine.Experimental.Rendering
{
    [System.Flags] public enum TextureCreationFlags { None = 0, MipChain = 1, Crunch = 64 }
}
