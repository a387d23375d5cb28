/// <summary>
/// Enumerations for scripted story scenes: editor buttons, end callbacks, dialog styles, node
/// kinds, object kinds, object and sound operations, and triggers. Most come in pairs where the Chs
/// enum repeats the same numbers under Chinese member names. A value cast from one enum of a pair
/// to the other keeps its meaning only while both keep matching numbers.
/// </summary>
public enum StoryBtnFunctionType
{
    CREATE_STORY = 1,
    DELETE_STORY = 2,
    COPY_SELECTED_ANIMATION = 3,
    SAVE_STORY = 4,
}

public enum StoryCallBackType
{
    CALL_BACK_REFRSH_MONSTER = 1,
    CALL_BACK_DELETE_MONSTER = 2,
    CALL_BACK_MOVE = 3,
    CALL_BACK_CONTINUE_TASK = 4,
    CALL_BACK_SERVER_STORY_END = 5,
}

public enum StoryCallBackTypeChs
{
    /// <summary>
    /// Must stay number-aligned with StoryCallBackType: each member here has the same value as its
    /// counterpart there.
    /// </summary>
    通知服务器刷怪 = 1,
    通知服务器删除怪物 = 2,
    结束后移动玩家的位置 = 3,
    结束后继续的任务 = 4,
    结束后通知服务器剧情播放结束 = 5,
}

public enum StoryDialogType
{
    DIALOG_HALF_BODY = 1,
    DIALOG_CURTAIN_TYPE = 2,
    DIALOG_BUBBLE_TYPE = 3,
    DIALOG_BESIDE_UI = 4,
    DIALOG_WHITE_UI = 5,
    DIALOG_BLACK_UI = 6,
    DIALOG_BLINK_UI = 7,
    // The above-head line NpcDialogNode sends to Lua is the bubble that dialogType 3 shows.
    DIALOG_ABOVE_HEAD = 3,
}

public enum StoryDialogTypeChs
{
    半身像对话 = 1,
    幕布旁白对话 = 2,
    气泡对话 = 3,
    侧边小UI提示 = 4,
    白屏 = 5,
    黑屏 = 6,
    眨眼睛 = 7,
}

public enum StoryNodeType
{
    NODE_OBJECT_ACTION = 1,
    NODE_OPERATE_OBJECT = 2,
    NODE_WAIT_TIME = 3,
    NODE_DIALOG = 4,
    NODE_OPETARE_CAMARE = 5,
    NODE_PLAY_VIDEO = 6,
    NODE_SHAKE_CAMARE = 7,
    NODE_OPERATE_UI = 8,
    NODE_OPERATE_SOUND = 9,
}

public enum StoryNodeTypeChs
{
    执行行为 = 1,
    操作场景对象 = 2,
    等待执行 = 3,
    对话 = 4,
    移动镜头 = 5,
    播放视屏动画 = 6,
    震屏 = 7,
    操作UI = 8,
    操作音效 = 9,
}

public enum StoryObjectType
{
    /// <summary>
    /// Values are neither contiguous nor in declaration order, and the Chs twin lists them in
    /// another order, with 101 before 1007, so convert between the two by value, never by position.
    /// </summary>
    OBJECT_HERO_SELF = 5,
    OBJECT_HERO_OTHER = 1,
    OBJECT_MONSTE = 12,
    OBJECT_COLLECT = 11,
    OBJECT_NPC = 13,
    OBJECT_TRIGGER_ITEM = 21,
    OBJECT_EQUIPSPRITE = 28,
    OBJECT_NPC_CLIENT = 1007,
    OBJECT_NPC_ANIMAL = 1008,
    OBJECT_SCENE_OBJECT = 1009,
    OBJECT_SCENE_EFFECT = 101,
}

public enum StoryObjectTypeChs
{
    创建自己 = 5,
    其他角色 = 1,
    怪物 = 12,
    碰撞物 = 11,
    NPC = 13,
    点击触发 = 21,
    魔灵 = 28,
    场景特效 = 101,
    巡逻NPC = 1007,
    动物 = 1008,
    场景物体 = 1009,
}

public enum StoryOpObjectType
{
    OP_OBJECT_CREATE = 1,
    OP_OBJECT_DELETE = 2,
    OP_OBJECT_CREATE_OR_SHOW = 3,
    OP_OBJECT_HIDE = 4,
    OP_OBJECT_SHOW = 5,
}

public enum StoryOpObjectTypeChs
{
    创建角色 = 1,
    删除角色 = 2,
    显示或者创建角色 = 3,
    隐藏角色 = 4,
    显示角色 = 5,
}

public enum StoryOpSoundType
{
    OP_SOUND_BACK_MUSIC = 1,
    OP_SOUND_EFFECT_MUSIC = 2,
    OP_SOUND_ASSIGN_URL = 3,
}

public enum StoryOpSoundTypeChs
{
    背景音乐 = 1,
    特效音乐 = 2,
    播放指定URL的音效 = 3,
}

public enum StoryTaskTriggerType
{
    /// <summary>
    /// Both trigger enums start at 1, so zero means no trigger.
    /// </summary>
    TRIGGER_TASK_START = 1,
    TRIGGER_TASK_PRE_SUB = 2,
    TRIGGER_TASK_END = 3,
}

public enum StoryTriggerType
{
    TRIGGER_TASK = 1,
    TRIGGER_CLICK = 2,
    TRIGGER_PLAYER_MOVE = 3,
}
