/// <summary>
/// The codes of PBSkillEventData.eventType that SkillManager maps to its AEvent_* classes; each
/// equals the PSkillEventType code of the event it names.
/// </summary>
public enum ActionEventType
{
    PLAY_ANIMATION = 1,
    PLAY_EFFECT = 2,
    MOVE_TO_DESTINATION = 3,
    SHOOT_BULLET = 4,
    SHAKE_CAMERA = 5,
    HIT = 6,
    SHADOW = 7,
    DESTROY_ME = 8,
    JUMP = 9,
    PLAY_SOUND = 10,
    MOVE = 11,
    SET_ANIMATION_SPEED = 12,
    COMBO_INPUT = 13,
    SET_GRAVITY = 14,
    SET_ENABLE_CHANGE_FACE = 15,
    EXECUTE_ACTION = 16,
    FIXED_WALK_AREA = 17,
    MOVE_TO_TARGET = 18,
    BEZIER_MOVE = 19,
    DISPLAY_AVATAR = 20,
    FREE_MOVE = 21,
    CHANGE_MOVE_SPEED = 22,
    CAMERA_ANIMATOR = 23,
    SHOW_UI = 24,
    BEZIER_MOVE_BY_ARROW = 25,
    TIME_OUT_HIT = 26,
    Event_WALK_ATTACK = 27,
    TIME_OUT_SPLIT_HIT = 28,
    TALK_DIALOG = 29,
    CHANGE_FACE_DIR = 30,
}
