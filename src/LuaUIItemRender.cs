/*
 * Bridges an NGUI-style item renderer to a script class. On Awake it gets the script instance for
 * luaClassName and caches its SetData, SetSelected and UpdateUI functions. Each renderer override
 * then makes a protected call to the matching function, passing the instance as the first
 * argument.
 */
using LuaInterface;
using UnityEngine;

public class LuaUIItemRender : UIItemRender
{
    public string luaClassName;
    private LuaTable luaObj;
    private LuaFunction fnSetData;
    private LuaFunction fnSetSelected;
    private LuaFunction fnUpdateUI;

    private void Awake()
    {
        LuaBehaviourProxy proxy = gameObject.GetComponent<LuaBehaviourProxy>();
        // An existing proxy is reused only when its luaClass matches luaClassName; otherwise a new
        // one is created.
        if (proxy == null || proxy.luaClass != luaClassName)
        {
            proxy = LuaBehaviourProxy.CreateLuaProxy(gameObject, luaClassName);
        }
        luaObj = proxy.luaObj;
        // The as casts give null when the script class lacks a function, and a later BeginPCall on
        // that field would then fail.
        fnSetData = luaObj["SetData"] as LuaFunction;
        fnSetSelected = luaObj["SetSelected"] as LuaFunction;
        fnUpdateUI = luaObj["UpdateUI"] as LuaFunction;
    }

    public override object getDataByName(string name)
    {
        return luaObj[name];
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        fnSetData.Dispose();
        fnSetSelected.Dispose();
        if (fnUpdateUI != null) fnUpdateUI.Dispose();
        fnSetData = null;
        fnSetSelected = null;
        fnUpdateUI = null;
        luaObj = null;
    }

    public override void SetSelected(bool value)
    {
        fnSetSelected.BeginPCall();
        fnSetSelected.Push(luaObj);
        fnSetSelected.Push(value);
        fnSetSelected.PCall();
        fnSetSelected.EndPCall();
    }

    public override void SetData(object data)
    {
        base.SetData(data);
        fnSetData.BeginPCall();
        fnSetData.Push(luaObj);
        fnSetData.Push(data);
        fnSetData.PCall();
        fnSetData.EndPCall();
    }

    public override void UpdateUI()
    {
        base.UpdateUI();
        fnUpdateUI.BeginPCall();
        fnUpdateUI.Push(luaObj);
        fnUpdateUI.PCall();
        fnUpdateUI.EndPCall();
    }
}
