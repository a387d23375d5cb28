/// <summary>
/// Pairs an equipment display config entry with the avatar slot code it is listed under.
/// </summary>
public class GMChangeAvatarData
{
    public int avatarType;
    public ConfigData.EquipDisplayInfo info;
    public GMChangeAvatarData(int avatarType, ConfigData.EquipDisplayInfo info)
    {
        this.avatarType = avatarType;
        this.info = info;
    }
}
