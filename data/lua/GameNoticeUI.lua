-- The game notice window (module GameNoticeUI, a Lua window the settings' notice button opens). Its
-- view's close button holds this script too (its LuaBehaviourProxy): there, where no moduleIns is
-- set, a tap closes the window through HANDLE_MODULE, as the other windows' close buttons do.
local GameNoticeUI = class("GameNoticeUI", LuaWindowModule)

function GameNoticeUI:Start()
  if self.moduleIns then return end
  LuaUIEventListener.AddEvent_OnClick(self.gameObject, function()
    AppFacade.instance:SendNotification("HANDLE_MODULE", ModuleParams.New("GameNoticeUI", ModuleParams.act_Close))
  end)
end

return GameNoticeUI
