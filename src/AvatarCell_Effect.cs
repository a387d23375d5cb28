/*
 * Plain data naming an effect resource and image id, plus where it binds on the model.
 */
using UnityEngine;

/// <summary>
/// 附加的特效
/// </summary>
public class AvatarCell_Effect
{
    /// <summary>
    /// 绑定点信息
    /// </summary>
    public BindInfo bindInfo;
    public string resUrl;
    public string imgId;
}
