/*
 * Forwards Unity lifecycle events (Start, OnEnable, OnDisable, OnDestroy) to Lua functions stored
 * in public fields and keeps a Lua table bound to the GameObject. Init runs at most once, from
 * Awake or from the first read of luaObj. When luaClass is already set, it asks Lua through
 * LuaModuleProxy.addLuaComponent to build the script side for this object. OnDestroy calls the
 * destroy callback first, then disposes every held Lua reference and clears the fields.
 */
using UnityEngine;
using LuaInterface;

[DisallowMultipleComponent]
public class LuaBehaviourProxy : MonoBehaviour 
{
    [System.NonSerialized]
	public LuaFunction fnStart;
    [System.NonSerialized]
    public LuaFunction fnDestroy;
    [System.NonSerialized]
    public LuaFunction fnEnable;
    [System.NonSerialized]
    public LuaFunction fnDisable;
    public string luaClass;
    bool isAlreadyCall = false;

    private bool _isInit = false;
    private void Awake()
    {
        Init();
    }

    private LuaTable _luaObj;
    /// <summary>
    /// Reading this property runs Init, so the Lua side can be created even when the getter is
    /// reached before Awake.
    /// </summary>
    public LuaTable luaObj
    {
        get
        {
            Init();
            return _luaObj;
        }
        set
        {
            _luaObj = value;
        }
            
    }

   private void Init()
    {
        if (_isInit)
            return;

        _isInit = true;       

        // With an empty class name nothing is created, but _isInit is already true, so setting
        // luaClass later never triggers creation.
        if (!string.IsNullOrEmpty(luaClass))
        {
            CreateLuaProxy(gameObject, luaClass);
        }
    }

    void Start()
    {
        if(fnStart != null)
            fnStart.Call();
    }

    void OnEnable()
    {
        if (fnEnable != null)
            fnEnable.Call();
    }

    void OnDisable()
    {
        if (fnDisable != null)
            fnDisable.Call();
    }

    public static LuaBehaviourProxy AddLuaBehavior(GameObject obj, LuaTable luaobj)
    {
        LuaBehaviourProxy behavior = obj.GetComponent<LuaBehaviourProxy>();
        if (behavior == null)
        {
            behavior = obj.AddComponent<LuaBehaviourProxy>();            
        }

        behavior.luaObj = luaobj;
        // When AddComponent runs Awake at once on an active object, luaClass is still empty at
        // that point, so Init does not call CreateLuaProxy for components made here.
        behavior.luaClass = luaobj["__cname"].ToString();

        return behavior;
    }

    [NoToLua]
    public static LuaBehaviourProxy CreateLuaProxy(GameObject gameObject, string luaClassName)
    {
        LuaModuleProxy.addLuaComponent.Call<GameObject, string>(gameObject, luaClassName);

        // Returns whatever component the Lua call left on the object, or null if it added none.
        return gameObject.GetComponent<LuaBehaviourProxy>();
    }

    void OnDestroy()
    {
        if (fnDestroy != null)
        {
            // The destroy callback runs before any reference is disposed, so it can still use the
            // other functions and the table.
            fnDestroy.Call();
            fnDestroy.Dispose();
        }
          
        if(fnStart != null)
            fnStart.Dispose();

        if (fnEnable != null)
            fnEnable.Dispose();

        if (fnDisable != null)
            fnDisable.Dispose();

        if (luaObj != null)
            luaObj.Dispose();
        luaObj = null;

        fnEnable = null;
        fnDisable = null;
        fnDestroy = null;
        fnStart = null;
    }    
}
