/*
 * Starts the embedded Lua runtime and keeps it running for as long as this object lives. Start
 * loads Lua.txt if the loader does not already hold it, then a coroutine decodes it through
 * CustomLuaLoader, builds and binds the state, runs the main script and calls Main.Start. Only
 * after that does it set isStart, which gates the per-frame calls into the GameHeartbeat
 * functions. LateUpdate also runs the state's collection and, every 1.5 seconds, sweeps 150 slots
 * of the object pool for destroyed Unity objects, wrapping round to the start. OnDisable and
 * OnDestroy both send an error report.
 */
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

public class LuaMain : MonoBehaviour
{
	/// <summary>
	/// Tears down in reverse order of setup: the heartbeat handles go first, then Main.Dispose runs
	/// while the state still exists, then the state is destroyed and nulled so the frame methods
	/// stop calling into it. The static instance is cleared only if it still points here.
	/// </summary>
	private void OnDestroy()
	{
		if (LuaMain.instance == this)
		{
			LuaMain.instance = null;
		}
		this.funUpdate?.Dispose();
		this.funFixedUpdate?.Dispose();
		this.funLateUpdate?.Dispose();
		this.funUpdate = null;
		this.funFixedUpdate = null;
		this.funLateUpdate = null;
		if (this.luaState != null)
		{
			LuaMainState.instance?.GetFunction("Main.Dispose", false)?.Call();
			this.luaState.Destroy();
		}
		this.luaState = null;
		HttpPostDingDingRobot.CreatePost();
		HttpPostDingDingRobot.instance.SendErrorReport("LuaMain.cs OnDestroy");
	}

	/// <summary>
	/// Every disable is reported along with the object's active flags; shouldEnable is what Update
	/// checks to switch the GameObject and this component back on.
	/// </summary>
	private void OnDisable()
	{
		HttpPostDingDingRobot.CreatePost();
		HttpPostDingDingRobot.instance.SendErrorReport("LuaMain.cs OnDisable: this.gameObject.activeSelf == " + base.gameObject.activeSelf.ToString() + ", this.gameObject.activeInHierarchy == " + base.gameObject.activeInHierarchy.ToString() + ", this.enabled == " + base.enabled.ToString());
		this.shouldEnable = true;
	}

	/// <summary>
	/// Awake runs before any Start, so the instance is set before Lua loading begins.
	/// </summary>
	private void Awake()
	{
		LuaMain.instance = this;
	}

	private void Start()
	{
		DebugTimeStep.AddStep("dev LuaMain.Start");
		LuaMain.isDebug = GameVars.isDebug;
		// Cleared here; OpenLuaSocket sets it back to true while the state is being created.
		LuaConst.openLuaSocket = false;
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.65f);
		this.Run();
	}

	private void Run()
	{
		DebugTimeStep.AddStep("dev LuaMain.Start LoadLuaZipDone");
		// Both branches end in LoadLuaZipDone: either as the loader's completion callback or
		// called directly when Lua.txt is already loaded.
		if (!GameVars.loader.IsLoadedData("Lua.txt"))
		{
			GameVars.loader.Load("Lua.txt", new Action(this.LoadLuaZipDone), null, null, null, 0, 0, false);
		}
		else
		{
			this.LoadLuaZipDone();
		}
	}

	private void LoadLuaZipDone()
	{
		PrintDotManager.ins.PrintDot(EnumPrintDotType.START_INIT_LUA);
		base.StartCoroutine(this.InitLuaCoroutine());
	}

	private IEnumerator InitLuaCoroutine()
	{
		DebugTimeStep.AddStep("dev LuaMain.Start DecodeLuaZip");
		// The new loader is not kept; the next line reads it back through LuaFileUtils.Instance,
		// and the `as` cast yields null if that instance is some other type.
		new CustomLuaLoader();
		CustomLuaLoader customLuaLoader = LuaFileUtils.Instance as CustomLuaLoader;
		yield return customLuaLoader.DecodeLuaZipCoroutine();
		DebugTimeStep.AddStep("dev LuaMain.Start DecodeLuaZip End");
		DebugTimeStep.AddStep("dev LuaMain.Start InitLuaCoroutine start");
		yield return null;
		// InitLua must finish creating the state, running the main script and fetching the
		// heartbeat functions before Main.Start can be called.
		yield return this.InitLua();
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.66f);
		yield return null;
		DebugTimeStep.AddStep("dev LuaMain.Start InitLuaCoroutine step 1");
		LuaMainState.instance.GetFunction("Main.Start", false).Call(LuaMain.isDebug);
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.67f);
		DebugTimeStep.AddStep("dev LuaMain.Start InitLuaCoroutine step End");
		// isStart is set only after Main.Start, so Update, LateUpdate and FixedUpdate never call
		// heartbeat functions before the Lua side has started.
		this.isStart = true;
		yield return null;
		// The init callback fires at most once and is then cleared, so a callback assigned after
		// this point is never invoked here.
		if (this.fnInitDone != null)
		{
			this.fnInitDone();
		}
		this.fnInitDone = null;
		DebugTimeStep.AddStep("dev LuaMain.Start End");
		yield break;
	}

	private IEnumerator CreateLuaState()
	{
		// Setup is split by yields so the loading progress (0.61 to 0.65) advances over several
		// frames instead of stalling one.
		this.luaState = new LuaMainState();
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_pb));
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_struct));
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_lpeg));
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_protobuf_c));
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_socket_core));
		this.OpenLuaSocket();
		// LuaSetField(-2, name) stores the value on top of the stack into the _LOADED table just
		// below it, which is where require looks up modules; LuaSetTop(0) then empties the stack.
		this.luaState.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_cjson));
		this.luaState.LuaSetField(-2, "cjson");
		this.luaState.OpenLibs(new LuaCSFunction(LuaDLL.luaopen_cjson_safe));
		this.luaState.LuaSetField(-2, "cjson.safe");
		this.luaState.LuaSetTop(0);
		yield return null;
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.61f);
		LuaBinder.Bind(this.luaState);
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.62f);
		yield return null;
		LuaCoroutine.Register(this.luaState, this);
		LuaIterationWrap.Register(this.luaState);
		LuaTablePackWrap.Register(this.luaState);
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.63f);
		yield return null;
		DelegateFactory.Init();
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.64f);
		yield return null;
		this.luaState.Start();
		AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.65f);
		yield return null;
		yield break;
	}

	/// <summary>
	/// Static and marked as a P/Invoke callback so native code can call it on ahead-of-time
	/// compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaOpen_Socket_Core(IntPtr L)
	{
		return LuaDLL.luaopen_socket_core(L);
	}

	protected void OpenLuaSocket()
	{
		LuaConst.openLuaSocket = true;
		// Between BeginPreLoad and EndPreLoad, socket.core is registered as a preload loader, so
		// requiring it calls LuaOpen_Socket_Core.
		this.luaState.BeginPreLoad();
		this.luaState.RegFunction("socket.core", new LuaCSFunction(LuaMain.LuaOpen_Socket_Core));
		this.luaState.EndPreLoad();
	}

	private IEnumerator InitLua()
	{
		yield return this.CreateLuaState();
		// The main script must define the GameHeartbeat functions, because InitUpdate looks them
		// up right after it runs.
		this.luaState.DoFile(this.luaPath);
		this.InitUpdate();
		yield break;
	}

	private void InitUpdate()
	{
		this.funUpdate = this.luaState.GetLuaFunction("GameHeartbeat.Update");
		this.funLateUpdate = this.luaState.GetLuaFunction("GameHeartbeat.LateUpdate");
		this.funFixedUpdate = this.luaState.GetLuaFunction("GameHeartbeat.FixedUpdate");
	}

	private void Update()
	{
		if (this.shouldEnable)
		{
			this.shouldEnable = false;
			base.gameObject.SetActive(true);
			base.enabled = true;
		}
		if (this.luaState != null && this.isStart)
		{
			// Passes the scaled and the unscaled frame delta, widened to double, using the
			// protected-call sequence.
			this.funUpdate.BeginPCall();
			this.funUpdate.Push((double)Time.deltaTime);
			this.funUpdate.Push((double)Time.unscaledDeltaTime);
			this.funUpdate.PCall();
			this.funUpdate.EndPCall();
		}
	}

	private void TestProfile()
	{
		this.luaState.translator.LogGC = false;
		LuaDLL.lua_gc(this.luaState.GetIntPtr(), LuaGCOptions.LUA_GCCOLLECT, 0);
	}

	private float GetLuaMemory()
	{
		// LUA_GCCOUNT reports kilobytes in use, so dividing by 1024 gives megabytes; for example,
		// 20480 KB shows as 20.00.
		return (float)LuaDLL.lua_gc(this.luaState.GetIntPtr(), LuaGCOptions.LUA_GCCOUNT, 0) / 1024f;
	}

	private void LateUpdate()
	{
		if (this.luaState != null && this.isStart)
		{
			this.funLateUpdate.Call();
			this.luaState.Collect();
			if (FPSText.isActiveFpsShow)
			{
				// While the FPS display is on and the 2-second memory refresh is not yet due, this
				// return also skips the pool sweep below for this frame. With the display off, the
				// sweep runs on its own timer.
				if (Time.realtimeSinceStartup < this.nextUpdateMemoryTime)
				{
					return;
				}
				this.nextUpdateMemoryTime = Time.realtimeSinceStartup + 2f;
				float luaMemory = this.GetLuaMemory();
				FPSText.moreText = "Lua: " + luaMemory.ToString("F2") + "MB \nLuaObj: " + this.luaState.translator.objectsBackMap.Count.ToString();
			}
			if (Time.realtimeSinceStartup > this.nextLuaGCCheckTime)
			{
				// 150 slots every 1.5 seconds, so a pool of 600 entries is fully swept in four
				// passes, about 6 seconds.
				this.UpdateGCCheck(150);
				this.nextLuaGCCheckTime = Time.realtimeSinceStartup + 1.5f;
			}
		}
	}

	private void FixedUpdate()
	{
		if (this.luaState != null && this.isStart)
		{
			this.funFixedUpdate.BeginPCall();
			this.funFixedUpdate.Push((double)Time.fixedDeltaTime);
			this.funFixedUpdate.PCall();
			this.funFixedUpdate.EndPCall();
		}
	}

	/// <summary>
	/// gcIndex is reset first, so startIndex + int.MaxValue cannot overflow and Mathf.Min caps the scan
	/// at the pool count.
	/// </summary>
	public void FullGCCheck()
	{
		this.gcIndex = 0;
		this.UpdateGCCheck(int.MaxValue);
	}

	/// <summary>
	/// Resumes at gcIndex, checks up to checkCount slots and removes entries whose Unity object has
	/// been destroyed. For example, with a count of 400, gcIndex 300 and checkCount 150, it scans
	/// slots 300 to 399; the end equals the count, so the next pass starts at 0.
	/// </summary>
	private void UpdateGCCheck(int checkCount = 150)
	{
		int startIndex = this.gcIndex;
		LuaObjectPool objects = this.luaState.translator.objects;
		int endIndex = Mathf.Min(startIndex + checkCount, objects.GetCount());
		for (int i = startIndex; i < endIndex; i++)
		{
			if (objects.IsNullUnityObject(i))
			{
				this.luaState.translator.RemoveObjectByNullUnityObject(i);
			}
		}
		this.gcIndex = ((endIndex == objects.GetCount()) ? 0 : endIndex);
	}

	public Action fnInitDone;

	public static LuaMain instance;

	public const bool isLoadLuaZip = true;

	public string luaPath = "Main.lua";

	public bool isStart;

	private LuaFunction funUpdate;

	private LuaFunction funFixedUpdate;

	private LuaFunction funLateUpdate;

	private LuaMainState luaState;

	private float nextUpdateMemoryTime;

	private float nextLuaGCCheckTime;

	private bool shouldEnable;

	public static bool isDebug;

	/// <summary>
	/// The pool slot where the next UpdateGCCheck resumes.
	/// </summary>
	private int gcIndex;
}
