-- AddLuaComponent(gameObject, className): the Lua side of LuaModuleProxy, LuaBehaviourProxy, the
-- Lua item and tree renderers and EffectControl. It builds an object of the class that module
-- className returns, binds it to the GameObject through a LuaBehaviourProxy whose Start, OnEnable,
-- OnDisable and OnDestroy reach the object's methods of those names, and returns it.
local hooks = { fnStart = "Start", fnEnable = "OnEnable", fnDisable = "OnDisable", fnDestroy = "OnDestroy" }

function AddLuaComponent(gameObject, className)
  local cls = require(className)
  local obj = cls.New(gameObject)
  obj.gameObject = gameObject
  obj.proxy = LuaBehaviourProxy.AddLuaBehavior(gameObject, obj)
  for field, method in pairs(hooks) do
    if obj[method] then obj.proxy[field] = function() obj[method](obj) end end
  end
  return obj
end
