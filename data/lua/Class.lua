-- class(name, super): a class table whose New(...) makes an instance and runs its ctor; instances
-- read missing members from the class, then from super. __cname names the class (LuaBehaviourProxy
-- reads it).
function class(name, super)
  local cls = { __cname = name, super = super }
  cls.__index = cls
  if super then setmetatable(cls, { __index = super }) end
  function cls.New(...)
    local obj = setmetatable({}, cls)
    if obj.ctor then obj:ctor(...) end
    return obj
  end
  return cls
end
