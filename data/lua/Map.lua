-- The maps: the music of each map entered (Config map's mapBGMusic, a bundle in Sound/BGM) and the
-- requests that the C# map code leaves to the scripts. Walking into an entrance
-- (MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP, its id) or a route to another map
-- (MAP_MODULE_WANNA_ENTER_WORLD_MAP, { map id, thread }) asks the server to enter the linked map at
-- the entrance's linkMapPos, or the map at its enterPos; standing on a jump point
-- (MAP_MODULE_ENTER_JUMP_POS, its id) asks to jump. The server answers with the hero's entry
-- (MSG_GC_MAP_SELF_ENTER) or the jump (MSG_GC_MAP_JUMP_NTF), which the C# side handles; a route
-- goes on by itself once the map is entered.
require "Config"
require "Net"

Map = { id = 0, ENTER_REQ = 2000, JUMP_REQ = 2022 }

-- The map, the ground point (x, z) and the facing (degrees, as the server's radians).
function Map.Enter(mapId, x, z, angle)
  local pos = Net.Float(1, x) .. Net.Float(2, z)
  Net.Send(Map.ENTER_REQ, Net.Field(1, mapId) .. Net.Field(2, pos) .. Net.Float(3, math.rad(450 - angle)))
end

function Map.OnEntered(mapId)
  Map.id = mapId
  local music = Config.Value("map", mapId, "mapBGMusic")
  if music then SoundManager.ins:PlaySceneBGM("Sound/BGM/" .. music .. ".unity3d") end
end

function Map.OnEntrance(id)
  for _, e in ipairs(Config.Value("map", Map.id, "entrance") or {}) do
    if e.id == id then Map.Enter(e.linkMapId, e.linkMapPos[1], e.linkMapPos[3], e.linkAngle) end
  end
end

function Map.OnWorldMap(body)
  local pos = Config.Value("map", body[0], "enterPos")
  Map.Enter(body[0], pos.x, pos.y, 0)
end

function Map.OnJumpPos(id)
  Net.Send(Map.JUMP_REQ, Net.Field(1, id))
end
