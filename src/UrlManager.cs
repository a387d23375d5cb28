/// <summary>
/// Builds relative asset paths by joining a fixed folder prefix, the given key and an extension.
/// Most results are asset bundles ending in .unity3d, while module configs end in .xml and map data
/// in .txt. Keys are neither checked nor escaped, so a null key joins as empty and a key containing
/// slashes reaches into subfolders. Prefixes are returned exactly as written, including differences
/// in case such as AvatarRes and avatarres.
/// </summary>
public class UrlManager
{
    //模块配置文件的url
    public static string getModuleConfigUrl(string name)
    {
        return "conf/" + name + ".xml";
    }

    public static string GetSoundUrl(string key)
    {
        return "Sound/" + key + ".unity3d";
    }

    public static string GetBattleSoundUrl(string key)
    {
        return "Sound/Battle/" + key + ".unity3d";
    }

    public static string GetSceneSoundUrl(string key)
    {
        return "Sound/BGM/" + key + ".unity3d";
    }

    public static string GetDialogSoundUrl(string key)
    {
        return "Sound/Dialog/" + key + ".unity3d";
    }

    public static string GetEffectSoundUrl(string key)
    {
        return "Sound/Effect/" + key + ".unity3d";
    }

    public static string GetMapFile(string mapName)
    {
        return "Map/" + mapName + ".unity3d";
    }

    public static string GetMapConfig(string mapName)
    {
        return "Map/data/" + mapName + ".txt";
    }

    public static string GetMapDependFile(string name)
    {
        // Appends no extension, so name must already carry one if the file has one.
        return "Map/" + name;
    }

    public static string GetLightMapUrl(string name)
    {
        return "Texture/LightMap/" + name + ".unity3d";
    }

    public static string GetMiniMapUrl(string name)
    {
        return "Texture/MiniMap/" + name + ".unity3d";
    }

    public static string GetImageEffectTexUrl(string name) {
        return "Texture/ImageEffect/" + name + ".unity3d";
    }

	 public static string GetIllustratedTexture(string name)
    {
        return "Texture/IllustratedTexture/" + name + ".unity3d";
    }
    //动画 
    public static string GetAniPath(string key)
    {
        // Adds a Clip_ prefix to the key, so key Run gives AvatarRes/Clips/Clip_Run.unity3d.
        return "AvatarRes/Clips/Clip_" + key + ".unity3d";
    }

    public static string GetBodyPath(string key)
    {
        // Adds a Model_ prefix to the key, so key Hero gives AvatarRes/Model/Model_Hero.unity3d.
        return "AvatarRes/Model/Model_" + key + ".unity3d";
    }

    public static string GetAvatarCellPath(string key)
    {
        return "AvatarRes/Cell/" + key + ".unity3d";
    }

    public static string GetWingPath(string key)
    {
        return "anidata/part/wing/" + key + ".unity3d";
    }

    public static string GetWeaponPath(string key)
    {
        return "anidata/part/weapon/" + key + ".unity3d";
    }

    public static string GetMountsPath(string key)
    {
        return "avatarres/mounts/" + key + ".unity3d";
    }

    public static string GetMonsterPath(string key)
    {
        return "AvatarRes/Monster/" + key + ".unity3d";
    }

    public static string GetNpcPath(string key)
    {
        return "anidata/npc/" + key + ".unity3d";
    }

    public static string getConfigDataUrl(string name)
    {
        // Unlike getModuleConfigUrl, this adds no extension.
        return "conf/" + name;
    }

    //特效
    public static string GetEffectPath(string key)
    {
        return "Effect/" + key + ".unity3d";
    }
    //图片
    public static string GetUITexturePath(string key)
    {
        return "Texture/UITexture/" + key + ".unity3d";
    }
}
