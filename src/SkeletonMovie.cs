/*
 * Loads a model prefab and optional animation data through GameVars.loader, instantiates the model
 * under this object and drives its Animator. Play or CrossFade may be called before loading
 * finishes: they record the clip name, end callback and playing flag, and CreateViewInstance
 * replays that clip once the model exists. When the object is active, LoadComplete spreads model
 * creation over frames using a static per-frame counter shared by all instances. Update polls
 * CheckEnd every frame to fire the one-shot end callback when the tracked clip wraps or finishes.
 * SkeletonMovieType maps a numeric kind and id to a resource path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 一个骨骼动画的根备  里面包含Animator 可以独立播放 动作
/// </summary>
public class SkeletonMovie : MonoBehaviour
{
	public string animationId;

	public string modelUrl;

	public Action<SkeletonMovie> fnLoaded;

	public bool isAutoCreate = true;

	/// <summary>
	/// Seconds CheckEnd counts in aniNormalTime before firing a pending end callback while animator
	/// is null; at 60 fps that is about 18 frames.
	/// </summary>
	public const float waitLoadTime = .3f;


	/// <summary>
	/// One-shot callback for the current clip; CallPlayEnd clears it before invoking, so the
	/// callback itself may start a new clip with a new callback.
	/// </summary>
	private Action fnPlayEnd = null;

	private AnimationData aniData;

	private string animationUrl;

	/// <summary>
	/// Resource list for the loader: the animation path first when animationId is set, then the
	/// model URL.
	/// </summary>
	private List<string> urls = new List<string>();

	

	private bool _isLoaded;

	/// <summary>
	/// Only creates an empty object under AvatarControl.tmpRoot with this component; nothing loads
	/// until Play, CrossFade or Load is called.
	/// </summary>
	public static SkeletonMovie Create(string modelUrl,string animationId, Vector3 pos = default)
	{
		GameObject go = new GameObject();
		go.transform.parent = AvatarControl.tmpRoot;
		go.transform.position = pos;
		SkeletonMovie skeletonMovie = go.AddComponent<SkeletonMovie>();
		skeletonMovie.animationId = animationId;
		skeletonMovie.modelUrl = modelUrl;
		return skeletonMovie;
	}

	public bool isLoaded
	{
		get
		{
			return _isLoaded;
		}
	}

	private bool isCreate = false;


	private string animationName;

	public Animator animator;



	private bool isDestroy = false;

	private bool isLoading = false;

	private bool isPlaying = false;

	/// <summary>
	/// Fractional normalized time last seen by CheckEnd, reset to 0 whenever a new end callback is
	/// set; while animator is null it accumulates elapsed seconds instead.
	/// </summary>
	private float aniNormalTime;

	private bool isPause = false;

	public AvatarBoneVisible boneVisible;

	private Dictionary<string, AnimationClip> cacheDicClip;

    private AnimationClip[] cacheClips;

    private Dictionary<string, Transform> bones;

    /// <summary>
    /// Caches hits in bones. Before loading it returns null without caching, so a later call
    /// searches again. A missing "Head" falls back to "Bip001 Head" and is cached under "Head".
    /// </summary>
    public Transform FindBone(string boneName)
    {
        if (string.IsNullOrEmpty(boneName)) return null;
        Transform boneTrans = null;
        if (bones == null)
        {
            bones = new Dictionary<string ,Transform>();
        }
        if (!bones.TryGetValue(boneName, out boneTrans))
        {
            if (_isLoaded)
            {
                boneTrans = BattleTools.FindChildRecursive(this.transform, boneName);
                if (boneTrans != null) bones[boneName] = boneTrans;
            }
        }
        
        if(boneName == "Head" && boneTrans == null)
        {
            if (_isLoaded)
            {
                boneTrans = BattleTools.FindChildRecursive(this.transform,"Bip001 Head");
                if (boneTrans != null)
                {
                    bones[boneName] = boneTrans;
                }
            }
        }
        return boneTrans;
    }


	/// <summary>
	/// Returns null before loading. With animation data the clip comes from it; otherwise the
	/// controller's clips are indexed by name once, on the first call, and duplicate names keep the
	/// last clip.
	/// </summary>
	public AnimationClip GetAnimationClip(string name)
	{
		if(isLoaded)
		{
            if (aniData != null)
            {
                return aniData.GetClips(name);
            }
            else
            {
                if (cacheDicClip == null && animator != null && animator.runtimeAnimatorController != null)
                {
				    cacheClips = animator.runtimeAnimatorController.animationClips;
                    cacheDicClip = new Dictionary<string, AnimationClip>();
                    for (int i = 0; i < cacheClips.Length; i++)
                    {
                        AnimationClip c = cacheClips[i];
                        cacheDicClip[c.name] = c;
                    }
                }

                AnimationClip clip = null;
                if (cacheDicClip != null)
                {
                    cacheDicClip.TryGetValue(name, out clip);
                }

                return clip;
            }
		}
		return null;
	}

	public string curAnimationName
	{
		get { return animationName; }
	}
	private void SetFnPlayEnd(Action fnPlayEnd)
	{
		this.fnPlayEnd = fnPlayEnd;
		this.aniNormalTime = 0;
	}

	public void CrossFade(string name, Action fnPlayEnd = null, float fadeLength = .3f, float normalizedTime = 0f)
	{
		// Set even before loading, so CreateViewInstance knows to replay the recorded clip.
		isPlaying = true;
		if (this._isLoaded)
		{
			ClearPauseState();
			SetFnPlayEnd(fnPlayEnd);
			if (!HasAni(name))
			{
				return;
			}
			// If the Animator's current state is not the tracked clip, it is replayed at its
			// looped fraction (normalizedTime 2.4 becomes 0.4) before the cross-fade starts.
			if (!animator.GetCurrentAnimatorStateInfo(0).IsName(this.animationName))
			{
				var curStateInfo = animator.GetCurrentAnimatorStateInfo(0);
				animator.Play(curStateInfo.shortNameHash, 0, curStateInfo.normalizedTime % 1f);
			}
			animator.CrossFade(name,fadeLength, 0, normalizedTime);
			animationName = name;
			// A zero-delta update applies the requested state at once, so later reads of the
			// current state info see it.
			if (fnPlayEnd != null)
			{
				animator.Update(0);
			}
			if(boneVisible != null)
			{
				boneVisible.Play(name);
			}
		}
		else
		{
			// Before loading, Play records the clip and starts Load; fadeLength and normalizedTime
			// are not passed on.
			Play(name, fnPlayEnd);
		}
	}

	/// <summary>
	/// Restarts only when the name differs from the tracked clip, and keeps the pending end
	/// callback.
	/// </summary>
	public void PlayWithCheck(string name)
	{
		if(animationName == name)
		{
			return;
		}
		PlayInternal(name, this.fnPlayEnd);
	}

	public void Play(string name, Action fnPlayEnd = null, float normalizedTime = 0f)
	{
        PlayInternal(name, fnPlayEnd, normalizedTime);
	}

    /// <summary>
    /// Clip, callback and playing flag are stored before the load check so CreateViewInstance can
    /// replay them later; Load does nothing after its first call.
    /// </summary>
    private void PlayInternal(string name, Action fnPlayEnd = null, float normalizedTime = 0f)
	{
		ClearPauseState();
		isPlaying = true;
		animationName = name;
		SetFnPlayEnd(fnPlayEnd);
		Load();
		if (!this._isLoaded || animationName == null)
		{
			return;
		}
		if (!HasAni(name))
		{
			return;
		}
		animator.Play(name, 0, normalizedTime);
		if(boneVisible != null)
		{
			boneVisible.Play(name);
		}
		if (fnPlayEnd != null)
		{
			animator.Update(0);
		}
	}

	/// <summary>
	/// Clears the field before invoking so the callback runs once and can set a new one.
	/// </summary>
	private void CallPlayEnd()
	{
		if (fnPlayEnd == null)
		{
			return;
		}
		var f = fnPlayEnd;
		fnPlayEnd = null;
		f();
	}
	
	public float normalizedTime { 
		get { 
			if(animator != null)
			return animator.GetCurrentAnimatorStateInfo(0).normalizedTime;
			return 0;
		} 
	}

	/// <summary>
	/// Looks for a base-layer state whose short name hash matches; false without an Animator or
	/// controller.
	/// </summary>
	public bool HasAni(string name)
	{
		if (animator == null || animator.runtimeAnimatorController == null)
		{
			return false;
		}
		int shortNameHash = Animator.StringToHash(name);
		return animator.HasState(0, shortNameHash);
	}

	public void Pause()
	{
		if (!isLoaded || animationName == null || animator == null)
		{
			return;
		}
		animator.speed = 0;
		isPause = true;
	}

	public void Resume()
	{
		ClearPauseState();
	}

	/// <summary>
	/// With no Animator, fires after waitLoadTime seconds. Otherwise it waits until the current
	/// state is the tracked clip, then fires when the fractional normalized time falls below the
	/// last value seen, meaning the clip wrapped or reached its end: readings 0.95 then 0.02 (or
	/// 1.02) fire it.
	/// </summary>
	public void CheckEnd()
	{
		if(animator == null && fnPlayEnd != null)
		{
			aniNormalTime += Time.deltaTime;
			if(aniNormalTime >= waitLoadTime)
			{
				CallPlayEnd();
			}
			return;
		}
		if(animator == null || fnPlayEnd == null)
		{
			return;
		}
		AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
		if (!info.IsName(animationName))
		{
			return;
		}

		var normalTime = info.normalizedTime % 1;
		if (aniNormalTime > normalTime)
		{
			CallPlayEnd();
		}
		else
		{
			aniNormalTime = normalTime;
		}
	}

	/// <summary>
	/// Restores speed 1 only when Pause had set it to 0.
	/// </summary>
	private void ClearPauseState()
	{
		if (isPause)
		{
			animator.speed = 1;
			isPause = false;
		}
	}

	public void Update()
	{
		CheckEnd();
	}

	public void Stop()
	{
        isPlaying = false;
	}

	public void Dispose()
	{
		fnLoaded = null;
		UnityEngine.Object.Destroy(gameObject);
	}

	private void OnDestroy()
	{
		boneVisible = null;
		isDestroy = true;
		this.cacheDicClip = null;
	}

	/// <summary>
	/// Same steps as LoadCompleteInstance, for callers that finished loading themselves.
	/// </summary>
	public void OnOutLoaded()
	{
		CreateBoneVisible();
		if (isAutoCreate)
		{
			CreateView();
		}
		_isLoaded = true;
		if (fnLoaded != null)
		{
			fnLoaded(this);
		}
	}

	/// <summary>
	/// Runs once per instance because of isLoading. Completes synchronously when the loader already
	/// holds every URL; otherwise LoadComplete is the loader's callback.
	/// </summary>
	public void Load()
	{
		if (isLoading)
		{
			return;
		}
		isLoading = true; ;
		if(!string.IsNullOrEmpty(animationId))
		{
			animationUrl = UrlManager.GetAniPath(animationId);
            urls.Add(animationUrl);
		}
        urls.Add(modelUrl);
		if (GameVars.loader.IsLoadedUrls(urls))
		{
			LoadComplete();
			return;
		}

		GameVars.loader.Load(urls, LoadComplete);
	}

    /// <summary>
    /// Builds a shadow copy through FightFactory, instantiating the prefab when the item has no
    /// object, poses its Animator at this Animator's current state and time, then disables it so
    /// the pose stays fixed.
    /// </summary>
    public ShadowItem CreateShadowItem()
	{
		if(isLoaded)
		{
            ShadowItem shadowItem = FightFactory.ins.CreateShadowItem(modelUrl);
			GameObject tmpGo = shadowItem.gameObject;
            if (tmpGo == null)
            {
			    tmpGo = GameVars.loader.GetData_Obj(modelUrl) as GameObject;
				tmpGo = GameObject.Instantiate(tmpGo);
                shadowItem.gameObject = tmpGo;
            }
            tmpGo.SetActive(true);
            shadowItem.Init();
			var ani = tmpGo.GetComponent<Animator>();
			if(ani == null)
			{
				ani = tmpGo.AddComponent<Animator>();
			}
			if(animationName != null)
			{
                if (aniData != null)
                {
				    aniData.AddClips(tmpGo);
                }
				var curState = animator.GetCurrentAnimatorStateInfo(0);
				ani.Play(curState.shortNameHash,0, curState.normalizedTime);
				ani.Update(0);
				ani.enabled = false;
			}
            return shadowItem;
		}
		return null;
	}
	/// <summary>
	/// Throttle shared by all instances through the static fields: the first call in a new frame
	/// resets the count to 1, and within one frame up to maxViewCount calls succeed, so with 50 the
	/// 51st returns false and its coroutine retries next frame.
	/// </summary>
	private bool CreateCoroutine()
	{
		if (frameCount == Time.frameCount)
		{
			if (viewCount >= maxViewCount)
			{
				return false;
			}
			viewCount++;
			return true;
		}
		viewCount = 1;
		frameCount = Time.frameCount;
		return true;
	}

	private IEnumerator CreateViewCoroutine()
	{
		while (true)
		{
			if (CreateCoroutine())
			{
				break;
			}
			yield return null;
		}
		CreateViewInstance();
	}
	private static int frameCount = 0;
	private static int viewCount = 0;
	private static int maxViewCount = 50;
	/// <summary>
	/// Instantiates once (isCreate) under this object with an identity local transform and this
	/// object's layer, attaches the animation clips, takes the Animator, then replays any clip an
	/// earlier Play recorded.
	/// </summary>
	private void CreateViewInstance()
	{
		if (isCreate || isDestroy)
		{
			return;
		}
		isCreate = true;
		GameObject tmpGo = GameVars.loader.GetData_Obj(modelUrl) as GameObject;
		if (tmpGo == null)
		{
			Debug.LogError("Create Model error prefab has destroy : " + modelUrl);
			return;
		}

		tmpGo = GameObject.Instantiate(tmpGo, this.gameObject.transform);
		tmpGo.transform.localScale = Vector3.one;
		tmpGo.transform.localRotation = Quaternion.identity;
		tmpGo.transform.localPosition = Vector3.zero;
		UITools.SetAllLayerCheck(tmpGo.transform, this.gameObject.layer);


        // Without animationId aniData stays null, so GetAnimationClip falls back to the
        // controller's clips.
        if (animationUrl != null)
        {
            aniData = GameVars.loader.GetData_Obj(animationUrl) as AnimationData;
            aniData.AddClips(tmpGo);
        }
		_isLoaded = true;
		animator = tmpGo.GetComponent<Animator>();

		if (animator == null)
		{
			Debug.LogWarning("动画文件错误" + "\t" + modelUrl);
		}
		if (isPlaying)
		{
			Play(animationName, fnPlayEnd);
		}
	}

	public void CreateView()
	{
		if(isCreate)
		{
			return;
		}
		CreateViewInstance();
	}

	/// <summary>
	/// Ignored after destruction. Coroutines need an active object, so an inactive one creates the
	/// model at once, outside the per-frame throttle.
	/// </summary>
	public void LoadComplete()
	{ 
		if(isDestroy) { return; }
		if (this.gameObject.activeInHierarchy && this.isActiveAndEnabled)
		{
			StartCoroutine(LoadCompleteCoroutine());
		}
		else
		{
			LoadCompleteInstance();
		}
	}

	private void LoadCompleteInstance()
	{
		CreateBoneVisible();
		if (isAutoCreate)
		{
			CreateView();
		}
		_isLoaded = true;
		if (fnLoaded != null)
		{
			fnLoaded(this);
		}
	}

	/// <summary>
	/// Same steps as LoadCompleteInstance, but waits on the throttle, so _isLoaded and fnLoaded may
	/// come frames later, after the model exists.
	/// </summary>
	private IEnumerator LoadCompleteCoroutine()
	{
		CreateBoneVisible();
		if (isAutoCreate)
		{
			yield return CreateViewCoroutine();
		}
		_isLoaded = true;
		if (fnLoaded != null)
		{
			fnLoaded(this);
		}
	}

	[ContextMenu("CheckLoad")]
	public void CheckLoad()
    {
		Debug.LogFormat("_isLoaded : {0}" , _isLoaded);
		Debug.LogFormat("isAutoCreate : {0}", isAutoCreate);
		Debug.LogFormat("fnLoaded : {0}", fnLoaded == null ? "null" : fnLoaded.ToString());
		Debug.LogFormat("boneVisible : {0}", boneVisible == null ? "null" : boneVisible.ToString());
    }

	[ContextMenu("TryInstance")]
	private void TryInstance()
	{
		if(_isLoaded)
		{
			CreateView();
		}
	}

	/// <summary>
	/// Hidden-bone config is keyed by animationId, or by modelUrl when there is none; boneVisible
	/// is created only when a config exists.
	/// </summary>
	public void CreateBoneVisible()
	{
		string key = null;
		if(animationId != null)
		{
			key = animationId;
		}
		else
		{
			key = this.modelUrl;
		}
		Dictionary<string,AvatarHideBoneInfo> config = Config_AvatarHideBoneInfoManager.GetConfig(key);
		if(config != null)
		{
			boneVisible = new AvatarBoneVisible(this);
			boneVisible.config = config;
		}
	}
}

/// <summary>
/// SkeletonMovieType 的枚举 
/// </summary>
public class SkeletonMovieType
{
	// 不是列表项
	public const int hero = 0;//不是列表项
	public const int mounts = 3; //坐骑
	public const int monster = 4;
	public const int npc = 5; //镇民

	/// <summary>
	/// 获取SkeletonMovie的路径 
	/// </summary>
	/// <param name="type"></param>
	/// <param name="id"></param>
	/// <returns></returns>
	public static string GetSkeletonMoviePath(int type, string id)
	{
		string path = null;
		switch (type)
		{
			case SkeletonMovieType.hero:
				path = UrlManager.GetBodyPath (id);
				break;
			case SkeletonMovieType.mounts:
				path = UrlManager.GetMountsPath (id);
				break;
			case SkeletonMovieType.monster:
				path = UrlManager.GetMonsterPath (id);
				break;
			case SkeletonMovieType.npc:
				path = UrlManager.GetNpcPath (id);
				break;
		}
		return path;
	}
}
