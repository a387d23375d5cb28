/*
 * The rest of DelegateFactory: the tables Register fills, Init, the creators the other pieces leave
 * out, and the per-delegate-type wrappers (*_Event) whose Call or CallWithSelf becomes the delegate:
 * each call runs the script function protected, with the self table first for CallWithSelf, and
 * reads its first result as the delegate's return value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Maps each delegate type to the creator that turns a script function into a delegate of that
	/// type. It starts empty and Init fills it by running Register, so any lookup in it needs Init
	/// to have run first.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	/// <summary>
	/// The creators below are instance methods, so calling one needs a DelegateFactory object; this
	/// is the one instance the class makes for itself when its static fields are initialized.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Fills the creator table. Call it before any code looks a delegate type up in dict, or the
	/// lookup finds nothing that Register would have added.
	/// </summary>
	public static void Init()
	{
		Register();
	}

	/// <summary>
	/// Base of every *_Event wrapper. It holds the script function, the optional self table and the
	/// method the delegate is bound to, and gives the typed Call and CallWithSelf methods one
	/// shared way to run the function: Run when the delegate returns nothing, Ret when it returns a
	/// value.
	/// </summary>
	public class LuaDelegate
	{
		/// <summary>
		/// The script function each invocation calls. The creators in this class never build a
		/// wrapper with a null func, because they return an empty delegate for that case first.
		/// </summary>
		public LuaFunction func;
		/// <summary>
		/// Pushed ahead of the other arguments when the delegate is bound to CallWithSelf. It stays
		/// null with the one-argument constructor, whose delegates are bound to Call and never read
		/// it.
		/// </summary>
		public LuaTable self;
		/// <summary>
		/// Each creator sets this to the MethodInfo of the bound Call or CallWithSelf, so it
		/// records which of the two entry points the delegate goes through.
		/// </summary>
		public MethodInfo method;

		/// <summary>
		/// Used for plain function calls; self stays null.
		/// </summary>
		public LuaDelegate(LuaFunction func) { this.func = func; }
		/// <summary>
		/// Used when the script supplied a table to act as the function's self, as with a function
		/// defined with a colon in Lua.
		/// </summary>
		public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

		/// <summary>
		/// Runs the function for delegates without a return value; nothing is read back from the
		/// call before EndPCall closes it.
		/// </summary>
		protected void Run(bool withSelf, params object[] args)
		{
			Begin(withSelf, args);
			func.EndPCall();
		}

		/// <summary>
		/// Runs the function and converts its result to R for delegates that return a value.
		/// Example: System_Comparison_int_Event.Call(4, 9) with a script that returns -1 gives the
		/// sort that called it the int -1.
		/// </summary>
		protected R Ret<R>(bool withSelf, params object[] args)
		{
			Begin(withSelf, args);
			// The finally makes EndPCall run whether CheckValue returns or throws, so the
			// protected call is closed before either the value or the exception leaves Ret.
			try { return func.CheckValue<R>(); }
			finally { func.EndPCall(); }
		}

		/// <summary>
		/// Shared start of Run and Ret. On the Lua side the arguments arrive as self, when asked
		/// for, followed by the delegate's parameters in their C# order.
		/// </summary>
		void Begin(bool withSelf, object[] args)
		{
			// Opens the protected call; it has to come before any Push so the pushed values become
			// this call's arguments.
			func.BeginPCall();
			// Self goes first so a Lua function written as function(self, a) gets the table as
			// self and the delegate's first parameter as a. Example: CallWithSelf(5) on
			// System_Action_int_Event calls the function with self and 5.
			if (withSelf) func.Push(self);
			// Each argument reaches here as object, so value types such as int, float or Vector3
			// were boxed when Call built the params array. An empty array, as from Call(), pushes
			// nothing after self.
			foreach (object arg in args) func.Push(arg);
			// Invokes the function with everything pushed since BeginPCall; Ret reads its result
			// after this returns, Run does not.
			func.PCall();
		}
	}

	/// <summary>
	/// Builds a DOTween TweenCallback from a script function. flag picks the form: false binds Call
	/// and drops self, true binds CallWithSelf and keeps self. Every other creator in this class
	/// takes the same three branches, null function first.
	/// </summary>
	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a delegate that does nothing, so the tween can invoke its callback
		// without checking it for null.
		if (func == null)
		{
			DG.Tweening.TweenCallback fn = delegate () { };
			return fn;
		}

		// With flag false the self argument is not stored, even when it is not null.
		if (!flag)
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback d = target.Call;
			// d.Method is the MethodInfo of target.Call here, because d was bound to that instance
			// method of target.
			target.method = d.Method;
			return d;
		}
		else
		{
			// Same wrapper type, but built with self so that CallWithSelf has a table to push.
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
			DG.Tweening.TweenCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Passes TweenCallback's Type and stack slot pos to TypeChecker.CheckDelegateType and returns
	/// its answer unchanged.
	/// </summary>
	bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}

	/// <summary>
	/// Pushes an existing TweenCallback onto the Lua stack at L through ToLua.Push.
	/// </summary>
	void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Turns a script function into a System.Action. The returned delegate's target is a
	/// System_Action_Event, which keeps func, and self when flag is true, reachable for as long as
	/// the delegate itself is referenced.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback for a null function takes nothing and does nothing.
			System.Action fn = delegate () { };
			return fn;
		}

		// Plain form: invoking the Action runs the function with no arguments.
		if (!flag)
		{
			System_Action_Event target = new System_Action_Event(func);
			System.Action d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Self form: invoking the Action runs the function with the table as its only
			// argument.
			System_Action_Event target = new System_Action_Event(func, self);
			System.Action d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Asks TypeChecker whether the value at stack slot pos fits System.Action, and returns its
	/// answer as it is.
	/// </summary>
	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// Hands an existing Action to ToLua.Push for the stack at L.
	/// </summary>
	void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for Unity's zero-argument UnityAction listener type, with the same null, plain and
	/// self branches as the Action creator.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null gives a listener that does nothing when the event fires.
			UnityEngine.Events.UnityAction fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Type check for UnityAction at stack slot pos, answered by TypeChecker.CheckDelegateType.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	/// <summary>
	/// Pushes an existing UnityAction onto the Lua stack.
	/// </summary>
	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Predicate&lt;int&gt;: the tested int goes to the script, and the script's result,
	/// read as bool, is the predicate's answer.
	/// </summary>
	public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function every value fails the test, since default(bool) is false;
			// List<int>.FindAll with this predicate, for example, returns an empty list.
			System.Predicate<System.Int32> fn = delegate (int param0) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// The self form calls the function with self and then the tested int.
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		// Type check for Predicate<int> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
	}

	void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o)
	{
		// Pushes an existing Predicate<int>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;int&gt; that hands its single int to the script function.
	/// </summary>
	public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the int it is given.
			System.Action<System.Int32> fn = delegate (int param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Self form: invoking it with 7 calls the function with self and 7.
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_int(IntPtr L, int pos)
	{
		// Type check for Action<int> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
	}

	void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o)
	{
		// Pushes an existing Action<int>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Comparison&lt;int&gt; whose sign comes from the script: a negative result puts the
	/// first argument before the second, zero treats them as equal, a positive result puts the
	/// first after the second.
	/// </summary>
	public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback returns 0 for every pair, so any two ints compare as equal.
			System.Comparison<System.Int32> fn = delegate (int param0, int param1) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// In the self form the script sees self, then the first int, then the second.
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		// Type check for Comparison<int> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
	}

	void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o)
	{
		// Pushes an existing Comparison<int>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Func&lt;int, int&gt; that maps an int to the script's result read as an int.
	/// </summary>
	public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function every input maps to 0; for example 7 gives 0.
			System.Func<System.Int32, System.Int32> fn = delegate (int param0) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<System.Int32, System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<System.Int32, System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		// Type check for Func<int, int> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);
	}

	void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o)
	{
		// Pushes an existing Func<int, int>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;string&gt; that hands its string to the script function; a null string
	/// is pushed as it is.
	/// </summary>
	public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the string.
			System.Action<System.String> fn = delegate (string param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_string_Event target = new System_Action_string_Event(func);
			System.Action<System.String> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_Event target = new System_Action_string_Event(func, self);
			System.Action<System.String> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string(IntPtr L, int pos)
	{
		// Type check for Action<string> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
	}

	void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
	{
		// Pushes an existing Action<string>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;string, string&gt;; the two strings reach the script in order, after
	/// self in the self form.
	/// </summary>
	public System.Action<System.String, System.String> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null gives a delegate that ignores both strings.
			System.Action<System.String, System.String> fn = delegate (string param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_string_string_Event target = new System_Action_string_string_Event(func);
			System.Action<System.String, System.String> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
			System.Action<System.String, System.String> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string_string(IntPtr L, int pos)
	{
		// Type check for Action<string, string> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.String, System.String>), L, pos);
	}

	void Push_System_Action_string_string(IntPtr L, System.Action<System.String, System.String> o)
	{
		// Pushes an existing Action<string, string>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// DOTween getter for float: it takes no arguments and returns the script's result read as a
	/// float, which the tween uses as the current value.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Single> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function the getter reports 0f.
			DG.Tweening.Core.DOGetter<System.Single> fn = delegate () { return default(float); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			DG.Tweening.Core.DOGetter<System.Single> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Self form: the getter calls the function with self as its only argument.
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Single> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		// Type check for DOGetter<float> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Single>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<System.Single> o)
	{
		// Pushes an existing DOGetter<float>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// DOTween setter for float: the new value goes to the script as the only argument, or after
	/// self in the self form.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Single> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback drops every value it is handed.
			DG.Tweening.Core.DOSetter<System.Single> fn = delegate (float param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			DG.Tweening.Core.DOSetter<System.Single> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Single> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		// Type check for DOSetter<float> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Single>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<System.Single> o)
	{
		// Pushes an existing DOSetter<float>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for a double tween; the script's result is read as a double.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No function: the getter reports 0.0.
			DG.Tweening.Core.DOGetter<System.Double> fn = delegate () { return default(double); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<System.Double> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		// Type check for DOGetter<double> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Double>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<System.Double> o)
	{
		// Pushes an existing DOGetter<double>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for a double tween; each new value goes to the script.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback drops each value.
			DG.Tweening.Core.DOSetter<System.Double> fn = delegate (double param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<System.Double> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		// Type check for DOSetter<double> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Double>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<System.Double> o)
	{
		// Pushes an existing DOSetter<double>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for an int tween; the script's result is read as an int.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Int32> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No function: the getter reports 0.
			DG.Tweening.Core.DOGetter<System.Int32> fn = delegate () { return default(int); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		// Type check for DOGetter<int> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<System.Int32> o)
	{
		// Pushes an existing DOGetter<int>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for an int tween; each new value goes to the script.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback drops each int.
			DG.Tweening.Core.DOSetter<System.Int32> fn = delegate (int param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<System.Int32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Int32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		// Type check for DOSetter<int> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o)
	{
		// Pushes an existing DOSetter<int>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for a uint tween; the script's result is read as a uint.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No function: the getter reports 0u.
			DG.Tweening.Core.DOGetter<System.UInt32> fn = delegate () { return default(uint); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
			DG.Tweening.Core.DOGetter<System.UInt32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		// Type check for DOGetter<uint> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o)
	{
		// Pushes an existing DOGetter<uint>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for a uint tween; each new value goes to the script.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback drops each uint.
			DG.Tweening.Core.DOSetter<System.UInt32> fn = delegate (uint param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt32> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
			DG.Tweening.Core.DOSetter<System.UInt32> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		// Type check for DOSetter<uint> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o)
	{
		// Pushes an existing DOSetter<uint>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for a long tween; the script's result is read as a long.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No function: the getter reports 0L.
			DG.Tweening.Core.DOGetter<System.Int64> fn = delegate () { return default(long); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<System.Int64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Int64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		// Type check for DOGetter<long> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o)
	{
		// Pushes an existing DOGetter<long>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter for a long tween; each new value goes to the script.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback drops each long.
			DG.Tweening.Core.DOSetter<System.Int64> fn = delegate (long param0) { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<System.Int64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Int64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		// Type check for DOSetter<long> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
	{
		// Pushes an existing DOSetter<long>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter for a ulong tween; the script's result is read as a ulong.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No function: the getter reports 0UL.
			DG.Tweening.Core.DOGetter<System.UInt64> fn = delegate () { return default(ulong); };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt64> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
			DG.Tweening.Core.DOGetter<System.UInt64> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		// Type check for DOGetter<ulong> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
	{
		// Pushes an existing DOGetter<ulong>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Pushes an existing UIPopupList.LegacyEvent onto the Lua stack at L.
	/// </summary>
	void Push_UIPopupList_LegacyEvent(IntPtr L, UIPopupList.LegacyEvent o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for the scroll view's drag notification, a delegate with no parameters and no
	/// result.
	/// </summary>
	public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null gives a notification handler that does nothing.
			UIScrollView.OnDragNotification fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			UIScrollView_OnDragNotification_Event target = new UIScrollView_OnDragNotification_Event(func);
			UIScrollView.OnDragNotification d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UIScrollView_OnDragNotification_Event target = new UIScrollView_OnDragNotification_Event(func, self);
			UIScrollView.OnDragNotification d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UIScrollView_OnDragNotification(IntPtr L, int pos)
	{
		// Type check for UIScrollView.OnDragNotification at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos);
	}

	void Push_UIScrollView_OnDragNotification(IntPtr L, UIScrollView.OnDragNotification o)
	{
		// Pushes an existing drag notification handler.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;SoundData&gt; that hands the SoundData object to the script.
	/// </summary>
	public System.Action<SoundData> System_Action_SoundData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the SoundData.
			System.Action<SoundData> fn = delegate (SoundData param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_SoundData_Event target = new System_Action_SoundData_Event(func);
			System.Action<SoundData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_SoundData_Event target = new System_Action_SoundData_Event(func, self);
			System.Action<SoundData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_SoundData(IntPtr L, int pos)
	{
		// Type check for Action<SoundData> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<SoundData>), L, pos);
	}

	void Push_System_Action_SoundData(IntPtr L, System.Action<SoundData> o)
	{
		// Pushes an existing Action<SoundData>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;SoundPlayer&gt; that hands the SoundPlayer object to the script.
	/// </summary>
	public System.Action<SoundPlayer> System_Action_SoundPlayer(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the SoundPlayer.
			System.Action<SoundPlayer> fn = delegate (SoundPlayer param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_SoundPlayer_Event target = new System_Action_SoundPlayer_Event(func);
			System.Action<SoundPlayer> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_SoundPlayer_Event target = new System_Action_SoundPlayer_Event(func, self);
			System.Action<SoundPlayer> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_SoundPlayer(IntPtr L, int pos)
	{
		// Type check for Action<SoundPlayer> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<SoundPlayer>), L, pos);
	}

	void Push_System_Action_SoundPlayer(IntPtr L, System.Action<SoundPlayer> o)
	{
		// Pushes an existing Action<SoundPlayer>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for SpringPanel.OnFinished, a callback with no parameters and no result.
	/// </summary>
	public SpringPanel.OnFinished SpringPanel_OnFinished(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null gives a callback that does nothing.
			SpringPanel.OnFinished fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			SpringPanel_OnFinished_Event target = new SpringPanel_OnFinished_Event(func);
			SpringPanel.OnFinished d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			SpringPanel_OnFinished_Event target = new SpringPanel_OnFinished_Event(func, self);
			SpringPanel.OnFinished d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_SpringPanel_OnFinished(IntPtr L, int pos)
	{
		// Type check for SpringPanel.OnFinished at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos);
	}

	void Push_SpringPanel_OnFinished(IntPtr L, SpringPanel.OnFinished o)
	{
		// Pushes an existing OnFinished callback.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for UICenterOnChild.OnCenterCallback, whose one parameter is a GameObject that
	/// reaches the script as its argument, after self in the self form.
	/// </summary>
	public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the GameObject.
			UICenterOnChild.OnCenterCallback fn = delegate (UnityEngine.GameObject param0) { };
			return fn;
		}

		if (!flag)
		{
			UICenterOnChild_OnCenterCallback_Event target = new UICenterOnChild_OnCenterCallback_Event(func);
			UICenterOnChild.OnCenterCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UICenterOnChild_OnCenterCallback_Event target = new UICenterOnChild_OnCenterCallback_Event(func, self);
			UICenterOnChild.OnCenterCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UICenterOnChild_OnCenterCallback(IntPtr L, int pos)
	{
		// Type check for OnCenterCallback at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos);
	}

	void Push_UICenterOnChild_OnCenterCallback(IntPtr L, UICenterOnChild.OnCenterCallback o)
	{
		// Pushes an existing OnCenterCallback.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;UEffectMovie&gt; that hands the UEffectMovie object to the script.
	/// </summary>
	public System.Action<UEffectMovie> System_Action_UEffectMovie(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the UEffectMovie.
			System.Action<UEffectMovie> fn = delegate (UEffectMovie param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UEffectMovie_Event target = new System_Action_UEffectMovie_Event(func);
			System.Action<UEffectMovie> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UEffectMovie_Event target = new System_Action_UEffectMovie_Event(func, self);
			System.Action<UEffectMovie> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UEffectMovie(IntPtr L, int pos)
	{
		// Type check for Action<UEffectMovie> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<UEffectMovie>), L, pos);
	}

	void Push_System_Action_UEffectMovie(IntPtr L, System.Action<UEffectMovie> o)
	{
		// Pushes an existing Action<UEffectMovie>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;bool, Vector3&gt;; the script gets the bool and then the Vector3, the
	/// latter boxed as a copy on its way through the params array.
	/// </summary>
	public System.Action<System.Boolean, UnityEngine.Vector3> System_Action_bool_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores both values.
			System.Action<System.Boolean, UnityEngine.Vector3> fn = delegate (bool param0, UnityEngine.Vector3 param1) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_bool_UnityEngine_Vector3_Event target = new System_Action_bool_UnityEngine_Vector3_Event(func);
			System.Action<System.Boolean, UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_bool_UnityEngine_Vector3_Event target = new System_Action_bool_UnityEngine_Vector3_Event(func, self);
			System.Action<System.Boolean, UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_bool_UnityEngine_Vector3(IntPtr L, int pos)
	{
		// Type check for Action<bool, Vector3> at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, UnityEngine.Vector3>), L, pos);
	}

	void Push_System_Action_bool_UnityEngine_Vector3(IntPtr L, System.Action<System.Boolean, UnityEngine.Vector3> o)
	{
		// Pushes an existing Action<bool, Vector3>.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for QCloudControl.QCloudSensitiveDelegate, whose parameters are a bool and two
	/// strings, passed to the script in that order.
	/// </summary>
	public QCloudControl.QCloudSensitiveDelegate QCloudControl_QCloudSensitiveDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback takes the bool and both strings and does nothing with them.
			QCloudControl.QCloudSensitiveDelegate fn = delegate (bool param0, string param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			QCloudControl_QCloudSensitiveDelegate_Event target = new QCloudControl_QCloudSensitiveDelegate_Event(func);
			QCloudControl.QCloudSensitiveDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			QCloudControl_QCloudSensitiveDelegate_Event target = new QCloudControl_QCloudSensitiveDelegate_Event(func, self);
			QCloudControl.QCloudSensitiveDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_QCloudControl_QCloudSensitiveDelegate(IntPtr L, int pos)
	{
		// Type check for QCloudSensitiveDelegate at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(QCloudControl.QCloudSensitiveDelegate), L, pos);
	}

	void Push_QCloudControl_QCloudSensitiveDelegate(IntPtr L, QCloudControl.QCloudSensitiveDelegate o)
	{
		// Pushes an existing QCloudSensitiveDelegate.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for QCloudControl.QCloudLoadDelegate, with the same bool, string, string parameter
	/// list as QCloudSensitiveDelegate but its own wrapper type.
	/// </summary>
	public QCloudControl.QCloudLoadDelegate QCloudControl_QCloudLoadDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores all three values.
			QCloudControl.QCloudLoadDelegate fn = delegate (bool param0, string param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			QCloudControl_QCloudLoadDelegate_Event target = new QCloudControl_QCloudLoadDelegate_Event(func);
			QCloudControl.QCloudLoadDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			QCloudControl_QCloudLoadDelegate_Event target = new QCloudControl_QCloudLoadDelegate_Event(func, self);
			QCloudControl.QCloudLoadDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_QCloudControl_QCloudLoadDelegate(IntPtr L, int pos)
	{
		// Type check for QCloudLoadDelegate at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(QCloudControl.QCloudLoadDelegate), L, pos);
	}

	void Push_QCloudControl_QCloudLoadDelegate(IntPtr L, QCloudControl.QCloudLoadDelegate o)
	{
		// Pushes an existing QCloudLoadDelegate.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creator for QCloudControl.QCloudTextureDelegate, which hands the script a Texture followed
	/// by two strings.
	/// </summary>
	public QCloudControl.QCloudTextureDelegate QCloudControl_QCloudTextureDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The null fallback ignores the texture and both strings.
			QCloudControl.QCloudTextureDelegate fn = delegate (UnityEngine.Texture param0, string param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			QCloudControl_QCloudTextureDelegate_Event target = new QCloudControl_QCloudTextureDelegate_Event(func);
			QCloudControl.QCloudTextureDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			QCloudControl_QCloudTextureDelegate_Event target = new QCloudControl_QCloudTextureDelegate_Event(func, self);
			QCloudControl.QCloudTextureDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_QCloudControl_QCloudTextureDelegate(IntPtr L, int pos)
	{
		// Type check for QCloudTextureDelegate at stack slot pos.
		return TypeChecker.CheckDelegateType(typeof(QCloudControl.QCloudTextureDelegate), L, pos);
	}

	void Push_QCloudControl_QCloudTextureDelegate(IntPtr L, QCloudControl.QCloudTextureDelegate o)
	{
		// Pushes an existing QCloudTextureDelegate.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Backs TweenCallback: Call runs the function with no arguments, CallWithSelf with self alone.
	/// </summary>
	public class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs System.Action; both entry points go through Run, so nothing is read back from the
	/// script.
	/// </summary>
	public class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UnityAction with the same no-argument shape as System_Action_Event.
	/// </summary>
	public class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs Predicate&lt;int&gt;: Call(3) runs the function with 3 and returns its result as a
	/// bool, for example true when the script returns true.
	/// </summary>
	public class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(int param0) { return Ret<bool>(false, param0); }
		public bool CallWithSelf(int param0) { return Ret<bool>(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;int&gt;; the int is the only argument besides self.
	/// </summary>
	public class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0) { Run(false, param0); }
		public void CallWithSelf(int param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Comparison&lt;int&gt;: Call(2, 8) runs the function with 2 and 8 and returns its int
	/// result, whose sign orders the pair.
	/// </summary>
	public class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public int Call(int param0, int param1) { return Ret<int>(false, param0, param1); }
		public int CallWithSelf(int param0, int param1) { return Ret<int>(true, param0, param1); }
	}

	/// <summary>
	/// Backs Func&lt;int, int&gt;: Call(5) returns whatever int the script gives back for 5.
	/// </summary>
	public class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public int Call(int param0) { return Ret<int>(false, param0); }
		public int CallWithSelf(int param0) { return Ret<int>(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;string&gt;.
	/// </summary>
	public class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0) { Run(false, param0); }
		public void CallWithSelf(string param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;string, string&gt;; param0 is pushed before param1.
	/// </summary>
	public class System_Action_string_string_Event : LuaDelegate
	{
		public System_Action_string_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0, string param1) { Run(false, param0, param1); }
		public void CallWithSelf(string param0, string param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs DOGetter&lt;float&gt;; the getter's value is the script's result read as float.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public float Call() { return Ret<float>(false); }
		public float CallWithSelf() { return Ret<float>(true); }
	}

	/// <summary>
	/// Backs DOSetter&lt;float&gt;; the new value is the function's only argument besides self.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(float param0) { Run(false, param0); }
		public void CallWithSelf(float param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs DOGetter&lt;double&gt; through Ret&lt;double&gt;.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public double Call() { return Ret<double>(false); }
		public double CallWithSelf() { return Ret<double>(true); }
	}

	/// <summary>
	/// Backs DOSetter&lt;double&gt; through Run.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(double param0) { Run(false, param0); }
		public void CallWithSelf(double param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs DOGetter&lt;int&gt; through Ret&lt;int&gt;.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public int Call() { return Ret<int>(false); }
		public int CallWithSelf() { return Ret<int>(true); }
	}

	/// <summary>
	/// Backs DOSetter&lt;int&gt; through Run.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0) { Run(false, param0); }
		public void CallWithSelf(int param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs DOGetter&lt;uint&gt; through Ret&lt;uint&gt;.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public uint Call() { return Ret<uint>(false); }
		public uint CallWithSelf() { return Ret<uint>(true); }
	}

	/// <summary>
	/// Backs DOSetter&lt;uint&gt; through Run.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(uint param0) { Run(false, param0); }
		public void CallWithSelf(uint param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs DOGetter&lt;long&gt; through Ret&lt;long&gt;.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public long Call() { return Ret<long>(false); }
		public long CallWithSelf() { return Ret<long>(true); }
	}

	/// <summary>
	/// Backs DOSetter&lt;long&gt; through Run.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(long param0) { Run(false, param0); }
		public void CallWithSelf(long param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs DOGetter&lt;ulong&gt; through Ret&lt;ulong&gt;.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public ulong Call() { return Ret<ulong>(false); }
		public ulong CallWithSelf() { return Ret<ulong>(true); }
	}

	/// <summary>
	/// Setter wrapper for ulong values: each value is pushed as the function's argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(ulong param0) { Run(false, param0); }
		public void CallWithSelf(ulong param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for strings: the script's result is read as a string.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public string Call() { return Ret<string>(false); }
		public string CallWithSelf() { return Ret<string>(true); }
	}

	/// <summary>
	/// Setter wrapper for strings: each value is pushed as the function's argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0) { Run(false, param0); }
		public void CallWithSelf(string param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for DOTween's Vector2Wrapper; the script's result is read back as that
	/// struct.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public DG.Tweening.Core.Surrogates.Vector2Wrapper Call() { return Ret<DG.Tweening.Core.Surrogates.Vector2Wrapper>(false); }
		public DG.Tweening.Core.Surrogates.Vector2Wrapper CallWithSelf() { return Ret<DG.Tweening.Core.Surrogates.Vector2Wrapper>(true); }
	}

	/// <summary>
	/// Setter wrapper for Vector2Wrapper; the struct is boxed as a copy into the argument array.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(DG.Tweening.Core.Surrogates.Vector2Wrapper param0) { Run(false, param0); }
		public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector2Wrapper param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for Vector3Wrapper, read back through Ret.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public DG.Tweening.Core.Surrogates.Vector3Wrapper Call() { return Ret<DG.Tweening.Core.Surrogates.Vector3Wrapper>(false); }
		public DG.Tweening.Core.Surrogates.Vector3Wrapper CallWithSelf() { return Ret<DG.Tweening.Core.Surrogates.Vector3Wrapper>(true); }
	}

	/// <summary>
	/// Setter wrapper for Vector3Wrapper; the struct travels boxed.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(DG.Tweening.Core.Surrogates.Vector3Wrapper param0) { Run(false, param0); }
		public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector3Wrapper param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for Vector4Wrapper, read back through Ret.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public DG.Tweening.Core.Surrogates.Vector4Wrapper Call() { return Ret<DG.Tweening.Core.Surrogates.Vector4Wrapper>(false); }
		public DG.Tweening.Core.Surrogates.Vector4Wrapper CallWithSelf() { return Ret<DG.Tweening.Core.Surrogates.Vector4Wrapper>(true); }
	}

	/// <summary>
	/// Setter wrapper for Vector4Wrapper; the struct travels boxed.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(DG.Tweening.Core.Surrogates.Vector4Wrapper param0) { Run(false, param0); }
		public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector4Wrapper param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for QuaternionWrapper, read back through Ret.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public DG.Tweening.Core.Surrogates.QuaternionWrapper Call() { return Ret<DG.Tweening.Core.Surrogates.QuaternionWrapper>(false); }
		public DG.Tweening.Core.Surrogates.QuaternionWrapper CallWithSelf() { return Ret<DG.Tweening.Core.Surrogates.QuaternionWrapper>(true); }
	}

	/// <summary>
	/// Setter wrapper for QuaternionWrapper; the struct travels boxed.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(DG.Tweening.Core.Surrogates.QuaternionWrapper param0) { Run(false, param0); }
		public void CallWithSelf(DG.Tweening.Core.Surrogates.QuaternionWrapper param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for ColorWrapper, read back through Ret.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public DG.Tweening.Core.Surrogates.ColorWrapper Call() { return Ret<DG.Tweening.Core.Surrogates.ColorWrapper>(false); }
		public DG.Tweening.Core.Surrogates.ColorWrapper CallWithSelf() { return Ret<DG.Tweening.Core.Surrogates.ColorWrapper>(true); }
	}

	/// <summary>
	/// Setter wrapper for ColorWrapper; the struct travels boxed.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(DG.Tweening.Core.Surrogates.ColorWrapper param0) { Run(false, param0); }
		public void CallWithSelf(DG.Tweening.Core.Surrogates.ColorWrapper param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for Rect; the script's result is read as a Rect.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UnityEngine.Rect Call() { return Ret<UnityEngine.Rect>(false); }
		public UnityEngine.Rect CallWithSelf() { return Ret<UnityEngine.Rect>(true); }
	}

	/// <summary>
	/// Setter wrapper for Rect; the new Rect is the function's argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Rect param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.Rect param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for RectOffset, a reference type, so the script's result is read back as an
	/// object reference.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UnityEngine.RectOffset Call() { return Ret<UnityEngine.RectOffset>(false); }
		public UnityEngine.RectOffset CallWithSelf() { return Ret<UnityEngine.RectOffset>(true); }
	}

	/// <summary>
	/// Setter wrapper for RectOffset; the same object reference goes to the script.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.RectOffset param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.RectOffset param0) { Run(true, param0); }
	}

	/// <summary>
	/// Getter wrapper for Vector3; the script's result is read as a Vector3.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UnityEngine.Vector3 Call() { return Ret<UnityEngine.Vector3>(false); }
		public UnityEngine.Vector3 CallWithSelf() { return Ret<UnityEngine.Vector3>(true); }
	}

	/// <summary>
	/// Setter wrapper for Vector3; the vector is boxed as a copy before it is pushed.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Vector3 param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.Vector3 param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Camera.CameraCallback; the camera is the function's one argument besides self.
	/// </summary>
	public class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Camera param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.Camera param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Application.AdvertisingIdentifierCallback: a string, a bool and a string are pushed in
	/// that order.
	/// </summary>
	public class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0, bool param1, string param2) { Run(false, param0, param1, param2); }
		public void CallWithSelf(string param0, bool param1, string param2) { Run(true, param0, param1, param2); }
	}

	/// <summary>
	/// Backs Application.LowMemoryCallback, which passes no arguments.
	/// </summary>
	public class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs Application.MemoryUsageChangedCallback. The in parameter is read-only, and putting it
	/// into the argument array boxes a copy, so the script sees the value as it was at the call.
	/// </summary>
	public class UnityEngine_Application_MemoryUsageChangedCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_MemoryUsageChangedCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_MemoryUsageChangedCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(in UnityEngine.ApplicationMemoryUsageChange param0) { Run(false, param0); }
		public void CallWithSelf(in UnityEngine.ApplicationMemoryUsageChange param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Application.LogCallback: the two strings come first, then the LogType value.
	/// </summary>
	public class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0, string param1, UnityEngine.LogType param2) { Run(false, param0, param1, param2); }
		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2) { Run(true, param0, param1, param2); }
	}

	/// <summary>
	/// Backs Action&lt;bool&gt;.
	/// </summary>
	public class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(bool param0) { Run(false, param0); }
		public void CallWithSelf(bool param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Func&lt;bool&gt;: the function takes nothing and its result is read as a bool.
	/// </summary>
	public class System_Func_bool_Event : LuaDelegate
	{
		public System_Func_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call() { return Ret<bool>(false); }
		public bool CallWithSelf() { return Ret<bool>(true); }
	}

	/// <summary>
	/// Backs Action&lt;PhysicsScene, NativeArray&lt;ModifiableContactPair&gt;&gt;; both structs are
	/// boxed into the argument array before they are pushed.
	/// </summary>
	public class System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event : LuaDelegate
	{
		public System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.PhysicsScene param0, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair> param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.PhysicsScene param0, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair> param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Physics.ContactEventDelegate; the scene and the read-only array view are boxed the
	/// same way.
	/// </summary>
	public class UnityEngine_Physics_ContactEventDelegate_Event : LuaDelegate
	{
		public UnityEngine_Physics_ContactEventDelegate_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Physics_ContactEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.PhysicsScene param0, Unity.Collections.NativeArray<UnityEngine.ContactPairHeader>.ReadOnly param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.PhysicsScene param0, Unity.Collections.NativeArray<UnityEngine.ContactPairHeader>.ReadOnly param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;bool, string&gt;; the bool is pushed first.
	/// </summary>
	public class System_Action_bool_string_Event : LuaDelegate
	{
		public System_Action_bool_string_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(bool param0, string param1) { Run(false, param0, param1); }
		public void CallWithSelf(bool param0, string param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs AudioClip.PCMReaderCallback; the float array is handed over as the function's
	/// argument.
	/// </summary>
	public class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(float[] param0) { Run(false, param0); }
		public void CallWithSelf(float[] param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs AudioClip.PCMSetPositionCallback; the int position is the function's argument.
	/// </summary>
	public class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0) { Run(false, param0); }
		public void CallWithSelf(int param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;AsyncOperation&gt;; the operation object is the function's argument.
	/// </summary>
	public class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.AsyncOperation param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.AsyncOperation param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;int, int&gt;; the ints keep their order.
	/// </summary>
	public class System_Action_int_int_Event : LuaDelegate
	{
		public System_Action_int_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0, int param1) { Run(false, param0, param1); }
		public void CallWithSelf(int param0, int param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;int, string&gt;; the int comes first.
	/// </summary>
	public class System_Action_int_string_Event : LuaDelegate
	{
		public System_Action_int_string_Event(LuaFunction func) : base(func) { }
		public System_Action_int_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0, string param1) { Run(false, param0, param1); }
		public void CallWithSelf(int param0, string param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs EventDelegate.Callback, which passes no arguments.
	/// </summary>
	public class EventDelegate_Callback_Event : LuaDelegate
	{
		public EventDelegate_Callback_Event(LuaFunction func) : base(func) { }
		public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs Module.VoidDelegate; the MonoBehaviour is the function's argument.
	/// </summary>
	public class Module_VoidDelegate_Event : LuaDelegate
	{
		public Module_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public Module_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.MonoBehaviour param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.MonoBehaviour param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UIEventListener.VoidDelegate; the GameObject that raised the event is the function's
	/// argument.
	/// </summary>
	public class UIEventListener_VoidDelegate_Event : LuaDelegate
	{
		public UIEventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.GameObject param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UIEventListener.BoolDelegate: the GameObject, then the bool.
	/// </summary>
	public class UIEventListener_BoolDelegate_Event : LuaDelegate
	{
		public UIEventListener_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, bool param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, bool param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UIEventListener.FloatDelegate: the GameObject, then the float.
	/// </summary>
	public class UIEventListener_FloatDelegate_Event : LuaDelegate
	{
		public UIEventListener_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, float param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, float param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UIEventListener.VectorDelegate: the GameObject, then the Vector2.
	/// </summary>
	public class UIEventListener_VectorDelegate_Event : LuaDelegate
	{
		public UIEventListener_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UIEventListener.ObjectDelegate: two GameObjects in their parameter order.
	/// </summary>
	public class UIEventListener_ObjectDelegate_Event : LuaDelegate
	{
		public UIEventListener_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UIEventListener.KeyCodeDelegate: the GameObject, then the KeyCode value.
	/// </summary>
	public class UIEventListener_KeyCodeDelegate_Event : LuaDelegate
	{
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler: a string and a
	/// System.Action are pushed, so the script receives the C# Action as its second argument.
	/// </summary>
	public class UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler_Event : LuaDelegate
	{
		public UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler_Event(LuaFunction func) : base(func) { }
		public UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0, System.Action param1) { Run(false, param0, param1); }
		public void CallWithSelf(string param0, System.Action param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;ModuleParams&gt;.
	/// </summary>
	public class System_Action_ModuleParams_Event : LuaDelegate
	{
		public System_Action_ModuleParams_Event(LuaFunction func) : base(func) { }
		public System_Action_ModuleParams_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(ModuleParams param0) { Run(false, param0); }
		public void CallWithSelf(ModuleParams param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;ModuleParams, float&gt;; the ModuleParams object comes first.
	/// </summary>
	public class System_Action_ModuleParams_float_Event : LuaDelegate
	{
		public System_Action_ModuleParams_float_Event(LuaFunction func) : base(func) { }
		public System_Action_ModuleParams_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(ModuleParams param0, float param1) { Run(false, param0, param1); }
		public void CallWithSelf(ModuleParams param0, float param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;ModuleParams, List&lt;string&gt;&gt;; the list is passed as the same object,
	/// not copied.
	/// </summary>
	public class System_Action_ModuleParams_System_Collections_Generic_List_string_Event : LuaDelegate
	{
		public System_Action_ModuleParams_System_Collections_Generic_List_string_Event(LuaFunction func) : base(func) { }
		public System_Action_ModuleParams_System_Collections_Generic_List_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(ModuleParams param0, System.Collections.Generic.List<string> param1) { Run(false, param0, param1); }
		public void CallWithSelf(ModuleParams param0, System.Collections.Generic.List<string> param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;float&gt;.
	/// </summary>
	public class System_Action_float_Event : LuaDelegate
	{
		public System_Action_float_Event(LuaFunction func) : base(func) { }
		public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(float param0) { Run(false, param0); }
		public void CallWithSelf(float param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;List&lt;string&gt;&gt;; the list object itself is the argument.
	/// </summary>
	public class System_Action_System_Collections_Generic_List_string_Event : LuaDelegate
	{
		public System_Action_System_Collections_Generic_List_string_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Collections_Generic_List_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(System.Collections.Generic.List<string> param0) { Run(false, param0); }
		public void CallWithSelf(System.Collections.Generic.List<string> param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Action&lt;Module&gt;.
	/// </summary>
	public class System_Action_Module_Event : LuaDelegate
	{
		public System_Action_Module_Event(LuaFunction func) : base(func) { }
		public System_Action_Module_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(Module param0) { Run(false, param0); }
		public void CallWithSelf(Module param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UILabel.ModifierFunc: the label text goes in and the script's result, read as a
	/// string, comes back as the modified text.
	/// </summary>
	public class UILabel_ModifierFunc_Event : LuaDelegate
	{
		public UILabel_ModifierFunc_Event(LuaFunction func) : base(func) { }
		public UILabel_ModifierFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public string Call(string param0) { return Ret<string>(false, param0); }
		public string CallWithSelf(string param0) { return Ret<string>(true, param0); }
	}

	/// <summary>
	/// Backs UIWidget.OnDimensionsChanged, which passes no arguments.
	/// </summary>
	public class UIWidget_OnDimensionsChanged_Event : LuaDelegate
	{
		public UIWidget_OnDimensionsChanged_Event(LuaFunction func) : base(func) { }
		public UIWidget_OnDimensionsChanged_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UIWidget.OnPostFillCallback: the widget, an int and three lists are pushed in that
	/// order, the lists as the same objects the widget holds.
	/// </summary>
	public class UIWidget_OnPostFillCallback_Event : LuaDelegate
	{
		public UIWidget_OnPostFillCallback_Event(LuaFunction func) : base(func) { }
		public UIWidget_OnPostFillCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UIWidget param0, int param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4) { Run(false, param0, param1, param2, param3, param4); }
		public void CallWithSelf(UIWidget param0, int param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4) { Run(true, param0, param1, param2, param3, param4); }
	}

	/// <summary>
	/// Backs UIDrawCall.OnRenderCallback; the material is the function's argument.
	/// </summary>
	public class UIDrawCall_OnRenderCallback_Event : LuaDelegate
	{
		public UIDrawCall_OnRenderCallback_Event(LuaFunction func) : base(func) { }
		public UIDrawCall_OnRenderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Material param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.Material param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UIWidget.HitCheck: the Vector3 goes in and the script's result is read as a bool.
	/// </summary>
	public class UIWidget_HitCheck_Event : LuaDelegate
	{
		public UIWidget_HitCheck_Event(LuaFunction func) : base(func) { }
		public UIWidget_HitCheck_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(UnityEngine.Vector3 param0) { return Ret<bool>(false, param0); }
		public bool CallWithSelf(UnityEngine.Vector3 param0) { return Ret<bool>(true, param0); }
	}

	/// <summary>
	/// Backs MemberFilter: a MemberInfo and a criteria object go in, and the result is read as a
	/// bool.
	/// </summary>
	public class System_Reflection_MemberFilter_Event : LuaDelegate
	{
		public System_Reflection_MemberFilter_Event(LuaFunction func) : base(func) { }
		public System_Reflection_MemberFilter_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(System.Reflection.MemberInfo param0, object param1) { return Ret<bool>(false, param0, param1); }
		public bool CallWithSelf(System.Reflection.MemberInfo param0, object param1) { return Ret<bool>(true, param0, param1); }
	}

	/// <summary>
	/// Backs TypeFilter: a Type and a criteria object go in, and the result is read as a bool.
	/// </summary>
	public class System_Reflection_TypeFilter_Event : LuaDelegate
	{
		public System_Reflection_TypeFilter_Event(LuaFunction func) : base(func) { }
		public System_Reflection_TypeFilter_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(System.Type param0, object param1) { return Ret<bool>(false, param0, param1); }
		public bool CallWithSelf(System.Type param0, object param1) { return Ret<bool>(true, param0, param1); }
	}

	/// <summary>
	/// Backs Func&lt;AssemblyName, Assembly&gt;; the script's result is read back as an Assembly.
	/// </summary>
	public class System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event : LuaDelegate
	{
		public System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event(LuaFunction func) : base(func) { }
		public System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public System.Reflection.Assembly Call(System.Reflection.AssemblyName param0) { return Ret<System.Reflection.Assembly>(false, param0); }
		public System.Reflection.Assembly CallWithSelf(System.Reflection.AssemblyName param0) { return Ret<System.Reflection.Assembly>(true, param0); }
	}

	/// <summary>
	/// Backs Func&lt;Assembly, string, bool, Type&gt;; the three arguments keep their order and the
	/// result is read as a Type.
	/// </summary>
	public class System_Func_System_Reflection_Assembly_string_bool_System_Type_Event : LuaDelegate
	{
		public System_Func_System_Reflection_Assembly_string_bool_System_Type_Event(LuaFunction func) : base(func) { }
		public System_Func_System_Reflection_Assembly_string_bool_System_Type_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public System.Type Call(System.Reflection.Assembly param0, string param1, bool param2) { return Ret<System.Type>(false, param0, param1, param2); }
		public System.Type CallWithSelf(System.Reflection.Assembly param0, string param1, bool param2) { return Ret<System.Type>(true, param0, param1, param2); }
	}

	/// <summary>
	/// Backs NetEventDispatcher.EventCallBack; the NetEventData object is the function's argument.
	/// </summary>
	public class NetEventDispatcher_EventCallBack_Event : LuaDelegate
	{
		public NetEventDispatcher_EventCallBack_Event(LuaFunction func) : base(func) { }
		public NetEventDispatcher_EventCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(NetEventData param0) { Run(false, param0); }
		public void CallWithSelf(NetEventData param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs LoaderTools.OnLoadToolsHandle; the string is the function's argument.
	/// </summary>
	public class LoadUtil_LoaderTools_OnLoadToolsHandle_Event : LuaDelegate
	{
		public LoadUtil_LoaderTools_OnLoadToolsHandle_Event(LuaFunction func) : base(func) { }
		public LoadUtil_LoaderTools_OnLoadToolsHandle_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0) { Run(false, param0); }
		public void CallWithSelf(string param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs Comparison&lt;object&gt;: Call(a, b) returns the script's int, whose sign orders a and
	/// b.
	/// </summary>
	public class System_Comparison_object_Event : LuaDelegate
	{
		public System_Comparison_object_Event(LuaFunction func) : base(func) { }
		public System_Comparison_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public int Call(object param0, object param1) { return Ret<int>(false, param0, param1); }
		public int CallWithSelf(object param0, object param1) { return Ret<int>(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;EnumState, bool&gt;; the enum value is pushed first.
	/// </summary>
	public class System_Action_EnumState_bool_Event : LuaDelegate
	{
		public System_Action_EnumState_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_EnumState_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(EnumState param0, bool param1) { Run(false, param0, param1); }
		public void CallWithSelf(EnumState param0, bool param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs Action&lt;UIItemRender&gt;.
	/// </summary>
	public class System_Action_UIItemRender_Event : LuaDelegate
	{
		public System_Action_UIItemRender_Event(LuaFunction func) : base(func) { }
		public System_Action_UIItemRender_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UIItemRender param0) { Run(false, param0); }
		public void CallWithSelf(UIItemRender param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UnityAction&lt;Scene, LoadSceneMode&gt;: the scene struct, then the mode.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UnityAction&lt;Scene&gt;.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.SceneManagement.Scene param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UnityAction&lt;Scene, Scene&gt;; the two scenes keep their parameter order.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.GetKeyStateFunc: the KeyCode goes in and the result is read as a bool.
	/// </summary>
	public class UICamera_GetKeyStateFunc_Event : LuaDelegate
	{
		public UICamera_GetKeyStateFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetKeyStateFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(UnityEngine.KeyCode param0) { return Ret<bool>(false, param0); }
		public bool CallWithSelf(UnityEngine.KeyCode param0) { return Ret<bool>(true, param0); }
	}

	/// <summary>
	/// Backs UICamera.GetAxisFunc: the axis name goes in and the result is read as a float.
	/// </summary>
	public class UICamera_GetAxisFunc_Event : LuaDelegate
	{
		public UICamera_GetAxisFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAxisFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public float Call(string param0) { return Ret<float>(false, param0); }
		public float CallWithSelf(string param0) { return Ret<float>(true, param0); }
	}

	/// <summary>
	/// Backs UICamera.GetAnyKeyFunc: no arguments, the result read as a bool.
	/// </summary>
	public class UICamera_GetAnyKeyFunc_Event : LuaDelegate
	{
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call() { return Ret<bool>(false); }
		public bool CallWithSelf() { return Ret<bool>(true); }
	}

	/// <summary>
	/// Backs UICamera.GetMouseDelegate: an int goes in and the result is read as a MouseOrTouch.
	/// </summary>
	public class UICamera_GetMouseDelegate_Event : LuaDelegate
	{
		public UICamera_GetMouseDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_GetMouseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UICamera.MouseOrTouch Call(int param0) { return Ret<UICamera.MouseOrTouch>(false, param0); }
		public UICamera.MouseOrTouch CallWithSelf(int param0) { return Ret<UICamera.MouseOrTouch>(true, param0); }
	}

	/// <summary>
	/// Backs UICamera.GetTouchDelegate: an int and a bool go in and the result is read as a
	/// MouseOrTouch.
	/// </summary>
	public class UICamera_GetTouchDelegate_Event : LuaDelegate
	{
		public UICamera_GetTouchDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UICamera.MouseOrTouch Call(int param0, bool param1) { return Ret<UICamera.MouseOrTouch>(false, param0, param1); }
		public UICamera.MouseOrTouch CallWithSelf(int param0, bool param1) { return Ret<UICamera.MouseOrTouch>(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.RemoveTouchDelegate; the int is the function's argument.
	/// </summary>
	public class UICamera_RemoveTouchDelegate_Event : LuaDelegate
	{
		public UICamera_RemoveTouchDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_RemoveTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0) { Run(false, param0); }
		public void CallWithSelf(int param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UICamera.OnScreenResize, which passes no arguments.
	/// </summary>
	public class UICamera_OnScreenResize_Event : LuaDelegate
	{
		public UICamera_OnScreenResize_Event(LuaFunction func) : base(func) { }
		public UICamera_OnScreenResize_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UICamera.OnCustomInput, which passes no arguments.
	/// </summary>
	public class UICamera_OnCustomInput_Event : LuaDelegate
	{
		public UICamera_OnCustomInput_Event(LuaFunction func) : base(func) { }
		public UICamera_OnCustomInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UICamera.OnSchemeChange, which passes no arguments.
	/// </summary>
	public class UICamera_OnSchemeChange_Event : LuaDelegate
	{
		public UICamera_OnSchemeChange_Event(LuaFunction func) : base(func) { }
		public UICamera_OnSchemeChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UICamera.VoidDelegate; the GameObject is the function's argument.
	/// </summary>
	public class UICamera_VoidDelegate_Event : LuaDelegate
	{
		public UICamera_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.GameObject param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UICamera.BoolDelegate: the GameObject, then the bool.
	/// </summary>
	public class UICamera_BoolDelegate_Event : LuaDelegate
	{
		public UICamera_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, bool param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, bool param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.FloatDelegate: the GameObject, then the float.
	/// </summary>
	public class UICamera_FloatDelegate_Event : LuaDelegate
	{
		public UICamera_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, float param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, float param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.VectorDelegate: the GameObject, then the Vector2.
	/// </summary>
	public class UICamera_VectorDelegate_Event : LuaDelegate
	{
		public UICamera_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.ObjectDelegate: two GameObjects in their parameter order.
	/// </summary>
	public class UICamera_ObjectDelegate_Event : LuaDelegate
	{
		public UICamera_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.KeyCodeDelegate: the GameObject, then the KeyCode.
	/// </summary>
	public class UICamera_KeyCodeDelegate_Event : LuaDelegate
	{
		public UICamera_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { Run(false, param0, param1); }
		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Backs UICamera.MoveDelegate; the Vector2 is the function's argument.
	/// </summary>
	public class UICamera_MoveDelegate_Event : LuaDelegate
	{
		public UICamera_MoveDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_MoveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Vector2 param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.Vector2 param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UICamera.GetTouchCountCallback: no arguments, the result read as an int.
	/// </summary>
	public class UICamera_GetTouchCountCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCountCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCountCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public int Call() { return Ret<int>(false); }
		public int CallWithSelf() { return Ret<int>(true); }
	}

	/// <summary>
	/// Backs UICamera.GetTouchCallback: an int goes in and the result is read as a UICamera.Touch.
	/// </summary>
	public class UICamera_GetTouchCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UICamera.Touch Call(int param0) { return Ret<UICamera.Touch>(false, param0); }
		public UICamera.Touch CallWithSelf(int param0) { return Ret<UICamera.Touch>(true, param0); }
	}

	/// <summary>
	/// Backs UIPanel.OnGeometryUpdated, which passes no arguments.
	/// </summary>
	public class UIPanel_OnGeometryUpdated_Event : LuaDelegate
	{
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UIPanel.OnClippingMoved; the panel is the function's argument.
	/// </summary>
	public class UIPanel_OnClippingMoved_Event : LuaDelegate
	{
		public UIPanel_OnClippingMoved_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnClippingMoved_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UIPanel param0) { Run(false, param0); }
		public void CallWithSelf(UIPanel param0) { Run(true, param0); }
	}

	/// <summary>
	/// Backs UIPanel.OnCreateMaterial: the widget and a material go in, and the result is read back
	/// as a Material.
	/// </summary>
	public class UIPanel_OnCreateMaterial_Event : LuaDelegate
	{
		public UIPanel_OnCreateMaterial_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnCreateMaterial_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public UnityEngine.Material Call(UIWidget param0, UnityEngine.Material param1) { return Ret<UnityEngine.Material>(false, param0, param1); }
		public UnityEngine.Material CallWithSelf(UIWidget param0, UnityEngine.Material param1) { return Ret<UnityEngine.Material>(true, param0, param1); }
	}

	/// <summary>
	/// Backs UIDrawCall.OnCreateDrawCall: the draw call, its MeshFilter and its MeshRenderer are
	/// pushed in that order.
	/// </summary>
	public class UIDrawCall_OnCreateDrawCall_Event : LuaDelegate
	{
		public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func) : base(func) { }
		public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2) { Run(false, param0, param1, param2); }
		public void CallWithSelf(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2) { Run(true, param0, param1, param2); }
	}

	/// <summary>
	/// Backs UIProgressBar.OnDragFinished, which passes no arguments.
	/// </summary>
	public class UIProgressBar_OnDragFinished_Event : LuaDelegate
	{
		public UIProgressBar_OnDragFinished_Event(LuaFunction func) : base(func) { }
		public UIProgressBar_OnDragFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UIToggle.Validate: the bool goes in and the script's bool result is returned.
	/// </summary>
	public class UIToggle_Validate_Event : LuaDelegate
	{
		public UIToggle_Validate_Event(LuaFunction func) : base(func) { }
		public UIToggle_Validate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(bool param0) { return Ret<bool>(false, param0); }
		public bool CallWithSelf(bool param0) { return Ret<bool>(true, param0); }
	}

	/// <summary>
	/// Backs UIToggle.RegisterCheckFunc: the toggle goes in and the result is read as a bool.
	/// </summary>
	public class UIToggle_RegisterCheckFunc_Event : LuaDelegate
	{
		public UIToggle_RegisterCheckFunc_Event(LuaFunction func) : base(func) { }
		public UIToggle_RegisterCheckFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(UIToggle param0) { return Ret<bool>(false, param0); }
		public bool CallWithSelf(UIToggle param0) { return Ret<bool>(true, param0); }
	}

	/// <summary>
	/// Backs UIInput.OnValidate: the text, an int and a char go in, and the result is read back as
	/// a char.
	/// </summary>
	public class UIInput_OnValidate_Event : LuaDelegate
	{
		public UIInput_OnValidate_Event(LuaFunction func) : base(func) { }
		public UIInput_OnValidate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public char Call(string param0, int param1, char param2) { return Ret<char>(false, param0, param1, param2); }
		public char CallWithSelf(string param0, int param1, char param2) { return Ret<char>(true, param0, param1, param2); }
	}

	/// <summary>
	/// Backs UIGrid.OnReposition, which passes no arguments.
	/// </summary>
	public class UIGrid_OnReposition_Event : LuaDelegate
	{
		public UIGrid_OnReposition_Event(LuaFunction func) : base(func) { }
		public UIGrid_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs Comparison&lt;Transform&gt;: the two transforms go in and the int result's sign orders
	/// them.
	/// </summary>
	public class System_Comparison_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public int Call(UnityEngine.Transform param0, UnityEngine.Transform param1) { return Ret<int>(false, param0, param1); }
		public int CallWithSelf(UnityEngine.Transform param0, UnityEngine.Transform param1) { return Ret<int>(true, param0, param1); }
	}

	/// <summary>
	/// Backs UITable.OnReposition, which passes no arguments.
	/// </summary>
	public class UITable_OnReposition_Event : LuaDelegate
	{
		public UITable_OnReposition_Event(LuaFunction func) : base(func) { }
		public UITable_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Backs UITabPanel.RegisterTabCheckFunc: the int goes in and the result is read as a bool.
	/// </summary>
	public class UITabPanel_RegisterTabCheckFunc_Event : LuaDelegate
	{
		public UITabPanel_RegisterTabCheckFunc_Event(LuaFunction func) : base(func) { }
		public UITabPanel_RegisterTabCheckFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public bool Call(int param0) { return Ret<bool>(false, param0); }
		public bool CallWithSelf(int param0) { return Ret<bool>(true, param0); }
	}

	/// <summary>
	/// Backs UIPopupList.LegacyEvent; the string is the function's argument.
	/// </summary>
	public class UIPopupList_LegacyEvent_Event : LuaDelegate
	{
		public UIPopupList_LegacyEvent_Event(LuaFunction func) : base(func) { }
		public UIPopupList_LegacyEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0) { Run(false, param0); }
		public void CallWithSelf(string param0) { Run(true, param0); }
	}

	/// <summary>
	/// Wrapper the scroll view's drag-notification creator binds; it passes no arguments.
	/// </summary>
	public class UIScrollView_OnDragNotification_Event : LuaDelegate
	{
		public UIScrollView_OnDragNotification_Event(LuaFunction func) : base(func) { }
		public UIScrollView_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Wrapper the Action&lt;SoundData&gt; creator binds.
	/// </summary>
	public class System_Action_SoundData_Event : LuaDelegate
	{
		public System_Action_SoundData_Event(LuaFunction func) : base(func) { }
		public System_Action_SoundData_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(SoundData param0) { Run(false, param0); }
		public void CallWithSelf(SoundData param0) { Run(true, param0); }
	}

	/// <summary>
	/// Wrapper the Action&lt;SoundPlayer&gt; creator binds.
	/// </summary>
	public class System_Action_SoundPlayer_Event : LuaDelegate
	{
		public System_Action_SoundPlayer_Event(LuaFunction func) : base(func) { }
		public System_Action_SoundPlayer_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(SoundPlayer param0) { Run(false, param0); }
		public void CallWithSelf(SoundPlayer param0) { Run(true, param0); }
	}

	/// <summary>
	/// Wrapper the SpringPanel.OnFinished creator binds; it passes no arguments.
	/// </summary>
	public class SpringPanel_OnFinished_Event : LuaDelegate
	{
		public SpringPanel_OnFinished_Event(LuaFunction func) : base(func) { }
		public SpringPanel_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { Run(false); }
		public void CallWithSelf() { Run(true); }
	}

	/// <summary>
	/// Wrapper the OnCenterCallback creator binds; the GameObject is the function's argument.
	/// </summary>
	public class UICenterOnChild_OnCenterCallback_Event : LuaDelegate
	{
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func) : base(func) { }
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0) { Run(false, param0); }
		public void CallWithSelf(UnityEngine.GameObject param0) { Run(true, param0); }
	}

	/// <summary>
	/// Wrapper the Action&lt;UEffectMovie&gt; creator binds.
	/// </summary>
	public class System_Action_UEffectMovie_Event : LuaDelegate
	{
		public System_Action_UEffectMovie_Event(LuaFunction func) : base(func) { }
		public System_Action_UEffectMovie_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UEffectMovie param0) { Run(false, param0); }
		public void CallWithSelf(UEffectMovie param0) { Run(true, param0); }
	}

	/// <summary>
	/// Wrapper the Action&lt;bool, Vector3&gt; creator binds: the bool, then the boxed Vector3.
	/// </summary>
	public class System_Action_bool_UnityEngine_Vector3_Event : LuaDelegate
	{
		public System_Action_bool_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(bool param0, UnityEngine.Vector3 param1) { Run(false, param0, param1); }
		public void CallWithSelf(bool param0, UnityEngine.Vector3 param1) { Run(true, param0, param1); }
	}

	/// <summary>
	/// Wrapper the QCloudSensitiveDelegate creator binds: the bool, then both strings.
	/// </summary>
	public class QCloudControl_QCloudSensitiveDelegate_Event : LuaDelegate
	{
		public QCloudControl_QCloudSensitiveDelegate_Event(LuaFunction func) : base(func) { }
		public QCloudControl_QCloudSensitiveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(bool param0, string param1, string param2) { Run(false, param0, param1, param2); }
		public void CallWithSelf(bool param0, string param1, string param2) { Run(true, param0, param1, param2); }
	}

	/// <summary>
	/// Wrapper the QCloudLoadDelegate creator binds: the bool, then both strings.
	/// </summary>
	public class QCloudControl_QCloudLoadDelegate_Event : LuaDelegate
	{
		public QCloudControl_QCloudLoadDelegate_Event(LuaFunction func) : base(func) { }
		public QCloudControl_QCloudLoadDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(bool param0, string param1, string param2) { Run(false, param0, param1, param2); }
		public void CallWithSelf(bool param0, string param1, string param2) { Run(true, param0, param1, param2); }
	}

	/// <summary>
	/// Wrapper the QCloudTextureDelegate creator binds: the texture, then both strings.
	/// </summary>
	public class QCloudControl_QCloudTextureDelegate_Event : LuaDelegate
	{
		public QCloudControl_QCloudTextureDelegate_Event(LuaFunction func) : base(func) { }
		public QCloudControl_QCloudTextureDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Texture param0, string param1, string param2) { Run(false, param0, param1, param2); }
		public void CallWithSelf(UnityEngine.Texture param0, string param1, string param2) { Run(true, param0, param1, param2); }
	}
}
