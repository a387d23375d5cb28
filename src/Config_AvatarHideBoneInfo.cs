/*
 * Loads a table of bones to hide during certain animations into a static two-level dictionary,
 * keyed first by the row key and then by animation name. AvatarBoneVisible applies one inner
 * dictionary to a SkeletonMovie. Init must run before GetConfig, and it calls
 * ConfigManager.ClearConfig on the table once loading is done. AvatarBoneVisible remembers the
 * animation whose bones it hid, shows those bones again when the next animation plays, then hides
 * the bones listed for the new one.
 */
using System.Collections.Generic;

/// <summary>
/// Atch点显示/隐藏骨头管理器
/// 表格：AvatarHideBoneInfo.csv
/// </summary>
public class Config_AvatarHideBoneInfoManager
{
    /// <summary>
    /// Outer key is the table row key; inner key is the animation name.
    /// </summary>
    public static Dictionary<string, Dictionary<string, AvatarHideBoneInfo>> dic = new Dictionary<string, Dictionary<string, AvatarHideBoneInfo>>();

    public static void Init()
    {
        foreach (var item in ConfigManager.GetConfigData_Dic<ConfigData.BoneVisibleTable>())
        {
            ConfigData.BoneVisibleTable data = item.Value as ConfigData.BoneVisibleTable;
            // Rows with an empty key are skipped. A repeated key gets a fresh inner dictionary, so
            // the later row replaces the earlier one.
            if (string.IsNullOrEmpty(data.key) == false)
            {
                Dictionary<string, AvatarHideBoneInfo> infos = new Dictionary<string, AvatarHideBoneInfo>();
                dic[data.key] = infos;
                // Up to four animation slots per row; if two slots name the same animation, the
                // later slot wins.
                if (string.IsNullOrEmpty(data.actName1) == false)
                {
                    infos[data.actName1] = new AvatarHideBoneInfo() { actName = data.actName1, boneNames = data.boneNames1 };
                }
                if (string.IsNullOrEmpty(data.actName2) == false)
                {
                    infos[data.actName2] = new AvatarHideBoneInfo() { actName = data.actName2, boneNames = data.boneNames2 };
                }
                if (string.IsNullOrEmpty(data.actName3) == false)
                {
                    infos[data.actName3] = new AvatarHideBoneInfo() { actName = data.actName3, boneNames = data.boneNames3 };
                }
                if (string.IsNullOrEmpty(data.actName4) == false)
                {
                    infos[data.actName4] = new AvatarHideBoneInfo() { actName = data.actName4, boneNames = data.boneNames4 };
                }
            }
        }
        ConfigManager.ClearConfig<ConfigData.BoneVisibleTable>();
    }

    public static Dictionary<string, AvatarHideBoneInfo> GetConfig(string key)
    {
        Dictionary<string, AvatarHideBoneInfo> value = null;
        // An unknown key yields null.
        dic.TryGetValue(key, out value);
        return value;
    }

}

public class AvatarHideBoneInfo
{
    public string actName;
    public List<string> boneNames;
}

public class AvatarBoneVisible
{
    public SkeletonMovie owner;
    /// <summary>
    /// While null, Play does nothing; Clear sets it back to null.
    /// </summary>
    public Dictionary<string, AvatarHideBoneInfo> config;
    private string playAct;
    public AvatarBoneVisible(SkeletonMovie skeletonMovie)
    {
        owner = skeletonMovie;
    }
    public void Play(string name)
    {
        if (config == null)
            return;
        AvatarHideBoneInfo info;
        // Restores the previous animation's bones before hiding any for the new one. Example:
        // after Attack, playing Run shows Attack's bones again and hides nothing if Run has no
        // entry.
        if (playAct != null && config.TryGetValue(playAct, out info))
        {
            SetBoneVisible(info, true);
        }
        // Cleared so an animation without an entry leaves nothing to restore later.
        playAct = null;
        if (name != null && config.TryGetValue(name, out info))
        {
            SetBoneVisible(info, false);
            playAct = name;
        }
    }

    public void SetBoneVisible(AvatarHideBoneInfo avatarHideBones, bool visible)
    {
        foreach (var boneName in avatarHideBones.boneNames)
        {
            // Bones not found on the skeleton are skipped.
            UnityEngine.Transform trans = owner.FindBone(boneName);
            if (trans != null)
            {
                trans.gameObject.SetActive(visible);
            }
        }
    }
    /// <summary>
    /// After this, Play returns at once.
    /// </summary>
    public void Clear()
    {
        config = null;
    }
}
