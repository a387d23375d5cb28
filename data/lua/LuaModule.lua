-- The Lua classes behind C# modules (LuaModuleProxy): LuaModule for a Module, LuaWindowModule for a
-- UIWindow, LuaTopWindowModule for a UITopWindow (LuaPort_CheckModuleType tells them apart). A
-- module class derives from one of them and fills in OnAwake, OnShow, OnClose, OnDispose,
-- OnEnterScene and OnOutScene as it needs; moduleIns is the C# module.
LuaModule = class("LuaModule")

function LuaModule:TriggerModuleAwake()
  if self.OnAwake then self:OnAwake() end
end

function LuaModule:Show(data)
  self.isShow, self.data = true, data
  if self.OnShow then self:OnShow(data) end
end

function LuaModule:Close()
  self.isShow = false
  if self.OnClose then self:OnClose() end
end

function LuaModule:TriggerDispose()
  if self.OnDispose then self:OnDispose() end
  self.moduleIns = nil
end

function LuaModule:EnterScene(sceneId, time)
  if self.OnEnterScene then self:OnEnterScene(sceneId, time) end
end

function LuaModule:OutScene(sceneId, time)
  if self.OnOutScene then self:OnOutScene(sceneId, time) end
end

LuaWindowModule = class("LuaWindowModule", LuaModule)
LuaTopWindowModule = class("LuaTopWindowModule", LuaModule)
