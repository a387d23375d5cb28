/*
 * Bridges a C# Module to a Lua table. Create adds this component to the module's object, asks the
 * pooled Lua function AddLuaComponent to build a Lua object of the named class, and stores the
 * module on that object as moduleIns. It then caches the Lua lifecycle functions. Module's Trigger
 * methods call through this proxy before their C# hooks, always passing the Lua table as the first
 * argument. Clear releases every cached handle, and it runs from OnDestroy.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

public class LuaModuleProxy:MonoBehaviour
{
    /// <summary>
    /// Looked up on first use and then shared by all proxies for the rest of the run.
    /// </summary>
    static LuaFunction _addLuaComponent;
    static public LuaFunction addLuaComponent {
        get {
            if (_addLuaComponent == null) {
                _addLuaComponent = LuaPort.GetPoolLuaFun("AddLuaComponent");
            }
            return _addLuaComponent;
        }
    }
    public static LuaModuleProxy Create(string luaClass,Module module) {
        
        // The proxy sits on the module's own GameObject, so destroying that object runs OnDestroy,
        // which releases the Lua handles.
        LuaModuleProxy proxy = module.gameObject.AddComponent<LuaModuleProxy>();
        module.luaModule = proxy;
        proxy.luaClass = luaClass;
        proxy.luaObj = addLuaComponent.Invoke<GameObject,string,LuaTable>(module.gameObject,luaClass);
        proxy.luaObj["moduleIns"] = module;
        // The as-cast leaves a field null when the Lua table has no function under that key.
        // ModuleAwake is the only caller that checks for null.
        proxy.fnShow = proxy.luaObj["Show"] as LuaFunction;
        proxy.fnClose = proxy.luaObj["Close"] as LuaFunction;
        proxy.fnDispose = proxy.luaObj["TriggerDispose"] as LuaFunction;
        proxy.fnModuleAwake = proxy.luaObj["TriggerModuleAwake"] as LuaFunction;
        proxy.fnEnterScene = proxy.luaObj["EnterScene"] as LuaFunction;
        proxy.fnOutScene = proxy.luaObj["OutScene"] as LuaFunction;
        return proxy;
    }

    public LuaTable luaObj;
    public string luaClass;
    public LuaFunction fnShow, fnClose, fnDispose, fnModuleAwake,fnEnterScene,fnOutScene;

    public void ModuleAwake() {
        if (fnModuleAwake != null) {
            fnModuleAwake.Call<LuaTable>(luaObj);
        }
    }

    

    /// <summary>
    /// Uses the explicit BeginPCall, Push, PCall, EndPCall sequence to pass the Lua table and two
    /// floats. The pushes must follow the Lua function's parameter order: self, sceneId, time.
    /// </summary>
    public void EnterScene(float sceneId,float time) {
        fnEnterScene.BeginPCall();
        fnEnterScene.Push(luaObj);
        fnEnterScene.Push(sceneId);
        fnEnterScene.Push(time);
        fnEnterScene.PCall();
        fnEnterScene.EndPCall();
    }

    public void OutScene(float sceneId,float time) {
        fnOutScene.BeginPCall();
        fnOutScene.Push(luaObj);
        fnOutScene.Push(sceneId);
        fnOutScene.Push(time);
        fnOutScene.PCall();
        fnOutScene.EndPCall();
    }

    public void Show(object data) {
        fnShow.Call<LuaTable,object>(luaObj,data);
    }

    public void Close() {
        fnClose.Call<LuaTable>(luaObj);
    }

    public void Dispose() {
        fnDispose.Call<LuaTable>(luaObj);
    }
    void OnDestroy() {
        Clear();
    }
    /// <summary>
    /// Disposes the Lua table and each function handle, then nulls the fields. A second call, such
    /// as an explicit Clear followed by OnDestroy, then skips every disposal.
    /// </summary>
    public void Clear() {
        if (luaObj!=null) {
            luaObj.Dispose();
        }
        if (fnShow!=null) {
            fnShow.Dispose();
        }
        if (fnClose != null) {
            fnClose.Dispose();
        }
        if (fnDispose != null) {
            fnDispose.Dispose();
        }
        if (fnModuleAwake != null) {
            fnModuleAwake.Dispose();
        }
        if (fnEnterScene != null) {
            fnEnterScene.Dispose();
        }
        if (fnOutScene != null) {
            fnOutScene.Dispose();
        }
        fnModuleAwake = null;
        fnShow = null;
        fnClose = null;
        fnDispose = null;
        luaObj = null;

        fnEnterScene = null;
        fnOutScene = null;
    }

    
}
