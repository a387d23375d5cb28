/*
 * Base behaviour for scene characters: facing, ground placement, visibility, drop shadow, render
 * layers and attached effects. Facing is a tween: LookAtDirection sets a target rotation and
 * duration, and UpdateAngle, when run each frame, slerps toward it. Visibility changes flow from
 * isAvatarShow_Universal to UpdateAvatarShow and on to the bottom shadow. Custom controls are
 * added on demand and cached by type in dicCom. ChangeAllLayer saves original layers in a static
 * map shared by all characters, which ClearContainsCacheLayer releases during OnRemoveFromScene.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LuaInterface;
public class BaseCharacter : MonoBehaviour, IBaseThing
{
	public Dictionary<Type, BaseComControl> dicCom = new Dictionary<Type, BaseComControl>();

	protected bool _isAvatarShow_Universal = true;
	public virtual bool isAvatarShow
	{
		get
		{
			return _isAvatarShow_Universal;
		}
	}

	/// <summary>
	/// The setter compares isAvatarShow before and after, so overrides that add conditions refresh
	/// only when the combined result changes.
	/// </summary>
	public bool isAvatarShow_Universal
	{
		get { return _isAvatarShow_Universal; }
		set 
		{
			if(_isAvatarShow_Universal == value)
			{
				return;
			}
			bool preValue = this.isAvatarShow;
			_isAvatarShow_Universal = value;
			if(preValue != this.isAvatarShow)
			{
				UpdateAvatarShow();
			}
		}
	}
	/// <summary>
	/// Refreshes the shadow, then returns layer 0 when shown and 31 when hidden for overrides to
	/// apply.
	/// </summary>
	protected virtual int UpdateAvatarShow()
	{
		int layer = isAvatarShow ? GameLayer.DEFAULT_LAYER : GameLayer.AVATAR_HIDE;
		UpdateBottomShadowShow();
		return layer;
	}


	/// <summary>
	/// The shadow shows only when the avatar is shown and, if a quality manager exists, its shadow
	/// item check also passes.
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public virtual void UpdateBottomShadowShow()
	{
		bool isShow = this.isAvatarShow;
		if (GameQualityManager.ins != null)
		{
			isShow &= GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHADOW);
		}
		ShowBottomShadow(isShow);
	}

	/// <summary>
	/// The shadow component is created on first show; hiding before it exists does nothing.
	/// </summary>
	protected void ShowBottomShadow(bool value)
	{
		if (!value && shadowControl == null)
		{
			return;
		}
		if (shadowControl == null)
		{
			shadowControl = gameObject.AddComponent<FS_ShadowSimple>();
			shadowControl.girth = .6f;
			shadowControl.alphaScale = .5f;
			shadowControl.shadowHoverHeight = .1f;
			shadowControl.layerMask = BattleTools.GetLayerMask(BattleTools.layer_Ground);
			shadowControl.NowUpdate();
		}
		shadowControl.enabled = value;
	}

	public virtual Transform FindBone(string name)
	{
		return null;
	}

	public FS_ShadowSimple shadowControl;
	public CCharacterInfo info;

	public Vector3 baseLocalScale = Vector3.one;
	public float scaleRate = 1;


	private Transform _transform;
	protected CharacterController _characterController;
	protected Quaternion faceRotate;
	public float turnTotalTime;
	protected float turnTime;


	public EffectLogic effectLogic;

	protected float m_deathActTime;


	
	public virtual EffectLogic GetEffectLogic()
	{
		return effectLogic;
	}

	public virtual void ClearAllEffect()
	{
		if(effectLogic != null)
		{
			effectLogic.ClearAllEffect();
		}
	}

	public T GetInfo<T>() where T:CCharacterInfo
	{
		// Null when info is missing or not of type T.
		return info as T;
	}
    // Use this for initialization
    void Start()
    {

	}
	
	public virtual void UpdateScale(float f)
	{

	}

	// Update is called once per frame
	protected virtual void Update()
    {

	}

	
	public virtual void  Init()
	{
        
	}

	public void SetColliderRadius(float w)
	{
		characterController.radius = w;
	}

	public CharacterController characterController
	{
		get
		{
			if(_characterController == null)
			{
				_characterController = this.GetComponent<CharacterController>();
			}
			return _characterController;
		}
	}

    public void SetEnableCustomControl<T>(bool value)
    {
        System.Type t = typeof(T);
		BaseComControl com = null;
		if (!dicCom.TryGetValue(t, out com))
		{
			return;
		}
		com.enabled = value;
    }


    /// <summary>
    /// With isAutoCreate false and no cached entry this returns null; otherwise a new control is
    /// added, cached, given this as owner and initialised.
    /// </summary>
    public T GetCustomControl<T>(bool isAutoCreate = true) where T : BaseComControl
    {
		Type t = typeof(T);
		BaseComControl com = null;
		if (!dicCom.TryGetValue(t, out com))
		{
			if(isAutoCreate)
			{
				com = gameObject.AddComponent<T>();
				dicCom[t] = com;
				com.owner = this;
				com.Init();
			}
		}
		return com as T;
    } 

	/// <summary>
	/// Original layer of each changed GameObject, saved only on the first change so repeated calls
	/// keep the true original.
	/// </summary>
	private static Dictionary<GameObject, int> helpContainsCacheLayer = new Dictionary<GameObject, int>();
	/// <summary>
	/// Recurses through all descendants. With isRecord, saves the first-seen layer before
	/// overwriting; without it, each object gets its saved layer back, or layer when none was
	/// saved.
	/// </summary>
	public static void ChangeAllLayer(Transform obj, int layer, bool isRecord)
	{
		if (isRecord == false)
		{
			obj.gameObject.layer = helpContainsCacheLayer.GetValueOrDefault(obj.gameObject, layer);
		}
		else
		{
			if(helpContainsCacheLayer.ContainsKey(obj.gameObject) == false)
			{
				helpContainsCacheLayer[obj.gameObject] = obj.gameObject.layer;
			}
			obj.gameObject.layer = layer;
		}
		for (int i = 0; i < obj.childCount; i++)
		{
			ChangeAllLayer(obj.GetChild(i), layer, isRecord);
		}
	}

	/// <summary>
	/// Drops saved layers for obj and its descendants, so a later restore falls back to the passed
	/// layer.
	/// </summary>
	public static void ClearContainsCacheLayer(Transform obj)
	{
		int layer = 0;
		if(helpContainsCacheLayer.TryGetValue(obj.gameObject, out layer))
		{
			helpContainsCacheLayer.Remove(obj.gameObject);
		}
		for (int i = 0; i < obj.childCount; i++)
		{
			ClearContainsCacheLayer(obj.GetChild(i));
		}
	}
	public virtual void OnRemoveFromScene()
	{
		if(effectLogic != null)
		{
			effectLogic.Clear();
			MainCityModule.objectPool.RecoverObject(effectLogic);
			effectLogic = null;
		}
		ClearContainsCacheLayer(gameObject.transform);
	}

	/// <summary>
	/// Probes ground height (0 when the probe fails), then snaps to the nearest navmesh point
	/// within 200; the position is unchanged when sampling fails.
	/// </summary>
	public void SetPositionFix(float x, float z)
	{
		Vector3 pos = Vector3.zero;
		float groundY = 0;
		if (!BattleTools.GetGroundHeightCheck(x, z, out groundY))
		{
			groundY = 0;
		}
		if (NavPathUtils.SampleNavPosition(new Vector3(x, groundY, z), out pos, -1, 200f))
        {
			transform.position = pos;
        }
	}

	/// <summary>
	/// Prefers the probed ground height; only when that fails does it sample the navmesh around y 0
	/// within 100.
	/// </summary>
	public void SetPosition(float x, float z)
	{
        float y;
		if (BattleTools.GetGroundHeightCheck(x, z, out y))
		{
			transform.position = new Vector3(x, y, z);
		}
		else
		{
			Vector3 pos = Vector3.zero;
			if (NavPathUtils.SampleNavPosition(new Vector3(x, 0, z), out pos, -1, 100f))
			{
				transform.position = pos;
			}
		}
	}

	public Transform cacheTransform
	{
		get
		{
			if(_transform == null)
			{
				_transform = transform;
			}
			return _transform;
		}
	}

	/// <summary>
	/// Slerp starts from the current rotation with progress elapsed/total, so the turn eases out;
	/// at the end progress is forced to 1 and turnTotalTime to 0, which stops further updates.
	/// </summary>
	protected void UpdateAngle()
	{
		if(turnTotalTime <= 0)
		{
			return;
		}
		turnTime += Time.deltaTime;
		float progress = Mathf.Clamp01(turnTime / turnTotalTime);
		if (turnTime >= turnTotalTime)
		{
			progress = 1;
			turnTotalTime = 0;
		}
		transform.rotation = Quaternion.Slerp(transform.rotation, faceRotate, progress);
	}


    public void LookAtPosition(Vector3 pos,bool isTween = true, float turnSpeed = 0)
    {
        LookAtDirection(pos - transform.position, isTween, turnSpeed);
    }

    /// <summary>
    /// Zeroing turnTotalTime cancels any running tween so UpdateAngle cannot override the set
    /// angle.
    /// </summary>
    public void LookAtEuler(Vector3 eulerAngle)
    {
        turnTotalTime = 0;
		transform.eulerAngles = eulerAngle;
    }
	public void ClearLookTween(bool isNowApply = true)
	{
		if(isNowApply && turnTotalTime != 0)
		{
			transform.rotation = faceRotate;
		}
		turnTotalTime = 0;
	}

    /// <summary>
    /// During a tween this reports the target yaw, not the partly turned one.
    /// </summary>
    public float curLookAngle
    {
        get
		{
			if(turnTotalTime > 0)
			{
				return faceRotate.eulerAngles.y;
			}
			return cacheTransform.eulerAngles.y;
		}
    }
	/// <summary>
	/// Flattens the direction and ignores zero. Turns instantly when tweening is off or the angle
	/// exceeds BattleTools.limitTweenAngle; otherwise duration is angle / speed, so 90 degrees at
	/// 360 per second takes 0.25 s.
	/// </summary>
	public void LookAtDirection(Vector3 dir, bool isTween = true, float turnSpeed = 0)
	{
        Vector3 faceDir = dir;
        faceDir.y = 0;
        faceDir.Normalize();
        if(faceDir == Vector3.zero)
        {
            return;
        }
        turnTotalTime = 0;
        float angle = Vector3.Angle(transform.forward, faceDir);
        angle = Mathf.Abs(angle);
		if (isTween == false || angle > BattleTools.limitTweenAngle)
		{
			transform.LookAt(transform.position + faceDir);
			return;
		}
		turnSpeed = turnSpeed > 0 ? turnSpeed : BattleTools.turnSpeed;
		turnTotalTime = Mathf.Abs(angle) / turnSpeed;
		faceRotate = Quaternion.LookRotation(faceDir);
		turnTime = 0;
	}

	/// <summary>
	/// A fight info's skin id above 0 replaces the hero template id.
	/// </summary>
	public void ImpactModelEffects()
	{
		if(info == null)
		{
			return;
		}
		int heroId = info.heroTmpId;
		if(info is CCharacterInfo_Fight && (info as CCharacterInfo_Fight).skinID > 0)
		{
			heroId = (info as CCharacterInfo_Fight).skinID;
		}
		var tdata = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(heroId);
		ImpactModelEffects(tdata);
	}
	/// <summary>
	/// Spawns each positive effect id as a looping effect on this character.
	/// </summary>
	public virtual void ImpactModelEffects(ConfigData.herotemplate tdata)
	{
		if(tdata != null && tdata.modelEffIds != null && tdata.modelEffIds.Count > 0)
		{
			for (int i = 0, count = tdata.modelEffIds.Count; i < count; i++)
			{
				if(tdata.modelEffIds[i] > 0)
				{
					var item = EffectManager.ins.CreateEffectCommon(tdata.modelEffIds[i], this);
					item.isLoop = true;
				}
			}
		}
		
	}


	public virtual float deathActTime
	{
		get
		{
			return 0;
		}
	}

	Transform IBaseThing.transform
	{
		get
		{
			return base.transform;
		}
	}
}
