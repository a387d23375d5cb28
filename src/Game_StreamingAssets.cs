/// <summary>
/// Platform name strings, including None and CurrentPlatform entries. GameVars.streamAssetType
/// starts as CurrentPlatform.
/// </summary>
public class Game_StreamingAssets
{
    public static string iPhone = "iOS";
    public static string Android = "Android";
    public static string WebGL = "WebGL";
    public static string StandaloneWindows = "StandaloneWindows";
    public static string OpenHarmony = "OpenHarmony";
    public static string None = "None";
    public static string CurrentPlatform = "CurrentPlatform";
}
