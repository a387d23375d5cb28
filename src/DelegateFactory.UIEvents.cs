/*
 * Turns a script function into one of many typed .NET delegates by way of a separate factory
 * method for each delegate type. Every factory takes the same path. A null function yields a stub
 * that does nothing and returns the type's default value. Otherwise a wrapper object for that type
 * is built around the function, and also around the self table when flag is true. The wrapper's
 * Call or CallWithSelf method becomes the returned delegate, and the delegate's MethodInfo is then
 * written back onto the wrapper. Paired private Check_ and Push_ helpers test a script stack slot
 * against a delegate type and push a delegate onto a script stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public partial class DelegateFactory {
    /// <summary>
    /// Forwards to TypeChecker.CheckDelegateType with the Action&lt;int,int&gt; type, the state L
    /// and stack index pos, and returns its answer unchanged.
    /// </summary>
    private bool Check_System_Action_int_int(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int, int>), L, pos);
    }

    /// <summary>
    /// Places the delegate on the stack of state L through ToLua.Push, so script code receives it
    /// as a value.
    /// </summary>
    private void Push_System_Action_int_int(IntPtr L, System.Action<int, int> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The return value depends only on func and flag. A null func gives a stub. A non-null func
    /// with flag false gives a delegate bound to Call. A non-null func with flag true gives one
    /// bound to CallWithSelf. The self table is only read on the last path, so a table passed with
    /// flag false is dropped.
    /// </summary>
    public  System.Action<int,string>  System_Action_int_string(LuaFunction func, LuaTable self, bool flag) {
        // The null check runs before any wrapper is made, so self and flag are ignored here.
        // Callers always get a callable delegate rather than null, so firing it needs no null
        // test.
        if (func == null) {
            // The stub ignores both the int and the string, which makes calling it equivalent to
            // calling nothing.
            System.Action<int,string>fn = delegate (System.Int32 param0, System.String param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            // Without flag, the wrapper is built from the function alone.
            var v = new System_Action_int_string_Event(func);
            // The method group conversion binds Call to this wrapper instance. As a result, the
            // delegate keeps the wrapper, and the function it holds, reachable for as long as the
            // delegate itself is referenced.
            System.Action<int,string>fn = v.Call;
            // fn.Method is the MethodInfo of the bound wrapper method, read back from the delegate
            // just created. The assignment can only follow the delegate's creation, and afterwards
            // the wrapper holds that MethodInfo.
            v.method=fn.Method;
            return fn;
        } else {
        	// With flag set, self goes into the wrapper alongside the function. CallWithSelf, not
        	// Call, becomes the delegate target.
        	var v = new System_Action_int_string_Event(func, self);
            System.Action<int,string>fn = v.CallWithSelf;
            // Same write-back as the other branch. Here, though, the MethodInfo stored describes
            // CallWithSelf.
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos of state L matches Action&lt;int,string&gt;,
    /// using tolua's TypeChecker.
    /// </summary>
    private bool Check_System_Action_int_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int,string>), L, pos);
    }

    /// <summary>
    /// Pushes an Action&lt;int,string&gt; onto the stack of L for script code to receive.
    /// </summary>
    private void Push_System_Action_int_string(IntPtr L, System.Action<int,string> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a parameterless EventDelegate.Callback from a script function. It follows the same
    /// three-way choice between stub, Call and CallWithSelf.
    /// </summary>
    public  EventDelegate.Callback  EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // With no arguments and no return value, the stub's only effect is to be safely
            // invocable.
            EventDelegate.Callback fn = delegate ()
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new EventDelegate_Callback_Event(func);
            EventDelegate.Callback fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	// Only this branch hands self to the wrapper, so the callback carries the table as
        	// well as the function.
        	var v = new EventDelegate_Callback_Event(func, self);
            EventDelegate.Callback fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against EventDelegate.Callback.
    /// </summary>
    private bool Check_EventDelegate_Callback(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
    }

    private void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Module.VoidDelegate, whose single argument is a MonoBehaviour.
    /// </summary>
    public  Module.VoidDelegate  Module_VoidDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The stub discards the MonoBehaviour it is passed.
            Module.VoidDelegate fn = delegate (UnityEngine.MonoBehaviour param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new Module_VoidDelegate_Event(func);
            Module.VoidDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	// Self is captured with the function only when flag is true.
        	var v = new Module_VoidDelegate_Event(func, self);
            Module.VoidDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against Module.VoidDelegate.
    /// </summary>
    private bool Check_Module_VoidDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Module.VoidDelegate), L, pos);
    }

    private void Push_Module_VoidDelegate(IntPtr L, Module.VoidDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIEventListener.VoidDelegate, which receives the GameObject the event concerns.
    /// When func is null, the returned stub ignores that object.
    /// </summary>
    public  UIEventListener.VoidDelegate  UIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UIEventListener.VoidDelegate fn = delegate (UnityEngine.GameObject param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	// With flag set, the wrapper also holds self, and CallWithSelf becomes the delegate
        	// target.
        	var v = new UIEventListener_VoidDelegate_Event(func, self);
            UIEventListener.VoidDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIEventListener.VoidDelegate.
    /// </summary>
    private bool Check_UIEventListener_VoidDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }

    private void Push_UIEventListener_VoidDelegate(IntPtr L, UIEventListener.VoidDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIEventListener.BoolDelegate taking a GameObject and a bool. Apart from the types,
    /// it follows the same branches as the factories above.
    /// </summary>
    public  UIEventListener.BoolDelegate  UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Both the GameObject and the bool are ignored when no function was given.
            UIEventListener.BoolDelegate fn = delegate (UnityEngine.GameObject param0, System.Boolean param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_BoolDelegate_Event(func);
            UIEventListener.BoolDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIEventListener_BoolDelegate_Event(func, self);
            UIEventListener.BoolDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIEventListener.BoolDelegate.
    /// </summary>
    private bool Check_UIEventListener_BoolDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }

    private void Push_UIEventListener_BoolDelegate(IntPtr L, UIEventListener.BoolDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIEventListener.FloatDelegate taking a GameObject and a float.
    /// </summary>
    public  UIEventListener.FloatDelegate  UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The stub drops the float, so no value reaches script code on this path.
            UIEventListener.FloatDelegate fn = delegate (UnityEngine.GameObject param0, System.Single param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIEventListener_FloatDelegate_Event(func, self);
            UIEventListener.FloatDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIEventListener.FloatDelegate.
    /// </summary>
    private bool Check_UIEventListener_FloatDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }

    private void Push_UIEventListener_FloatDelegate(IntPtr L, UIEventListener.FloatDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIEventListener.VectorDelegate taking a GameObject and a Vector2.
    /// </summary>
    public  UIEventListener.VectorDelegate  UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The Vector2 argument is a value type copied into the call and then unused.
            UIEventListener.VectorDelegate fn = delegate (UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIEventListener_VectorDelegate_Event(func, self);
            UIEventListener.VectorDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIEventListener.VectorDelegate.
    /// </summary>
    private bool Check_UIEventListener_VectorDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }

    private void Push_UIEventListener_VectorDelegate(IntPtr L, UIEventListener.VectorDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIEventListener.ObjectDelegate taking two GameObjects.
    /// </summary>
    public  UIEventListener.ObjectDelegate  UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Neither GameObject is read by the stub.
            UIEventListener.ObjectDelegate fn = delegate (UnityEngine.GameObject param0, UnityEngine.GameObject param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIEventListener_ObjectDelegate_Event(func, self);
            UIEventListener.ObjectDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIEventListener.ObjectDelegate.
    /// </summary>
    private bool Check_UIEventListener_ObjectDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }

    private void Push_UIEventListener_ObjectDelegate(IntPtr L, UIEventListener.ObjectDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIEventListener.KeyCodeDelegate taking a GameObject and a UnityEngine.KeyCode.
    /// </summary>
    public  UIEventListener.KeyCodeDelegate  UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The KeyCode is discarded along with the GameObject.
            UIEventListener.KeyCodeDelegate fn = delegate (UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIEventListener_KeyCodeDelegate_Event(func, self);
            UIEventListener.KeyCodeDelegate fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIEventListener.KeyCodeDelegate.
    /// </summary>
    private bool Check_UIEventListener_KeyCodeDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }

    private void Push_UIEventListener_KeyCodeDelegate(IntPtr L, UIEventListener.KeyCodeDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler delegate, which takes
    /// a string and a System.Action.
    /// </summary>
    public  UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler  UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The stub never invokes the System.Action it receives. Any work a caller places in
            // that second argument therefore does not run when no function was given.
            UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler fn = delegate (System.String param0, System.Action param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler_Event(func);
            UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler_Event(func, self);
            UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against
    /// UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler.
    /// </summary>
    private bool Check_UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler), L, pos);
    }

    private void Push_UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler(IntPtr L, UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;ModuleParams&gt;. The ModuleParams instance is handed to the wrapper
    /// method unchanged when a function exists.
    /// </summary>
    public  System.Action<ModuleParams>  System_Action_ModuleParams(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The stub leaves the ModuleParams untouched.
            System.Action<ModuleParams>fn = delegate (ModuleParams param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Action_ModuleParams_Event(func);
            System.Action<ModuleParams>fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Action_ModuleParams_Event(func, self);
            System.Action<ModuleParams>fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against Action&lt;ModuleParams&gt;.
    /// </summary>
    private bool Check_System_Action_ModuleParams(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ModuleParams>), L, pos);
    }

    private void Push_System_Action_ModuleParams(IntPtr L, System.Action<ModuleParams> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;ModuleParams, float&gt;. It uses the same null, Call and CallWithSelf
    /// branches.
    /// </summary>
    public  System.Action<ModuleParams, float>  System_Action_ModuleParams_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<ModuleParams, float>fn = delegate (ModuleParams param0, System.Single param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Action_ModuleParams_float_Event(func);
            System.Action<ModuleParams, float>fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Action_ModuleParams_float_Event(func, self);
            System.Action<ModuleParams, float>fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against Action&lt;ModuleParams, float&gt;.
    /// </summary>
    private bool Check_System_Action_ModuleParams_float(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ModuleParams, float>), L, pos);
    }

    private void Push_System_Action_ModuleParams_float(IntPtr L, System.Action<ModuleParams, float> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action over a ModuleParams and a List&lt;string&gt;.
    /// </summary>
    public  System.Action<ModuleParams, System.Collections.Generic.List<string>>  System_Action_ModuleParams_System_Collections_Generic_List_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The stub neither reads nor modifies the list, so its contents are exactly as the
            // caller left them.
            System.Action<ModuleParams, System.Collections.Generic.List<string>>fn = delegate (ModuleParams param0, System.Collections.Generic.List<System.String> param1)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Action_ModuleParams_System_Collections_Generic_List_string_Event(func);
            System.Action<ModuleParams, System.Collections.Generic.List<string>>fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Action_ModuleParams_System_Collections_Generic_List_string_Event(func, self);
            System.Action<ModuleParams, System.Collections.Generic.List<string>>fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against the Action&lt;ModuleParams, List&lt;string&gt;&gt; type.
    /// </summary>
    private bool Check_System_Action_ModuleParams_System_Collections_Generic_List_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ModuleParams, System.Collections.Generic.List<string>>), L, pos);
    }

    private void Push_System_Action_ModuleParams_System_Collections_Generic_List_string(IntPtr L, System.Action<ModuleParams, System.Collections.Generic.List<string>> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an Action&lt;float&gt;. Its single float argument is ignored by the stub when func is
    /// null.
    /// </summary>
    public  System.Action<float>  System_Action_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<float>fn = delegate (System.Single param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Action_float_Event(func);
            System.Action<float>fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Action_float_Event(func, self);
            System.Action<float>fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against Action&lt;float&gt;.
    /// </summary>
    private bool Check_System_Action_float(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
    }

    private void Push_System_Action_float(IntPtr L, System.Action<float> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;List&lt;string&gt;&gt;. The stub path leaves the passed list unchanged.
    /// </summary>
    public  System.Action<System.Collections.Generic.List<string>>  System_Action_System_Collections_Generic_List_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<System.Collections.Generic.List<string>>fn = delegate (System.Collections.Generic.List<System.String> param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Action_System_Collections_Generic_List_string_Event(func);
            System.Action<System.Collections.Generic.List<string>>fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Action_System_Collections_Generic_List_string_Event(func, self);
            System.Action<System.Collections.Generic.List<string>>fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against Action&lt;List&lt;string&gt;&gt;.
    /// </summary>
    private bool Check_System_Action_System_Collections_Generic_List_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Collections.Generic.List<string>>), L, pos);
    }

    private void Push_System_Action_System_Collections_Generic_List_string(IntPtr L, System.Action<System.Collections.Generic.List<string>> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Module&gt;. The Module argument goes to the wrapper method when a
    /// function exists.
    /// </summary>
    public  System.Action<Module>  System_Action_Module(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Module>fn = delegate (Module param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Action_Module_Event(func);
            System.Action<Module>fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Action_Module_Event(func, self);
            System.Action<Module>fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against Action&lt;Module&gt;.
    /// </summary>
    private bool Check_System_Action_Module(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Module>), L, pos);
    }

    private void Push_System_Action_Module(IntPtr L, System.Action<Module> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UILabel.ModifierFunc, which maps one string to another.
    /// </summary>
    public  UILabel.ModifierFunc  UILabel_ModifierFunc(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UILabel.ModifierFunc fn = delegate (System.String param0)
            {
                
                // default(string) is null, so the stub returns null for every input. It does not
                // echo param0 back. For example, passing "abc" yields null, not "abc".
                return default(System.String);
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UILabel_ModifierFunc_Event(func);
            UILabel.ModifierFunc fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UILabel_ModifierFunc_Event(func, self);
            UILabel.ModifierFunc fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UILabel.ModifierFunc.
    /// </summary>
    private bool Check_UILabel_ModifierFunc(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UILabel.ModifierFunc), L, pos);
    }

    private void Push_UILabel_ModifierFunc(IntPtr L, UILabel.ModifierFunc o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a parameterless UIWidget.OnDimensionsChanged. It takes the same three paths as the
    /// other factories.
    /// </summary>
    public  UIWidget.OnDimensionsChanged  UIWidget_OnDimensionsChanged(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UIWidget.OnDimensionsChanged fn = delegate ()
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIWidget_OnDimensionsChanged_Event(func);
            UIWidget.OnDimensionsChanged fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIWidget_OnDimensionsChanged_Event(func, self);
            UIWidget.OnDimensionsChanged fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIWidget.OnDimensionsChanged.
    /// </summary>
    private bool Check_UIWidget_OnDimensionsChanged(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos);
    }

    private void Push_UIWidget_OnDimensionsChanged(IntPtr L, UIWidget.OnDimensionsChanged o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIWidget.OnPostFillCallback. It receives a UIWidget, an int and three lists holding
    /// Vector3, Vector2 and Color entries.
    /// </summary>
    public  UIWidget.OnPostFillCallback  UIWidget_OnPostFillCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The stub leaves all three lists as they were passed, so their counts and entries
            // stay unchanged after it runs.
            UIWidget.OnPostFillCallback fn = delegate (UIWidget param0, System.Int32 param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIWidget_OnPostFillCallback_Event(func);
            UIWidget.OnPostFillCallback fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIWidget_OnPostFillCallback_Event(func, self);
            UIWidget.OnPostFillCallback fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIWidget.OnPostFillCallback.
    /// </summary>
    private bool Check_UIWidget_OnPostFillCallback(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos);
    }

    private void Push_UIWidget_OnPostFillCallback(IntPtr L, UIWidget.OnPostFillCallback o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIDrawCall.OnRenderCallback, which takes a Material.
    /// </summary>
    public  UIDrawCall.OnRenderCallback  UIDrawCall_OnRenderCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The Material passed in is neither read nor changed.
            UIDrawCall.OnRenderCallback fn = delegate (UnityEngine.Material param0)
            {
                
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIDrawCall_OnRenderCallback_Event(func);
            UIDrawCall.OnRenderCallback fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIDrawCall_OnRenderCallback_Event(func, self);
            UIDrawCall.OnRenderCallback fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIDrawCall.OnRenderCallback.
    /// </summary>
    private bool Check_UIDrawCall_OnRenderCallback(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos);
    }

    private void Push_UIDrawCall_OnRenderCallback(IntPtr L, UIDrawCall.OnRenderCallback o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UIWidget.HitCheck, which maps a Vector3 to a bool.
    /// </summary>
    public  UIWidget.HitCheck  UIWidget_HitCheck(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UIWidget.HitCheck fn = delegate (UnityEngine.Vector3 param0)
            {
                
                // default(bool) is false, so the stub answers false for every point.
                return default(System.Boolean);
            };
            return fn;
        }
        
        if (!flag) {
            var v = new UIWidget_HitCheck_Event(func);
            UIWidget.HitCheck fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new UIWidget_HitCheck_Event(func, self);
            UIWidget.HitCheck fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against UIWidget.HitCheck.
    /// </summary>
    private bool Check_UIWidget_HitCheck(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos);
    }

    private void Push_UIWidget_HitCheck(IntPtr L, UIWidget.HitCheck o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a System.Reflection.MemberFilter, which decides per member, given a filter criteria
    /// object, whether the member is kept.
    /// </summary>
    public  System.Reflection.MemberFilter  System_Reflection_MemberFilter(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Reflection.MemberFilter fn = delegate (System.Reflection.MemberInfo param0, System.Object param1)
            {
                
                // Returning false rejects every member. Type.FindMembers called with this stub
                // therefore yields an empty array whatever the criteria.
                return default(System.Boolean);
            };
            return fn;
        }
        
        if (!flag) {
            var v = new System_Reflection_MemberFilter_Event(func);
            System.Reflection.MemberFilter fn = v.Call;
            v.method=fn.Method;
            return fn;
        } else {
        	var v = new System_Reflection_MemberFilter_Event(func, self);
            System.Reflection.MemberFilter fn = v.CallWithSelf;
            v.method = fn.Method;
            return fn;            
        }
    }

    /// <summary>
    /// Tests stack index pos of L against System.Reflection.MemberFilter.
    /// </summary>
    private bool Check_System_Reflection_MemberFilter(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Reflection.MemberFilter), L, pos);
    }

    /// <summary>
    /// Pushes a MemberFilter onto the stack of L so script code can hold or pass it.
    /// </summary>
    private void Push_System_Reflection_MemberFilter(IntPtr L, System.Reflection.MemberFilter o) {
        ToLua.Push(L, o);
    }
}
