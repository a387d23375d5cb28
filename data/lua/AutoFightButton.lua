-- The auto fight button of the battle controls (ControlUI's Skills/Auto, through its LuaBehaviourProxy):
-- a click switches the hero's auto fight on or off.
local AutoFightButton = class("AutoFightButton")

function AutoFightButton:ctor(gameObject)
  LuaUIEventListener.AddEvent_OnClick(gameObject, function() AutoFightRobot.ins:SwitchAutoFightState() end)
end

return AutoFightButton
