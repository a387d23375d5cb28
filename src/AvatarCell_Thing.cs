using UnityEngine;

/// <summary>
/// 附加的物体
/// </summary>
public class AvatarCell_Thing
{
    /// <summary>
    /// 物体名称
    /// </summary>
    public string name;

    /// <summary>
    /// 绑定点信息
    /// </summary>
    public BindInfo bindInfo;
}
