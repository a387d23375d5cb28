/*
 * Value type describing where an effect attaches: a bone name plus local offset, rotation and
 * scale. It is filled from effect config or a protobuf message, and is copied on every assignment.
 */
using ConfigData;
using PBFightConfig;
using UnityEngine;

public struct BindInfo
{
    public string boneName;
    public Vector3 position;
    public Vector3 eulerAngle;
    public Vector3 scale;

    public void FillData(EffectInfo info)
    {
        position = new Vector3(info.posX, info.posY, info.posZ);
        eulerAngle = new Vector3(info.angleX, info.angleY, info.angleZ);
        scale = new Vector3(info.scaleX, info.scaleY, info.scaleZ);
        // An all-zero configured scale is read as unscaled, so such an effect is not drawn at zero
        // size.
        if (scale == Vector3.zero)
        {
            scale = Vector3.one;
        }
        boneName = info.boneName;
    }

    public static BindInfo Create()
    {
        // A default struct has zero scale, so Create sets it to one.
        return new BindInfo
        {
            scale = Vector3.one
        };
    }

    public static BindInfo Create(PBindInfo info)
    {
        // Scale is copied as given; a zero scale here is not replaced.
        return new BindInfo
        {
            boneName = info.boneName,
            eulerAngle = BattleTools.ConvertPVec3ToVec3(info.eulerAngle),
            position = BattleTools.ConvertPVec3ToVec3(info.position),
            scale = BattleTools.ConvertPVec3ToVec3(info.scale)
        };
    }
}
