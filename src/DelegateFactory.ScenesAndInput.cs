/*
 * Turns Lua script functions into typed .NET delegates that engine, UI and networking code can
 * invoke, and gives each delegate type a check helper and a push helper for the Lua stack. Every
 * factory method takes the same path: a null function yields a do-nothing delegate that returns
 * the type's default value, a false flag binds a new wrapper's Call, and a true flag binds
 * CallWithSelf on a wrapper built with the self table as well. After binding, each factory stores
 * the delegate's MethodInfo in the wrapper's method field and then returns. The factory keeps no
 * state of its own; each delegate holds its own wrapper as its target.
 */
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// Builds a TypeFilter from a Lua function. The result is never null, because a null func gets
	/// a fallback delegate. When flag is false, self is ignored even if it is non-null. Each call
	/// constructs a fresh wrapper object, so two calls with the same func produce two separate
	/// delegates with different targets.
	/// </summary>
	public System.Reflection.TypeFilter System_Reflection_TypeFilter(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		// With no Lua function there is nothing to call, so the filter rejects every type. Passed
		// to Type.FindInterfaces, for example, it makes the result an empty array rather than
		// throwing.
		if(func==null)
		{
		return (System.Type param0,System.Object param1) => 
		{
			return false;
		};
		}

		// With flag false the wrapper is built from func alone and the delegate binds Call, so the
		// script function receives only the filter's own two arguments.
		if(!flag)
		{
		DelegateFactory.System_Reflection_TypeFilter_Event target = new DelegateFactory.System_Reflection_TypeFilter_Event(func);
		System.Reflection.TypeFilter result=new System.Reflection.TypeFilter(target.Call);
		// Stores the MethodInfo of the bound method (Call here) on the wrapper. The assignment
		// must come after the delegate exists, because result.Method is only available from the
		// constructed delegate.
		target.method=result.Method;
		return result;
		}
		else
		{
		// With flag true the wrapper also receives the self table, and the delegate binds
		// CallWithSelf rather than Call. This is the branch to use when the script function is a
		// method on a table.
		DelegateFactory.System_Reflection_TypeFilter_Event target = new DelegateFactory.System_Reflection_TypeFilter_Event(func,self);
		System.Reflection.TypeFilter result=new System.Reflection.TypeFilter(target.CallWithSelf);
		// As in the other branch, this records the MethodInfo of the bound CallWithSelf after the
		// delegate is built.
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// pos is a Lua stack index, counted from 1 at the bottom or negative from the top. The whole
	/// test is delegated to TypeChecker.CheckDelegateType with the exact TypeFilter type, so a slot
	/// that passes here is judged for this delegate type only.
	/// </summary>
	private bool Check_System_Reflection_TypeFilter(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Reflection.TypeFilter),L,pos);
	}
	/// <summary>
	/// Hands the delegate to ToLua.Push on state L with no conversion of its own. What lands on the
	/// stack is whatever ToLua.Push makes of a TypeFilter.
	/// </summary>
	private void Push_System_Reflection_TypeFilter(IntPtr L,System.Reflection.TypeFilter o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a resolver with the shape of Type.GetType's assembly-resolver argument: it takes an
	/// AssemblyName and returns an Assembly. The flag and self rules are the same as for
	/// TypeFilter.
	/// </summary>
	public System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Without a Lua function the resolver answers null for every name. If it is used with
		// Type.GetType, a null assembly counts as not found.
		return (System.Reflection.AssemblyName param0) => 
		{
			return null;
		};
		}

		if(!flag)
		{
		DelegateFactory.System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event target = new DelegateFactory.System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event(func);
		System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> result=new System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		// The self table travels with the wrapper, so CallWithSelf can pass the table along with
		// the AssemblyName.
		DelegateFactory.System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event target = new DelegateFactory.System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event(func,self);
		System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> result=new System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// Checks against the exact closed generic type. A Func with different type arguments is a
	/// different type and does not match this check.
	/// </summary>
	private bool Check_System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly>),L,pos);
	}
	private void Push_System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly(IntPtr L,System.Func<System.Reflection.AssemblyName,System.Reflection.Assembly> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a three-argument resolver with the shape of Type.GetType's type-resolver argument:
	/// assembly, type name and a bool, returning a Type. The System.String and System.Boolean in
	/// the result type are the same types as the string and bool keywords.
	/// </summary>
	public System.Func<System.Reflection.Assembly,string,System.Boolean,System.Type> System_Func_System_Reflection_Assembly_string_bool_System_Type(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Without a Lua function this returns null whatever the assembly, name or bool, so the
		// lookup finds nothing.
		return (System.Reflection.Assembly param0,System.String param1,System.Boolean param2) => 
		{
			return null;
		};
		}

		if(!flag)
		{
		DelegateFactory.System_Func_System_Reflection_Assembly_string_bool_System_Type_Event target = new DelegateFactory.System_Func_System_Reflection_Assembly_string_bool_System_Type_Event(func);
		System.Func<System.Reflection.Assembly,System.String,System.Boolean,System.Type> result=new System.Func<System.Reflection.Assembly,System.String,System.Boolean,System.Type>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.System_Func_System_Reflection_Assembly_string_bool_System_Type_Event target = new DelegateFactory.System_Func_System_Reflection_Assembly_string_bool_System_Type_Event(func,self);
		System.Func<System.Reflection.Assembly,System.String,System.Boolean,System.Type> result=new System.Func<System.Reflection.Assembly,System.String,System.Boolean,System.Type>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// The type passed here must match the Func type built above exactly, with the argument order
	/// Assembly, String, Boolean, Type. Reordering them would make the check fail for delegates
	/// this factory produces.
	/// </summary>
	private bool Check_System_Func_System_Reflection_Assembly_string_bool_System_Type(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<System.Reflection.Assembly,System.String,System.Boolean,System.Type>),L,pos);
	}
	private void Push_System_Func_System_Reflection_Assembly_string_bool_System_Type(IntPtr L,System.Func<System.Reflection.Assembly,System.String,System.Boolean,System.Type> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as a NetEventDispatcher.EventCallBack, which takes one NetEventData and
	/// returns nothing.
	/// </summary>
	public NetEventDispatcher.EventCallBack NetEventDispatcher_EventCallBack(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// A void callback has no value to return, so the null-function case just ignores the event
		// data.
		return (NetEventData param0) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.NetEventDispatcher_EventCallBack_Event target = new DelegateFactory.NetEventDispatcher_EventCallBack_Event(func);
		NetEventDispatcher.EventCallBack result=new NetEventDispatcher.EventCallBack(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		// With flag true, the Lua function gets the self table through CallWithSelf when a network
		// event arrives.
		DelegateFactory.NetEventDispatcher_EventCallBack_Event target = new DelegateFactory.NetEventDispatcher_EventCallBack_Event(func,self);
		NetEventDispatcher.EventCallBack result=new NetEventDispatcher.EventCallBack(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// Tests a stack slot against the nested EventCallBack delegate type declared inside
	/// NetEventDispatcher.
	/// </summary>
	private bool Check_NetEventDispatcher_EventCallBack(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(NetEventDispatcher.EventCallBack),L,pos);
	}
	private void Push_NetEventDispatcher_EventCallBack(IntPtr L,NetEventDispatcher.EventCallBack o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as the nested LoadUtil.LoaderTools.OnLoadToolsHandle delegate, which
	/// receives a single string.
	/// </summary>
	public LoadUtil.LoaderTools.OnLoadToolsHandle LoadUtil_LoaderTools_OnLoadToolsHandle(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// The fallback discards the string, so a loader that fires this delegate without a script
		// function behind it does nothing.
		return (System.String param0) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.LoadUtil_LoaderTools_OnLoadToolsHandle_Event target = new DelegateFactory.LoadUtil_LoaderTools_OnLoadToolsHandle_Event(func);
		LoadUtil.LoaderTools.OnLoadToolsHandle result=new LoadUtil.LoaderTools.OnLoadToolsHandle(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.LoadUtil_LoaderTools_OnLoadToolsHandle_Event target = new DelegateFactory.LoadUtil_LoaderTools_OnLoadToolsHandle_Event(func,self);
		LoadUtil.LoaderTools.OnLoadToolsHandle result=new LoadUtil.LoaderTools.OnLoadToolsHandle(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// Tests a stack slot against the nested OnLoadToolsHandle type; the full nested path is needed
	/// for typeof to name it.
	/// </summary>
	private bool Check_LoadUtil_LoaderTools_OnLoadToolsHandle(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(LoadUtil.LoaderTools.OnLoadToolsHandle),L,pos);
	}
	private void Push_LoadUtil_LoaderTools_OnLoadToolsHandle(IntPtr L,LoadUtil.LoaderTools.OnLoadToolsHandle o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a Comparison&lt;object&gt; whose sign is decided by the Lua function. A negative
	/// result orders the first argument before the second, zero means equal, and a positive result
	/// orders it after.
	/// </summary>
	public System.Comparison<System.Object> System_Comparison_object(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Without a function every pair counts as equal. List.Sort is not a stable sort, so
		// sorting [3, 1, 2] with this comparer leaves the final order undefined rather than
		// sorted.
		return (System.Object param0,System.Object param1) => 
		{
			return 0;
		};
		}

		if(!flag)
		{
		DelegateFactory.System_Comparison_object_Event target = new DelegateFactory.System_Comparison_object_Event(func);
		System.Comparison<System.Object> result=new System.Comparison<System.Object>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		// With self bound, the Lua comparison can read fields of its table, such as a sort key, on
		// each call.
		DelegateFactory.System_Comparison_object_Event target = new DelegateFactory.System_Comparison_object_Event(func,self);
		System.Comparison<System.Object> result=new System.Comparison<System.Object>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_System_Comparison_object(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Object>),L,pos);
	}
	private void Push_System_Comparison_object(IntPtr L,System.Comparison<System.Object> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as an Action taking an EnumState and a bool. Both values are handed on
	/// by the bound Call or CallWithSelf.
	/// </summary>
	public System.Action<EnumState,System.Boolean> System_Action_EnumState_bool(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// The fallback ignores both arguments, so a state change reported through this delegate
		// has no effect.
		return (EnumState param0,System.Boolean param1) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.System_Action_EnumState_bool_Event target = new DelegateFactory.System_Action_EnumState_bool_Event(func);
		System.Action<EnumState,System.Boolean> result=new System.Action<EnumState,System.Boolean>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.System_Action_EnumState_bool_Event target = new DelegateFactory.System_Action_EnumState_bool_Event(func,self);
		System.Action<EnumState,System.Boolean> result=new System.Action<EnumState,System.Boolean>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// The delegate type must carry EnumState and Boolean in this order for a slot to pass the
	/// check.
	/// </summary>
	private bool Check_System_Action_EnumState_bool(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<EnumState,System.Boolean>),L,pos);
	}
	private void Push_System_Action_EnumState_bool(IntPtr L,System.Action<EnumState,System.Boolean> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as an Action that receives a UIItemRender, so a script can handle each
	/// list item.
	/// </summary>
	public System.Action<UIItemRender> System_Action_UIItemRender(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// With no function the item is left untouched.
		return (UIItemRender param0) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.System_Action_UIItemRender_Event target = new DelegateFactory.System_Action_UIItemRender_Event(func);
		System.Action<UIItemRender> result=new System.Action<UIItemRender>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.System_Action_UIItemRender_Event target = new DelegateFactory.System_Action_UIItemRender_Event(func,self);
		System.Action<UIItemRender> result=new System.Action<UIItemRender>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// Only Action&lt;UIItemRender&gt; matches here; an Action over a base or derived item type is
	/// a different delegate type.
	/// </summary>
	private bool Check_System_Action_UIItemRender(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UIItemRender>),L,pos);
	}
	private void Push_System_Action_UIItemRender(IntPtr L,System.Action<UIItemRender> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a UnityAction&lt;Scene, LoadSceneMode&gt;, the shape SceneManager.sceneLoaded
	/// expects, so a script can learn which scene loaded and whether it was loaded single or
	/// additive.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Scene is a struct, so the fallback receives copies of the values, and ignoring them has
		// no effect elsewhere.
		return (UnityEngine.SceneManagement.Scene param0,UnityEngine.SceneManagement.LoadSceneMode param1) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
		UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode> result=new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		// The self table goes into the wrapper together with func, so CallWithSelf can forward it
		// with the scene and mode.
		DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func,self);
		UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode> result=new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>),L,pos);
	}
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L,UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a UnityAction&lt;Scene&gt;, the shape SceneManager.sceneUnloaded expects.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// The fallback ignores the unloaded scene.
		return (UnityEngine.SceneManagement.Scene param0) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
		UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result=new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func,self);
		UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result=new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>),L,pos);
	}
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L,UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a UnityAction&lt;Scene, Scene&gt;, the shape SceneManager.activeSceneChanged expects,
	/// with the previous scene first and the new one second.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Both scenes are ignored when there is no Lua function.
		return (UnityEngine.SceneManagement.Scene param0,UnityEngine.SceneManagement.Scene param1) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
		UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene> result=new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func,self);
		UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene> result=new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>),L,pos);
	}
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L,UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as NGUI's UICamera.GetKeyStateFunc, which maps a KeyCode to a bool key
	/// state.
	/// </summary>
	public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Without a function every key reads as not pressed, so input that depends on this query
		// never fires.
		return (UnityEngine.KeyCode param0) => 
		{
			return false;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_GetKeyStateFunc_Event target = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func);
		UICamera.GetKeyStateFunc result=new UICamera.GetKeyStateFunc(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_GetKeyStateFunc_Event target = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func,self);
		UICamera.GetKeyStateFunc result=new UICamera.GetKeyStateFunc(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_GetKeyStateFunc(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc),L,pos);
	}
	private void Push_UICamera_GetKeyStateFunc(IntPtr L,UICamera.GetKeyStateFunc o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetAxisFunc, which maps an axis name to a value.
	/// </summary>
	public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// The int literal 0 converts to the delegate's numeric return type, so a missing function
		// reports every axis as resting at zero.
		return (System.String param0) => 
		{
			return 0;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_GetAxisFunc_Event target = new DelegateFactory.UICamera_GetAxisFunc_Event(func);
		UICamera.GetAxisFunc result=new UICamera.GetAxisFunc(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_GetAxisFunc_Event target = new DelegateFactory.UICamera_GetAxisFunc_Event(func,self);
		UICamera.GetAxisFunc result=new UICamera.GetAxisFunc(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_GetAxisFunc(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc),L,pos);
	}
	private void Push_UICamera_GetAxisFunc(IntPtr L,UICamera.GetAxisFunc o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetAnyKeyFunc. It takes no arguments, so both branches
	/// forward only self, and only when flag is true.
	/// </summary>
	public UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Without a function the query always reports that no key is held.
		return () => 
		{
			return false;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_GetAnyKeyFunc_Event target = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func);
		UICamera.GetAnyKeyFunc result=new UICamera.GetAnyKeyFunc(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_GetAnyKeyFunc_Event target = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func,self);
		UICamera.GetAnyKeyFunc result=new UICamera.GetAnyKeyFunc(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_GetAnyKeyFunc(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc),L,pos);
	}
	private void Push_UICamera_GetAnyKeyFunc(IntPtr L,UICamera.GetAnyKeyFunc o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetMouseDelegate, which takes an int button index and
	/// returns an object.
	/// </summary>
	public UICamera.GetMouseDelegate UICamera_GetMouseDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// The return type is a reference type, so null is its default. Code using this fallback
		// must expect null for every button index.
		return (System.Int32 param0) => 
		{
			return null;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_GetMouseDelegate_Event target = new DelegateFactory.UICamera_GetMouseDelegate_Event(func);
		UICamera.GetMouseDelegate result=new UICamera.GetMouseDelegate(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_GetMouseDelegate_Event target = new DelegateFactory.UICamera_GetMouseDelegate_Event(func,self);
		UICamera.GetMouseDelegate result=new UICamera.GetMouseDelegate(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_GetMouseDelegate(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetMouseDelegate),L,pos);
	}
	private void Push_UICamera_GetMouseDelegate(IntPtr L,UICamera.GetMouseDelegate o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.GetTouchDelegate, which takes an int id and a bool and
	/// returns an object.
	/// </summary>
	public UICamera.GetTouchDelegate UICamera_GetTouchDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// The fallback returns null for any id, whatever the bool says.
		return (System.Int32 param0,System.Boolean param1) => 
		{
			return null;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_GetTouchDelegate_Event target = new DelegateFactory.UICamera_GetTouchDelegate_Event(func);
		UICamera.GetTouchDelegate result=new UICamera.GetTouchDelegate(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_GetTouchDelegate_Event target = new DelegateFactory.UICamera_GetTouchDelegate_Event(func,self);
		UICamera.GetTouchDelegate result=new UICamera.GetTouchDelegate(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_GetTouchDelegate(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchDelegate),L,pos);
	}
	private void Push_UICamera_GetTouchDelegate(IntPtr L,UICamera.GetTouchDelegate o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.RemoveTouchDelegate, which takes an int id and returns
	/// nothing.
	/// </summary>
	public UICamera.RemoveTouchDelegate UICamera_RemoveTouchDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// With no function, no touch is removed, because the id is simply dropped.
		return (System.Int32 param0) => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_RemoveTouchDelegate_Event target = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func);
		UICamera.RemoveTouchDelegate result=new UICamera.RemoveTouchDelegate(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_RemoveTouchDelegate_Event target = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func,self);
		UICamera.RemoveTouchDelegate result=new UICamera.RemoveTouchDelegate(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_RemoveTouchDelegate(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.RemoveTouchDelegate),L,pos);
	}
	private void Push_UICamera_RemoveTouchDelegate(IntPtr L,UICamera.RemoveTouchDelegate o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.OnScreenResize, which has no arguments and no result.
	/// </summary>
	public UICamera.OnScreenResize UICamera_OnScreenResize(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// A missing function makes resize notices do nothing.
		return () => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_OnScreenResize_Event target = new DelegateFactory.UICamera_OnScreenResize_Event(func);
		UICamera.OnScreenResize result=new UICamera.OnScreenResize(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_OnScreenResize_Event target = new DelegateFactory.UICamera_OnScreenResize_Event(func,self);
		UICamera.OnScreenResize result=new UICamera.OnScreenResize(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	private bool Check_UICamera_OnScreenResize(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize),L,pos);
	}
	private void Push_UICamera_OnScreenResize(IntPtr L,UICamera.OnScreenResize o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Wraps a Lua function as UICamera.OnCustomInput, which has no arguments and no result, in the
	/// same way as OnScreenResize.
	/// </summary>
	public UICamera.OnCustomInput UICamera_OnCustomInput(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
		// Without a function, the custom input step adds nothing.
		return () => 
		{
			return;
		};
		}

		if(!flag)
		{
		DelegateFactory.UICamera_OnCustomInput_Event target = new DelegateFactory.UICamera_OnCustomInput_Event(func);
		UICamera.OnCustomInput result=new UICamera.OnCustomInput(target.Call);
		target.method=result.Method;
		return result;
		}
		else
		{
		DelegateFactory.UICamera_OnCustomInput_Event target = new DelegateFactory.UICamera_OnCustomInput_Event(func,self);
		UICamera.OnCustomInput result=new UICamera.OnCustomInput(target.CallWithSelf);
		target.method=result.Method;
		return result;
		}
	}

	/// <summary>
	/// This is the last check helper and follows the same rule as the others: only a value that
	/// TypeChecker accepts as UICamera.OnCustomInput passes.
	/// </summary>
	private bool Check_UICamera_OnCustomInput(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput),L,pos);
	}
	/// <summary>
	/// As with every Push helper here, the delegate goes straight to ToLua.Push for state L.
	/// </summary>
	private void Push_UICamera_OnCustomInput(IntPtr L,UICamera.OnCustomInput o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
}
