/// <summary>
/// 物体类型    
/// </summary>
public class AvatarCell_AttachType
{
    /// <summary>
    /// Named integer codes; append and main match the values noted on AvatarCellInfo.attachType.
    /// </summary>
    public const int append = 0;    //正常类型
    public const int main = 1;
    public const int skinMesh = 2;  //换肤类型
}
