/*
 * Bridges C# buff effects to a Lua-side effect controller. Awake asks a Lua function for the
 * controller class name, creates a Lua behaviour proxy on this object and caches the proxy table's
 * AddEndTimeEffect and RemoveEndTimeEffect functions. The two public methods forward through those
 * functions. When Lua gives no name or no proxy can be made, both methods do nothing.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// 特效对象上的控制对象
/// </summary>
public class EffectControl : MonoBehaviour
{
    public FightCharacter owner;

    public string luaClassName;

    private LuaTable luaObj;

    private LuaFunction fnAddEndTimeEffect;

    private LuaFunction fnRemoveEndTimeEffect;

    private static LuaFunction _funcGetEffectControlName;
    /// <summary>
    /// Cached in a static field, so the lookup is shared by all instances and done once it
    /// succeeds.
    /// </summary>
    private static LuaFunction FuncGetEffectControlName
    {
        get
        {
            if (_funcGetEffectControlName == null)
            {
                _funcGetEffectControlName = LuaPort.GetLuaFun("LuaPort_EffectControlName");
            }
            return _funcGetEffectControlName;
        }
    }


    #region  MonoBehaviour function
    private void Awake()
    {
        string luaClassName = GetEffectControlName();
        if (string.IsNullOrEmpty(luaClassName))
        {
            return;
        }
        var proxy = LuaBehaviourProxy.CreateLuaProxy(gameObject, luaClassName);
        if (proxy == null)
        {
            return;
        }
        luaObj = proxy.luaObj;
        fnAddEndTimeEffect = luaObj["AddEndTimeEffect"] as LuaFunction;
        fnRemoveEndTimeEffect = luaObj["RemoveEndTimeEffect"] as LuaFunction;
    }

    protected void OnDestroy()
    {
        if (fnAddEndTimeEffect != null)
        {
            fnAddEndTimeEffect.Dispose();
        }
        fnAddEndTimeEffect = null;
        if (fnRemoveEndTimeEffect != null)
        {
            fnRemoveEndTimeEffect.Dispose();
        }
        fnRemoveEndTimeEffect = null;
        luaObj = null;
    }

    #endregion


    /// <summary>
    /// 添加带结束时间的特效
    /// </summary>
    public void AddEndTimeEffect(int buffId, EffectThing effectThing, int effectId, uint playerId, ulong effectEndTime)
    {
        // Skipped when there is no Lua table, bound function or effect, for example when Awake
        // found no controller class.
        if (luaObj == null || effectThing == null || fnAddEndTimeEffect == null)
        {
            return;
        }
        fnAddEndTimeEffect.BeginPCall();
        // The table is pushed first as the receiver, so the Lua function runs as a method on it.
        fnAddEndTimeEffect.Push(luaObj);
        fnAddEndTimeEffect.Push(buffId);
        fnAddEndTimeEffect.Push(effectThing);
        fnAddEndTimeEffect.Push(effectId);
        fnAddEndTimeEffect.Push(playerId);
        // The 64-bit end time crosses to Lua as a decimal string rather than a number.
        fnAddEndTimeEffect.Push(System.Convert.ToString(effectEndTime));
        fnAddEndTimeEffect.PCall();
        fnAddEndTimeEffect.EndPCall();
    }

    /// <summary>
    /// 移除
    /// </summary>
    public void RemoveEndTimeEffect(int buffId, uint playerId)
    {
        if (luaObj == null || fnRemoveEndTimeEffect == null)
        {
            return;
        }
        fnRemoveEndTimeEffect.BeginPCall();
        fnRemoveEndTimeEffect.Push(luaObj);
        fnRemoveEndTimeEffect.Push(buffId);
        fnRemoveEndTimeEffect.Push(playerId);
        fnRemoveEndTimeEffect.PCall();
        fnRemoveEndTimeEffect.EndPCall();
    }



    /// <summary>
    /// Returns null when the Lua lookup function is missing.
    /// </summary>
    public static string GetEffectControlName()
    {
        string name = null;
        if (FuncGetEffectControlName != null)
        {
            name = FuncGetEffectControlName.Invoke<string>();
        }
        return name;
    }

    
}
