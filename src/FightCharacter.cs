using UnityEngine;
using System.Collections.Generic;
using System;
using LuaInterface;
public class FightCharacter : PhysicCharacter, IFightThing {
	public Vector3 controlDir;
	public bool isMain = false;
	public bool isDead = false;
	public float radius = 6f;

	//--------各个子类功能控制器-------
	public AvatarControl avatarControl;

	/// <summary>
	//影子制作模块
	/// </summary>
	public bool isMakeShadow = false;
	/// <summary>
	/// Shadow timing state set by StartMakeShadow: the interval between afterimages, how long each
	/// one lives, and a countdown to the next one.
	/// </summary>
	private float makeShadowInterval = 0;
	private float shadowLifeTime = 0;
	private float nextMakeTime = 0;


	private bool _isPause = false;
	public bool isLock = false;//IfNeed--用于锁定控制：buff不可自身控制、变身时控制

	public GameObject container;    

	protected bool _isAir = false;

	public bool isRide = false;
	public bool isShareRide = false;//判断坐骑是否为合乘

	public bool isFreeMoveBySkill = false;
    public bool isLockLookBySkill = false;

    //----------各种状态控制模块----- 
    public MoveControl moveControl;
    public SkillControl skillControl;
    public BuffImpactControl buffImpactControl;
    public StateControl stateControl;
    public DeadClearControl deadClearControl;
    public EffectControl effectControl;
    public IdleRandomActControl idleRandomActControl;
    public MoveShareRideControl moveShareRideControl;

    private Dictionary<string, string> walkAttackDic = new Dictionary<string, string>();
    private Dictionary<string, string> attackWalkDic = new Dictionary<string, string>();

    private bool _isAvatarShow_Fight = true;
    private bool _isAvatarShow_State = true;
    /// <summary>
    /// Fight-side visibility flag; together with the universal and state flags it makes up
    /// isAvatarShow. Layers are refreshed only when the combined value actually flips.
    /// </summary>
    [NoToLua]
    public bool isAvatarShow_Fight
    {
        get { return _isAvatarShow_Fight; }
        set {
            if (_isAvatarShow_Fight == value)
                return;

            // The combined value is read before the write so that UpdateAvatarShow runs only on a
            // real change. For example, if the state flag is already false, changing this flag
            // leaves isAvatarShow false and nothing is refreshed.
            var last = isAvatarShow;

            _isAvatarShow_Fight = value;

            if (last != isAvatarShow)
                UpdateAvatarShow();
        }
    }

    /// <summary>
    /// Visibility flag driven by the stealth state in OnStateChange; it follows the same
    /// change-only refresh rule as isAvatarShow_Fight.
    /// </summary>
    [NoToLua]
    public bool isAvatarShow_State
    {
        get { return _isAvatarShow_State; }
        set
        {
            if (_isAvatarShow_State == value)
                return;

            var last = isAvatarShow;

            _isAvatarShow_State = value;
            
            if (last != isAvatarShow)
                UpdateAvatarShow();
        }
    }

    public override bool isAvatarShow
    {
        get
        {
            return _isAvatarShow_Universal && _isAvatarShow_Fight && _isAvatarShow_State;
        }
    }

    /// <summary>
    /// Takes the layer chosen by the base class and applies it to the whole container, to the dummy
    /// and to all effects, so they never drift out of sync with the avatar.
    /// </summary>
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();

        BattleTools.ChangeAllLayer(container.transform, layer);
        // Checks the backing field rather than the dummy property, because reading the property
        // would load and create a dummy that was never needed.
        if (_dummy != null)
        {
            BattleTools.ChangeAllLayer(dummy.transform, layer);
        }

        if (effectLogic != null)
            effectLogic.UpdateAllEffectLayer();

        return layer;
    }

    /// <summary>
    /// The three isShow flags work like the avatar flags, but they control the container's active
    /// state instead of the layer.
    /// </summary>
    private bool _isShow_Universal = true;
    public bool isShow_Universal
    {
        get { return _isShow_Universal; }
        set
        {
            if (_isShow_Universal == value)
                return;

            var last = isShow;

            _isShow_Universal = value;

            if (last != isShow)
                UpdateShow();
        }
    }

    private bool _isShow_Opt1 = true;
    [NoToLua]
    public bool isShow_Opt1
    {
        get { return _isShow_Opt1; }
        set {
            if (_isShow_Opt1 == value)
                return;

            var last = isShow;

            _isShow_Opt1 = value;

            if (last != isShow)
                UpdateShow();
        }
    }

    private bool _isShow_Opt2 = true;
    public bool isShow_Opt2
    {
        get { return _isShow_Opt2; }
        set
        {
            if (_isShow_Opt2 == value)
                return;

            var last = isShow;

            _isShow_Opt2 = value;

            if (last != isShow)
                UpdateShow();
        }
    }

    public bool isShow
    {
        get { return _isShow_Universal && _isShow_Opt1 && _isShow_Opt2;}
    }

    protected virtual void UpdateShow()
    {
        bool temp = isShow;

        if (container != null)
        {
            container.SetActive(temp);
        }

        if (temp) // 显示
        {
            if (_dummy != null) dummy.SetActive(false);            
            // Stand is played first, and Stand_Idle then replaces it when that clip exists. Either
            // way the character comes back in a standing pose rather than whatever was playing
            // when it was hidden.
            avatarControl.Play("Stand", null);
            if (avatarControl.GetAnimationClip("Stand_Idle") != null)
                avatarControl.Play("Stand_Idle", null);
            else
                avatarControl.Play("Stand", null);
        }
        else
        {
            if (info.type == CharacterType.Player || info.type == CharacterType.DUMMY 
                || CharacterType.IsRobotType(info.type)) // 隐藏
            {
                // Uses the property, so the dummy is created on first need.
                dummy.SetActive(true);
            }
        }

        UpdateBottomShadowShow();
        UpdateHeadPanelShow();
    }

    /// <summary>
    /// Starts from isAvatarShow. A visible character also needs the quality setting to allow
    /// shadows. A hidden character keeps that value except for pets, whose shadow is forced off.
    /// </summary>
    public override void UpdateBottomShadowShow()
    {
        bool value = isAvatarShow;

        if (isShow)
        {
            if (GameQualityManager.ins != null)
                value &= GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHADOW);
        }
        else
            value &= !CharacterType.IsPetType(info.type);

        ShowBottomShadow(value);
    }

    /// <summary>
    /// Only pet-type characters notify Lua, by info id, when their show state changes; other types
    /// send nothing.
    /// </summary>
    protected virtual void UpdateHeadPanelShow()
    {
        if (CharacterType.IsPetType(info.type))
        {
            if (isShow)
                LuaFacade.SendNotification("SCENE_CHARACTER_SHOW", info.id);
            else
                LuaFacade.SendNotification("SCENE_CHARACTER_HIDE", info.id);
        }
    }

    protected GameObject _dummy;
    protected GameObject dummy
    {
        get
        {
            if (_dummy == null)
            {
                _dummy = Resources.Load<GameObject>("DummyPrefab");
                _dummy = GameObject.Instantiate(_dummy, gameObject.transform);
                BattleTools.ChangeAllLayer(_dummy.transform, container.layer);
            }
            return _dummy;
        }
    }

    #region MoveShareRideControl
    /// <summary>
    /// Lazily fetches the shared-ride control and caches it in the public field on first access.
    /// </summary>
    public MoveShareRideControl MoveShareRideControl
    {
        get
        {
            if (moveShareRideControl == null)
                moveShareRideControl = this.GetCustomControl<MoveShareRideControl>();

            return moveShareRideControl;
        }
    }
    #endregion

    public virtual void OnSkillDestroyMe()
    {
        
    }

    /// <summary>
    /// Also tells the buff control about the removal and stops any clean-up control that is still
    /// running. buffImpactControl is set in Init, so this assumes Init has run.
    /// </summary>
    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();

        buffImpactControl.OnRemoveFromScene();        

        if (deadClearControl != null)
        {
            deadClearControl.enabled = false;
        }
    }
	
	protected virtual void Start(){
    }

	protected virtual void LateUpdate(){
    }

    /// <summary>
    /// 跑到指定点位扫描--找到人就返回
    /// </summary>
    /// <param name="position"></param>
    public virtual void GotoPosition(Vector3 position, Action callFun_Arrive = null, Func<bool> callFun_TestArrived = null, Action<float> callFun_TargetDisChanged = null)
    {
    }

	/// <summary>
	/// Per-frame order: the pause countdown runs first. Movement, facing, afterimages and the move
	/// control only run when not paused, but the skill control ticks every frame so it can follow
	/// the pause itself.
	/// </summary>
	protected override void Update(){
		UpdatePause ();

		if (!isPause) 
		{
            MoveControl.UpdateMove(moveControl, this);
            UpdateAngle ();
			UpdateMakeShadow ();
            moveControl.Update();
		}
        skillControl.Update();

        //---退出战斗定时器TIME OUT
        m_levelFightCIndex++;
        if (m_levelFightCIndex > 5)
        {
            CheckQuitFight();
            m_levelFightCIndex = 0;
        }
	}

    /// <summary>
    /// Re-readies movement when the object is re-enabled; moveControl is null until Init, hence the
    /// check.
    /// </summary>
    void OnEnable() {
        if (moveControl != null) {
            moveControl.Ready();
        }
    }

    /// <summary>
    /// Frame counter used by Update to throttle CheckQuitFight.
    /// </summary>
    float m_levelFightCIndex = 0;
    /// <summary>
    /// Fires once when a fight timer that was set has run out. m_leaveFightTime &gt; 0 is false for
    /// the float.MinValue reset value, so this only runs after IsFighting was set to true.
    /// Resetting the timer stops repeat calls, and CheckShowAction swaps the combat stand or run
    /// for its idle version.
    /// </summary>
    void CheckQuitFight()
    {
        if (m_leaveFightTime > 0 && !IsFighting)
        {
            this.m_leaveFightTime = float.MinValue;

            CheckShowAction();
        }
    }
	//--------------------------移动速度控制-----------------------
	public void UpdateMoveSpeed(float f)
    {
        moveControl.moveSpeed = f;
        // Physics-driven movement reads its own speed field, so both are kept the same.
        if (isPhysicsMove)
        {
            physicMoveSpeed = f;
        }
    }

	//--------------------------Model Size Control-------

	public void UpdateModelScale(float f)
	{
        container.transform.localScale = baseLocalScale * f;
        scaleRate = f;
	}

    /// <summary>
    /// Scales the container without storing scaleRate, so a later UpdateModelScale() returns to the
    /// stored rate.
    /// </summary>
    public override void UpdateScale(float f)
    {
        container.transform.localScale = baseLocalScale * f;
    }
    private void UpdateModelScale()
    {
        container.transform.localScale = baseLocalScale * scaleRate;
    }

    /// <summary>
    /// Reports only the y component of the container's scale.
    /// </summary>
    public float GetModelScale()
	{
		return container.transform.localScale.y;
	}
	//-----------------------Getter && Setter------		
	public bool isAir{
		get{
			return !characterController.isGrounded;
		}
	}

	public bool isMoving{
		get{
			return moveControl.isMoving;
		}
	}

    public bool isJumping
    {
        get
        {
            return moveControl.isJumping;
        }
    }

    /// <summary>
    /// Pausing freezes the avatar's animation and tells the skill control. Resuming restores the
    /// stored animation speed, because animationSpeed is not pushed to the avatar while paused.
    /// </summary>
    public bool isPause {
        get {
            return _isPause;
        }
        set {
            if (_isPause == value)
                return;

            _isPause = value;
            if (_isPause)
            {
                avatarControl.PauseAction();
            }
            else
            {
                avatarControl.ResumeAction();
                avatarControl.animationSpeed = _animationSpeed;
            }

            skillControl.UpdatePause(_isPause);
        }
    }

    public virtual bool isFree{
		get{
			return isFreeNoSkill && (!isDead);
		}
	}

    public virtual bool isFreeNoSkill
    {
        get
        {
            return (!isLock) && (!isDead);
        }
    }

    public virtual bool isCanMove
    {
        get 
        {
            return (!isLock) && (!isDead) && (!isJumping) ;
        }
    }

	//---------新增状态接口----
	public void UpdatePause(){
		if(!isPause){
			return;
		}
        pauseTime -= Time.deltaTime;
		if(pauseTime <= 0){
			isPause = false;
		}
	}

    /// <summary>
    /// Seconds of pause remaining; only counted down while isPause is true.
    /// </summary>
    float pauseTime = 0;
	public void SetPauseTime(float v)
	{
		pauseTime = v;
		// A zero or negative time unpauses at once instead of starting a countdown.
		isPause = (pauseTime > 0);
	}
	//---------Action----
	public void PlayHurt(){
        if (isRide)
            return;

        string act = avatarControl.curAnimationName;

        if (act == "Stand" || act == "Stand_Idle" || act == "Stand_Idle")
        {
            if (cache_fnEndHurtAction == null)
            {
                cache_fnEndHurtAction = new Action(EndHurtAction);
            }
            Play("Hurt", cache_fnEndHurtAction);
        }
     }
	/// <summary>
	/// Delegate created once and reused, so each hit does not allocate a new Action.
	/// </summary>
	Action cache_fnEndHurtAction;
    protected void EndHurtAction()
    {
        PlayStand(true);
    }

    public AnimationClip GetAnimationClip(string name)
    {
        return avatarControl.GetAnimationClip(name);
    }

	//------IFightThing Interface--------
	public override Transform FindBone(string name){
        // This reserved name maps to the character's root transform instead of a model bone.
        if (name == "__FootBone")
        {
            return transform;
        }
        return avatarControl.FindBone(name);
	}

	/// <summary>
	/// Must run before CreateModel. It builds the move control with the speed from the fight info,
	/// builds the skill control, and creates the container at identity under this object. It also
	/// hooks the state control to OnStateChange.
	/// </summary>
	public override void Init(){
        //插入移动控制器
        moveControl = new MoveControl();
        moveControl.owner = this;
        moveControl.moveSpeed = this.GetInfo<CCharacterInfo_Fight>().moveSpeed;
        moveControl.Ready();


        //插入技能控制器
        skillControl = new SkillControl();
        skillControl.owner = this;

        buffImpactControl = this.GetCustomControl<BuffImpactControl>();
		container = new GameObject ("container");
		container.transform.parent = gameObject.transform;
		container.transform.localPosition = Vector3.zero;
		container.transform.localRotation = Quaternion.identity;
        container.transform.localScale = Vector3.one;
        stateControl = this.GetCustomControl<StateControl>();
        stateControl.InitControl(this, OnStateChange);

        effectControl = NGUITools.AddMissingComponent<EffectControl>(gameObject);
        effectControl.owner = this;

        UpdateBottomShadowShow();
    }

	/// <summary>
	/// Effect buffs are applied to every character; head and fight buffs are applied only to the
	/// main character. RecoverAllBuff undoes the same three lists in the same way.
	/// </summary>
	public void ImpactAllBuff(){
        CCharacterInfo_Fight info = this.GetInfo<CCharacterInfo_Fight>();
		for(int i=0;i<info.effectBuffList.Count;i++){
            buffImpactControl.ImpactForEffect((int)info.effectBuffList[i].buffTypeID, true);
		}
		if(isMain){
			for(int i=0;i<info.headBuffList.Count;i++){
                buffImpactControl.Impact((int)info.headBuffList[i].typeID, true);
			}
			for(int i=0;i<info.fightBuffList.Count;i++){
                buffImpactControl.Impact((int)info.fightBuffList[i].typeID, true);
            }
        }
	}

    public void RecoverAllBuff()
    {
        CCharacterInfo_Fight info = this.GetInfo<CCharacterInfo_Fight>();
        for (int i = 0; i < info.effectBuffList.Count; i++)
        {
            buffImpactControl.RecoverForEffect((int)info.effectBuffList[i].buffTypeID);
        }
        if (isMain)
        {
            for (int i = 0; i < info.headBuffList.Count; i++)
            {
                buffImpactControl.Recover((int)info.headBuffList[i].typeID);
            }
            for (int i = 0; i < info.fightBuffList.Count; i++)
            {
                buffImpactControl.Recover((int)info.fightBuffList[i].typeID);
            }
        }
    }

    public ShadowThing CreateShadow(){
        return avatarControl.CreateShadowThing();
    }

	/// <summary>
	/// Clears the pause at once even if time remains. UpdatePause then returns early, so the
	/// leftover pauseTime has no effect.
	/// </summary>
	public void StopAllState(bool isStopMove = true){
		if (isStopMove) {
			StopMove ();
		} 
		isPause = false;
	}

	public virtual void PauseAction(){
        avatarControl.PauseAction();
    }

	public virtual float GetAnimationTime(string name){
        return avatarControl.GetAnimationTime(name);
    }

    public string curAnimationName
    {
        get { return avatarControl.curAnimationName; }
    }

    /// <summary>
    /// Does nothing unless the character is dead. It re-applies equipment, then the shape-change
    /// and stealth states, because the model may have been rebuilt while dead.
    /// </summary>
    public void ToAlive()
    {
        if (isDead)
        {
            isDead = false;
            UpdateAllEquip(true);

            CheckPretendState();
            CheckInvisible();
            Play("Stand");
        }
    }

    /// <summary>
    /// Avatar cell types as used here: 1 is the mount, 2 the wing, 3 the weapon. Mount changes
    /// recurse into types 2 and 3. The final step reads the Lua isOnMounts value for this id, which
    /// decides between a normal mount cell and a shared ride.
    /// </summary>
    public virtual void SetAvatarCell(int type,int equipId)
	{
        if (type == AvatarCellType.mounts)
        {
            // A positive id means mounted. ExcuteJump passes -1, which dismounts and restores the
            // weapon and wing.
            isRide = equipId > 0;

            CheckShowAction();
            ChangeRideAction();

            if (isRide)
            {
                // The new mount's config decides ground adaptation and whether the weapon and wing
                // are hidden while riding.
                AvatarCellInfo cell = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);

                if (cell.needAdaptGround)
                {
                    AdaptGroundControl adaptGroundControl = this.GetCustomControl<AdaptGroundControl>();
                    adaptGroundControl.enabled = true;
                }
                else
                {
                    this.SetEnableCustomControl<AdaptGroundControl>(false);
                }

                if (cell.hideWeapon)
                {
                    this.SetAvatarCell(AvatarCellType.weapon, 0);
                }
                else
                {
                    this.SetAvatarCell(AvatarCellType.weapon, ((CCharacterInfo_Fight_Hero)info).m_weapon);
                }

                if (cell.hideWing)
                {
                    this.SetAvatarCell(AvatarCellType.wing, 0);
                }
                else
                {
                    this.SetAvatarCell(AvatarCellType.wing, ((CCharacterInfo_Fight_Hero)info).m_wing);
                }
            }
            else
            {
                this.SetEnableCustomControl<AdaptGroundControl>(false);

                this.SetAvatarCell(AvatarCellType.weapon, ((CCharacterInfo_Fight_Hero)info).m_weapon);
                this.SetAvatarCell(AvatarCellType.wing, ((CCharacterInfo_Fight_Hero)info).m_wing);
            }
        }
        else if (type == AvatarCellType.weapon)
        {
            // Weapon and wing changes while riding check the config of the current m_mounts, not
            // of an incoming id, and hide the cell by setting it to 0.
            if (isRide)
            {
                AvatarCellInfo cell = Config_AvatarCellInfo.GetAvatarCellInfo(((CCharacterInfo_Fight_Hero)info).m_mounts);

                if (cell.hideWeapon)
                {
                    avatarControl.SetAvatarCell(type, 0);
                    return;
                }
            }
        }
        else if (type == AvatarCellType.wing)
        {
            if (isRide)
            {
                AvatarCellInfo cell = Config_AvatarCellInfo.GetAvatarCellInfo(((CCharacterInfo_Fight_Hero)info).m_mounts);

                if (cell.hideWing)
                {
                    avatarControl.SetAvatarCell(type, 0);
                    return;
                }
            }
        }

        int agent = Convert.ToInt32(LuaConfigHelp.GetOtherPlayerValueInfo(
            ((CCharacterInfo_Fight_Hero)info).id, "isOnMounts"));
        
        if (type == AvatarCellType.mounts)
        {
            uint otherId = ((CCharacterInfo_Fight_Hero)info).m_partnerRider;
            isShareRide = otherId != 0;   //坐骑是否为合乘
            // A value of 0 or 1 shows this character's own mount. A value of 2 with a partner
            // hands over to the shared-ride control and skips the mount cell. Any other value
            // leaves the mount cell untouched.
            if (agent == 0 || agent == 1)//普通坐骑形态或自己坐骑形态
            {
                avatarControl.SetAvatarCell(type, equipId);
                return;
            }
            if (agent == 2 && otherId > 0)//合乘坐骑形态
            {
                MoveShareRideControl.EnableShareRide(otherId);
                return;
            }
        }
        else
        {
            avatarControl.SetAvatarCell(type, equipId);
        }
    }


	public virtual void PlayWithCheck(string actName){
        avatarControl.PlayWithCheck(actName);
	}

	/// <summary>
	/// While moving, an action listed in walkAttackDic is replaced by its walking version, so a
	/// skill does not freeze the legs. CrossFade uses the same rule.
	/// </summary>
	public virtual void Play(string actName, Action fnPlayEnd = null){
        string insteadAct;
        if (moveControl.isMoving && walkAttackDic.TryGetValue(actName, out insteadAct))
        {
            actName = insteadAct;
        }

        if (avatarControl != null)
        {
            avatarControl.Play(actName, fnPlayEnd);
        }
	}

    public void CrossFade(string actName, float fadeLength = 0.15f, Action fnPlayEnd = null)
    {
        string insteadAct;
        if (moveControl.isMoving && walkAttackDic.TryGetValue(actName, out insteadAct))
        {
            actName = insteadAct;
        }

        avatarControl.CrossFade(actName, fnPlayEnd, fadeLength, 0f);
    }

    /// <summary>
    /// In skill free-move, the current attack is switched to its walking version at the same
    /// normalized time, so the swing continues without a restart. Otherwise it plays Run, or
    /// Run_Idle when out of combat, not riding and the clip exists. The cross-fade happens only if
    /// the animation changes.
    /// </summary>
    public virtual void PlayRun()
    {
        if (isFreeMoveBySkill)
        {
            string curAct = avatarControl.curAnimationName;

            string instead;
            if (walkAttackDic.TryGetValue(curAct, out instead))
            {
                float time = avatarControl.GetNormalizedTime();
                avatarControl.Play(instead, ((AvatarControlComplex)avatarControl).actEndCallback, time);
                if (isMain)
                {
                    HeroCharacter hero = this as HeroCharacter;
                    if (hero != null)
                        hero.playerWorlkControl.StartRunning();
                }
            }
        }
        else
        {
            string act = "Run";
            if (!IsFighting && !isRide && avatarControl.GetAnimationClip("Run_Idle") != null)
            {
                act = "Run_Idle";
            }

            if (act != avatarControl.curAnimationName)
            {
                avatarControl.CrossFade(act, null, 0.05f, 0);
                if (isMain)
                {
                    HeroCharacter hero = this as HeroCharacter;
                    if (hero != null)
                        hero.playerWorlkControl.StartRunning();
                }
            }
        }
    }

    /// <summary>
    /// Refreshes only standing or running animations so that combat, ride and idle variants stay
    /// correct. Any other animation, such as a skill, is left alone. A null current animation
    /// counts as standing.
    /// </summary>
    void CheckShowAction()
    {
        string curAct = avatarControl.curAnimationName;
        if (curAct == "Stand_Idle" || curAct == "Stand" || curAct == null)
        {
            PlayStand();
        }
        else if (curAct == "Run_Idle" || curAct == "Run")
        {
            PlayRun();
        }
    }

    /// <summary>
    /// Like CheckShowAction, but skipped while a skill runs, and any animation other than standing
    /// or running is forced back to standing after a mount change.
    /// </summary>
    void ChangeRideAction()
    {
        if (skillControl.isRuning)
            return;

        string curAct = avatarControl.curAnimationName;
        if (curAct == "Stand_Idle" || curAct == "Stand" || curAct == null)
        {
            PlayStand();
        }
        else if (curAct == "Run_Idle" || curAct == "Run")
        {
            PlayRun();
            if (isMain)
            {
                HeroCharacter hero = this as HeroCharacter;
                if (hero != null)
                    hero.playerWorlkControl.StartRunning();
            }
        }
        else
        {
            PlayStand();
        }
    }

	/// <summary>
	/// Mirror of PlayRun. In skill free-move it swaps a walking attack back to its standing version
	/// at the same time. Otherwise it picks Stand_Idle when out of combat, not riding, and the info
	/// type is 1 or the clip has a duration.
	/// </summary>
	public void PlayStand(bool isCrossFade = true){
        if (isFreeMoveBySkill)
        {
            string curAct = avatarControl.curAnimationName;

            string instead;
            if (attackWalkDic.TryGetValue(curAct, out instead))
            {
                float time = avatarControl.GetNormalizedTime();
                avatarControl.CrossFade(instead, ((AvatarControlComplex)avatarControl).actEndCallback, 0.1f, time);
                if (isMain)
                {
                    HeroCharacter hero = this as HeroCharacter;
                    if (hero != null)
                        hero.playerWorlkControl.StopRunning();
                }
            }
        }
        else
        {
            string act = "Stand";
            if (!IsFighting && !isRide)
            {
                if (info.type == CharacterType.Player || avatarControl.GetAnimationTime("Stand_Idle") > 0)
                {
                    act = "Stand_Idle";
                }
            }

            // Without a cross-fade it plays through PlayWithCheck and always stops the run
            // tracker. The cross-fade path below does both only when the animation actually
            // changes.
            if (!isCrossFade)
            {
                PlayWithCheck(act);
                if (isMain)
                {
                    HeroCharacter hero = this as HeroCharacter;
                    if (hero != null)
                        hero.playerWorlkControl.StopRunning();
                }
                return;
            }

            if (avatarControl.curAnimationName != act)
            {
                avatarControl.CrossFade(act, null, 0.15f, 0);
                if (isMain)
                {
                    HeroCharacter hero = this as HeroCharacter;
                    if (hero != null)
                        hero.playerWorlkControl.StopRunning();
                }
            }
        }
	}

	/// <summary>
	/// Order matters: controls are locked for the main character, movement and pause are cleared,
	/// the character dismounts with -1, and only then does the move control start the jump. JumpEnd
	/// remounts and unlocks.
	/// </summary>
	public void ExcuteJump(MapJumpItemData jumpItemData)
	{
		if (isMain) {
			//滚屏过程中不允许进行其他的操作，比如点击交互物体
			stateControl.SetState(EnumState.State_ContControl, true);
		}

		StopAllState(true);
		SetAvatarCell (1, -1);
        moveControl.ExcuteJump(jumpItemData);
    }

    public virtual void JumpEnd()
    {
        int mountId = ((CCharacterInfo_Fight_Hero)info).m_mounts;
        if (mountId > 0)
        {
            SetAvatarCell(AvatarCellType.mounts, mountId);
        }

        if (isMain) {
            stateControl.SetState(EnumState.State_ContControl, false);
        }
    }

    /// <summary>
    /// Does nothing when not moving. During skill free-move the skill's own animation is kept
    /// instead of standing.
    /// </summary>
    public virtual void StopMove()
    {
        if (moveControl.isMoving)
        {
            moveControl.Stop();
            if (!isFreeMoveBySkill)
            {
                PlayStand();
            }
        }
    }

    /// <summary>
    /// Clears the skill-driven movement and afterimage flags and forces any skill to interrupt.
    /// Only some info types start the dead clean-up control.
    /// </summary>
    public virtual void Dead()
    {
        isDead = true;
        isFreeMoveBySkill = false;
        isLockLookBySkill = false;
        isMakeShadow = false;
        StopMove();
        skillControl.TryInterruptSkill(true);

        if (info.type == CharacterType.Monster 
            || info.type == CharacterType.TREASURE_BOX 
            || info.type == CharacterType.FIGHT_ROBOT 
            || info.type == CharacterType.TRANSFORMER
            || info.type == CharacterType.TOWER)
        {
            deadClearControl = this.GetCustomControl<DeadClearControl>();
            deadClearControl.enabled = true;
            deadClearControl.Go();
        }
    }

    protected float m_leaveFightTime = float.MinValue;//退出战斗的时间
    /// <summary>
    /// Setting true starts a window of FightLevelTime seconds from now, and the getter stays true
    /// until that time passes. Setting false ends the window at once. CheckQuitFight reacts when
    /// the window lapses.
    /// </summary>
    public virtual bool IsFighting//是否已经战斗状态
    {
        set {
            if (value)
            {
                m_leaveFightTime = Time.realtimeSinceStartup + GameDataManager.Inst.playerSkillData.FightLevelTime;
                if (idleRandomActControl != null)
                    idleRandomActControl.OnFighting();
            }
            else
                m_leaveFightTime = float.MinValue;
        }
        get {
            return m_leaveFightTime >= Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// Last requested animation speed; kept separately so it can be restored after a pause.
    /// </summary>
    protected float _animationSpeed = 1;

    /// <summary>
    /// Clears the cached head-portrait weight so that showWeight works it out again.
    /// </summary>
    public virtual void PathOver()
    {
        m_showWeight = 0;
        StopMove();        
    }
    
    // 创建新的模型
    public virtual void CreateModel(string bodyKey, string aniId = null)
    {        
        effectLogic = MainCityModule.objectPool.CreateObject<EffectLogic>();
        effectLogic.owner = this;
        effectLogic.rootTrans = container.transform;

        avatarControl = AvatarControl.Create(!string.IsNullOrEmpty(aniId));
        avatarControl.objRoot = container;
        avatarControl.effectLogic = effectLogic;
        avatarControl.UpdateAvatarY(info.avatarY);

        UpdateAllEquip(true);
        if (bodyKey.ToLower() != "null")
        {
            CCharacterInfo_Fight_Hero heroInfo = info as CCharacterInfo_Fight_Hero;
            if (heroInfo != null)
            {
                avatarControl.CreateMain(UrlManager.GetBodyPath(bodyKey), aniId, heroInfo.m_hair);
            }
            else
            {
                avatarControl.CreateMain(UrlManager.GetBodyPath(bodyKey), aniId);
            }            
        }

        CheckPretendState();
        CheckInvisible();

        if (IdleRandomActControl.HaveIdleRandomAct(info.heroTmpId))
        {
            idleRandomActControl = this.GetCustomControl<IdleRandomActControl>();
        }

        // Buffs and model effects go last, after shape-change and stealth have settled which
        // avatar is in use.
        ImpactAllBuff();
        ImpactModelEffects();
    }

    /// <summary>
    /// Only hero infos carry equipment, so other infos return at once. Outside editor mode the
    /// mount id is re-read from config first.
    /// </summary>
    public void UpdateAllEquip(bool ignoreBody = false)
    {
        CCharacterInfo_Fight_Hero heroInfo = info as CCharacterInfo_Fight_Hero;
        if (heroInfo == null) {
            return;
        }
        bool hideWing = false;
        bool hideWeapon = false;

		if (!MainCityModule.isEditorMode) 
		{
            heroInfo.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(heroInfo.id);
        }

        if (heroInfo.m_mounts > 0)
        {
            AvatarCellInfo cell = Config_AvatarCellInfo.GetAvatarCellInfo(heroInfo.m_mounts);

            hideWing = cell.hideWing;
            hideWeapon = cell.hideWeapon;
        }

        // Weapon and wing are set before the mount. The mount call (type 1) then re-applies them
        // under the mount's hiding rules anyway.
        SetAvatarCell(AvatarCellType.weapon, hideWeapon ? 0 : heroInfo.m_weapon);
        SetAvatarCell(AvatarCellType.wing, hideWing ? 0 : heroInfo.m_wing);
        SetAvatarCell(AvatarCellType.mounts, heroInfo.m_mounts);
        SetAvatarCell(AvatarCellType.hat, heroInfo.m_hat);
        SetAvatarCell(AvatarCellType.hair, heroInfo.m_hair);

        // Mounting while a skill runs interrupts the skill and stops movement.
        if (isRide && skillControl.isRuning)
        {
            skillControl.TryInterruptSkill(true);
            StopMove();
        }
        CheckShowAction();
    }

    protected virtual void OnDestroy()
    {
        if (avatarControl != null)
        {
            avatarControl.Dispose();
        }
    }

    [ContextMenu("DebugLoadInfo")]
    public void DebugLoadInfo()
    {
        if(avatarControl != null){
            avatarControl.DebugInfo();
        }
    }

    protected override bool stateCanApplyGravity()
    {
        return !GameDataManager.Inst.playerSkillData.isSkilling && !isFreeMoveBySkill;
    }    

    /// <summary>
    /// nextMakeTime starts at 0, so the first afterimage appears on the next unpaused Update. For
    /// example, an interval of 0.1 and a life of 0.5 give about ten shadows a second, each lasting
    /// half a second.
    /// </summary>
    public void StartMakeShadow(float intervalTime, float shadowLifeTime)
    {
        this.makeShadowInterval = intervalTime;
        this.shadowLifeTime = shadowLifeTime;
        this.nextMakeTime = 0;
        isMakeShadow = true;
    }

    public void StopMakeShadow()
    {
        isMakeShadow = false;
    }

    public void UpdateMakeShadow()
    {
        if (!isMakeShadow)
            return;

        nextMakeTime -= Time.deltaTime;
        if (nextMakeTime <= 0)
        {
            nextMakeTime = makeShadowInterval;

            ShadowThing shadow = FightControl.CreateShadow(this);
            if (shadow != null)
            {
                // These shadows get their own lifetime from shadowLifeTime.
                shadow.isRecover = false;
                shadow.lifeTime = shadowLifeTime;
            }
        }
    }

    public void SetAvatarCellShow(int value)
    {
        avatarControl.SetAvatarCellVisible(value);
    }

    public void SetAvatarCellShow(int type, bool hide)
    {
        avatarControl.SetAvatarCellVisible(type, hide);
    }

    /// <summary>
    /// Records the pair both ways so Play and PlayRun can go from standing to walking, and
    /// PlayStand can go back. Dictionary.Add throws on a key that is already present, so each pair
    /// must be new until ClearWalkAttack runs.
    /// </summary>
    public void SetWalkAttack(string normalAct, string insteadAct)
    {
        walkAttackDic.Add(normalAct, insteadAct);
        attackWalkDic.Add(insteadAct, normalAct);
    }

    public void ClearWalkAttack()
    {
        walkAttackDic.Clear();
        attackWalkDic.Clear();
    }

    public void OnStateChange(EnumState state, bool value)
    {
        if (state == EnumState.State_JianSu)
        {
            // The slow state drops the Run clip's frame rate to 10, and it returns to 30 when the
            // state clears.
            GetAnimationClip("Run").frameRate = value ? 10 : 30;
        }
        else if (state == EnumState.State_CantMove && value)
        {
            StopMove();
        }
        else if (state == EnumState.State_Dizziness && value)
        {
            StopAllState();
            PlayStand();
        }
        else if (state == EnumState.State_Hiding)
        {
            // Stealth makes the avatar visible only to teammates, tinted in a self or other
            // colour. A non-main character that goes hidden also clears the hero's focus if it was
            // that target. Leaving stealth shows it again with the exit colour.
            if (value)
            {
                var thingsContainer = MainCityModule.instance.thingsContainer;
                var isTeammate = thingsContainer.IsTeammateCharacter(this);

                isAvatarShow_State = isTeammate;

                if (isTeammate)
                {
                    if (thingsContainer.IsMainHero(this))
                    {
                        this.avatarControl.avatarMaterial.SetColor(ShaderInvisibleColor.SELF_HIDE_COLOR);
                    }
                    else
                    {
                        this.avatarControl.avatarMaterial.SetColor(ShaderInvisibleColor.OTHER_HIDE_COLOR);

                    }
                }

                if (!isMain && MainCityModule.GetHero() != null && MainCityModule.GetHero().useSkillHelpControl.focusTargetId == this.info.id)
                {
                    MainCityModule.GetHero().useSkillHelpControl.SetFocusCharacter(0);
                }
            }
            else
            {
                isAvatarShow_State = true;
                this.avatarControl.avatarMaterial.SetColor(ShaderInvisibleColor.OUT_HIDE_COLOR);
            }
        }
        // 变身的角色播出变身外观动画
        else if (state == EnumState.State_Transfiguration)
        {
            PretendStateChange(value);
        }
    }


    /// <summary>
    /// Looks up the Dead clip length once and caches it; a non-positive value triggers another
    /// lookup.
    /// </summary>
    public override float deathActTime
    {
        get
        {
            if (m_deathActTime <= 0)
                m_deathActTime = avatarControl.GetAnimationTime("Dead");

            return m_deathActTime;
        }
    }

    /// <summary>
    /// Editor mode never hides. Otherwise the main character reads its own invisible value and
    /// other characters read theirs by id, and any nonzero value enters the hiding state.
    /// </summary>
    public void CheckInvisible()
    {
        uint invisible = 0;
        if (!MainCityModule.isEditorMode)
        {
            if (isMain) {
                invisible = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("invisible"));
            } else {
                invisible = Convert.ToUInt32(LuaConfigHelp.GetOtherPlayerValueInfo(info.id, "invisible"));
            }
        }
        stateControl.SetState(EnumState.State_Hiding, invisible!=0);
    }

    /// <summary>
    /// Only starts a shape change, never ends one. The main character reads m_changeMmodelResId and
    /// others read the change id in roleInfo.
    /// </summary>
    public void CheckPretendState()
    {
        if (isMain)
        {
            CCharacterInfo_Fight_Hero info = this.info as CCharacterInfo_Fight_Hero;
            if (info.m_changeMmodelResId > 0)
            {
                PretendStateChange(true);
            }
        }
        else
        {
            CCharacterInfo_Fight_Hero info = this.info as CCharacterInfo_Fight_Hero;
            if (info != null && info.roleInfo != null && info.roleInfo.change_model_res_id > 0)
            {
                PretendStateChange(true);
            }
        }
    }

    /// <summary>
    /// A non-positive model id sets the transform state off. StartPretend(0) then returns early
    /// when no shape change is active, because m_pretendId is already 0.
    /// </summary>
    public void PretendStateChange(bool isPretend)
    {
        if (isPretend)
        {
            int heroId = 0;
            if (isMain)
            {
                CCharacterInfo_Fight_Hero info = this.info as CCharacterInfo_Fight_Hero;
                heroId = info.m_changeMmodelResId;
            }
            else
            {
                CCharacterInfo_Fight_Hero info = this.info as CCharacterInfo_Fight_Hero;
                if (info != null && info.roleInfo != null)
                {
                    heroId = (int)info.roleInfo.change_model_res_id;
                }
            }

            stateControl.SetState(EnumState.State_Transfiguration, heroId > 0);
            StartPretend(heroId);
        }
        else
        {
            stateControl.SetState(EnumState.State_Transfiguration, false);

            EndPretend();
        }
    }
    /// <summary>
    /// Id of the model currently worn by a shape change; 0 when none.
    /// </summary>
    int m_pretendId = 0;
    /// <summary>
    /// Skips a repeat of the current id and ids with no config. Otherwise it throws away the avatar
    /// control, builds one for the new model, re-applies equipment and restores the stored scale.
    /// </summary>
    public void StartPretend(int heroCfgId)
    {
        if (m_pretendId == heroCfgId)
            return;

        ConfigData.herotemplate heroCfg = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(heroCfgId);
        if (heroCfg == null)
        {
            return;
        }

        m_pretendId = heroCfgId;
        avatarControl.Dispose();
        avatarControl = AvatarControl.Create(!string.IsNullOrEmpty(heroCfg.aniId));
        avatarControl.objRoot = container;
        avatarControl.effectLogic = effectLogic;
        UpdateAllEquip(true);
        avatarControl.CreateMain(UrlManager.GetBodyPath(heroCfg.modelId), heroCfg.aniId);
        ThingsContainer.UpdateDefaultModelScale(this);
        UpdateModelScale();

    }

    /// <summary>
    /// Always rebuilds from the body cell's config, even if no shape change was active. Cells are
    /// set directly first, then UpdateAllEquip re-applies the mount rules. A dead character replays
    /// Dead on the new model.
    /// </summary>
    public void EndPretend()
    {
        m_pretendId = 0;
        CCharacterInfo_Fight_Hero info = this.GetInfo<CCharacterInfo_Fight_Hero>();
        AvatarCellInfo cfg = Config_AvatarCellInfo.GetAvatarCellInfo(info.m_body);

        avatarControl.Dispose();
        avatarControl = AvatarControl.Create(!string.IsNullOrEmpty(cfg.aniId));
        avatarControl.objRoot = container;
        avatarControl.effectLogic = effectLogic;
        avatarControl.SetAvatarCell(AvatarCellType.body, info.m_body);
        avatarControl.SetAvatarCell(AvatarCellType.weapon, info.m_weapon);
        avatarControl.SetAvatarCell(AvatarCellType.wing, info.m_wing);
        avatarControl.SetAvatarCell(AvatarCellType.mounts, info.m_mounts);
        avatarControl.SetAvatarCell(AvatarCellType.hair, info.m_hair);
        UpdateAllEquip(true);

        ThingsContainer.UpdateDefaultModelScale(this);
        UpdateModelScale();
        if (isDead)
            Play("Dead");
    }

    public float animationSpeed
    {
        get { return _animationSpeed; }
        // Infinite or NaN values are logged but still stored. The value reaches the avatar only
        // when not paused, and resuming applies it.
        set {
            if (float.IsInfinity(value))
            {
                UnityEngine.Debug.LogError("animationSpeed Set Infinity!!");
            }
            else if (float.IsNaN(value))
            {
                UnityEngine.Debug.LogError("animationSpeed Set NaN!!");
            }

            _animationSpeed = value;
            if (isPause == false)
                avatarControl.animationSpeed = _animationSpeed;
        }
    }

    #region 头像显示权重
    int m_showWeight = 0;
    /// <summary>
    /// 头像显示权重
    /// 值越大越优先
    /// </summary>
    public int showWeight
    {
        get
        {
            //自己必须显示，且优先级必须最高
            if (info.type != CharacterType.Player)
                return 0;

            if (m_showWeight > 0)
                return m_showWeight;

            if (info.id == GameDataManager.Inst.playerBaseData.userId)
            {
                return int.MaxValue;
            }

            //优先使用PK状态值
            int weight = LuaPort.GetPoolLuaFun("LuaPort_GetTargetPkWeight").Invoke<uint, int>(info.id);

            //距离显示
            if (weight <= 0)
            {
                Vector3 dis = MainCityModule.GetHero().transform.localPosition;
                dis.x -= this.transform.localPosition.x;
                dis.z -= this.transform.localPosition.z;

                float de = Mathf.Sqrt(dis.x * dis.x + dis.z * dis.z);
                weight = Mathf.CeilToInt(6 - (de / 25) * 6);
            }

            m_showWeight = weight;

            return m_showWeight;
        }
    }
    #endregion
}
