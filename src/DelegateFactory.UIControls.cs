public partial class DelegateFactory{
	/// <summary>
	/// Builds a UICamera.OnSchemeChange from a script function. A null func yields an empty
	/// callback. Otherwise flag decides whether the wrapper calls the function alone or together
	/// with self.
	/// </summary>
	public UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		// A null func is not treated as an error. The caller gets a callable no-op, so code that
		// invokes the result never receives a null delegate from this method.
		if (func == null)
		{
			return ()=> {} ;
		}
		else
		{
			// When flag is false, self is never handed to the wrapper, even if it is non-null, so
			// a supplied table is silently ignored in this branch.
			if(!flag)
			{
				UICamera_OnSchemeChange_Event target_gen=new UICamera_OnSchemeChange_Event(func);
				// Converting the method group target_gen.Call binds a new delegate whose target is
				// this wrapper instance. Every call of the factory with a non-null func therefore
				// creates its own wrapper and delegate.
				UICamera.OnSchemeChange result=target_gen.Call;
				// Delegate.Method is the MethodInfo of the bound handler, here Call. It is stored
				// on the wrapper, so the wrapper keeps a reference to the method it was bound
				// through.
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				UICamera_OnSchemeChange_Event target_gen=new UICamera_OnSchemeChange_Event(func,self);
				// Mirrors the branch above, but binds CallWithSelf on a wrapper built from both
				// func and self. The stored MethodInfo is then that of CallWithSelf rather than
				// Call.
				UICamera.OnSchemeChange result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Returns, unchanged, the binding layer's answer to whether the Lua value at stack index pos
	/// of state L fits UICamera.OnSchemeChange.
	/// </summary>
	private bool Check_UICamera_OnSchemeChange(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange), L,pos);
	}
	/// <summary>
	/// Hands the delegate to ToLua.Push, which places it on the Lua stack of L. This method adds no
	/// conversion of its own.
	/// </summary>
	private void Push_UICamera_OnSchemeChange(System.IntPtr L,UICamera.OnSchemeChange o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Same pattern for UICamera.VoidDelegate, which takes one GameObject and returns nothing. The
	/// empty fallback accepts the GameObject and discards it.
	/// </summary>
	public UICamera.VoidDelegate UICamera_VoidDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0)=> {} ;
		}
		else
		{
			// flag alone picks between the plain wrapper and the one carrying self. func is
			// already known to be non-null here.
			if(!flag)
			{
				UICamera_VoidDelegate_Event target_gen=new UICamera_VoidDelegate_Event(func);
				UICamera.VoidDelegate result=target_gen.Call;
				// The MethodInfo taken from the freshly bound delegate is written into the wrapper
				// before the delegate is returned. The wrapper is fully set up by the time any
				// caller can invoke it.
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				UICamera_VoidDelegate_Event target_gen=new UICamera_VoidDelegate_Event(func,self);
				UICamera.VoidDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for VoidDelegate at stack slot pos. It is a thin pass-through to
	/// TypeChecker.CheckDelegateType with the matching typeof.
	/// </summary>
	private bool Check_UICamera_VoidDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L,pos);
	}
	private void Push_UICamera_VoidDelegate(System.IntPtr L,UICamera.VoidDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.BoolDelegate, a GameObject plus a bool. With no func, calls such as
	/// (go, true) do nothing.
	/// </summary>
	public UICamera.BoolDelegate UICamera_BoolDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0,bool param1)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_BoolDelegate_Event target_gen=new UICamera_BoolDelegate_Event(func);
				UICamera.BoolDelegate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// With flag true the wrapper is constructed with self as well as func, and the
				// delegate is bound to CallWithSelf.
				UICamera_BoolDelegate_Event target_gen=new UICamera_BoolDelegate_Event(func,self);
				UICamera.BoolDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks whether stack slot pos holds something usable as a BoolDelegate.
	/// </summary>
	private bool Check_UICamera_BoolDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L,pos);
	}
	private void Push_UICamera_BoolDelegate(System.IntPtr L,UICamera.BoolDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.FloatDelegate, a GameObject plus a float. The fallback ignores both, so
	/// a value such as 0.5f passed to it has no effect.
	/// </summary>
	public UICamera.FloatDelegate UICamera_FloatDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0,float param1)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_FloatDelegate_Event target_gen=new UICamera_FloatDelegate_Event(func);
				UICamera.FloatDelegate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// The self-carrying variant. Only this branch passes self into the wrapper
				// constructor.
				UICamera_FloatDelegate_Event target_gen=new UICamera_FloatDelegate_Event(func,self);
				UICamera.FloatDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Delegate type test for FloatDelegate at index pos in state L.
	/// </summary>
	private bool Check_UICamera_FloatDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L,pos);
	}
	private void Push_UICamera_FloatDelegate(System.IntPtr L,UICamera.FloatDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.VectorDelegate, a GameObject plus a Vector2. Without func, a call with
	/// (go, new Vector2(3, 4)) is simply dropped.
	/// </summary>
	public UICamera.VectorDelegate UICamera_VectorDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0,UnityEngine.Vector2 param1)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_VectorDelegate_Event target_gen=new UICamera_VectorDelegate_Event(func);
				UICamera.VectorDelegate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Binds CallWithSelf so the wrapper built with self is the one invoked.
				UICamera_VectorDelegate_Event target_gen=new UICamera_VectorDelegate_Event(func,self);
				UICamera.VectorDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Reports whether the value at pos matches VectorDelegate.
	/// </summary>
	private bool Check_UICamera_VectorDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L,pos);
	}
	private void Push_UICamera_VectorDelegate(System.IntPtr L,UICamera.VectorDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.ObjectDelegate, which receives two GameObjects. The empty fallback
	/// never touches either argument.
	/// </summary>
	public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0,UnityEngine.GameObject param1)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_ObjectDelegate_Event target_gen=new UICamera_ObjectDelegate_Event(func);
				UICamera.ObjectDelegate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Self-carrying branch. The wrapper receives both func and self, and its
				// CallWithSelf becomes the delegate's method.
				UICamera_ObjectDelegate_Event target_gen=new UICamera_ObjectDelegate_Event(func,self);
				UICamera.ObjectDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for ObjectDelegate at slot pos.
	/// </summary>
	private bool Check_UICamera_ObjectDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L,pos);
	}
	private void Push_UICamera_ObjectDelegate(System.IntPtr L,UICamera.ObjectDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.KeyCodeDelegate, a GameObject plus a KeyCode. Without func, every key
	/// passed in is ignored.
	/// </summary>
	public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.GameObject param0,UnityEngine.KeyCode param1)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_KeyCodeDelegate_Event target_gen=new UICamera_KeyCodeDelegate_Event(func);
				UICamera.KeyCodeDelegate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Same flag-true path as the other factories, here for key events.
				UICamera_KeyCodeDelegate_Event target_gen=new UICamera_KeyCodeDelegate_Event(func,self);
				UICamera.KeyCodeDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against KeyCodeDelegate.
	/// </summary>
	private bool Check_UICamera_KeyCodeDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L,pos);
	}
	private void Push_UICamera_KeyCodeDelegate(System.IntPtr L,UICamera.KeyCodeDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.MoveDelegate, which takes only a Vector2 and no GameObject, unlike the
	/// other UICamera input callbacks here.
	/// </summary>
	public UICamera.MoveDelegate UICamera_MoveDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.Vector2 param0)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_MoveDelegate_Event target_gen=new UICamera_MoveDelegate_Event(func);
				UICamera.MoveDelegate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Wrapper with self. The returned delegate invokes CallWithSelf.
				UICamera_MoveDelegate_Event target_gen=new UICamera_MoveDelegate_Event(func,self);
				UICamera.MoveDelegate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for MoveDelegate at pos.
	/// </summary>
	private bool Check_UICamera_MoveDelegate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L,pos);
	}
	private void Push_UICamera_MoveDelegate(System.IntPtr L,UICamera.MoveDelegate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.GetTouchCountCallback, the first one here that returns a value. The
	/// fallback returns default(Int32), so any caller asking for a count gets 0.
	/// </summary>
	public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return ()=>{ return default(System.Int32);} ;
		}
		else
		{
			if(!flag)
			{
				// With a real func and no self, the count comes back through the wrapper's Call.
				UICamera_GetTouchCountCallback_Event target_gen=new UICamera_GetTouchCountCallback_Event(func);
				UICamera.GetTouchCountCallback result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				UICamera_GetTouchCountCallback_Event target_gen=new UICamera_GetTouchCountCallback_Event(func,self);
				UICamera.GetTouchCountCallback result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against GetTouchCountCallback.
	/// </summary>
	private bool Check_UICamera_GetTouchCountCallback(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L,pos);
	}
	private void Push_UICamera_GetTouchCountCallback(System.IntPtr L,UICamera.GetTouchCountCallback o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UICamera.GetTouchCallback, which maps an Int32 to a UICamera.Touch. The fallback
	/// ignores the index and returns default(UICamera.Touch) for every value, 0 or otherwise.
	/// </summary>
	public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (System.Int32 param0)=>{ return default(UICamera.Touch);} ;
		}
		else
		{
			if(!flag)
			{
				UICamera_GetTouchCallback_Event target_gen=new UICamera_GetTouchCallback_Event(func);
				UICamera.GetTouchCallback result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Self-carrying branch. The Touch result is whatever CallWithSelf returns.
				UICamera_GetTouchCallback_Event target_gen=new UICamera_GetTouchCallback_Event(func,self);
				UICamera.GetTouchCallback result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for GetTouchCallback at pos.
	/// </summary>
	private bool Check_UICamera_GetTouchCallback(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L,pos);
	}
	private void Push_UICamera_GetTouchCallback(System.IntPtr L,UICamera.GetTouchCallback o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIPanel.OnGeometryUpdated, a parameterless callback. Its fallback, like
	/// OnSchemeChange's, does nothing.
	/// </summary>
	public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return ()=> {} ;
		}
		else
		{
			if(!flag)
			{
				UIPanel_OnGeometryUpdated_Event target_gen=new UIPanel_OnGeometryUpdated_Event(func);
				UIPanel.OnGeometryUpdated result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Builds the wrapper with self and binds CallWithSelf.
				UIPanel_OnGeometryUpdated_Event target_gen=new UIPanel_OnGeometryUpdated_Event(func,self);
				UIPanel.OnGeometryUpdated result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against OnGeometryUpdated.
	/// </summary>
	private bool Check_UIPanel_OnGeometryUpdated(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L,pos);
	}
	private void Push_UIPanel_OnGeometryUpdated(System.IntPtr L,UIPanel.OnGeometryUpdated o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIPanel.OnClippingMoved, which receives the UIPanel. The empty fallback ignores
	/// the panel.
	/// </summary>
	public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UIPanel param0)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UIPanel_OnClippingMoved_Event target_gen=new UIPanel_OnClippingMoved_Event(func);
				UIPanel.OnClippingMoved result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// flag true: self travels with func into the wrapper.
				UIPanel_OnClippingMoved_Event target_gen=new UIPanel_OnClippingMoved_Event(func,self);
				UIPanel.OnClippingMoved result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for OnClippingMoved.
	/// </summary>
	private bool Check_UIPanel_OnClippingMoved(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L,pos);
	}
	private void Push_UIPanel_OnClippingMoved(System.IntPtr L,UIPanel.OnClippingMoved o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIPanel.OnCreateMaterial, taking a UIWidget and a Material and returning a
	/// Material. Material is a class, so the fallback returns null for any input instead of passing
	/// the given material through.
	/// </summary>
	public UIPanel.OnCreateMaterial UIPanel_OnCreateMaterial(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UIWidget param0,UnityEngine.Material param1)=>{ return default(UnityEngine.Material);} ;
		}
		else
		{
			if(!flag)
			{
				// A non-null func with flag false binds Call, whose return value becomes the
				// Material handed back.
				UIPanel_OnCreateMaterial_Event target_gen=new UIPanel_OnCreateMaterial_Event(func);
				UIPanel.OnCreateMaterial result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				UIPanel_OnCreateMaterial_Event target_gen=new UIPanel_OnCreateMaterial_Event(func,self);
				UIPanel.OnCreateMaterial result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against OnCreateMaterial.
	/// </summary>
	private bool Check_UIPanel_OnCreateMaterial(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnCreateMaterial), L,pos);
	}
	private void Push_UIPanel_OnCreateMaterial(System.IntPtr L,UIPanel.OnCreateMaterial o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIDrawCall.OnCreateDrawCall, with three parameters: the UIDrawCall, its
	/// MeshFilter and its MeshRenderer. The fallback discards all three.
	/// </summary>
	public UIDrawCall.OnCreateDrawCall UIDrawCall_OnCreateDrawCall(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UIDrawCall param0,UnityEngine.MeshFilter param1,UnityEngine.MeshRenderer param2)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UIDrawCall_OnCreateDrawCall_Event target_gen=new UIDrawCall_OnCreateDrawCall_Event(func);
				UIDrawCall.OnCreateDrawCall result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Self-carrying branch for draw-call creation.
				UIDrawCall_OnCreateDrawCall_Event target_gen=new UIDrawCall_OnCreateDrawCall_Event(func,self);
				UIDrawCall.OnCreateDrawCall result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for OnCreateDrawCall.
	/// </summary>
	private bool Check_UIDrawCall_OnCreateDrawCall(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnCreateDrawCall), L,pos);
	}
	private void Push_UIDrawCall_OnCreateDrawCall(System.IntPtr L,UIDrawCall.OnCreateDrawCall o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIProgressBar.OnDragFinished, a parameterless callback with an empty fallback.
	/// </summary>
	public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return ()=> {} ;
		}
		else
		{
			if(!flag)
			{
				UIProgressBar_OnDragFinished_Event target_gen=new UIProgressBar_OnDragFinished_Event(func);
				UIProgressBar.OnDragFinished result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// With flag true, CallWithSelf is bound on a wrapper that holds self.
				UIProgressBar_OnDragFinished_Event target_gen=new UIProgressBar_OnDragFinished_Event(func,self);
				UIProgressBar.OnDragFinished result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against OnDragFinished.
	/// </summary>
	private bool Check_UIProgressBar_OnDragFinished(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L,pos);
	}
	private void Push_UIProgressBar_OnDragFinished(System.IntPtr L,UIProgressBar.OnDragFinished o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIToggle.Validate, which maps a Boolean to a Boolean. The fallback returns
	/// default(Boolean), so both true and false inputs yield false.
	/// </summary>
	public UIToggle.Validate UIToggle_Validate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (System.Boolean param0)=>{ return default(System.Boolean);} ;
		}
		else
		{
			if(!flag)
			{
				// A real func without self: the Boolean result comes from the wrapper's Call.
				UIToggle_Validate_Event target_gen=new UIToggle_Validate_Event(func);
				UIToggle.Validate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				UIToggle_Validate_Event target_gen=new UIToggle_Validate_Event(func,self);
				UIToggle.Validate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for UIToggle.Validate.
	/// </summary>
	private bool Check_UIToggle_Validate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L,pos);
	}
	private void Push_UIToggle_Validate(System.IntPtr L,UIToggle.Validate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIToggle.RegisterCheckFunc, taking a UIToggle and returning a Boolean. With no
	/// func, every toggle passed in gets false.
	/// </summary>
	public UIToggle.RegisterCheckFunc UIToggle_RegisterCheckFunc(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UIToggle param0)=>{ return default(System.Boolean);} ;
		}
		else
		{
			if(!flag)
			{
				UIToggle_RegisterCheckFunc_Event target_gen=new UIToggle_RegisterCheckFunc_Event(func);
				UIToggle.RegisterCheckFunc result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Self-carrying branch. CallWithSelf supplies the Boolean.
				UIToggle_RegisterCheckFunc_Event target_gen=new UIToggle_RegisterCheckFunc_Event(func,self);
				UIToggle.RegisterCheckFunc result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against RegisterCheckFunc.
	/// </summary>
	private bool Check_UIToggle_RegisterCheckFunc(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIToggle.RegisterCheckFunc), L,pos);
	}
	private void Push_UIToggle_RegisterCheckFunc(System.IntPtr L,UIToggle.RegisterCheckFunc o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIInput.OnValidate, taking a String, an Int32 and a Char and returning a Char.
	/// The fallback returns default(Char), the '\0' character, whatever text, position or character
	/// is given.
	/// </summary>
	public UIInput.OnValidate UIInput_OnValidate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (System.String param0,System.Int32 param1,System.Char param2)=>{ return default(System.Char);} ;
		}
		else
		{
			if(!flag)
			{
				UIInput_OnValidate_Event target_gen=new UIInput_OnValidate_Event(func);
				UIInput.OnValidate result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// flag true binds CallWithSelf, so the returned Char comes from the self-carrying
				// wrapper.
				UIInput_OnValidate_Event target_gen=new UIInput_OnValidate_Event(func,self);
				UIInput.OnValidate result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for UIInput.OnValidate.
	/// </summary>
	private bool Check_UIInput_OnValidate(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L,pos);
	}
	private void Push_UIInput_OnValidate(System.IntPtr L,UIInput.OnValidate o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIGrid.OnReposition, parameterless, with an empty fallback.
	/// </summary>
	public UIGrid.OnReposition UIGrid_OnReposition(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return ()=> {} ;
		}
		else
		{
			if(!flag)
			{
				UIGrid_OnReposition_Event target_gen=new UIGrid_OnReposition_Event(func);
				UIGrid.OnReposition result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Wrapper built with self and bound to CallWithSelf.
				UIGrid_OnReposition_Event target_gen=new UIGrid_OnReposition_Event(func,self);
				UIGrid.OnReposition result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against UIGrid.OnReposition.
	/// </summary>
	private bool Check_UIGrid_OnReposition(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L,pos);
	}
	private void Push_UIGrid_OnReposition(System.IntPtr L,UIGrid.OnReposition o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for System.Comparison&lt;Transform&gt;. The fallback always returns 0, which under
	/// Comparison semantics means every pair of Transforms compares equal.
	/// </summary>
	public System.Comparison<UnityEngine.Transform> System_Comparison_UnityEngine_Transform(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.Transform param0,UnityEngine.Transform param1)=>{ return default(System.Int32);} ;
		}
		else
		{
			if(!flag)
			{
				// With a func, the comparison result of each pair comes from the wrapper's Call.
				System_Comparison_UnityEngine_Transform_Event target_gen=new System_Comparison_UnityEngine_Transform_Event(func);
				System.Comparison<UnityEngine.Transform> result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				System_Comparison_UnityEngine_Transform_Event target_gen=new System_Comparison_UnityEngine_Transform_Event(func,self);
				System.Comparison<UnityEngine.Transform> result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// The typeof here is the closed generic Comparison&lt;Transform&gt;, so only that exact
	/// delegate type is tested at pos.
	/// </summary>
	private bool Check_System_Comparison_UnityEngine_Transform(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L,pos);
	}
	/// <summary>
	/// Pushes the comparison delegate onto the Lua stack of L.
	/// </summary>
	private void Push_System_Comparison_UnityEngine_Transform(System.IntPtr L,System.Comparison<UnityEngine.Transform> o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UITable.OnReposition. Its shape matches UIGrid.OnReposition, but it is a
	/// separate delegate type with its own wrapper class.
	/// </summary>
	public UITable.OnReposition UITable_OnReposition(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return ()=> {} ;
		}
		else
		{
			if(!flag)
			{
				UITable_OnReposition_Event target_gen=new UITable_OnReposition_Event(func);
				UITable.OnReposition result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Self-carrying branch for table repositioning.
				UITable_OnReposition_Event target_gen=new UITable_OnReposition_Event(func,self);
				UITable.OnReposition result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for UITable.OnReposition.
	/// </summary>
	private bool Check_UITable_OnReposition(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L,pos);
	}
	private void Push_UITable_OnReposition(System.IntPtr L,UITable.OnReposition o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UITabPanel.RegisterTabCheckFunc, mapping an Int32 to a Boolean. The fallback
	/// returns false for every index, for example 0 or 3.
	/// </summary>
	public UITabPanel.RegisterTabCheckFunc UITabPanel_RegisterTabCheckFunc(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (System.Int32 param0)=>{ return default(System.Boolean);} ;
		}
		else
		{
			if(!flag)
			{
				UITabPanel_RegisterTabCheckFunc_Event target_gen=new UITabPanel_RegisterTabCheckFunc_Event(func);
				UITabPanel.RegisterTabCheckFunc result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// flag true: the wrapper holds self, and the Boolean comes from CallWithSelf.
				UITabPanel_RegisterTabCheckFunc_Event target_gen=new UITabPanel_RegisterTabCheckFunc_Event(func,self);
				UITabPanel.RegisterTabCheckFunc result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Checks slot pos against RegisterTabCheckFunc.
	/// </summary>
	private bool Check_UITabPanel_RegisterTabCheckFunc(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UITabPanel.RegisterTabCheckFunc), L,pos);
	}
	private void Push_UITabPanel_RegisterTabCheckFunc(System.IntPtr L,UITabPanel.RegisterTabCheckFunc o)
	{
		LuaInterface.ToLua.Push(L, o); 
	}

	/// <summary>
	/// Factory for UIPopupList.LegacyEvent, which receives one String. The empty fallback discards
	/// the string.
	/// </summary>
	public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if (func == null)
		{
			return (System.String param0)=> {} ;
		}
		else
		{
			if(!flag)
			{
				UIPopupList_LegacyEvent_Event target_gen=new UIPopupList_LegacyEvent_Event(func);
				UIPopupList.LegacyEvent result=target_gen.Call;
				target_gen.method=result.Method;
				return result;
			}
			else
			{
				// Self-carrying branch. self goes into the wrapper only here.
				UIPopupList_LegacyEvent_Event target_gen=new UIPopupList_LegacyEvent_Event(func,self);
				UIPopupList.LegacyEvent result=target_gen.CallWithSelf;
				target_gen.method=result.Method;
				return result;
			}
		}
	}

	/// <summary>
	/// Type test for UIPopupList.LegacyEvent at slot pos of state L.
	/// </summary>
	private bool Check_UIPopupList_LegacyEvent(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L,pos);
	}
}
