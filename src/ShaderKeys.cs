/*
 * Names the shader keyword string used to switch on HDR.
 */
using UnityEngine;

public class ShaderKeys
{

    /// <summary>
    /// 开启色域
    /// </summary>
    public const string ON_HDR_KEY = "ON_HDR_KEY";
}
