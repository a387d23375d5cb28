/*
 * Exposes the NavMeshSurface component to Lua scripts through tolua. Register declares the Lua
 * class and binds each method, operator and property to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack by position: 1 is the surface and 2 is the value
 * or extra argument. It then calls the component, pushes any result, and returns how many values
 * it pushed. Every callback catches managed exceptions and hands them to LuaDLL.toluaL_exception,
 * so failures surface as Lua errors instead of crossing into native code. Register must run before
 * scripts use the class, with BeginClass first and EndClass last.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state; every member is static, and the callbacks only move values between the Lua stack
/// and the surface component.
/// </summary>
public class Unity_AI_Navigation_NavMeshSurfaceWrap
{
	/// <summary>
	/// Every registration call must sit between BeginClass and EndClass, which open and close the
	/// class table that the names are written into. The string given to each registration is the
	/// exact name Lua code uses.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names MonoBehaviour as the parent in the Lua class chain, linking this binding to the
		// base type's binding.
		L.BeginClass(typeof(Unity.AI.Navigation.NavMeshSurface), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddData", new LuaCSFunction(AddData));
		L.RegFunction("RemoveData", new LuaCSFunction(RemoveData));
		L.RegFunction("GetBuildSettings", new LuaCSFunction(GetBuildSettings));
		L.RegFunction("BuildNavMesh", new LuaCSFunction(BuildNavMesh));
		L.RegFunction("UpdateNavMesh", new LuaCSFunction(UpdateNavMesh));
		// Lua 5.1 consults __eq only when both operands are userdata with the same metamethod, so
		// comparing a surface with nil never reaches op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// String conversion goes through the shared ToLua.op_ToString instead of a callback in
		// this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("agentTypeID", new LuaCSFunction(get_agentTypeID), new LuaCSFunction(set_agentTypeID));
		L.RegVar("collectObjects", new LuaCSFunction(get_collectObjects), new LuaCSFunction(set_collectObjects));
		L.RegVar("size", new LuaCSFunction(get_size), new LuaCSFunction(set_size));
		L.RegVar("center", new LuaCSFunction(get_center), new LuaCSFunction(set_center));
		L.RegVar("layerMask", new LuaCSFunction(get_layerMask), new LuaCSFunction(set_layerMask));
		L.RegVar("useGeometry", new LuaCSFunction(get_useGeometry), new LuaCSFunction(set_useGeometry));
		L.RegVar("defaultArea", new LuaCSFunction(get_defaultArea), new LuaCSFunction(set_defaultArea));
		L.RegVar("ignoreNavMeshAgent", new LuaCSFunction(get_ignoreNavMeshAgent), new LuaCSFunction(set_ignoreNavMeshAgent));
		L.RegVar("ignoreNavMeshObstacle", new LuaCSFunction(get_ignoreNavMeshObstacle), new LuaCSFunction(set_ignoreNavMeshObstacle));
		L.RegVar("overrideTileSize", new LuaCSFunction(get_overrideTileSize), new LuaCSFunction(set_overrideTileSize));
		L.RegVar("tileSize", new LuaCSFunction(get_tileSize), new LuaCSFunction(set_tileSize));
		L.RegVar("overrideVoxelSize", new LuaCSFunction(get_overrideVoxelSize), new LuaCSFunction(set_overrideVoxelSize));
		L.RegVar("voxelSize", new LuaCSFunction(get_voxelSize), new LuaCSFunction(set_voxelSize));
		L.RegVar("minRegionArea", new LuaCSFunction(get_minRegionArea), new LuaCSFunction(set_minRegionArea));
		L.RegVar("buildHeightMesh", new LuaCSFunction(get_buildHeightMesh), new LuaCSFunction(set_buildHeightMesh));
		L.RegVar("navMeshData", new LuaCSFunction(get_navMeshData), new LuaCSFunction(set_navMeshData));
		// No setter is registered, so activeSurfaces is read-only from Lua.
		L.RegVar("activeSurfaces", new LuaCSFunction(get_activeSurfaces), null);
		L.EndClass();
	}

    /// <summary>
    /// Expects exactly one argument, the surface itself, as passed by Lua's colon call syntax.
    /// CheckObject raises a Lua error if that argument is not a NavMeshSurface. Nothing is returned
    /// to Lua, hence the 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)ToLua.CheckObject<Unity.AI.Navigation.NavMeshSurface>(L, 1);
			obj.AddData();
			return 0;
		}
		catch(Exception e)
		{
			// Converts the exception into a Lua error; the returned value is handed straight back
			// so the callback exits through tolua's error path.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Same contract as AddData: one argument, the surface, and no return values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)ToLua.CheckObject<Unity.AI.Navigation.NavMeshSurface>(L, 1);
			obj.RemoveData();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Returns one value. NavMeshBuildSettings is a struct, so the result is a copy taken at call
    /// time, and later edits in Lua do not reach the surface.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuildSettings(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)ToLua.CheckObject<Unity.AI.Navigation.NavMeshSurface>(L, 1);
			UnityEngine.AI.NavMeshBuildSettings o = obj.GetBuildSettings();
			// PushValue is used because the result is a value type rather than a Unity object.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Takes only the surface and returns nothing to Lua; any exception from the build becomes a
    /// Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuildNavMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)ToLua.CheckObject<Unity.AI.Navigation.NavMeshSurface>(L, 1);
			obj.BuildNavMesh();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Requires two arguments, the surface and a NavMeshData. It returns the AsyncOperation to Lua
    /// so a script can follow the update as it runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateNavMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)ToLua.CheckObject<Unity.AI.Navigation.NavMeshSurface>(L, 1);
			// The type-checked CheckObject overload raises a Lua error when argument 2 is not a
			// NavMeshData.
			UnityEngine.AI.NavMeshData data = (UnityEngine.AI.NavMeshData)ToLua.CheckObject(L, 2, typeof(UnityEngine.AI.NavMeshData));
			UnityEngine.AsyncOperation o = obj.UpdateNavMesh(data);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. It is the only callback here that takes arguments without type
	/// checks: both are cast to UnityEngine.Object. An argument of another managed type throws
	/// InvalidCastException, which becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison binds to UnityEngine.Object's == operator, so a destroyed surface
			// compares equal to another destroyed object or to null, not only by reference.
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All property getters share this shape. o is declared outside the try so the catch can pass
	/// it to toluaL_exception together with the message for the nil-receiver case. ToObject does no
	/// type check. If argument 1 is nil, the cast yields null, reading the property throws
	/// NullReferenceException, and the Lua error carries the nil message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_agentTypeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			int ret = obj.agentTypeID;
			// The int is pushed as a Lua integer, giving one return value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index agentTypeID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_collectObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			Unity.AI.Navigation.CollectObjects ret = obj.collectObjects;
			// The enum value goes through ToLua.Push, so Lua receives tolua's enum representation,
			// not a plain number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectObjects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			UnityEngine.Vector3 ret = obj.size;
			// Vector3 is a struct, so Lua receives the current value. Changing that value in Lua
			// does not move the surface's bounds; the size setter must be called.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_center(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			UnityEngine.Vector3 ret = obj.center;
			// Same by-value rule as size: edits to the returned vector need set_center to take
			// effect.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			UnityEngine.LayerMask ret = obj.layerMask;
			// LayerMask has its own push helper, which set_layerMask mirrors with ToLayerMask.
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useGeometry(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			UnityEngine.AI.NavMeshCollectGeometry ret = obj.useGeometry;
			// Pushed as a tolua enum value, which is the form set_useGeometry expects back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useGeometry on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			int ret = obj.defaultArea;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ignoreNavMeshAgent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool ret = obj.ignoreNavMeshAgent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreNavMeshAgent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ignoreNavMeshObstacle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool ret = obj.ignoreNavMeshObstacle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreNavMeshObstacle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overrideTileSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool ret = obj.overrideTileSize;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideTileSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tileSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			int ret = obj.tileSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tileSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overrideVoxelSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool ret = obj.overrideVoxelSize;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideVoxelSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_voxelSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			float ret = obj.voxelSize;
			// The float widens to a Lua number (double), so Lua may see a value such as 0.1f as
			// 0.100000001490116.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index voxelSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minRegionArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			float ret = obj.minRegionArea;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRegionArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildHeightMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool ret = obj.buildHeightMesh;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildHeightMesh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_navMeshData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			UnityEngine.AI.NavMeshData ret = obj.navMeshData;
			// PushSealed is used here because NavMeshData is a sealed type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index navMeshData on a nil value");
		}
	}

	/// <summary>
	/// Static property: it reads no receiver and ignores anything on the stack. That is why the
	/// catch below uses the plain exception form with no nil message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeSurfaces(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, Unity.AI.Navigation.NavMeshSurface.activeSurfaces);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All setters share this shape: argument 1 is the surface, argument 2 the new value, and
	/// nothing is returned. A nil receiver leads to the nil message, as in the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_agentTypeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// luaL_checknumber raises a Lua error for non-numbers. The int cast truncates toward
			// zero, so 2.7 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.agentTypeID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index agentTypeID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_collectObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// Argument 2 must be a tolua enum value of CollectObjects; CheckObject raises a Lua
			// error for anything else, including a plain number.
			Unity.AI.Navigation.CollectObjects arg0 = (Unity.AI.Navigation.CollectObjects)ToLua.CheckObject(L, 2, typeof(Unity.AI.Navigation.CollectObjects));
			obj.collectObjects = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectObjects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// ToVector3 reads argument 2 as a Lua-side vector and converts it to a Unity Vector3
			// before assignment.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_center(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.center = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// ToLayerMask converts argument 2 into a LayerMask, the counterpart of PushLayerMask
			// in the getter.
			UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			obj.layerMask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useGeometry(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// As with collectObjects, the value must be a tolua enum of NavMeshCollectGeometry or
			// CheckObject raises a Lua error.
			UnityEngine.AI.NavMeshCollectGeometry arg0 = (UnityEngine.AI.NavMeshCollectGeometry)ToLua.CheckObject(L, 2, typeof(UnityEngine.AI.NavMeshCollectGeometry));
			obj.useGeometry = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useGeometry on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// Same truncating conversion as agentTypeID: passing 3.9 sets defaultArea to 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultArea = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ignoreNavMeshAgent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// luaL_checkboolean accepts only Lua booleans, so nil or 0 raise an error instead of
			// being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreNavMeshAgent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreNavMeshAgent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ignoreNavMeshObstacle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreNavMeshObstacle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreNavMeshObstacle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overrideTileSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Only a boolean is accepted; this flag is stored independently of tileSize, and both
			// have their own setters.
			obj.overrideTileSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideTileSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tileSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// Truncated to int like the other integer setters, so 256.5 becomes 256.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.tileSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tileSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overrideVoxelSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.overrideVoxelSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideVoxelSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_voxelSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// The Lua double is narrowed to float, so precision beyond about seven significant
			// digits is lost before voxelSize is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.voxelSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index voxelSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minRegionArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// Same narrowing as voxelSize: a value of 1e-10 survives as a small float, while
			// values beyond float range become infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minRegionArea = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRegionArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buildHeightMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.buildHeightMesh = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildHeightMesh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_navMeshData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Unity.AI.Navigation.NavMeshSurface obj = (Unity.AI.Navigation.NavMeshSurface)o;
			// The type-checked CheckObject raises a Lua error when argument 2 is not a
			// NavMeshData.
			UnityEngine.AI.NavMeshData arg0 = (UnityEngine.AI.NavMeshData)ToLua.CheckObject(L, 2, typeof(UnityEngine.AI.NavMeshData));
			obj.navMeshData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index navMeshData on a nil value");
		}
	}

}
