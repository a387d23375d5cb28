/*
 * Builds engine and tweening delegates out of script functions, and checks and pushes those
 * delegate types on the script stack. Each factory method takes a LuaFunction, a LuaTable and a
 * flag. A null function yields a lambda that does nothing, or returns the type's default value.
 * Otherwise the flag chooses the wrapper: one built from the function alone and bound through
 * Call, or one built from the function and the table and bound through CallWithSelf. Before the
 * delegate is returned, the wrapper's method field is set to the MethodInfo of the bound method,
 * and the Check_ and Push_ methods pass the interpreter pointer L straight to
 * TypeChecker.CheckDelegateType and ToLua.Push.
 */
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// Returns a DOSetter&lt;Rect&gt; that passes each Rect it receives to the script function. The
	/// null check on func runs before flag or self are read, so with no function both are ignored.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// No wrapper is ever built around a missing function; the fallback accepts the Rect and
		// drops it.
		if (func == null)
		{
			return (@param0) => { };
		}
		// With flag false, self is never stored even when a table is passed; the wrapper holds
		// func alone and is exposed through Call.
		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			// Assigning the method group target.Call creates a delegate whose Target is this
			// wrapper instance, so the wrapper lives as long as the returned delegate is
			// referenced.
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
			// result.Method is the MethodInfo of Call on the wrapper type. It is written into the
			// wrapper's method field before the delegate leaves this method, so the field is set
			// on both paths that build a wrapper.
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag true, the table goes to the wrapper along with func and the delegate binds
			// to CallWithSelf instead; self is handed over exactly as given, so a null table
			// arrives as null.
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			// Each call allocates a new wrapper, so two calls with the same func and self return
			// delegates that compare unequal, because delegate equality also compares Target.
			// Unsubscribing therefore needs the very instance that was subscribed.
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether the value at index pos on the stack of L fits DOSetter&lt;Rect&gt;, leaving
	/// the whole test to CheckDelegateType with the closed generic type.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	/// <summary>
	/// Pushes o onto the stack of L; the compiler picks the ToLua.Push overload from the static
	/// delegate type of the parameter.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter counterpart: the caller invokes the result to read a RectOffset, so the bound method
	/// has to produce a value as well as forward the call.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// RectOffset is a class, so default yields null; anything reading through this
			// fallback receives null, never an instance.
			return () => { return default(UnityEngine.RectOffset); };
		}
		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// DOGetter&lt;RectOffset&gt; and DOSetter&lt;RectOffset&gt; are distinct delegate types, so
	/// each has its own check even though the value type is the same.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for RectOffset, using the same three-way choice: no-op fallback, func-only wrapper,
	/// or func-and-self wrapper.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback discards whatever reference it is given, null included.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for Vector3, returning whatever value the bound wrapper method produces.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Vector3 is a struct, so default is the zero vector (0, 0, 0), not null.
			return () => { return default(UnityEngine.Vector3); };
		}
		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the stack slot against DOGetter&lt;Vector3&gt;, the read side of the Vector3 pair.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for Vector3, paired with the getter above.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Every value written through this fallback is discarded, so repeated writes leave
			// nothing behind.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	/// <summary>
	/// Push for the Vector3 setter; like every Push here it adds no checks of its own before
	/// handing o on.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Camera.CameraCallback receives a single camera argument, which is passed on to the script
	/// function when a wrapper is built.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the camera it receives.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against the nested delegate type Camera.CameraCallback.
	/// </summary>
	private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// AdvertisingIdentifierCallback takes three arguments.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback has to name all three parameters to convert to this delegate type;
			// their types are inferred from the delegate.
			return (@param0, @param1, @param2) => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Application.AdvertisingIdentifierCallback.
	/// </summary>
	private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// LowMemoryCallback takes no arguments and returns nothing.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback is therefore the empty parameterless lambda.
			return () => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Application.LowMemoryCallback.
	/// </summary>
	private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// MemoryUsageChangedCallback receives its single argument by in reference, not by value.
	/// </summary>
	public UnityEngine.Application.MemoryUsageChangedCallback UnityEngine_Application_MemoryUsageChangedCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A lambda converting to a delegate with an in parameter must spell out the in
			// modifier together with the parameter type; with a bare parameter name it would not
			// compile.
			return (in UnityEngine.ApplicationMemoryUsageChange @param0) => { };
		}
		if (!flag)
		{
			// On this path the wrapper's Call is bound the same way as elsewhere; the method group
			// conversion only succeeds if Call's parameter is also declared in.
			DelegateFactory.UnityEngine_Application_MemoryUsageChangedCallback_Event target = new DelegateFactory.UnityEngine_Application_MemoryUsageChangedCallback_Event(func);
			UnityEngine.Application.MemoryUsageChangedCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_MemoryUsageChangedCallback_Event target = new DelegateFactory.UnityEngine_Application_MemoryUsageChangedCallback_Event(func, self);
			UnityEngine.Application.MemoryUsageChangedCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Application.MemoryUsageChangedCallback.
	/// </summary>
	private bool Check_UnityEngine_Application_MemoryUsageChangedCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.MemoryUsageChangedCallback), L, pos);
	}

	private void Push_UnityEngine_Application_MemoryUsageChangedCallback(IntPtr L, UnityEngine.Application.MemoryUsageChangedCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// LogCallback has three parameters, all of which reach the script function through the
	/// wrapper.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function every log callback is swallowed: all three arguments are accepted
			// and dropped.
			return (@param0, @param1, @param2) => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Application.LogCallback.
	/// </summary>
	private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a script function as Action&lt;bool&gt;, a one-argument call with no result.
	/// </summary>
	public System.Action<bool> System_Action_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the bool it receives.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.System_Action_bool_Event target = new DelegateFactory.System_Action_bool_Event(func);
			System.Action<bool> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_bool_Event target = new DelegateFactory.System_Action_bool_Event(func, self);
			System.Action<bool> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	private bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
	}

	private void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Func&lt;bool&gt; has to return a value, so both wrapper methods must produce a bool for the
	/// caller.
	/// </summary>
	public System.Func<bool> System_Func_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback always returns false, the default for bool, so any condition tested
			// through it fails.
			return () => { return false; };
		}
		if (!flag)
		{
			DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func);
			System.Func<bool> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func, self);
			System.Func<bool> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Func&lt;bool&gt; and Action&lt;bool&gt; share a bool in their signatures but are separate
	/// delegate types, each checked on its own.
	/// </summary>
	private bool Check_System_Func_bool(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos);
	}

	private void Push_System_Func_bool(IntPtr L, System.Func<bool> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a script function as an action that receives a PhysicsScene and a NativeArray of
	/// ModifiableContactPair.
	/// </summary>
	public System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback never touches the array, so the contact pairs it holds are left exactly
			// as they were given.
			return (@param0, @param1) => { };
		}
		if (!flag)
		{
			DelegateFactory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event target = new DelegateFactory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(func);
			System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event target = new DelegateFactory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(func, self);
			System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against the closed Action type with both generic arguments; any other argument
	/// combination is a different type.
	/// </summary>
	private bool Check_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>), L, pos);
	}

	private void Push_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L, System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Physics.ContactEventDelegate takes two arguments.
	/// </summary>
	public UnityEngine.Physics.ContactEventDelegate UnityEngine_Physics_ContactEventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback accepts both and does nothing.
			return (@param0, @param1) => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_Physics_ContactEventDelegate_Event target = new DelegateFactory.UnityEngine_Physics_ContactEventDelegate_Event(func);
			UnityEngine.Physics.ContactEventDelegate result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Physics_ContactEventDelegate_Event target = new DelegateFactory.UnityEngine_Physics_ContactEventDelegate_Event(func, self);
			UnityEngine.Physics.ContactEventDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Physics.ContactEventDelegate.
	/// </summary>
	private bool Check_UnityEngine_Physics_ContactEventDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Physics.ContactEventDelegate), L, pos);
	}

	private void Push_UnityEngine_Physics_ContactEventDelegate(IntPtr L, UnityEngine.Physics.ContactEventDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a script function as Action&lt;bool, string&gt;, so each call hands it a flag and a
	/// text value.
	/// </summary>
	public System.Action<bool, string> System_Action_bool_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Both arguments are dropped when no function is given.
			return (@param0, @param1) => { };
		}
		if (!flag)
		{
			DelegateFactory.System_Action_bool_string_Event target = new DelegateFactory.System_Action_bool_string_Event(func);
			System.Action<bool, string> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_bool_string_Event target = new DelegateFactory.System_Action_bool_string_Event(func, self);
			System.Action<bool, string> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Action&lt;bool, string&gt;; Action&lt;bool&gt; does not match it.
	/// </summary>
	private bool Check_System_Action_bool_string(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<bool, string>), L, pos);
	}

	private void Push_System_Action_bool_string(IntPtr L, System.Action<bool, string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// PCMReaderCallback receives an array to fill.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback writes nothing into the array it is given.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against AudioClip.PCMReaderCallback.
	/// </summary>
	private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// PCMSetPositionCallback receives a single position argument.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the position it is given.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against AudioClip.PCMSetPositionCallback.
	/// </summary>
	private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a script function as Action&lt;AsyncOperation&gt;, passing on the operation object it
	/// receives.
	/// </summary>
	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the operation object.
			return (@param0) => { };
		}
		if (!flag)
		{
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func, self);
			System.Action<UnityEngine.AsyncOperation> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the slot against Action&lt;AsyncOperation&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
	}

	private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a script function as Action&lt;int, int&gt;, following the same pattern of null
	/// fallback, func-only Call, or func-and-self CallWithSelf.
	/// </summary>
	public System.Action<int, int> System_Action_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function, both integers are dropped.
			return (@param0, @param1) => { };
		}
		if (!flag)
		{
			DelegateFactory.System_Action_int_int_Event target = new DelegateFactory.System_Action_int_int_Event(func);
			System.Action<int, int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// The table bound here is handed along with func to the wrapper, which is then exposed
			// through CallWithSelf.
			DelegateFactory.System_Action_int_int_Event target = new DelegateFactory.System_Action_int_int_Event(func, self);
			System.Action<int, int> result = target.CallWithSelf;
			// As on every path above, the MethodInfo is stored in the wrapper before the delegate
			// is returned.
			target.method = result.Method;
			return result;
		}
	}
}
