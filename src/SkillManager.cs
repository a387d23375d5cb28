/*
 * A single shared instance serves all skill timelines. It maps action event type ids to handler
 * classes and hands out pooled event and combo input objects from one GeneralObjectPool; callers
 * return them through RecoverEvent and RecoverComboInputData. Start schedules Update every second
 * with GameVars.tickUtils, and Update advances every timeline held in dicSkill. It also builds one
 * shared CharacterController on demand.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillManager
{
    private static SkillManager _ins;

    /// <summary>
    /// Created on first access, and the constructor fills the handler table, so the table is ready
    /// before any CreateEvent call.
    /// </summary>
    public static SkillManager ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new SkillManager();
            }

            return _ins;
        }
    }

    private GeneralObjectPool objectPool = new GeneralObjectPool();
    public Dictionary<int, Type> commonEventHandler;

    private CharacterController _helpPhysicCapsule = null;

    /// <summary>
    /// Built on first use as a child of the common object and reused afterwards. If the component
    /// is destroyed, Unity's null check makes the next access build a new one.
    /// </summary>
    public CharacterController helpPhysicCapsule
    {
        get
        {
            if (_helpPhysicCapsule == null)
            {
                GameObject go = new GameObject("PhysicCapsule");
                go.transform.parent = GameVars.getCommonObj().transform;
                _helpPhysicCapsule = go.AddComponent<CharacterController>();
            }

            return _helpPhysicCapsule;
        }
    }

    /// <summary>
    /// Timelines advanced by Update; only the keys are read, and the bool values are never used.
    /// </summary>
    Dictionary<ActionTimeLine, bool> dicSkill;
    /// <summary>
    /// Scratch list that each Update call fills and then clears.
    /// </summary>
    List<ActionTimeLine> helpList;

    public SkillManager()
    {
        dicSkill = new Dictionary<ActionTimeLine, bool>();
        helpList = new List<ActionTimeLine>();
        Init();
    }


    void Init()
    {
        RegisterEventhandler();
    }

    private void RegisterEventhandler()
    {
        // Every ActionEventType a timeline uses needs an entry here, because CreateEvent throws
        // for any id missing from this table. Assigning the same key twice keeps the later type.
        commonEventHandler = new Dictionary<int, Type>();
        commonEventHandler[(int) ActionEventType.PLAY_ANIMATION] = typeof(AEvent_PlayAnimation);
        commonEventHandler[(int) ActionEventType.PLAY_EFFECT] = typeof(AEvent_AddEffect);
        commonEventHandler[(int) ActionEventType.PLAY_SOUND] = typeof(AEvent_PlaySound);
        commonEventHandler[(int) ActionEventType.MOVE] = typeof(AEvent_MoveBySpeed);
        commonEventHandler[(int) ActionEventType.SET_ANIMATION_SPEED] = typeof(AEvent_AnimationSpeed);
        commonEventHandler[(int) ActionEventType.COMBO_INPUT] = typeof(AEvent_ComboInput);
        commonEventHandler[(int) ActionEventType.SET_GRAVITY] = typeof(AEvent_AutoGravity);
        commonEventHandler[(int) ActionEventType.SET_ENABLE_CHANGE_FACE] = typeof(AEvent_EnableChangeFace);
        commonEventHandler[(int) ActionEventType.EXECUTE_ACTION] = typeof(AEvent_ExecuteAction);
        commonEventHandler[(int) ActionEventType.JUMP] = typeof(AEvent_Jump);
        commonEventHandler[(int) ActionEventType.SHAKE_CAMERA] = typeof(AEvent_ShakeCamera);
        commonEventHandler[(int) ActionEventType.SHADOW] = typeof(AEvent_Shadow);
        commonEventHandler[(int) ActionEventType.HIT] = typeof(AEvent_Hit);
        commonEventHandler[(int) ActionEventType.SHOOT_BULLET] = typeof(AEvent_ShootBullet);
        commonEventHandler[(int) ActionEventType.DESTROY_ME] = typeof(AEvent_DestroyMe);
        commonEventHandler[(int) ActionEventType.MOVE_TO_DESTINATION] = typeof(AEvent_MoveToDestination);
        commonEventHandler[(int) ActionEventType.FIXED_WALK_AREA] = typeof(AEvent_FixedWalkArea);
        commonEventHandler[(int) ActionEventType.MOVE_TO_TARGET] = typeof(AEvent_MoveToTarget);
        commonEventHandler[(int) ActionEventType.BEZIER_MOVE] = typeof(AEvent_BezierMove);
        commonEventHandler[(int) ActionEventType.DISPLAY_AVATAR] = typeof(AEvent_DisplayAvatar);
        commonEventHandler[(int) ActionEventType.FREE_MOVE] = typeof(AEvent_EnableFreeMove);
        commonEventHandler[(int) ActionEventType.CHANGE_MOVE_SPEED] = typeof(AEvent_ChangeMoveSpeed);
        commonEventHandler[(int) ActionEventType.CAMERA_ANIMATOR] = typeof(AEvent_CameraAnimator);
        commonEventHandler[(int) ActionEventType.SHOW_UI] = typeof(AEvent_ShowUI);
        commonEventHandler[(int) ActionEventType.BEZIER_MOVE_BY_ARROW] = typeof(AEvent_BezierMoveByArrow);
        commonEventHandler[(int) ActionEventType.TIME_OUT_HIT] = typeof(AEvent_TimeOutHit);
        commonEventHandler[(int) ActionEventType.Event_WALK_ATTACK] = typeof(AEvent_WalkAttack);
        commonEventHandler[(int) ActionEventType.TIME_OUT_SPLIT_HIT] = typeof(AEvent_TimeOutSplitHit);
        commonEventHandler[(int) ActionEventType.TALK_DIALOG] = typeof(AEvent_TalkDialog);
        commonEventHandler[(int) ActionEventType.CHANGE_FACE_DIR] = typeof(AEvent_ChangeFaceDir);
    }

    public ComboInputData CreateComboInputData()
    {
        return objectPool.CreateObject(typeof(ComboInputData)) as ComboInputData;
    }

    public void RecoverComboInputData(ComboInputData data)
    {
        objectPool.RecoverObject(data);
    }

    /// <summary>
    /// Interval id returned by tickUtils. A value of 0 means Update is not scheduled, so a repeated
    /// Start or a repeated Stop does nothing.
    /// </summary>
    uint runKey;

    /// <summary>
    /// Game time of the last Update, used to advance timelines by the time actually elapsed.
    /// </summary>
    float lastUpdateTime;

    public void Start()
    {
        if (runKey != 0)
            return;
        lastUpdateTime = Time.time;
        runKey = GameVars.tickUtils.SetInterval(1f, Update, null);
    }

    public void Stop()
    {
        if (runKey == 0)
            return;
        GameVars.tickUtils.ClearForId(runKey);
        runKey = 0;
    }

    public void Update(object obj)
    {
        // Keys are copied into helpList first, so a timeline's Update can call DelSkill without
        // breaking the enumeration of dicSkill.
        Dictionary<ActionTimeLine, bool>.Enumerator ite = dicSkill.GetEnumerator();
        while (ite.MoveNext())
        {
            helpList.Add(ite.Current.Key);
        }

        float elapsed = Time.time - lastUpdateTime;
        lastUpdateTime = Time.time;
        for (int i = 0; i < helpList.Count; i++)
        {
            helpList[i].Update(elapsed);
        }

        helpList.Clear();
    }

    public ActionTimeLine CreateSkillTimeline()
    {
        return new ActionTimeLine();
    }

    public void DelSkill(ActionTimeLine skillTimeLine)
    {
        dicSkill.Remove(skillTimeLine);
    }

    public AEvent_Base CreateEvent(int type,bool skillIsStop)
    {
        AEvent_Base eventHandler = null;
        Type handlerType = null;
        // An unknown type id throws instead of returning null, so callers never receive a null
        // handler.
        if (commonEventHandler.TryGetValue(type, out handlerType))
        {
            eventHandler = objectPool.CreateObject(handlerType) as AEvent_Base;
            eventHandler.type = type;
        }
        else
        {
            throw new Exception("Not Found Event " + type);
        }

        return eventHandler;
    }

    public void RecoverEvent(AEvent_Base obj)
    {
        objectPool.RecoverObject(obj);
    }
}
