// Stand-in for Unity's rendering enums (UnityEngine and UnityEngine.Rendering).
namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5,
        RGBAFloat = 20,
    }
    public enum RenderTextureFormat
    {
        ARGB32 = 0, Default = 7,
        ARGBFloat = 11,
    }
    public enum RenderTextureReadWrite { Default = 0, Linear = 1 }
    public enum FilterMode { Bilinear = 1 }
    public enum TextureWrapMode { Clamp = 1 }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3 }
    [System.Flags] public enum DepthTextureMode { None = 0, Depth = 1 }
    public enum LightType { Directional = 1, Point = 2 }
    public enum LightShadows { None = 0, Hard = 1 }
    public enum LightRenderMode { }
    public enum SkinQuality { }
    public enum SpriteMeshType { Tight = 1 }
    public enum FontStyle { Normal = 0 }
}

namespace UnityEngine.Experimental.Rendering
{
    public enum GraphicsFormat { None = 0, R8G8B8A8_UNorm = 4 }
}
