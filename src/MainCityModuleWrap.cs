/*
 * Registers MainCityModule with a tolua LuaState so that Lua scripts can call its methods and read
 * or assign its fields. Register opens a class entry under MapSceneBase and binds each wrapper
 * below to a Lua name. It then adds equality and tostring metamethods, pairs getter and setter
 * wrappers into properties, and closes the entry. Every wrapper follows one path: check the Lua
 * argument count, take the receiver from stack index 1 and the typed arguments after it, call the
 * module, push any result and return how many values were pushed. Static members read no receiver,
 * and setters take their new value from index 2.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is a static entry point that the Lua runtime calls
/// through the function table built in Register.
/// </summary>
public class MainCityModuleWrap
{
	/// <summary>
	/// Must run on the LuaState before any script touches MainCityModule. Every RegFunction and
	/// RegVar call must sit between BeginClass and EndClass, because they attach to the class entry
	/// that is currently open.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MapSceneBase as the base lets Lua fall back to that class's registered members
		// for names not bound here, so base methods stay callable on a MainCityModule.
		L.BeginClass(typeof(MainCityModule), typeof(MapSceneBase));
		L.RegFunction("GetHero", new LuaCSFunction(GetHero));
		L.RegFunction("GetCurrentMapId", new LuaCSFunction(GetCurrentMapId));
		L.RegFunction("SetThingContainerActive", new LuaCSFunction(SetThingContainerActive));
		L.RegFunction("CreateLogic", new LuaCSFunction(CreateLogic));
		L.RegFunction("ClearMap_NoCleanScene", new LuaCSFunction(ClearMap_NoCleanScene));
		L.RegFunction("ClearMap", new LuaCSFunction(ClearMap));
		L.RegFunction("Close", new LuaCSFunction(Close));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("OnClickCharacter", new LuaCSFunction(OnClickCharacter));
		L.RegFunction("GetListNotificationInterests", new LuaCSFunction(GetListNotificationInterests));
		L.RegFunction("HandleNotification", new LuaCSFunction(HandleNotification));
		L.RegFunction("Handle_SC_REMOVE_PLAYER_TO_SCENE", new LuaCSFunction(Handle_SC_REMOVE_PLAYER_TO_SCENE));
		L.RegFunction("Handle_SC_ADD_PLAYER_TO_SCENE", new LuaCSFunction(Handle_SC_ADD_PLAYER_TO_SCENE));
		L.RegFunction("Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE", new LuaCSFunction(Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE));
		L.RegFunction("Handle_SCENE_PLAYER_RELIVE", new LuaCSFunction(Handle_SCENE_PLAYER_RELIVE));
		L.RegFunction("Handle_SCENE_MAP_ROLE_RELEASE_SKILL", new LuaCSFunction(Handle_SCENE_MAP_ROLE_RELEASE_SKILL));
		L.RegFunction("Handle_SCENE_MAP_ROLE_CANCEL_SKILL", new LuaCSFunction(Handle_SCENE_MAP_ROLE_CANCEL_SKILL));
		L.RegFunction("Handle_RAID_QUERY_TARGET_POS_RET", new LuaCSFunction(Handle_RAID_QUERY_TARGET_POS_RET));
		L.RegFunction("LoadMapDone", new LuaCSFunction(LoadMapDone));
		L.RegFunction("GetCellShow", new LuaCSFunction(GetCellShow));
		// __eq lets Lua compare two wrapped modules with ==. __tostring reuses tolua's shared
		// formatter instead of a wrapper from this class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter so Lua reads and assigns the field as a plain
		// property. instance, isEditorMode and objectPool are static on MainCityModule; the others
		// belong to each object.
		L.RegVar("instance", new LuaCSFunction(get_instance), new LuaCSFunction(set_instance));
		L.RegVar("isEditorMode", new LuaCSFunction(get_isEditorMode), new LuaCSFunction(set_isEditorMode));
		L.RegVar("sceneLogic", new LuaCSFunction(get_sceneLogic), new LuaCSFunction(set_sceneLogic));
		L.RegVar("thingsContainer", new LuaCSFunction(get_thingsContainer), new LuaCSFunction(set_thingsContainer));
		L.RegVar("cameraController", new LuaCSFunction(get_cameraController), new LuaCSFunction(set_cameraController));
		L.RegVar("damageContainer", new LuaCSFunction(get_damageContainer), new LuaCSFunction(set_damageContainer));
		L.RegVar("uiMainCity", new LuaCSFunction(get_uiMainCity), new LuaCSFunction(set_uiMainCity));
		L.RegVar("objectPool", new LuaCSFunction(get_objectPool), new LuaCSFunction(set_objectPool));
		L.RegVar("lightHero", new LuaCSFunction(get_lightHero), new LuaCSFunction(set_lightHero));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua, which ahead-of-time
	/// compiled builds need in order to produce a callable entry point. Every wrapper below carries
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHero(IntPtr L)
	{
		try
		{
			// GetHero is static, so Lua must call it with a dot. A colon call would pass the
			// module as an argument and fail this zero-count check.
			ToLua.CheckArgsCount(L, 0);
			HeroCharacter o = MainCityModule.GetHero();
			// Returning 1 tells Lua that one value was pushed. Wrappers that return 0 push
			// nothing, so the Lua call yields no results.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions must not unwind into the native Lua runtime, so this turns the managed
			// exception into a Lua error raised in the calling script. Every wrapper ends the same
			// way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentMapId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = MainCityModule.GetCurrentMapId();
			// The map id is pushed as a Lua integer rather than as a floating-point number.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetThingContainerActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Index 1 is the receiver. CheckObject raises a Lua error if the value there is not a
			// MainCityModule, before any module code runs.
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// luaL_checkboolean rejects values that are not Lua booleans, so passing nil or 0
			// raises an error instead of being read as false.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			mainCityModule.SetThingContainerActive(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateLogic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			mainCityModule.CreateLogic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearMap_NoCleanScene(IntPtr L)
	{
		try
		{
			// Picks the overload by argument count, including the receiver.
			// obj:ClearMap_NoCleanScene() gives 1 and calls the no-flag form.
			// obj:ClearMap_NoCleanScene(true) gives 2 and passes needClearMotherScene. Passing
			// (true, false) gives 3 and also passes needDispose.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
				mainCityModule.ClearMap_NoCleanScene();
				return 0;
			}
			if (num == 2)
			{
				MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
				bool needClearMotherScene = LuaDLL.luaL_checkboolean(L, 2);
				mainCityModule.ClearMap_NoCleanScene(needClearMotherScene);
				return 0;
			}
			if (num == 3)
			{
				MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
				bool needClearMotherScene = LuaDLL.luaL_checkboolean(L, 2);
				bool needDispose = LuaDLL.luaL_checkboolean(L, 3);
				mainCityModule.ClearMap_NoCleanScene(needClearMotherScene, needDispose);
				return 0;
			}
			// Any other count ends here with a Lua error that names the method. This includes 0,
			// from a dot call without the receiver, and 4 or more.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MainCityModule.ClearMap_NoCleanScene");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			mainCityModule.ClearMap();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			mainCityModule.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			mainCityModule.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickCharacter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// The clicked character is the second argument. A value that is not a BaseCharacter
			// fails here, so OnClickCharacter is never called.
			BaseCharacter baseCharacter = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 2);
			mainCityModule.OnClickCharacter(baseCharacter);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetListNotificationInterests(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// List<string> is a sealed type, so it is pushed through the sealed-type path. Lua
			// receives the wrapped list object itself, not a Lua table copy of its strings.
			System.Collections.Generic.List<string> listNotificationInterests = mainCityModule.GetListNotificationInterests();
			ToLua.PushSealed(L, listNotificationInterests);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// The note is checked against the PureMVC interface, so any object that implements
			// INotification is accepted.
			PureMVC.INotification note = (PureMVC.INotification)ToLua.CheckObject<PureMVC.INotification>(L, 2);
			mainCityModule.HandleNotification(note);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_SC_REMOVE_PLAYER_TO_SCENE(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// luaL_checknumber returns a double, and the cast drops any fraction, so 1001.0
			// becomes role id 1001.
			uint roleId = (uint)LuaDLL.luaL_checknumber(L, 2);
			mainCityModule.Handle_SC_REMOVE_PLAYER_TO_SCENE(roleId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_SC_ADD_PLAYER_TO_SCENE(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// The message must already exist as a wrapped C# MsgAddThing. A plain Lua table with
			// the same fields fails this type check.
			MsgAddThing msgAddThing = (MsgAddThing)ToLua.CheckObject<MsgAddThing>(L, 2);
			mainCityModule.Handle_SC_ADD_PLAYER_TO_SCENE(msgAddThing);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE(IntPtr L)
	{
		try
		{
			// The count of 4 is the receiver plus actor id, collect state and end time, in that
			// stack order. All three arguments are numbers, so swapping them in Lua passes the
			// check but delivers the wrong values.
			ToLua.CheckArgsCount(L, 4);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			uint actor_id = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Each number is truncated on its own, so a state of 2.0 becomes 2 and an end time of
			// 1500.9 becomes 1500.
			int CollectState = (int)LuaDLL.luaL_checknumber(L, 3);
			uint endTime = (uint)LuaDLL.luaL_checknumber(L, 4);
			mainCityModule.Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE(actor_id, CollectState, endTime);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_SCENE_PLAYER_RELIVE(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// Like the skill and raid handlers below, this takes a wrapped C# object of the named
			// message class. A value of any other type raises a Lua error before the handler runs.
			role.ThinRole thinRole = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 2);
			mainCityModule.Handle_SCENE_PLAYER_RELIVE(thinRole);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_SCENE_MAP_ROLE_RELEASE_SKILL(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			map.ReleaseSkillNewNtf releaseSkillNewNtf = (map.ReleaseSkillNewNtf)ToLua.CheckObject<map.ReleaseSkillNewNtf>(L, 2);
			mainCityModule.Handle_SCENE_MAP_ROLE_RELEASE_SKILL(releaseSkillNewNtf);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_SCENE_MAP_ROLE_CANCEL_SKILL(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			map.CancelSkillNtf cancelSkillNtf = (map.CancelSkillNtf)ToLua.CheckObject<map.CancelSkillNtf>(L, 2);
			mainCityModule.Handle_SCENE_MAP_ROLE_CANCEL_SKILL(cancelSkillNtf);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Handle_RAID_QUERY_TARGET_POS_RET(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			map.RaidQueryTargetPosRet raidQueryTargetPosRet = (map.RaidQueryTargetPosRet)ToLua.CheckObject<map.RaidQueryTargetPosRet>(L, 2);
			mainCityModule.Handle_RAID_QUERY_TARGET_POS_RET(raidQueryTargetPosRet);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadMapDone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			// The flag is forwarded unchanged. The count check forces callers to pass it
			// explicitly; it cannot be left out.
			mainCityModule.LoadMapDone(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainCityModule mainCityModule = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 1);
			// The cell index is truncated toward zero, so 3.7 asks for cell 3. The boolean answer
			// is pushed back as the single return value.
			int cell = (int)LuaDLL.luaL_checknumber(L, 2);
			bool cellShow = mainCityModule.GetCellShow(cell);
			LuaDLL.lua_pushboolean(L, cellShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
			// overloaded ==, under which a destroyed object compares equal to null. An operand
			// that is not a Unity object makes the cast throw, and the catch reports it as a Lua
			// error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = obj == obj2;
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			// This static getter reads no receiver, so it gives the same result whether Lua reads
			// it from the class table or from an instance.
			ToLua.Push(L, MainCityModule.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isEditorMode(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, MainCityModule.isEditorMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sceneLogic(IntPtr L)
	{
		// o is assigned before the cast. If the receiver is nil, the catch can then pass it
		// together with the nil-index message to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseSceneLogic baseSceneLogic = ((MainCityModule)o).sceneLogic;
			// This getter uses PushObject, while others use Push or PushSealed. The push call
			// follows the field's declared type, so changing a field's type may require a
			// different push call.
			ToLua.PushObject(L, baseSceneLogic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneLogic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_thingsContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThingsContainer thingsContainer = ((MainCityModule)o).thingsContainer;
			ToLua.PushObject(L, thingsContainer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thingsContainer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraController(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController cameraController = ((MainCityModule)o).cameraController;
			ToLua.Push(L, cameraController);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraController on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject damageContainer = ((MainCityModule)o).damageContainer;
			// GameObject is sealed, so it takes the same sealed-type push path as the notification
			// list.
			ToLua.PushSealed(L, damageContainer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index damageContainer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uiMainCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIPanelMainCity uiMainCity = ((MainCityModule)o).uiMainCity;
			ToLua.Push(L, uiMainCity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiMainCity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objectPool(IntPtr L)
	{
		try
		{
			// objectPool is static, so, like get_instance, this getter ignores whatever sits at
			// index 1.
			ToLua.PushObject(L, MainCityModule.objectPool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lightHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLightControl lightHero = ((MainCityModule)o).lightHero;
			ToLua.Push(L, lightHero);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightHero on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		try
		{
			// Setters take the new value from index 2. Index 1 holds the table or object being
			// assigned on, which static setters ignore.
			MainCityModule.instance = (MainCityModule)ToLua.CheckObject<MainCityModule>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isEditorMode(IntPtr L)
	{
		try
		{
			// Assigning a value that is not a boolean raises a Lua error and leaves the flag
			// unchanged.
			MainCityModule.isEditorMode = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sceneLogic(IntPtr L)
	{
		object obj = null;

		try
		{
			// The receiver is fetched with ToObject and a plain cast, not CheckObject. A receiver
			// of the wrong type therefore surfaces as an InvalidCastException, which the catch
			// converts.
			obj = ToLua.ToObject(L, 1);
			MainCityModule mainCityModule = (MainCityModule)obj;
			BaseSceneLogic baseSceneLogic = (BaseSceneLogic)ToLua.CheckObject<BaseSceneLogic>(L, 2);
			// The field is assigned only after both the receiver cast and the value check succeed,
			// so a failed check leaves sceneLogic unchanged. The other instance setters keep the
			// same order.
			mainCityModule.sceneLogic = baseSceneLogic;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneLogic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_thingsContainer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MainCityModule mainCityModule = (MainCityModule)obj;
			ThingsContainer thingsContainer = (ThingsContainer)ToLua.CheckObject<ThingsContainer>(L, 2);
			mainCityModule.thingsContainer = thingsContainer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index thingsContainer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cameraController(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MainCityModule mainCityModule = (MainCityModule)obj;
			CameraController cameraController = (CameraController)ToLua.CheckObject<CameraController>(L, 2);
			mainCityModule.cameraController = cameraController;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraController on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_damageContainer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MainCityModule mainCityModule = (MainCityModule)obj;
			// Uses the non-generic CheckObject with an explicit GameObject type, which matches the
			// sealed push in get_damageContainer.
			UnityEngine.GameObject damageContainer = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			mainCityModule.damageContainer = damageContainer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index damageContainer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiMainCity(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MainCityModule mainCityModule = (MainCityModule)obj;
			UIPanelMainCity uiMainCity = (UIPanelMainCity)ToLua.CheckObject<UIPanelMainCity>(L, 2);
			mainCityModule.uiMainCity = uiMainCity;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiMainCity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objectPool(IntPtr L)
	{
		try
		{
			// Static setter: replaces the one shared pool that every MainCityModule reads through
			// get_objectPool.
			MainCityModule.objectPool = (GeneralObjectPool)ToLua.CheckObject<GeneralObjectPool>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lightHero(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MainCityModule mainCityModule = (MainCityModule)obj;
			HeroLightControl lightHero = (HeroLightControl)ToLua.CheckObject<HeroLightControl>(L, 2);
			// lightHero keeps its old value if either cast fails, because the assignment comes
			// after both checks.
			mainCityModule.lightHero = lightHero;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightHero on a nil value");
		}
	}
}
