// Second copy of SkillAttrValueType (the fuller one is in SkillStencilDefine.cs); left out of the build.
public enum SkillAttrValueType
{
    VALUE_TYPE_INT = 0,
    VALUE_TYPE_FLOAT = 1,
    VALUE_TYPE_STRING = 2,
    VALUE_TYPE_VECTOR3 = 3,
}
