/*
 * Exposes UIModelRender to Lua scripts by registering a class table whose methods and properties
 * are static callbacks that each receive the raw Lua state. Register must run on a LuaState before
 * scripts can call any of them. It binds each Lua name to one callback and links the class to
 * UIModelRenderBase. Every callback reads the renderer from stack slot 1 and its arguments from
 * the slots after it, forwards them to the matching UIModelRender member, pushes any result, and
 * returns how many values it pushed. Methods with optional trailing parameters branch on the
 * argument count and fill omitted parameters with fixed defaults. Any exception is turned into a
 * Lua error by one shared handler.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members and keeps no state of its own, so each callback works solely from the
/// Lua stack it is given and from the UIModelRender found in slot 1.
/// </summary>
public class UIModelRenderWrap
{
	/// <summary>
	/// Builds the Lua class table for UIModelRender on the given state. Every RegFunction and
	/// RegVar call must sit between BeginClass and EndClass, because each one adds to the class
	/// that is currently open. The string passed to each call is the exact name scripts must use.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing UIModelRenderBase as the base type links the two class tables, so members
		// registered for the base are reachable from UIModelRender objects in Lua.
		L.BeginClass(typeof(UIModelRender), typeof(UIModelRenderBase), null);
		L.RegFunction("SetLodLevel", new LuaCSFunction(UIModelRenderWrap.SetLodLevel));
		L.RegFunction("SetSelfShadow", new LuaCSFunction(UIModelRenderWrap.SetSelfShadow));
		L.RegFunction("SetShadowModelH", new LuaCSFunction(UIModelRenderWrap.SetShadowModelH));
		L.RegFunction("ClearModel", new LuaCSFunction(UIModelRenderWrap.ClearModel));
		L.RegFunction("SetDragState", new LuaCSFunction(UIModelRenderWrap.SetDragState));
		L.RegFunction("RenderEffect", new LuaCSFunction(UIModelRenderWrap.RenderEffect));
		L.RegFunction("RenderEffectById", new LuaCSFunction(UIModelRenderWrap.RenderEffectById));
		L.RegFunction("RenderNpc", new LuaCSFunction(UIModelRenderWrap.RenderNpc));
		L.RegFunction("RenderEquip", new LuaCSFunction(UIModelRenderWrap.RenderEquip));
		L.RegFunction("RenderPlayer", new LuaCSFunction(UIModelRenderWrap.RenderPlayer));
		L.RegFunction("SetReflectShader", new LuaCSFunction(UIModelRenderWrap.SetReflectShader));
		L.RegFunction("CreateEffect", new LuaCSFunction(UIModelRenderWrap.CreateEffect));
		L.RegFunction("DestoryALLModelEffectThing", new LuaCSFunction(UIModelRenderWrap.DestoryALLModelEffectThing));
		L.RegFunction("SetGlossPower", new LuaCSFunction(UIModelRenderWrap.SetGlossPower));
		L.RegFunction("GetGlossPower", new LuaCSFunction(UIModelRenderWrap.GetGlossPower));
		L.RegFunction("SetCutYInfo", new LuaCSFunction(UIModelRenderWrap.SetCutYInfo));
		L.RegFunction("SetUseCutY", new LuaCSFunction(UIModelRenderWrap.SetUseCutY));
		L.RegFunction("SetModelColor", new LuaCSFunction(UIModelRenderWrap.SetModelColor));
		L.RegFunction("GetModelScale", new LuaCSFunction(UIModelRenderWrap.GetModelScale));
		L.RegFunction("SetModelScale", new LuaCSFunction(UIModelRenderWrap.SetModelScale));
		L.RegFunction("GetModelLocalPosition", new LuaCSFunction(UIModelRenderWrap.GetModelLocalPosition));
		L.RegFunction("SetModelLocalPosition", new LuaCSFunction(UIModelRenderWrap.SetModelLocalPosition));
		L.RegFunction("SetPlayerEquipScale", new LuaCSFunction(UIModelRenderWrap.SetPlayerEquipScale));
		L.RegFunction("PlayCellAni", new LuaCSFunction(UIModelRenderWrap.PlayCellAni));
		// __eq makes Lua's == on two wrapped objects run op_Equality below, so the comparison
		// follows Unity's equality rule.
		L.RegFunction("__eq", new LuaCSFunction(UIModelRenderWrap.op_Equality));
		// __tostring reuses the shared ToLua formatter, so printing an instance needs no code in
		// this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading obj.m_data in Lua runs get_m_data
		// and assigning to it runs set_m_data.
		L.RegVar("m_data", new LuaCSFunction(UIModelRenderWrap.get_m_data), new LuaCSFunction(UIModelRenderWrap.set_m_data));
		L.RegVar("m_renderInfo", new LuaCSFunction(UIModelRenderWrap.get_m_renderInfo), new LuaCSFunction(UIModelRenderWrap.set_m_renderInfo));
		L.RegVar("clickAction", new LuaCSFunction(UIModelRenderWrap.get_clickAction), new LuaCSFunction(UIModelRenderWrap.set_clickAction));
		L.RegVar("angle", new LuaCSFunction(UIModelRenderWrap.get_angle), new LuaCSFunction(UIModelRenderWrap.set_angle));
		// Closes the class opened by BeginClass, after all the members above have been added to
		// it.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this method through a function pointer under
	/// ahead-of-time compilation. The int it returns is the number of values left on the Lua stack
	/// as results; this method returns 0 because SetLodLevel produces nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLodLevel(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly two stack values, the renderer and the level. More or fewer raise a
			// Lua error rather than extras being ignored.
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// The level is checked against LODMaterial_Level by its explicit type, so a value of
			// any other type fails here before SetLodLevel runs.
			LODMaterial_Level level = (LODMaterial_Level)ToLua.CheckObject(L, 2, typeof(LODMaterial_Level));
			uimodelRender.SetLodLevel(level);
			result = 0;
		}
		catch (Exception e)
		{
			// Every failure, from a wrong argument type to an exception thrown inside
			// UIModelRender, is passed to toluaL_exception. Its return value stands in for the
			// result count.
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSelfShadow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// luaL_checkboolean accepts only a Lua boolean in slot 2, so a number or nil raises a
			// type error rather than being treated as true or false.
			bool selfShadow = LuaDLL.luaL_checkboolean(L, 2);
			uimodelRender.SetSelfShadow(selfShadow);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetShadowModelH(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// Lua numbers arrive as double and are narrowed to float, so very precise heights are
			// rounded to the nearest float.
			float h = (float)LuaDLL.luaL_checknumber(L, 2);
			uimodelRender.SetShadowModelH(h);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearModel(IntPtr L)
	{
		int result;
		try
		{
			// Only the renderer itself is expected, because ClearModel takes no arguments.
			ToLua.CheckArgsCount(L, 1);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			uimodelRender.ClearModel();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDragState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// The drag flag must be a real Lua boolean, with the same check SetSelfShadow applies.
			bool state = LuaDLL.luaL_checkboolean(L, 2);
			uimodelRender.SetDragState(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderEffect(IntPtr L)
	{
		int result;
		try
		{
			// The number of values on the stack chooses the call shape. Two values give a name
			// only, three add a time, and four add a completion Action. Any other count, including
			// a bare call with just the renderer, falls through to luaL_throw.
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 2)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				string effName = ToLua.CheckString(L, 2);
				// When no time is given, 0 is passed as the time and no callback is attached.
				uimodelRender.RenderEffect(effName, 0f, null);
				result = 0;
				return result;
			}
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				string effName = ToLua.CheckString(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				uimodelRender.RenderEffect(effName, time, null);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				string effName = ToLua.CheckString(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				// CheckDelegate turns the Lua function in slot 4 into an Action that UIModelRender
				// can invoke later. Nothing in this callback invokes it.
				Action endFunc = ToLua.CheckDelegate<Action>(L, 4);
				uimodelRender.RenderEffect(effName, time, endFunc);
				result = 0;
				return result;
			}
			// Reached only when no branch matched, for example a call with five values. The
			// message names the method so the script can tell which call was rejected.
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.RenderEffect");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderEffectById(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 2)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				// The int cast truncates toward zero, so an effect id of 12.9 becomes 12 and -1.5
				// becomes -1.
				int effId = (int)LuaDLL.luaL_checknumber(L, 2);
				// With two values the time defaults to 0, the same default RenderEffect uses. This
				// variant has no callback form.
				uimodelRender.RenderEffectById(effId, 0f);
				result = 0;
				return result;
			}
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int effId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				uimodelRender.RenderEffectById(effId, time);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.RenderEffectById");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderNpc(IntPtr L)
	{
		int result;
		try
		{
			// Counts 2 to 5 each add one positional parameter: npc id, then time, then animation
			// name, then finish callback. Slots are read strictly by position, so a script that
			// wants a callback must also pass a time and an animation name.
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 2)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
				// The omitted animation defaults to "Stand" and the omitted time to 0, with no
				// callback.
				uimodelRender.RenderNpc(npcId, 0f, "Stand", null);
				result = 0;
				return result;
			}
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				uimodelRender.RenderNpc(npcId, time, "Stand", null);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				// An animation name given here replaces the "Stand" default. CheckString rejects a
				// value in slot 4 that is not string-compatible.
				string anim = ToLua.CheckString(L, 4);
				uimodelRender.RenderNpc(npcId, time, anim, null);
				result = 0;
				return result;
			}
			if (num2 == 5)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				string anim = ToLua.CheckString(L, 4);
				Action finishCallback = ToLua.CheckDelegate<Action>(L, 5);
				uimodelRender.RenderNpc(npcId, time, anim, finishCallback);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.RenderNpc");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderEquip(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same argument ladder as RenderNpc. The two-value form passes 1 as the time
			// rather than 0, so RenderEquip(id) and RenderEquip(id, 0) reach UIModelRender with
			// different times.
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 2)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
				// The defaults for this shape are time 1, animation "Stand" and no finish
				// callback.
				uimodelRender.RenderEquip(equipId, 1f, "Stand", null);
				result = 0;
				return result;
			}
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				uimodelRender.RenderEquip(equipId, time, "Stand", null);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				string anim = ToLua.CheckString(L, 4);
				uimodelRender.RenderEquip(equipId, time, anim, null);
				result = 0;
				return result;
			}
			if (num2 == 5)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				string anim = ToLua.CheckString(L, 4);
				Action finishCallback = ToLua.CheckDelegate<Action>(L, 5);
				uimodelRender.RenderEquip(equipId, time, anim, finishCallback);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.RenderEquip");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderPlayer(IntPtr L)
	{
		int result;
		try
		{
			// Counts 3 to 14 decide how many of the twelve parameters after the renderer come from
			// Lua. Each extra value fills the next parameter in declaration order. The rest keep
			// fixed defaults: 0 for ids and colours, 0 for time, "Stand" for the animation and
			// null for the callback. For example, six values supply roleId, wings, helmet, cloth
			// and weaponType, while shieldType, wingsColor, clothColor, mountId and bubbleId are
			// all 0. Fewer than three values, where wings would be missing, ends in luaL_throw.
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				// The minimal form passes role and wings only. Every equipment slot, colour and
				// extra id is 0, the time is 0 and the animation is "Stand".
				uimodelRender.RenderPlayer(roleId, wings, 0, 0, 0, 0, 0, 0f, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				uimodelRender.RenderPlayer(roleId, wings, helmet, 0, 0, 0, 0, 0f, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 5)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, 0, 0, 0, 0f, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 6)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, 0, 0, 0f, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 7)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, 0, 0f, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 8)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				// wingsColor is slot 8, so it can only be set once all six equipment values before
				// it are also given.
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, 0f, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 9)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				// The time sits in slot 9, after wingsColor, so any call that sets a time must
				// also pass every equipment and colour value before it.
				float time = (float)LuaDLL.luaL_checknumber(L, 9);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, time, "Stand", 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 10)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				float time = (float)LuaDLL.luaL_checknumber(L, 9);
				// The animation name is a string in slot 10, between the time and clothColor,
				// which is why clothColor follows anim in the forwarded call.
				string anim = ToLua.CheckString(L, 10);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, time, anim, 0, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 11)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				float time = (float)LuaDLL.luaL_checknumber(L, 9);
				string anim = ToLua.CheckString(L, 10);
				// From eleven values on, clothColor, mountId and bubbleId are added in that order,
				// and each stays 0 until its own slot is present.
				int clothColor = (int)LuaDLL.luaL_checknumber(L, 11);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, time, anim, clothColor, 0, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 12)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				float time = (float)LuaDLL.luaL_checknumber(L, 9);
				string anim = ToLua.CheckString(L, 10);
				int clothColor = (int)LuaDLL.luaL_checknumber(L, 11);
				int mountId = (int)LuaDLL.luaL_checknumber(L, 12);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, time, anim, clothColor, mountId, 0, null);
				result = 0;
				return result;
			}
			if (num2 == 13)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				float time = (float)LuaDLL.luaL_checknumber(L, 9);
				string anim = ToLua.CheckString(L, 10);
				int clothColor = (int)LuaDLL.luaL_checknumber(L, 11);
				int mountId = (int)LuaDLL.luaL_checknumber(L, 12);
				// A thirteen-value call sets every parameter except the finish callback, which is
				// still passed as null.
				int bubbleId = (int)LuaDLL.luaL_checknumber(L, 13);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, time, anim, clothColor, mountId, bubbleId, null);
				result = 0;
				return result;
			}
			if (num2 == 14)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int roleId = (int)LuaDLL.luaL_checknumber(L, 2);
				int wings = (int)LuaDLL.luaL_checknumber(L, 3);
				int helmet = (int)LuaDLL.luaL_checknumber(L, 4);
				int cloth = (int)LuaDLL.luaL_checknumber(L, 5);
				int weaponType = (int)LuaDLL.luaL_checknumber(L, 6);
				int shieldType = (int)LuaDLL.luaL_checknumber(L, 7);
				int wingsColor = (int)LuaDLL.luaL_checknumber(L, 8);
				float time = (float)LuaDLL.luaL_checknumber(L, 9);
				string anim = ToLua.CheckString(L, 10);
				int clothColor = (int)LuaDLL.luaL_checknumber(L, 11);
				int mountId = (int)LuaDLL.luaL_checknumber(L, 12);
				int bubbleId = (int)LuaDLL.luaL_checknumber(L, 13);
				// Only the full fourteen-value form can attach a finish callback. A script that
				// needs notification must therefore spell out every preceding parameter, including
				// anim and bubbleId.
				Action finishCallback = ToLua.CheckDelegate<Action>(L, 14);
				uimodelRender.RenderPlayer(roleId, wings, helmet, cloth, weaponType, shieldType, wingsColor, time, anim, clothColor, mountId, bubbleId, finishCallback);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.RenderPlayer");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetReflectShader(IntPtr L)
	{
		int result;
		try
		{
			// Counts 2 to 5 supply enable, then reflectDirScale, diffusion and alpha. Omitted
			// values default to 2, 1 and 2 respectively. For example, passing the renderer, true
			// and 3 forwards SetReflectShader(true, 3, 1, 2).
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 2)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				bool enable = LuaDLL.luaL_checkboolean(L, 2);
				// With only the flag given, all three numeric defaults are used. This applies when
				// disabling too, since the values are forwarded whether enable is true or false.
				uimodelRender.SetReflectShader(enable, 2f, 1f, 2f);
				result = 0;
				return result;
			}
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				bool enable = LuaDLL.luaL_checkboolean(L, 2);
				float reflectDirScale = (float)LuaDLL.luaL_checknumber(L, 3);
				uimodelRender.SetReflectShader(enable, reflectDirScale, 1f, 2f);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				bool enable = LuaDLL.luaL_checkboolean(L, 2);
				float reflectDirScale = (float)LuaDLL.luaL_checknumber(L, 3);
				float diffusion = (float)LuaDLL.luaL_checknumber(L, 4);
				uimodelRender.SetReflectShader(enable, reflectDirScale, diffusion, 2f);
				result = 0;
				return result;
			}
			if (num2 == 5)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				bool enable = LuaDLL.luaL_checkboolean(L, 2);
				float reflectDirScale = (float)LuaDLL.luaL_checknumber(L, 3);
				float diffusion = (float)LuaDLL.luaL_checknumber(L, 4);
				float alpha = (float)LuaDLL.luaL_checknumber(L, 5);
				uimodelRender.SetReflectShader(enable, reflectDirScale, diffusion, alpha);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.SetReflectShader");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateEffect(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three values are required: the renderer, an effect id and the lod flag.
			// There are no defaults.
			ToLua.CheckArgsCount(L, 3);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			bool lod = LuaDLL.luaL_checkboolean(L, 3);
			EffectThing o = uimodelRender.CreateEffect(id, lod);
			// Pushes the returned EffectThing as the single result. Returning 1 tells Lua that one
			// value is on the stack for the caller.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestoryALLModelEffectThing(IntPtr L)
	{
		int result;
		try
		{
			// Takes nothing beyond the renderer. Unlike ClearModel, this call targets the model's
			// effect objects by its name alone.
			ToLua.CheckArgsCount(L, 1);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			uimodelRender.DestoryALLModelEffectThing();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGlossPower(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// The gloss value is narrowed from double to float before it is forwarded.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			uimodelRender.SetGlossPower(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGlossPower(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// The float is widened to double for lua_pushnumber. Widening is exact, so no
			// precision is lost on the way back to Lua.
			float d = uimodelRender.GetGlossPower();
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCutYInfo(IntPtr L)
	{
		int result;
		try
		{
			// Both the cut value and adjustAlpha are mandatory. Unlike the colour and shader
			// setters, this method has no defaulted form.
			ToLua.CheckArgsCount(L, 3);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			float adjustAlpha = (float)LuaDLL.luaL_checknumber(L, 3);
			uimodelRender.SetCutYInfo(value, adjustAlpha);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUseCutY(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// Switching the cut on or off is a separate call from SetCutYInfo, which passes only
			// the values. Neither callback invokes the other, so scripts decide the order.
			bool use = LuaDLL.luaL_checkboolean(L, 2);
			uimodelRender.SetUseCutY(use);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetModelColor(IntPtr L)
	{
		int result;
		try
		{
			// Counts 1 to 5 fill r, g, b and a in that order, with 1 for each missing channel. A
			// bare call passes opaque white (1, 1, 1, 1), and a call with only 0.5 passes (0.5, 1,
			// 1, 1).
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 1)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				// The one-value form is the only defaulted call in this class that takes no script
				// arguments at all.
				uimodelRender.SetModelColor(1f, 1f, 1f, 1f);
				result = 0;
				return result;
			}
			if (num2 == 2)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				float r = (float)LuaDLL.luaL_checknumber(L, 2);
				uimodelRender.SetModelColor(r, 1f, 1f, 1f);
				result = 0;
				return result;
			}
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				float r = (float)LuaDLL.luaL_checknumber(L, 2);
				float g = (float)LuaDLL.luaL_checknumber(L, 3);
				uimodelRender.SetModelColor(r, g, 1f, 1f);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				float r = (float)LuaDLL.luaL_checknumber(L, 2);
				float g = (float)LuaDLL.luaL_checknumber(L, 3);
				float b = (float)LuaDLL.luaL_checknumber(L, 4);
				uimodelRender.SetModelColor(r, g, b, 1f);
				result = 0;
				return result;
			}
			if (num2 == 5)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				float r = (float)LuaDLL.luaL_checknumber(L, 2);
				float g = (float)LuaDLL.luaL_checknumber(L, 3);
				float b = (float)LuaDLL.luaL_checknumber(L, 4);
				float a = (float)LuaDLL.luaL_checknumber(L, 5);
				uimodelRender.SetModelColor(r, g, b, a);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.SetModelColor");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetModelScale(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// The scale is returned as a single number, not a vector, so exactly one result is
			// pushed.
			float d = uimodelRender.GetModelScale();
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetModelScale(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// The new scale is one number narrowed to float. Both the renderer and the value are
			// required.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			uimodelRender.SetModelScale(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetModelLocalPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// Vector3 is a value type, so the script receives a copy. Editing it in Lua does not
			// move the model until it is passed back through SetModelLocalPosition.
			Vector3 modelLocalPosition = uimodelRender.GetModelLocalPosition();
			ToLua.Push(L, modelLocalPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetModelLocalPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			// ToVector3 converts the Lua vector in slot 2 into a Unity Vector3 struct before it is
			// forwarded.
			Vector3 localPos = ToLua.ToVector3(L, 2);
			uimodelRender.SetModelLocalPosition(localPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlayerEquipScale(IntPtr L)
	{
		int result;
		try
		{
			// Both equipType and size are required. equipType is truncated to int and size is
			// narrowed to float.
			ToLua.CheckArgsCount(L, 3);
			UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
			int equipType = (int)LuaDLL.luaL_checknumber(L, 2);
			float size = (float)LuaDLL.luaL_checknumber(L, 3);
			uimodelRender.SetPlayerEquipScale(equipType, size);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayCellAni(IntPtr L)
	{
		int result;
		try
		{
			// Three values give a cell and an animation with no callback, and four values add an
			// Action from slot 4. Every other count ends in luaL_throw.
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 == 3)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				// The cell index is truncated toward zero by the int cast, as with the other
				// numeric ids here.
				int cell = (int)LuaDLL.luaL_checknumber(L, 2);
				string anim = ToLua.CheckString(L, 3);
				uimodelRender.PlayCellAni(cell, anim, null);
				result = 0;
				return result;
			}
			if (num2 == 4)
			{
				UIModelRender uimodelRender = (UIModelRender)ToLua.CheckObject<UIModelRender>(L, 1);
				int cell = (int)LuaDLL.luaL_checknumber(L, 2);
				string anim = ToLua.CheckString(L, 3);
				Action callBack = ToLua.CheckDelegate<Action>(L, 4);
				uimodelRender.PlayCellAni(cell, anim, callBack);
				result = 0;
				return result;
			}
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelRender.PlayCellAni");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Both operands are read with ToObject and cast to UnityEngine.Object. Comparing
			// against a value that is not a Unity object therefore fails in the cast and becomes a
			// Lua error. The comparison uses Unity's overloaded ==, which also treats a destroyed
			// object as equal to null.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			// Pushes the comparison as a Lua boolean and reports one result.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_data(IntPtr L)
	{
		// obj is declared before the try so the handler can receive whatever was read from slot 1.
		// If slot 1 is nil, obj stays null and the field access throws. toluaL_exception then gets
		// the null obj together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The receiver is cast directly with no CheckObject, so a value of the wrong type
			// surfaces as an InvalidCastException through the same handler.
			UIModelData m_data = ((UIModelRender)obj).m_data;
			// PushObject places the field's current value on the stack as the single result of the
			// property read.
			ToLua.PushObject(L, m_data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_data on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_renderInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Follows the same get pattern as m_data: a direct cast of slot 1, a field read, and
			// one pushed result.
			RenderModelInfo m_renderInfo = ((UIModelRender)obj).m_renderInfo;
			ToLua.PushObject(L, m_renderInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_renderInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clickAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string clickAction = ((UIModelRender)obj).clickAction;
			// The string is pushed as-is. The matching setter requires a string-compatible value
			// through CheckString when assigning.
			LuaDLL.lua_pushstring(L, clickAction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index clickAction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_angle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// angle is copied out as a Vector3 struct. Editing the pushed value in Lua leaves the
			// renderer unchanged until it is assigned back, which runs set_angle.
			Vector3 angle = ((UIModelRender)obj).angle;
			ToLua.Push(L, angle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index angle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_data(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters follow one pattern: slot 1 is the renderer, slot 2 is the new value, and
			// nothing is pushed, so 0 is returned.
			obj = ToLua.ToObject(L, 1);
			UIModelRender uimodelRender = (UIModelRender)obj;
			// CheckObject rejects a value of another type before the field is touched, so a failed
			// assignment leaves m_data as it was.
			UIModelData m_data = (UIModelData)ToLua.CheckObject<UIModelData>(L, 2);
			uimodelRender.m_data = m_data;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_data on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_renderInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIModelRender uimodelRender = (UIModelRender)obj;
			// The same type check applies to RenderModelInfo, so m_renderInfo changes only after
			// slot 2 passes the check.
			RenderModelInfo m_renderInfo = (RenderModelInfo)ToLua.CheckObject<RenderModelInfo>(L, 2);
			uimodelRender.m_renderInfo = m_renderInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_renderInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clickAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIModelRender uimodelRender = (UIModelRender)obj;
			// CheckString runs before the assignment, so a rejected value leaves clickAction
			// unchanged.
			string clickAction = ToLua.CheckString(L, 2);
			uimodelRender.clickAction = clickAction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index clickAction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_angle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIModelRender uimodelRender = (UIModelRender)obj;
			// ToVector3 converts slot 2 into a struct, and the struct is assigned to angle.
			Vector3 angle = ToLua.ToVector3(L, 2);
			uimodelRender.angle = angle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index angle on a nil value");
		}
		return result;
	}
}
