//对应指引表的类型

public enum GuideStepType 
{
    CLICK = 1,  //说明点击界面中的某个按钮
    /// <summary>
    /// DRAG, TIME and POS count up from CLICK as 2, 3 and 4.
    /// </summary>
    DRAG, //说明拖拽到屏幕中某个位置
    TIME, //倒计时管控
    POS, //根据位置触发
}
