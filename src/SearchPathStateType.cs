/*
 * Integer codes for path search states and path target kinds. The two sets reuse the values 1 to
 * 4, so a code alone does not show which set it belongs to.
 */
using UnityEngine;

public class SearchPathStateType
{
    public const int START_NEW_PATH = 1;//寻路
    public const int PAUSE_PATH = 2;
    public const int CONTINUE_PATH = 3;
    public const int BREAK_PATH = 4;//异常中断前切换跳转
    public const int BREAK_PATH_HAND = 5;//手动中断
    public const int FINISH_PATH = 6;//寻路完成
}

public class SearchPathTargetType
{
    public const int NONE = 0;
    public const int TASK = 1;
    public const int TASK_NPC = 2;
    public const int MAP = 3;
    public const int NPC = 4;
}
