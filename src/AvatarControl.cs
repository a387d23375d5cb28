/*
 * Base avatar controller that holds state shared by the complex and lite variants and provides
 * empty virtual hooks for them. Create picks the subclass; most animation, bone and part methods
 * here do nothing or return null or -1. It owns the avatar's AvatarMaterial, in which the body's
 * render container is swapped, and a map of hidden part slots. tmpRoot is one scene-persistent
 * parent that hidden parts are parked under.
 */
using System;
using UnityEngine;

public class AvatarControl
{
	private static Transform _tmpRoot;

	/// <summary>
	/// Created on first use and kept across scene loads; AvatarCell.Hide parks its parts here.
	/// </summary>
	public static Transform tmpRoot
	{
		get { 
			if (_tmpRoot == null) { _tmpRoot = new GameObject("AvatarCache").transform; GameObject.DontDestroyOnLoad(_tmpRoot.gameObject); } return _tmpRoot;
		}
	}
    
    /// <summary>
    /// 位置需要问下美术.各模型的y值并不统一
    /// </summary>
    /// <param name="avatarY"></param>
	public virtual void UpdateAvatarY(float avatarY)
    {
        this._avatarY = avatarY;
    }

	private float _avatarY;

	public float avatarY
	{
		get
		{
			return _avatarY;
		}  
	}

	/// <summary>
	/// With the default true it returns an AvatarControlComplex.
	/// </summary>
	public static AvatarControl Create(bool isComplex = true)
	{
		AvatarControl AvatarControl = null;
		if (isComplex)
		{
			AvatarControl = new AvatarControlComplex();
		}
		else
		{
			AvatarControl = new AvatarControlLite();
		}
		return AvatarControl;
	}
    protected float _animationSpeed = 1;
    /// <summary>
    /// One bit per part type, where a set bit means hidden.
    /// </summary>
    protected BitBoolMap mapHideCell;
    public AvatarMaterial avatarMaterial = new AvatarMaterial();
    public EffectLogic effectLogic;
    public GameObject objRoot;
    /// <summary>
    /// 是透明演员的时候赋值
    /// </summary>
    public ARenderContainer bodyRenderC;

    /// <summary>
    /// 注意移除时机,上次在skillType切换的时候.发现移除的角色比预期中要早.导致天空替换的时候很明显带出来正确的模型
    /// 原因是added存储了和removed一样的对象,但真实移除却发现节点并不存在.估计卸装备时,根对象被清理了.但method并没有处理
    /// 最终修复在MaterialBase.removed函数中处理了.
    /// </summary>
    /// <param name="body"></param>
    public void UpdateBodyRender(SkeletonMovie body)
    {
        GameObject obj = body.animator.gameObject;
        ARenderContainer container = obj.GetComponent<ARenderContainer>();
        if (container == null)
        {
            container = obj.AddComponent<ARenderContainer>();
            container.ColloctAll(false);
        }
        // The previous body container is removed before the new one is added.
        if (bodyRenderC != null)
        {
            avatarMaterial.RemoveItem(bodyRenderC);
            bodyRenderC = null;
        } 
        this.bodyRenderC = container;
        if (this.bodyRenderC != null)
        {
            avatarMaterial.AddItem(bodyRenderC);
        }
    }
    public virtual void CreateMain(string modelUrl, string animationId = null ,int hair = 0)
    {


    }

    public virtual Animator mainAnimator
    { 
        get
        {
            return null;
        }
    }
    public virtual AnimationClip GetAnimationClip(string name)
	{
		return null;
	}

	public virtual float GetAnimationTime(string name)
	{
		return -1;
	}
	public virtual float GetNormalizedTime()
	{
		return -1;
	}


	public virtual float animationSpeed
	{
		get 
		{
			return _animationSpeed;
		}
		set
		{
			_animationSpeed = value;
		}
	}
	/// <summary>
	/// The base returns null, and AvatarCell.ChangeBodyAct skips its replay when this is null.
	/// </summary>
	public  virtual string curAnimationName
	{
		get { return null; }
	}
    /// <summary>
    /// 用于动作切换报错.目前主要目的是屏蔽错误
    /// </summary>
    public virtual void PlayWithCheck(string name)
    {
    }
	public  virtual void Dispose()
	{
	}

	public virtual void Play(string name, Action fnPlayEnd = null, float normalizedTime = 0)
	{

	} 
	public virtual void SetAvatarCellVisible(int type, bool value)
	{
		mapHideCell.SetBitValue(type, !value); //存储的是隐藏状态,与入参相反
	}

	public virtual void SetAvatarCellVisible(int value)
	{
		// Replaces the whole mask at once. The argument uses the same inverted sense, with set
		// bits meaning hidden.
		mapHideCell.value = value;
	}

	public virtual void SetAvatarCell(int type, int equipId)
	{
	}
    /// <summary>
    ///目前只考虑手持模型.其他的是隶属于他而存活的.比如翅膀,坐骑,这两类不需要这个接口 
    /// </summary>
    public virtual void SetAvatarCellEquipScale(int type, float scale)
    {
    }

	public virtual void PlayCellAni(int type, string actionName, Action fnPlayEnd = null)
	{

	}

	public virtual ShadowThing CreateShadowThing()
    {
		return null;
    }
	 
	public virtual Transform FindBone(string name)
	{
		return null;
	}
	public virtual void CrossFade(string name, Action fnPlayEnd = null, float fadeLength = 0.15f, float normalizedTime = 0)
	{ 
	}
    public virtual void PauseAction()
	{
	}
	public virtual void ResumeAction()
	{
	} 
	protected virtual void OnLoadCompleted(SkeletonMovie movie)
	{
	}
    public virtual void DebugInfo()
    {
    }
} 
