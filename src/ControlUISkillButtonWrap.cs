/*
 * Exposes ControlUISkillButton to Lua by registering named C# callbacks on a tolua class table, so
 * scripts can call its update and press methods and read or write its fields as if they were Lua
 * properties. Every callback takes the raw Lua state, reads its arguments from the stack (the
 * button itself at index 1 for instance members), calls into the component, and returns how many
 * values it pushed back. Any exception is caught and turned into a Lua error instead of crossing
 * the native boundary. Register must run once on a LuaState before any script touches the class.
 */
using LuaInterface;
using System;


/// <summary>
/// Holds only static callbacks and keeps no state of its own; all state lives on the
/// ControlUISkillButton instances or its static drag fields.
/// </summary>
public class ControlUISkillButtonWrap
{
	/// <summary>
	/// Binds each Lua-visible name to its callback. Names passed to RegFunction become methods, and
	/// RegVar pairs a getter with an optional setter. A null setter makes the field read-only from
	/// Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua look up inherited Unity members through the
		// base class table. Every RegFunction and RegVar call below must sit between this call and
		// EndClass, or it is attached to whatever class is currently open.
		L.BeginClass(typeof(ControlUISkillButton), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateButton", new LuaCSFunction(UpdateButton));
		L.RegFunction("UpdateColdMask", new LuaCSFunction(UpdateColdMask));
		L.RegFunction("UpdateCombatPowerMask", new LuaCSFunction(UpdateCombatPowerMask));
		L.RegFunction("UpdateSkillCount", new LuaCSFunction(UpdateSkillCount));
		L.RegFunction("UpdateForbiddenState", new LuaCSFunction(UpdateForbiddenState));
		L.RegFunction("OnPress", new LuaCSFunction(OnPress));
		// Lua's __eq metamethod routes == between two wrapped buttons through op_Equality, so
		// Unity's own equality rules apply instead of plain userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// skillDragInfo and skillDragReleaseInfo are static on ControlUISkillButton, so one value
		// is shared by every button. Reading or writing it through any instance or the class table
		// sees the same object.
		L.RegVar("skillDragInfo", new LuaCSFunction(get_skillDragInfo), new LuaCSFunction(set_skillDragInfo));
		L.RegVar("skillDragReleaseInfo", new LuaCSFunction(get_skillDragReleaseInfo), new LuaCSFunction(set_skillDragReleaseInfo));
		L.RegVar("m_spriteSkillIcon", new LuaCSFunction(get_m_spriteSkillIcon), new LuaCSFunction(set_m_spriteSkillIcon));
		L.RegVar("m_spriteSkillIconMask", new LuaCSFunction(get_m_spriteSkillIconMask), new LuaCSFunction(set_m_spriteSkillIconMask));
		L.RegVar("m_spriteCoolMask", new LuaCSFunction(get_m_spriteCoolMask), new LuaCSFunction(set_m_spriteCoolMask));
		L.RegVar("m_combatEffect", new LuaCSFunction(get_m_combatEffect), new LuaCSFunction(set_m_combatEffect));
		L.RegVar("m_comEffNode", new LuaCSFunction(get_m_comEffNode), new LuaCSFunction(set_m_comEffNode));
		L.RegVar("m_spriteCombatPowerMask", new LuaCSFunction(get_m_spriteCombatPowerMask), new LuaCSFunction(set_m_spriteCombatPowerMask));
		L.RegVar("m_spriteChargedMask", new LuaCSFunction(get_m_spriteChargedMask), new LuaCSFunction(set_m_spriteChargedMask));
		L.RegVar("m_spriteRange", new LuaCSFunction(get_m_spriteRange), new LuaCSFunction(set_m_spriteRange));
		L.RegVar("m_labelOpenLevel", new LuaCSFunction(get_m_labelOpenLevel), new LuaCSFunction(set_m_labelOpenLevel));
		L.RegVar("m_skillTagLabel", new LuaCSFunction(get_m_skillTagLabel), new LuaCSFunction(set_m_skillTagLabel));
		L.RegVar("m_skillBtnIndex", new LuaCSFunction(get_m_skillBtnIndex), new LuaCSFunction(set_m_skillBtnIndex));
		L.RegVar("m_spriteLock", new LuaCSFunction(get_m_spriteLock), new LuaCSFunction(set_m_spriteLock));
		L.RegVar("m_goRangeNode", new LuaCSFunction(get_m_goRangeNode), new LuaCSFunction(set_m_goRangeNode));
		L.RegVar("m_tfJoystick", new LuaCSFunction(get_m_tfJoystick), new LuaCSFunction(set_m_tfJoystick));
		L.RegVar("m_cancelTipsNode", new LuaCSFunction(get_m_cancelTipsNode), new LuaCSFunction(set_m_cancelTipsNode));
		L.RegVar("m_cancelOn", new LuaCSFunction(get_m_cancelOn), new LuaCSFunction(set_m_cancelOn));
		L.RegVar("m_cancelOff", new LuaCSFunction(get_m_cancelOff), new LuaCSFunction(set_m_cancelOff));
		L.RegVar("m_rangeOffset", new LuaCSFunction(get_m_rangeOffset), new LuaCSFunction(set_m_rangeOffset));
		L.RegVar("m_isNormalSkill", new LuaCSFunction(get_m_isNormalSkill), new LuaCSFunction(set_m_isNormalSkill));
		L.RegVar("m_skillCountLabel", new LuaCSFunction(get_m_skillCountLabel), new LuaCSFunction(set_m_skillCountLabel));
		L.RegVar("m_forbiddenFlag", new LuaCSFunction(get_m_forbiddenFlag), new LuaCSFunction(set_m_forbiddenFlag));
		// ShowNormal and skillCfg are registered without setters, so a Lua assignment to either
		// has no C# callback to reach.
		L.RegVar("ShowNormal", new LuaCSFunction(get_ShowNormal), null);
		L.RegVar("skillCfg", new LuaCSFunction(get_skillCfg), null);
		// Closes the class opened by BeginClass and finishes its Lua class table; no further
		// members can be added to ControlUISkillButton after this.
		L.EndClass();
	}

	/// <summary>
	/// Picks the C# overload by how many values are on the stack. With colon-call syntax the button
	/// occupies index 1, so two values mean UpdateButton(data) and three mean UpdateButton(data,
	/// int). Returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateButton(IntPtr L)
	{
		try
		{
			// The count includes the button itself. For example, btn:UpdateButton(data) gives 2
			// and btn:UpdateButton(data, 1) gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
				// CheckObject raises a Lua error if argument 2 is not a PlayerSkillItemData, so a
				// wrong type never reaches the component.
				PlayerSkillItemData arg0 = (PlayerSkillItemData)ToLua.CheckObject<PlayerSkillItemData>(L, 2);
				obj.UpdateButton(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
				PlayerSkillItemData arg0 = (PlayerSkillItemData)ToLua.CheckObject<PlayerSkillItemData>(L, 2);
				// luaL_checknumber returns a double, and the cast truncates toward zero. A Lua
				// value of 2.7 arrives as 2, and -1.5 arrives as -1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.UpdateButton(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other argument count, such as a bare UpdateButton() with only the button,
				// has no matching overload and is reported to Lua as an error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ControlUISkillButton.UpdateButton");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error on this state. The returned int only
			// satisfies the callback signature.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refreshes the cooldown indicator. The call takes exactly one value, the button, and produces
	/// no return values for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateColdMask(IntPtr L)
	{
		try
		{
			// Fails with a Lua error unless the stack holds exactly one value. Calling
			// btn.UpdateColdMask() with a dot instead of a colon leaves the stack empty and is
			// rejected.
			ToLua.CheckArgsCount(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
			obj.UpdateColdMask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refreshes the combat-power indicator. It accepts only the button and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateCombatPowerMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
			obj.UpdateCombatPowerMask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refreshes the skill-count display. It accepts only the button and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSkillCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
			obj.UpdateSkillCount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refreshes the disabled-state indicator. It accepts only the button and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateForbiddenState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
			obj.UpdateForbiddenState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a press-state change from Lua to the button. It needs exactly two values: the
	/// button and a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ControlUISkillButton obj = (ControlUISkillButton)ToLua.CheckObject<ControlUISkillButton>(L, 1);
			// The flag is read from index 2 and passed straight to OnPress, so a script can
			// simulate both press and release through the same call.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnPress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for this class and pushes one boolean as the result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is unchecked: a nil argument becomes null, and a non-Unity C# object makes
			// the cast throw, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed button compares equal
			// to null even though its wrapper still exists in Lua.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter: it reads no argument from the stack, because skillDragInfo belongs to the
	/// class, not to the button at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillDragInfo(IntPtr L)
	{
		try
		{
			// PushObject wraps the current static value, or pushes nil when it is null, and
			// returns 1 value.
			ToLua.PushObject(L, ControlUISkillButton.skillDragInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillDragReleaseInfo(IntPtr L)
	{
		try
		{
			// Same static pattern as skillDragInfo, for the release data shared by all buttons.
			ToLua.PushObject(L, ControlUISkillButton.skillDragReleaseInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Template for every instance getter below: take the button from index 1, read one field, push
	/// it, and return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteSkillIcon(IntPtr L)
	{
		// Declared outside the try so the catch can pass it to toluaL_exception and tell a nil
		// receiver apart from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 was nil, o is null and this dereference throws. The catch then reports it
			// with the "attempt to index ... on a nil value" message.
			UISprite ret = ((ControlUISkillButton)o).m_spriteSkillIcon;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteSkillIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteSkillIconMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// GameObject fields are pushed with PushSealed. GameObject cannot be subclassed, so
			// its own metatable can be used without checking the runtime type.
			UnityEngine.GameObject ret = ((ControlUISkillButton)o).m_spriteSkillIconMask;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteSkillIconMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteCoolMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISprite ret = ((ControlUISkillButton)o).m_spriteCoolMask;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteCoolMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_combatEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIEffectWidget ret = ((ControlUISkillButton)o).m_combatEffect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_combatEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_comEffNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIEffectWidget ret = ((ControlUISkillButton)o).m_comEffNode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_comEffNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteCombatPowerMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISprite ret = ((ControlUISkillButton)o).m_spriteCombatPowerMask;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteCombatPowerMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteChargedMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISprite ret = ((ControlUISkillButton)o).m_spriteChargedMask;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteChargedMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISprite ret = ((ControlUISkillButton)o).m_spriteRange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_labelOpenLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UILabel ret = ((ControlUISkillButton)o).m_labelOpenLevel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_labelOpenLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_skillTagLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UILabel ret = ((ControlUISkillButton)o).m_skillTagLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillTagLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_skillBtnIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Plain value fields such as this int go onto the stack as native Lua values, not
			// wrapped objects. A Lua script therefore gets a number it can do arithmetic on
			// directly.
			int ret = ((ControlUISkillButton)o).m_skillBtnIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillBtnIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_spriteLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((ControlUISkillButton)o).m_spriteLock;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_goRangeNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((ControlUISkillButton)o).m_goRangeNode;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_goRangeNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_tfJoystick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Transform is pushed through the general Push path, unlike the sealed GameObject
			// fields above.
			UnityEngine.Transform ret = ((ControlUISkillButton)o).m_tfJoystick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_tfJoystick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_cancelTipsNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidget ret = ((ControlUISkillButton)o).m_cancelTipsNode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cancelTipsNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_cancelOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((ControlUISkillButton)o).m_cancelOn;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cancelOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_cancelOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((ControlUISkillButton)o).m_cancelOff;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cancelOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_rangeOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Vector2 is a struct, so the getter pushes a copy. Changing x or y on the Lua side
			// does not alter the button until the whole vector is assigned back through
			// set_m_rangeOffset.
			UnityEngine.Vector2 ret = ((ControlUISkillButton)o).m_rangeOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_rangeOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_isNormalSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushed as a Lua boolean, so Lua sees true or false rather than a wrapped object.
			bool ret = ((ControlUISkillButton)o).m_isNormalSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isNormalSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_skillCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UILabel ret = ((ControlUISkillButton)o).m_skillCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillCountLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_forbiddenFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((ControlUISkillButton)o).m_forbiddenFlag;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_forbiddenFlag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowNormal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// ShowNormal is read through the same pattern as the fields, but it has no setter
			// registered, so Lua can only read it.
			bool ret = ((ControlUISkillButton)o).ShowNormal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowNormal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillCfg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Exposes the skill data currently held by the button, for example what UpdateButton
			// last received. PushObject yields nil when it is null.
			PlayerSkillItemData ret = ((ControlUISkillButton)o).skillCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCfg on a nil value");
		}
	}

	/// <summary>
	/// Static setter. Index 1 holds the table or instance Lua assigned through, so the new value is
	/// at index 2 and replaces the one shared by all buttons.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillDragInfo(IntPtr L)
	{
		try
		{
			// CheckObject rejects a value of any other type with a Lua error, and the shared field
			// keeps its previous value.
			ControlUISkillButton.skillDragInfo = (SkillDragInfo)ToLua.CheckObject<SkillDragInfo>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillDragReleaseInfo(IntPtr L)
	{
		try
		{
			ControlUISkillButton.skillDragReleaseInfo = (SkillDragReleaseInfo)ToLua.CheckObject<SkillDragReleaseInfo>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Template for every instance setter below: take the button from index 1 and the new value
	/// from index 2, type-check the value, assign it, and return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteSkillIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// The type check happens before assignment, so a wrongly typed value raises an error
			// and leaves the existing sprite reference in place.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.m_spriteSkillIcon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteSkillIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteSkillIconMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// GameObject fields use the non-generic CheckObject with an explicit type, while the
			// NGUI component fields use the generic form. Both reject a value of the wrong type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_spriteSkillIconMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteSkillIconMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteCoolMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.m_spriteCoolMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteCoolMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_combatEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UIEffectWidget arg0 = (UIEffectWidget)ToLua.CheckObject<UIEffectWidget>(L, 2);
			obj.m_combatEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_combatEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_comEffNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UIEffectWidget arg0 = (UIEffectWidget)ToLua.CheckObject<UIEffectWidget>(L, 2);
			obj.m_comEffNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_comEffNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteCombatPowerMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.m_spriteCombatPowerMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteCombatPowerMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteChargedMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.m_spriteChargedMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteChargedMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.m_spriteRange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_labelOpenLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.m_labelOpenLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_labelOpenLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_skillTagLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.m_skillTagLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillTagLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_skillBtnIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// The Lua number is truncated toward zero before it is stored. Assigning 3.9 stores 3,
			// so a script should pass whole numbers for the button index.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_skillBtnIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillBtnIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_spriteLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_spriteLock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_spriteLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_goRangeNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_goRangeNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_goRangeNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_tfJoystick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// Replaces the Transform reference the button holds. The previous Transform object
			// itself is not touched.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.m_tfJoystick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_tfJoystick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_cancelTipsNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UIWidget arg0 = (UIWidget)ToLua.CheckObject<UIWidget>(L, 2);
			obj.m_cancelTipsNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cancelTipsNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_cancelOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_cancelOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cancelOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_cancelOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_cancelOff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cancelOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_rangeOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// ToVector2 reads the value at index 2 without the CheckObject step the other setters
			// use, and the whole struct is replaced in one assignment.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.m_rangeOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_rangeOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_isNormalSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// Reads the new flag from index 2 and stores it as the skill-type flag on the button.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_isNormalSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isNormalSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_skillCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// Only the reference is swapped. The displayed count is refreshed through the button's
			// UpdateSkillCount method, not by this setter.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.m_skillCountLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillCountLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_forbiddenFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ControlUISkillButton obj = (ControlUISkillButton)o;
			// Last field setter. It follows the same GameObject path as the other indicator
			// objects, and a nil receiver at index 1 is reported through the catch below.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_forbiddenFlag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_forbiddenFlag on a nil value");
		}
	}
}
