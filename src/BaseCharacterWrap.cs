/*
 * Exposes BaseCharacter to Lua through ToLua: Register builds a class table whose entries point at
 * the static callbacks below. Each callback reads its inputs from the Lua stack by index, with
 * index 1 holding the character (or a Transform for the static helpers), calls the matching
 * BaseCharacter member, pushes any result and returns how many values it pushed. Every callback
 * catches exceptions and hands them to toluaL_exception, so C# errors reach scripts as Lua errors
 * instead of crossing the native boundary. Overloaded methods choose the C# overload from the
 * stack height, and field accessors cast an unchecked self, so a nil or foreign self fails inside
 * the try.
 */
using System;
using LuaInterface;

public class BaseCharacterWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass to land in the
	/// BaseCharacter table. Naming MonoBehaviour as the base lets Lua reach members not listed here
	/// through the base class binding.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BaseCharacter), typeof(UnityEngine.MonoBehaviour));

		L.RegFunction("FindBone", new LuaCSFunction(FindBone));
		L.RegFunction("GetEffectLogic", new LuaCSFunction(GetEffectLogic));
		L.RegFunction("ClearAllEffect", new LuaCSFunction(ClearAllEffect));
		L.RegFunction("UpdateScale", new LuaCSFunction(UpdateScale));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("SetColliderRadius", new LuaCSFunction(SetColliderRadius));
		L.RegFunction("ChangeAllLayer", new LuaCSFunction(ChangeAllLayer));
		L.RegFunction("ClearContainsCacheLayer", new LuaCSFunction(ClearContainsCacheLayer));
		L.RegFunction("OnRemoveFromScene", new LuaCSFunction(OnRemoveFromScene));
		L.RegFunction("SetPositionFix", new LuaCSFunction(SetPositionFix));
		L.RegFunction("SetPosition", new LuaCSFunction(SetPosition));
		L.RegFunction("LookAtPosition", new LuaCSFunction(LookAtPosition));
		L.RegFunction("LookAtEuler", new LuaCSFunction(LookAtEuler));
		L.RegFunction("ClearLookTween", new LuaCSFunction(ClearLookTween));
		L.RegFunction("LookAtDirection", new LuaCSFunction(LookAtDirection));
		L.RegFunction("ImpactModelEffects", new LuaCSFunction(ImpactModelEffects));
		// Lua only consults __eq when comparing two userdata. op_Equality then applies
		// UnityEngine.Object equality rather than reference identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua field reads and writes both route
		// through C#.
		L.RegVar("shadowControl", new LuaCSFunction(get_shadowControl), new LuaCSFunction(set_shadowControl));
		L.RegVar("info", new LuaCSFunction(get_info), new LuaCSFunction(set_info));
		L.RegVar("dicCom", new LuaCSFunction(get_dicCom), new LuaCSFunction(set_dicCom));
		L.RegVar("turnTotalTime", new LuaCSFunction(get_turnTotalTime), new LuaCSFunction(set_turnTotalTime));
		L.RegVar("effectLogic", new LuaCSFunction(get_effectLogic), new LuaCSFunction(set_effectLogic));
		L.RegVar("baseLocalScale", new LuaCSFunction(get_baseLocalScale), new LuaCSFunction(set_baseLocalScale));
		L.RegVar("scaleRate", new LuaCSFunction(get_scaleRate), new LuaCSFunction(set_scaleRate));
		L.RegVar("isAvatarShow_Universal", new LuaCSFunction(get_isAvatarShow_Universal), new LuaCSFunction(set_isAvatarShow_Universal));
		// A null setter registers no write path, so these five fields are read-only from Lua.
		L.RegVar("isAvatarShow", new LuaCSFunction(get_isAvatarShow), null);
		L.RegVar("characterController", new LuaCSFunction(get_characterController), null);
		L.RegVar("cacheTransform", new LuaCSFunction(get_cacheTransform), null);
		L.RegVar("curLookAngle", new LuaCSFunction(get_curLookAngle), null);
		L.RegVar("deathActTime", new LuaCSFunction(get_deathActTime), null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as callable from native code,
	/// which AOT builds need before Lua can invoke it through a LuaCSFunction pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindBone(IntPtr L)
	{
		try
		{
			// The count includes self: a script call such as obj:FindBone("Head") puts the
			// character at 1 and the name at 2, so exactly 2 values must be on the stack.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when argument 1 is not a BaseCharacter.
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Transform o = obj.FindBone(arg0);
			// Push takes the Transform overload; whatever FindBone returns, including nothing
			// found, is what the script receives.
			ToLua.Push(L, o);
			// The return value tells Lua how many results were pushed, here the single Transform.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEffectLogic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			EffectLogic o = obj.GetEffectLogic();
			// EffectLogic goes out through PushObject, the general object path, rather than the
			// typed Push overloads used for Unity types.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			obj.ClearAllEffect();
			// Zero results, so the Lua call evaluates to nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			// luaL_checknumber rejects non-numbers, and the cast narrows the Lua double to float,
			// so 1.1 arrives as the nearest float value.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateScale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetColliderRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetColliderRadius(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeAllLayer(IntPtr L)
	{
		try
		{
			// ChangeAllLayer is static, so there is no self: scripts call it with a dot as
			// BaseCharacter.ChangeAllLayer(transform, layer, flag), giving three stack values.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform trans = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			// The double-to-int cast truncates toward zero, so a layer number of 8.9 becomes layer
			// 8.
			System.Int32 layer = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean isCacheLayer = LuaDLL.luaL_checkboolean(L, 3);
			BaseCharacter.ChangeAllLayer(trans, layer, isCacheLayer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearContainsCacheLayer(IntPtr L)
	{
		try
		{
			// Also static, so the single stack value is the Transform itself rather than a
			// character.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform layerTrans = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			BaseCharacter.ClearContainsCacheLayer(layerTrans);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRemoveFromScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			obj.OnRemoveFromScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPositionFix(IntPtr L)
	{
		try
		{
			// Self plus two numbers; both are narrowed to float in the same way as UpdateScale.
			ToLua.CheckArgsCount(L, 3);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetPositionFix(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetPosition(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookAtPosition(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments including self, which selects the
			// overload: 2 means position only, 3 adds a bool and 4 adds a bool and a float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				// The vector is read with ToVector3 rather than a Check call, unlike the other
				// arguments.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.LookAtPosition(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.LookAtPosition(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.LookAtPosition(arg0, arg1, arg2);
				return 0;
			}
			// Reached for any other count, for example a call with only self or with five values.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseCharacter.LookAtPosition");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookAtEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.LookAtEuler(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearLookTween(IntPtr L)
	{
		try
		{
			// One value calls the parameterless ClearLookTween and two values pass a bool; any
			// other count raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				obj.ClearLookTween();
				return 0;
			}
			else if (count == 2)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ClearLookTween(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseCharacter.ClearLookTween");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookAtDirection(IntPtr L)
	{
		try
		{
			// Same overload scheme as LookAtPosition: self plus a Vector3, then an optional bool
			// and an optional float, in that order.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.LookAtDirection(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.LookAtDirection(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.LookAtDirection(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseCharacter.LookAtDirection");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ImpactModelEffects(IntPtr L)
	{
		try
		{
			// One value calls ImpactModelEffects with no template, and two values pass a
			// ConfigData.herotemplate that CheckObject must accept.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				obj.ImpactModelEffects();
				return 0;
			}
			else if (count == 2)
			{
				BaseCharacter obj = (BaseCharacter)ToLua.CheckObject<BaseCharacter>(L, 1);
				// A wrong type at index 2 raises a Lua error instead of falling back to the
				// one-argument overload.
				ConfigData.herotemplate template = (ConfigData.herotemplate)ToLua.CheckObject<ConfigData.herotemplate>(L, 2);
				obj.ImpactModelEffects(template);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseCharacter.ImpactModelEffects");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check; a value that is not a UnityEngine.Object fails the
			// cast, and the catch turns that failure into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object defines its own ==, and that operator decides the result pushed
			// back to Lua.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowControl(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, together with the nil-index
		// message, to toluaL_exception; if ToObject never returned, o is still null there.
		object o = null;

		try
		{
			// Self is fetched without a type check: a nil self makes the field access throw and a
			// foreign object fails the cast, and both land in the catch.
			o = ToLua.ToObject(L, 1);
			FS_ShadowSimple ret = ((BaseCharacter)o).shadowControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo ret = ((BaseCharacter)o).info;
			// CCharacterInfo is pushed with PushObject, the same path GetEffectLogic uses.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dicCom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<System.Type, BaseComControl> ret = ((BaseCharacter)o).dicCom;
			// The dictionary is pushed with PushSealed rather than PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dicCom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_turnTotalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Single ret = ((BaseCharacter)o).turnTotalTime;
			// The float widens to a Lua number without loss, so for example 0.5 reads back exactly
			// as 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index turnTotalTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectLogic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EffectLogic ret = ((BaseCharacter)o).effectLogic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectLogic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseLocalScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((BaseCharacter)o).baseLocalScale;
			// Vector3 is a struct, so the script receives a copy; changing its components in Lua
			// leaves the character untouched until the value is assigned back through
			// set_baseLocalScale.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseLocalScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Single ret = ((BaseCharacter)o).scaleRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAvatarShow_Universal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((BaseCharacter)o).isAvatarShow_Universal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAvatarShow_Universal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAvatarShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Exposed read-only; Lua can change isAvatarShow_Universal but has no setter for this
			// flag.
			System.Boolean ret = ((BaseCharacter)o).isAvatarShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAvatarShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterController(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Read-only from Lua; the component is pushed as a Unity object through the typed Push
			// overload.
			UnityEngine.CharacterController ret = ((BaseCharacter)o).characterController;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterController on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cacheTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((BaseCharacter)o).cacheTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cacheTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curLookAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Single ret = ((BaseCharacter)o).curLookAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curLookAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathActTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Single ret = ((BaseCharacter)o).deathActTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathActTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			// The new value at index 2 must pass CheckObject as an FS_ShadowSimple, otherwise a
			// Lua error is raised before the field changes.
			FS_ShadowSimple arg0 = (FS_ShadowSimple)ToLua.CheckObject<FS_ShadowSimple>(L, 2);
			obj.shadowControl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			CCharacterInfo arg0 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 2);
			obj.info = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dicCom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			// The dictionary type is checked with the Type-based CheckObject overload and then
			// cast, so the assigned value must match Dictionary<Type, BaseComControl>.
			System.Collections.Generic.Dictionary<System.Type, BaseComControl> arg0 = (System.Collections.Generic.Dictionary<System.Type, BaseComControl>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Type, BaseComControl>));
			obj.dicCom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dicCom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_turnTotalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			// Lua numbers are narrowed to float before they are stored, just as in the method
			// wrappers.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.turnTotalTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index turnTotalTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectLogic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			EffectLogic arg0 = (EffectLogic)ToLua.CheckObject<EffectLogic>(L, 2);
			obj.effectLogic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectLogic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseLocalScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			// The incoming vector is copied into the field, so later changes to the Lua value do
			// not reach the character.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.baseLocalScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseLocalScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scaleRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			// Only the scaleRate field is assigned here; UpdateScale is a separate call that
			// scripts make themselves.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAvatarShow_Universal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCharacter obj = (BaseCharacter)o;
			// luaL_checkboolean requires a boolean at index 2 and raises a Lua error for any other
			// type.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAvatarShow_Universal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAvatarShow_Universal on a nil value");
		}
	}
}
