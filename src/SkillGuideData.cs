/*
 * Holds one skill's area preview: shape kind, size (a radius, or a width and height), preview
 * model, start point and shape type.
 */
using LuaInterface;
using UnityEngine;

public class SkillGuideData
{
    // 范围类型
    public SkillGuideType skillGuideType;
    public float radius;
    public float width;
    public float height;

    // 不同范围的类型Model
    public SkillGuideModelType skillGuideModelType = SkillGuideModelType.NONE;

    // 范围类型的释放起始点
    public SkillAoeStartType startType;

    // aoe 形状类型
    public SkillAoeShapeType shapType;
}
