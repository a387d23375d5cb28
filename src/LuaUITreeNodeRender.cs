/*
 * Bridges tree nodes to a script class the same way the item renderer bridges list items. The
 * cached SetData, SetSelected, SetOpen and UpdateUI functions receive the script instance as their
 * first argument through protected calls, keeping the script view in step with the node's state.
 */
using LuaInterface;
using UnityEngine;

public class LuaUITreeNodeRender : UITreeNodeRender
{
    public string luaClassName;
    private LuaTable luaObj;
    private LuaFunction fnSetData;
    private LuaFunction fnSetSelected;
    private LuaFunction fnSetOpen;
    private LuaFunction fnUpdateUI;

    private void Awake()
    {
        // Unlike the item renderer, this always creates a new proxy and never reuses one already
        // on the object.
        LuaBehaviourProxy proxy = LuaBehaviourProxy.CreateLuaProxy(gameObject, luaClassName);
        luaObj = proxy.luaObj;
        fnSetData = luaObj["SetData"] as LuaFunction;
        fnSetSelected = luaObj["SetSelected"] as LuaFunction;
        fnSetOpen = luaObj["SetOpen"] as LuaFunction;
        fnUpdateUI = luaObj["UpdateUI"] as LuaFunction;
    }

    public override bool isOpen
    {
        get
        {
            return base.isOpen;
        }
        set
        {
            // The base value is stored before the script is told, so the script sees the new state
            // if it reads isOpen during SetOpen.
            base.isOpen = value;
            fnSetOpen.BeginPCall();
            fnSetOpen.Push(luaObj);
            fnSetOpen.Push(value);
            fnSetOpen.PCall();
            fnSetOpen.EndPCall();
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        fnSetData.Dispose();
        fnSetSelected.Dispose();
        fnSetOpen.Dispose();
        if (fnUpdateUI != null) fnUpdateUI.Dispose();
        fnSetData = null;
        fnSetSelected = null;
        fnSetOpen = null;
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
        // base.SetData runs first, so the base class already holds the data when the script
        // receives it.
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
