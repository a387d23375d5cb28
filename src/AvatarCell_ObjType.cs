/// <summary>
/// 物体类型    
/// </summary>
public class AvatarCell_ObjType
{
    /// <summary>
    /// Named integer codes only; the class holds no state.
    /// </summary>
    public const int normal = 0;    //正常类型
    public const int skinMovie = 1;
    public const int skinMesh = 2;  //换肤类型
    public const int complex = 3;//复杂类型 可能有换肤 有高模等
}
