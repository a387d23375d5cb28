/// <summary>
/// Lets Lua scripts drive SearchPathRobot through ToLua. Register declares the class and every
/// exposed function and variable, and each static callback reads its arguments off the Lua stack,
/// converts them to C# types and calls the matching instance member. Where the C# side has several
/// overloads, the wrapper picks one by how many values are on the stack, and the robot itself is
/// always at index 1. Every callback catches C# exceptions and turns them into Lua errors. Getter
/// and setter callbacks read the static instance, movement flags and positions, and write three of
/// them.
/// </summary>
public class SearchPathRobotWrap
{
	/// <summary>
	/// Runs once per LuaState before any script touches SearchPathRobot. Every RegFunction and
	/// RegVar must sit between BeginClass and EndClass so it attaches to this class's table, and
	/// BehaviourMediator is named as the base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SearchPathRobot), typeof(BehaviourMediator), null);
		L.RegFunction("SearchPathToPoint", new LuaInterface.LuaCSFunction(SearchPathToPoint));
		L.RegFunction("SearchAndClickNpc", new LuaInterface.LuaCSFunction(SearchAndClickNpc));
		L.RegFunction("SearchPathToPointHandControl", new LuaInterface.LuaCSFunction(SearchPathToPointHandControl));
		L.RegFunction("SearchPathToMapPoint", new LuaInterface.LuaCSFunction(SearchPathToMapPoint));
		L.RegFunction("SearchPathToMapPointRun", new LuaInterface.LuaCSFunction(SearchPathToMapPointRun));
		L.RegFunction("SearchPathToMapPointHandControl", new LuaInterface.LuaCSFunction(SearchPathToMapPointHandControl));
		L.RegFunction("SearchPathToMapNpc", new LuaInterface.LuaCSFunction(SearchPathToMapNpc));
		L.RegFunction("SearchPathToMapNpc_Task", new LuaInterface.LuaCSFunction(SearchPathToMapNpc_Task));
		L.RegFunction("SearchPathToMapTreasurePoint", new LuaInterface.LuaCSFunction(SearchPathToMapTreasurePoint));
		L.RegFunction("SearchPathToMapNpcHandControl", new LuaInterface.LuaCSFunction(SearchPathToMapNpcHandControl));
		L.RegFunction("SearchPathToLineNpc", new LuaInterface.LuaCSFunction(SearchPathToLineNpc));
		L.RegFunction("SearchPathToFindNpc", new LuaInterface.LuaCSFunction(SearchPathToFindNpc));
		L.RegFunction("StopMove", new LuaInterface.LuaCSFunction(StopMove));
		L.RegFunction("PauseMove", new LuaInterface.LuaCSFunction(PauseMove));
		L.RegFunction("ContinueMove", new LuaInterface.LuaCSFunction(ContinueMove));
		L.RegFunction("FinishTransfer", new LuaInterface.LuaCSFunction(FinishTransfer));
		// Binds Lua's == metamethod to op_Equality, so comparing two wrapped robots in a script
		// goes through Unity's object equality rather than Lua reference identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// Uses ToLua's shared string conversion, so printing a robot from Lua needs no callback in
		// this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing null as the setter makes ins, thisMapEndPos, isOnTransfer and IsAutoMoveUse
		// read-only from Lua, because no callback exists to take an assignment.
		L.RegVar("ins", new LuaInterface.LuaCSFunction(get_ins), null);
		L.RegVar("thisMapEndPos", new LuaInterface.LuaCSFunction(get_thisMapEndPos), null);
		L.RegVar("isOnTransfer", new LuaInterface.LuaCSFunction(get_isOnTransfer), null);
		L.RegVar("IsAutoMoveUse", new LuaInterface.LuaCSFunction(get_IsAutoMoveUse), null);
		// CanAutoMove, EndMapId and DstEndPos get both a getter and a setter, so scripts can write
		// these three values on the robot.
		L.RegVar("CanAutoMove", new LuaInterface.LuaCSFunction(get_CanAutoMove), new LuaInterface.LuaCSFunction(set_CanAutoMove));
		L.RegVar("EndMapId", new LuaInterface.LuaCSFunction(get_EndMapId), new LuaInterface.LuaCSFunction(set_EndMapId));
		L.RegVar("DstEndPos", new LuaInterface.LuaCSFunction(get_DstEndPos), new LuaInterface.LuaCSFunction(set_DstEndPos));
		// Closes the class table that BeginClass opened. Any registration placed after this line
		// would no longer belong to SearchPathRobot.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for a delegate passed across to C.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToPoint(System.IntPtr L)
	{
		try
		{
			// The top index counts every value the call left on the stack, including the robot at
			// index 1, so the C# arity is always one less than count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A script call robot:SearchPathToPoint(pos, onDone) pushes robot, pos and onDone,
			// giving count 3, so this branch takes the two-argument overload.
			if (count == 3)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.SearchPathToPoint(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				// luaL_checknumber returns a double, and the int cast truncates toward zero, so a
				// script value of 2.9 reaches C# as 2 and -1.5 as -1.
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SearchPathToPoint(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The double from Lua is narrowed to float here, so very precise script values
				// lose digits before they reach the robot.
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToPoint(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// The sixth stack slot is a second int, read after the float. Argument order must
				// match the overload exactly, because each slot is read at a fixed index.
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.SearchPathToPoint(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts of 0 to 2, or more than 6, match no overload. This raises a Lua error
				// that names the method, and the robot is never called.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToPoint");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception from argument checks or the robot call ends up here. It is turned
			// into a Lua error and does not unwind through the native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchAndClickNpc(System.IntPtr L)
	{
		try
		{
			// Unlike the overloaded wrappers, this one accepts exactly two stack values, the robot
			// and one number. Any other count fails before the robot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
			// The single number is truncated to int the same way as elsewhere, so a script passing
			// 12.7 calls SearchAndClickNpc(12).
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SearchAndClickNpc(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToPointHandControl(System.IntPtr L)
	{
		try
		{
			// It uses the same slot layout as SearchPathToPoint (Vector3, Action, int, float) but
			// has no six-value form.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Count 3 means the robot, a position and a callback. That is the smallest call this
			// wrapper accepts.
			if (count == 3)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.SearchPathToPointHandControl(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SearchPathToPointHandControl(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToPointHandControl(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// A sixth value, which SearchPathToPoint would read as an int, is rejected here
				// with an error naming this method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToPointHandControl");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapPoint(System.IntPtr L)
	{
		try
		{
			// Here an int comes before the Vector3, so every slot shifts one place to the right
			// compared with SearchPathToPoint. Accepted counts run from 4 to 8.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// For robot:SearchPathToMapPoint(n, pos, cb), count is 4: n is read as int at index 2,
			// pos at 3, cb at 4.
			if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.SearchPathToMapPoint(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToMapPoint(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.SearchPathToMapPoint(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				// Only the seven- and eight-value forms read this slot. The Lua function is
				// wrapped as a delegate that C# invokes with one float argument, unlike the plain
				// Action callbacks in the other slots.
				System.Action<float> arg5 = (System.Action<float>)LuaInterface.ToLua.CheckDelegate<System.Action<float>>(L, 7);
				obj.SearchPathToMapPoint(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				System.Action<float> arg5 = (System.Action<float>)LuaInterface.ToLua.CheckDelegate<System.Action<float>>(L, 7);
				// The eighth value is one more int after the float callback. A script cannot
				// supply it without also passing the Action<float> at index 7.
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				obj.SearchPathToMapPoint(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Counts below 4 or above 8 reach here. A seven-value call whose seventh slot is
				// not a function is not rejected by the count; it fails inside CheckDelegate and
				// is reported through the catch block.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapPoint");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapPointRun(System.IntPtr L)
	{
		try
		{
			// It has the same first three arguments as SearchPathToMapPoint (int, Vector3, Action)
			// but stops at the float in slot 6, so there is no Action<float> form.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Four values are the minimum, so a script that leaves out the callback gets a count
			// of 3 and the error path.
			if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.SearchPathToMapPointRun(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToMapPointRun(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.SearchPathToMapPointRun(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts of 7 and up are rejected even though SearchPathToMapPoint accepts them,
				// since this wrapper has no branch for the float callback.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapPointRun");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapPointHandControl(System.IntPtr L)
	{
		try
		{
			// It mirrors SearchPathToMapPointRun slot for slot, with counts 4 to 6, and forwards
			// to the hand-control method instead.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.SearchPathToMapPointHandControl(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToMapPointHandControl(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				// Count 6 fills every optional slot this overload family offers, an int followed
				// by a float.
				obj.SearchPathToMapPointHandControl(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapPointHandControl");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapNpc(System.IntPtr L)
	{
		try
		{
			// It takes no position: an int at index 2 and the callback at 3. Optional int and
			// float follow, so counts run from 3 to 5.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				// In the three-value branch only the int and the callback are forwarded, and the
				// robot's method supplies anything else.
				obj.SearchPathToMapNpc(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SearchPathToMapNpc(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToMapNpc(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapNpc");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapNpc_Task(System.IntPtr L)
	{
		try
		{
			// It has the same shape and count range as SearchPathToMapNpc. The two wrappers differ
			// only in which robot method they call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.SearchPathToMapNpc_Task(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SearchPathToMapNpc_Task(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// At count 5 the float is read from index 5, directly after the int at 4.
				obj.SearchPathToMapNpc_Task(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapNpc_Task");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapTreasurePoint(System.IntPtr L)
	{
		try
		{
			// Slots match SearchPathToMapPointRun: int, Vector3, Action, then an optional int and
			// an optional float, giving counts 4 to 6.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.SearchPathToMapTreasurePoint(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToMapTreasurePoint(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.SearchPathToMapTreasurePoint(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// A script that passes the position before the int does not reach here by count.
				// It fails inside luaL_checknumber at index 2 instead and goes through the catch
				// block.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapTreasurePoint");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToMapNpcHandControl(System.IntPtr L)
	{
		try
		{
			// It shares the SearchPathToMapNpc layout of int, Action, optional int, optional
			// float, with counts 3 to 5.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.SearchPathToMapNpcHandControl(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SearchPathToMapNpcHandControl(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToMapNpcHandControl(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToMapNpcHandControl");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToLineNpc(System.IntPtr L)
	{
		try
		{
			// Two ints come before the callback. robot:SearchPathToLineNpc(a, b, cb) yields count
			// 4, with a at index 2, b at 3 and cb at 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.SearchPathToLineNpc(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				// The fifth slot is an int, read after the callback just as in the map wrappers.
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SearchPathToLineNpc(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.SearchPathToLineNpc(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts 3 or below and 7 or above both end here, so the two leading ints and the
				// callback are always required.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToLineNpc");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPathToFindNpc(System.IntPtr L)
	{
		try
		{
			// Only two forms exist: int plus callback (count 3), or those plus one trailing int
			// (count 4). There is no float slot.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.SearchPathToFindNpc(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SearchPathToFindNpc(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// A five-value call, which the other NPC wrappers would take as including a float,
				// raises an error here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.SearchPathToFindNpc");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopMove(System.IntPtr L)
	{
		try
		{
			// This is the only wrapper whose overloads differ by a bool rather than numbers. A
			// bare robot:StopMove() gives count 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				obj.StopMove();
				return 0;
			}
			else if (count == 2)
			{
				SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
				// luaL_checkboolean requires a Lua boolean at index 2. A number is not coerced, so
				// a script passing 0 or 1 triggers an error.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.StopMove(arg0);
				return 0;
			}
			else
			{
				// Three or more values fall through to this error, and the robot is not stopped.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SearchPathRobot.StopMove");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PauseMove(System.IntPtr L)
	{
		try
		{
			// The only value allowed is the robot, so a script passing any extra argument gets an
			// error instead of a pause.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
			obj.PauseMove();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContinueMove(System.IntPtr L)
	{
		try
		{
			// It has the same exact-count rule as PauseMove. The two wrappers only call into the
			// robot and keep no pause state of their own.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
			obj.ContinueMove();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FinishTransfer(System.IntPtr L)
	{
		try
		{
			// FinishTransfer takes no arguments beyond the robot. Only the robot's own
			// implementation decides how the call affects isOnTransfer.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SearchPathRobot obj = (SearchPathRobot)LuaInterface.ToLua.CheckObject<SearchPathRobot>(L, 1);
			obj.FinishTransfer();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// __eq always receives exactly two operands from Lua, so this count check only trips
			// when the function is called directly with a different number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type. If an operand is not a UnityEngine.Object, the
			// cast throws InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The operands are typed as UnityEngine.Object, so Unity's overloaded == applies. A
			// destroyed object therefore compares equal to null even while the C# reference is
			// still alive.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed as the comparison result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ins(System.IntPtr L)
	{
		try
		{
			// No stack argument is read, because ins is static, so scripts can access
			// SearchPathRobot.ins without an instance. Lua receives whatever the field holds, nil
			// included.
			LuaInterface.ToLua.Push(L, SearchPathRobot.ins);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_thisMapEndPos(System.IntPtr L)
	{
		// The local o is declared outside the try so the catch block can pass the possibly-null
		// target to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 held nil, obj is null. The member read on the next line then throws
			// NullReferenceException, which becomes the nil-index error below.
			SearchPathRobot obj = (SearchPathRobot)o;
			UnityEngine.Vector3 ret = obj.thisMapEndPos;
			// Pushes the Vector3 by value, so changing the returned vector in Lua leaves the
			// robot's field unchanged.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index thisMapEndPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isOnTransfer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			bool ret = obj.isOnTransfer;
			// Pushes a real Lua boolean, so scripts can test the flag directly without comparing
			// it to a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isOnTransfer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsAutoMoveUse(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			bool ret = obj.IsAutoMoveUse;
			// Read-only from Lua: no setter was registered for IsAutoMoveUse, so only C# code can
			// change it.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoMoveUse on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanAutoMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			// Reads the current flag. set_CanAutoMove further down writes the same member.
			bool ret = obj.CanAutoMove;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CanAutoMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EndMapId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			int ret = obj.EndMapId;
			// lua_pushinteger hands the int back as a Lua integer, unlike the setter, which reads
			// any Lua number and truncates it.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EndMapId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DstEndPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			// Returns a copy of DstEndPos. A script must assign a whole vector through
			// set_DstEndPos to change it, because editing a component of the copy has no effect on
			// the robot.
			UnityEngine.Vector3 ret = obj.DstEndPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DstEndPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CanAutoMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			// The new value is at index 2, after the robot at 1. luaL_checkboolean rejects a
			// non-boolean here before the field is touched.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.CanAutoMove = arg0;
			// Setters push nothing, so they return 0 results to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CanAutoMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EndMapId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			// The assigned number is truncated like the method arguments, so setting EndMapId to
			// 7.9 from Lua stores 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EndMapId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EndMapId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DstEndPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SearchPathRobot obj = (SearchPathRobot)o;
			// The vector is read by value from index 2 and stored as a fresh copy. Later edits to
			// the Lua-side vector do not reach the robot.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.DstEndPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DstEndPos on a nil value");
		}
	}
}
