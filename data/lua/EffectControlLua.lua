-- The Lua side of EffectControl (LuaPort_EffectControlName names it): the buff effects that end
-- at a server time, kept by buff id; once the server clock passes an end time the effect is
-- recovered, unless RemoveEndTimeEffect dropped it first.
local EffectControlLua = class("EffectControlLua")

function EffectControlLua:ctor(gameObject)
  self.effects = {}
  self.tick = function() self:Update() end
end

function EffectControlLua:Start()
  GameHeartbeat.Add("Update", self.tick)
end

function EffectControlLua:OnDestroy()
  GameHeartbeat.Remove("Update", self.tick)
  self.effects = {}
end

-- effectEndTime: milliseconds of server time, as a decimal string.
function EffectControlLua:AddEndTimeEffect(buffId, effectThing, effectId, playerId, effectEndTime)
  self.effects[buffId] = { thing = effectThing, effectId = effectId, playerId = playerId, endTime = tonumber(effectEndTime) }
end

function EffectControlLua:RemoveEndTimeEffect(buffId, playerId)
  self.effects[buffId] = nil
end

function EffectControlLua:Update()
  local now = PlayerData.ServerTime() * 1000
  for buffId, e in pairs(self.effects) do
    if now >= e.endTime then
      self.effects[buffId] = nil
      if e.thing then e.thing:Recover() end
    end
  end
end

return EffectControlLua
