/*
 * Base class for every module and window. It holds the module name set by ModuleManager, an
 * optional LuaModuleProxy, and the onShow and onClose callbacks. Each Trigger method first
 * forwards to the Lua proxy when one exists, then calls the overridable C# hook, then raises the
 * delegate. Subclasses therefore override the plain hooks rather than the Trigger methods.
 * TriggerModuleAwake also registers the object as a PureMVC mediator, whose name is built once
 * from the module name and a counter shared by all modules.
 */
using UnityEngine;
using PureMVC;
using LuaInterface;

/// <summary>
/// 模块、界面基类
/// </summary>
public class Module : BehaviourMediator, IModule
{
    public static uint maxID = 10;
    public VoidDelegate onShow;
    public VoidDelegate onClose;
    public delegate void VoidDelegate(MonoBehaviour go);
    ///<summary>
    /// luaModule
    /// </summary>
    [HideInInspector]
    public LuaModuleProxy luaModule;
    /// <summary>
    /// 是否是lua模块
    /// </summary>
    public bool isLuaCode { get { return ModuleManager.instance.GetModuleInfo(moduleName).isLuaCode; } }

    /// <summary>
    /// 通过此对象调用一些lua模块的function
    /// </summary>
    public object GetLuaModuleIns() {
        // Throws NullReferenceException when luaModule is null, as it is for modules not
        // configured as Lua code.
        return luaModule.luaObj;
    }
    /// <summary>
    /// 模块名
    /// </summary>
    public string moduleName {
        get;
        set;
    }
    /// <summary>
    /// 模块是否属于Mediator列表里的元素
    /// </summary>
    public bool isCache {
        get;
        set;
    }
    /// <summary>
    /// 模块唤醒
    /// </summary>
    public virtual void TriggerModuleAwake() {
        if (luaModule != null) {
            luaModule.ModuleAwake();
        }
        // RegisterMediator reads MediatorName, which returns null until moduleName is set. For
        // that reason ModuleManager.GetModule assigns moduleName before it calls this.
        RegisterMediator();
        ModuleAwake();
    }
    /// <summary>
    /// 场景进入
    /// </summary>
    [NoToLua]
    public virtual void TriggerEnterScene(float sceneId,float time) {
        if (luaModule != null) {
            luaModule.EnterScene(sceneId,time);
        }
        EnterScene(sceneId,time);
    }

    /// <summary>
    /// 场景退出
    /// </summary>
    [NoToLua]
    public virtual void TriggerOutScene(float sceneId, float time) {
        if (luaModule != null) {
            luaModule.OutScene(sceneId, time);
        }
        OutScene(sceneId, time);
    }

    /// <summary>
    /// 模块关闭
    /// </summary>
    public virtual void TriggerClose() {
        if (luaModule != null) {
            luaModule.Close();
        }
        Close();
        if (onClose != null) {
            onClose(this);
        }
    }
    /// <summary>
    /// 打开模块
    /// </summary>
    /// <param name="data">Data.</param>
    public virtual void TriggerShow(object data) {
        if (luaModule != null) {
            luaModule.Show(data);
        }
        Show(data);
        if (onShow != null) {
            onShow(this);
        }
    }
    /// <summary>
    /// 模块唤醒
    /// </summary>
    public virtual void ModuleAwake() {
    }
    /// <summary>
    /// 打开模块
    /// </summary>
    public virtual void Show(object data) {
    }
    /// <summary>
    /// 模块关闭
    /// </summary>
    public virtual void Close() {
        
    }
    /// <summary>
    /// 释放缓存资源,如果需要的话
    /// 如果有需要释放缓存资产的需求，子类可以重写这个函数
    /// </summary>
    public override void Dispose() {
        // The base mediator teardown runs before the Lua side's TriggerDispose.
        base.Dispose();
        if (luaModule != null) {
            luaModule.Dispose();
        }
    }
    /// <summary>
    /// 获取模块显示对象
    /// 可以用来显示和隐藏对象
    /// </summary>
    public virtual GameObject GetView() {
        return this.gameObject;
    }
    #region MonoBehaviour
    protected virtual void Awake() {
    }
    protected virtual void Start() {
    }

    protected virtual void Update() {
    }
    protected virtual void OnEnable() {
    }
    public virtual void EnterScene(float sceneId, float time) {

    }

    public virtual void OutScene(float sceneId, float time) {
        
    }
    #endregion
    private string mediatorKey;
    /// <summary>
    /// 模块名+自动生成的ID
    /// </summary>
    public override string MediatorName {
        get {
            if (moduleName == null) {
                return null;
            }
            // The key is fixed on first read, so later changes to moduleName do not rename the
            // mediator. maxID is static, starts at 10 and increments once per instance. For
            // example, the first module named Bag gets Mediator___Bag10, and the next instance of
            // any module gets 11.
            if (mediatorKey == null) {
                uint id = maxID++;
                mediatorKey = "Mediator___" + moduleName + id;
            }
            return mediatorKey;
        }
    }
}
