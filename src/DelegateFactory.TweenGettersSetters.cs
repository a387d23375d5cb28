/*
 * Builds DOTween getter and setter delegates for ulong, string, the Vector2, Vector3, Vector4,
 * Quaternion and Color wrapper types and UnityEngine.Rect, each backed by a Lua function and
 * optionally a Lua table, so tweens can read and write values through script code. Every type gets
 * three members: a public factory that wraps a LuaFunction in a per-type event object and returns
 * a delegate bound to it, a Check method that asks TypeChecker whether a Lua stack slot holds a
 * compatible delegate, and a Push method that hands a delegate to ToLua for pushing onto the Lua
 * stack. The factories share no state: each call allocates its own wrapper, and a null function
 * yields a do-nothing delegate instead of an exception.
 */
using System;
using LuaInterface;
using UnityEngine;


public partial class DelegateFactory {

    /// <summary>
    /// Returns a setter that DOTween calls with each tweened ulong. flag decides whether the
    /// wrapper also carries self and is invoked through CallWithSelf, or carries only func and is
    /// invoked through Call. The returned delegate holds a reference to its wrapper, so the
    /// wrapper, func and self stay reachable for as long as a tween keeps the delegate.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag) {
        // A null func gives a setter that drops every value, so a tween built on it runs without
        // writing anything instead of failing the first time DOTween calls it.
        if (func == null) {
            return (ulong param0)=>{};
        }

        // Only flag decides the branch. self reaches the wrapper only when flag is true; with flag
        // false it is ignored even when it is non-null.
        if (flag) {
            DG_Tweening_Core_DOSetter_ulong_Event events = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> d = events.CallWithSelf;
            // The MethodInfo can only be read once the delegate exists, so it is stored on the
            // wrapper after d is formed. In this branch it refers to CallWithSelf.
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_ulong_Event events = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> d = events.Call;
            // This is the same step for the plain branch, where d.Method refers to Call instead.
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// L is the Lua state and pos is a stack index. The result is whatever
    /// TypeChecker.CheckDelegateType reports for DOSetter&lt;ulong&gt; at that slot; no value is
    /// read or converted here.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_ulong(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    /// <summary>
    /// Pushes o onto the Lua stack of L through ToLua.Push, which handles the whole conversion to a
    /// script-side value.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_ulong(System.IntPtr L, DG.Tweening.Core.DOSetter<ulong> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This is the getter counterpart for text. DOTween calls the returned delegate to read the
    /// current string, and the wrapper built from func supplies it.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // With no func the getter returns default(string), which is null, so a text tween
            // reading it starts from null rather than from an empty string.
            return ()=>{ return default(string); };
        }

        // Both branches build the same wrapper type. They differ only in whether self is stored
        // and in which of CallWithSelf or Call the delegate points at.
        if (flag) {
            DG_Tweening_Core_DOGetter_string_Event events = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOGetter_string_Event events = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack index pos against DOGetter&lt;string&gt;. A setter, or a getter with another
    /// type argument, is a different delegate type, which is why every pairing has its own check.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    /// <summary>
    /// Pushes the string getter onto the Lua stack through ToLua.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_string(System.IntPtr L, DG.Tweening.Core.DOGetter<string> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for text tweens. Each call passes the interpolated string on to the wrapper built
    /// from func, with self bound in only when flag is true.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // With no func, every string the tween writes is discarded.
            return (string param0)=>{};
        }

        if (flag) {
            DG_Tweening_Core_DOSetter_string_Event events = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> d = events.CallWithSelf;
            // d.Method is recorded only after d is bound to events, so the wrapper's method field
            // matches the delegate that is actually returned.
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_string_Event events = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks stack slot pos against DOSetter&lt;string&gt; specifically; a DOGetter&lt;string&gt;
    /// at that slot is a different type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_string(System.IntPtr L, DG.Tweening.Core.DOSetter<string> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Reads a Vector2Wrapper from script code each time DOTween asks for the current value.
    /// Because the type argument is Vector2Wrapper, this delegate fits only DOTween calls that take
    /// DOGetter&lt;Vector2Wrapper&gt;, not DOGetter&lt;Vector2&gt;.
    /// </summary>
    public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Without func the getter always returns default(Vector2Wrapper), so any tween using
            // it starts from that default value.
            return ()=>{ return default(DG.Tweening.Core.Surrogates.Vector2Wrapper); };
        }

        if (flag) {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            // In the plain branch func alone is given to the wrapper, so the script function
            // receives no bound table.
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Reports whether slot pos of L can serve as a DOGetter&lt;Vector2Wrapper&gt;, as judged by
    /// TypeChecker.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(System.IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector2Wrapper values. Each tween update hands the new value to the wrapper built
    /// from func, with self attached when flag is true.
    /// </summary>
    public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The do-nothing lambda takes the value and ignores it, so a null func leaves the
            // tween running with no effect.
            return (DG.Tweening.Core.Surrogates.Vector2Wrapper param0)=>{};
        }

        if (flag) {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(System.IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector3Wrapper values, built the same way as the other getters.
    /// </summary>
    public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return ()=>{ return default(DG.Tweening.Core.Surrogates.Vector3Wrapper); };
        }

        // Worked example: with flag true and a table t, the result is events.CallWithSelf on a
        // wrapper holding func and t. With flag false and the same t, t is dropped and the result
        // is events.Call on a wrapper holding only func.
        if (flag) {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for DOGetter&lt;Vector3Wrapper&gt; at stack index pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(System.IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector3Wrapper values. A fresh wrapper is allocated on every call, so two calls
    /// with the same func return two independent delegates.
    /// </summary>
    public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // A missing func produces a setter that ignores its Vector3Wrapper argument.
            return (DG.Tweening.Core.Surrogates.Vector3Wrapper param0)=>{};
        }

        if (flag) {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against DOSetter&lt;Vector3Wrapper&gt;, the setter form of the Vector3
    /// check.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(System.IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector4Wrapper values. The value DOTween reads each time comes from whichever of
    /// Call or CallWithSelf the delegate is bound to.
    /// </summary>
    public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // A null func yields default(Vector4Wrapper) on every read.
            return ()=>{ return default(DG.Tweening.Core.Surrogates.Vector4Wrapper); };
        }

        if (flag) {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), L, pos);
    }

    /// <summary>
    /// Hands the Vector4Wrapper getter to ToLua.Push for the Lua stack of L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(System.IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector4Wrapper values, following the same null, flag and method-recording steps
    /// as the other factories.
    /// </summary>
    public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return (DG.Tweening.Core.Surrogates.Vector4Wrapper param0)=>{};
        }

        if (flag) {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against DOSetter&lt;Vector4Wrapper&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(System.IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for rotations carried as QuaternionWrapper, so a rotation tween can take its current
    /// value from script code.
    /// </summary>
    public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Without func the getter returns default(QuaternionWrapper), the same value on every
            // read.
            return ()=>{ return default(DG.Tweening.Core.Surrogates.QuaternionWrapper); };
        }

        if (flag) {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> d = events.CallWithSelf;
            // The stored MethodInfo here is CallWithSelf on the Quaternion getter wrapper.
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(System.IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for QuaternionWrapper rotations, routed to the wrapper built from func.
    /// </summary>
    public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // With no func, rotation values from the tween are dropped.
            return (DG.Tweening.Core.Surrogates.QuaternionWrapper param0)=>{};
        }

        if (flag) {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against DOSetter&lt;QuaternionWrapper&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(System.IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for colours carried as ColorWrapper. A colour tween reads its current value through
    /// this delegate.
    /// </summary>
    public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Without func every read returns default(ColorWrapper).
            return ()=>{ return default(DG.Tweening.Core.Surrogates.ColorWrapper); };
        }

        if (flag) {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event events = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>), L, pos);
    }

    /// <summary>
    /// Pushes the ColorWrapper getter onto the Lua stack through ToLua.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(System.IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for ColorWrapper values. Each interpolated colour goes to the wrapper built from
    /// func, with self bound in when flag is true.
    /// </summary>
    public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // A null func gives a setter that discards every colour it receives.
            return (DG.Tweening.Core.Surrogates.ColorWrapper param0)=>{};
        }

        if (flag) {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event events = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against DOSetter&lt;ColorWrapper&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(System.IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for rectangles. Unlike the vector, rotation and colour factories, this one uses
    /// UnityEngine.Rect directly as the type argument rather than a wrapper type.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // default(UnityEngine.Rect) has x, y, width and height all equal to zero, so a missing
            // func makes the tween read a zero-size rectangle at the origin.
            return ()=>{ return default(UnityEngine.Rect); };
        }

        if (flag) {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event events = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = events.CallWithSelf;
            events.method = d.Method;
            return d;
        }else {
            // Plain branch: the wrapper keeps only func, and the returned delegate is its Call
            // method.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event events = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = events.Call;
            events.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against DOGetter&lt;UnityEngine.Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Pushes the Rect getter onto the Lua stack of L through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o) {
        ToLua.Push(L, o);
    }
}
