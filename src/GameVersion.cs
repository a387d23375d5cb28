/*
 * The build's settings, fixed when the package is made and read at start by GameVars.init, LMainApp
 * and UpdateAssetHelp. This package runs the resource check (hot update on) against the update
 * server named in the StreamingAssets appVersion.dat, with no SDK login, no split assets and plain
 * (unencrypted) bundles. It reports: with a logic version set LMainApp creates the error reporter,
 * and ThinkingData analytics are on for every channel. targetServerID may be replaced at start
 * from localGameConfig.txt.
 */
public class GameVersion
{
    public static bool isHotUpdate = true;
    public static bool isSplitAsset = false;
    public static bool isSplitAssetPack = false;
    public static bool isUseSdkLogin = false;
    public static bool isMinPackage = false;
    public static bool isAssetBundleEncrypt = false;
    public static bool isOpenShuShu = true;

    /// <summary>
    /// Empty: no platform tag, so the Apple-review switch stays off.
    /// </summary>
    public static string platform = "";
    public static string logicVersion = "1";
    public static string serverChannel = "";
    public static string targetServerID = "";
}
